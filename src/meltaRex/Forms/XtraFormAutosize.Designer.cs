namespace meltaRex.Forms {
    
    
    public partial class XtraFormAutosize : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormAutosize));
            this.SuspendLayout();
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(800, 71);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("XtraFormAutosize.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "XtraFormAutosize";
            this.Text = "XtraFormAutosize";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormAutosize_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
