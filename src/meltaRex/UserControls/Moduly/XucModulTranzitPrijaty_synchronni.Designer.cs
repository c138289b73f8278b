namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulTranzitPrijaty
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            this.GridTcpP = new meltaRex.UserControls.OldCustomControls.TcpPGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridTcpP)).BeginInit();
            this.SuspendLayout();
            // 
            // GridTcpP
            // 
            this.GridTcpP.DataSource = null;
            this.GridTcpP.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GridTcpP.EmbeddedNavigator
            // 
            this.GridTcpP.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridTcpP.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridTcpP.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridTcpP.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridTcpP.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridTcpP.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridTcpP.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridTcpP.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridTcpP.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridTcpP.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridTcpP.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridTcpP.FocusedRowHandle = -2147483648;
            this.GridTcpP.Location = new System.Drawing.Point(0, 0);
            this.GridTcpP.Name = "GridTcpP";
            this.GridTcpP.Size = new System.Drawing.Size(502, 310);
            this.GridTcpP.TabIndex = 0;
            this.GridTcpP.UseEmbeddedNavigator = true;
            this.GridTcpP.DoubleClickRow += new System.EventHandler(this.GridTcpP_DoubleClickRow);
            this.GridTcpP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTcpP_KeyDown);
            this.GridTcpP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridTcpP_MouseUp);
            // 
            // XucModulTranzitPrijaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridTcpP);
            this.Name = "XucModulTranzitPrijaty";
            ((System.ComponentModel.ISupportInitialize)(this.GridTcpP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private meltaRex.UserControls.OldCustomControls.TcpPGridControl GridTcpP;
    }
}
