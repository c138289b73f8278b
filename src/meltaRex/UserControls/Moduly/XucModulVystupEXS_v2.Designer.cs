using meltaRex.UserControls.OldCustomControls;
namespace meltaRex.UserControls.Moduly
{
    partial class XucModulVystupEXS_v2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridVystupEXS_v2 = new meltaRex.UserControls.ModulGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridVystupEXS_v2.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVystupEXS_v2
            // 
            this.GridVystupEXS_v2.Location = new System.Drawing.Point(0, 0);
            this.GridVystupEXS_v2.Name = "GridVystupEXS_v2";
            this.GridVystupEXS_v2.Size = new System.Drawing.Size(502, 310);
            this.GridVystupEXS_v2.TabIndex = 0;
            this.GridVystupEXS_v2.gridControl.UseEmbeddedNavigator = true;

            this.GridVystupEXS_v2.DoubleClickRow += new System.EventHandler(this.GridVystupEXS_v2_DoubleClickRow);
            this.GridVystupEXS_v2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridVystupEXS_v2_KeyDown);
            this.GridVystupEXS_v2.MouseUp += GridVystupEXS_v2_MouseUp;
            // 
            // XucModulVystupEXS_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridVystupEXS_v2);
            this.Name = "XucModulVystupEXS_2";
            ((System.ComponentModel.ISupportInitialize)(this.GridVystupEXS_v2.gridControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private ModulGrid GridVystupEXS_v2;
    }
}
