namespace meltaRex.UserControls.Moduly
{
    partial class XucModulETDO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.GridETDO = new meltaRex.UserControls.OldCustomControls.ETDOGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridETDO)).BeginInit();
            this.SuspendLayout();
            // 
            // GridETDO
            // 
            this.GridETDO.DataSource = null;
            this.GridETDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridETDO.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridETDO.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridETDO.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridETDO.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridETDO.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridETDO.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridETDO.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridETDO.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridETDO.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridETDO.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridETDO.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridETDO.FocusedRowHandle = -2147483648;
            this.GridETDO.Location = new System.Drawing.Point(0, 0);
            this.GridETDO.Name = "GridTcpV";
            this.GridETDO.Size = new System.Drawing.Size(502, 310);
            this.GridETDO.TabIndex = 0;
            this.GridETDO.UseEmbeddedNavigator = true;
            this.GridETDO.DoubleClickRow += new System.EventHandler(this.GridETDO_DoubleClickRow);
            this.GridETDO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridETDO_KeyDown);
            this.GridETDO.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridTcpV_MouseUp);
            // 
            // XucModulETDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridETDO);
            this.Name = "XucModulTranzitVydany";
            ((System.ComponentModel.ISupportInitialize)(this.GridETDO)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private meltaRex.UserControls.OldCustomControls.ETDOGridControl GridETDO;
    }
}
