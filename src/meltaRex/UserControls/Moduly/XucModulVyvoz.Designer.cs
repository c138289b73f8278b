namespace meltaRex.UserControls.Moduly
{
    partial class XucModulVyvoz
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
            this.GridVyvoz = new meltaRex.UserControls.OldCustomControls.VyvozGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridVyvoz)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVyvoz
            // 
            this.GridVyvoz.DataSource = null;
            this.GridVyvoz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVyvoz.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridVyvoz.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridVyvoz.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridVyvoz.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridVyvoz.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridVyvoz.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridVyvoz.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridVyvoz.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridVyvoz.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridVyvoz.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridVyvoz.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridVyvoz.FocusedRowHandle = int.MinValue;
            this.GridVyvoz.Location = new System.Drawing.Point(0, 0);
            this.GridVyvoz.Name = "GridVyvoz";
            this.GridVyvoz.Size = new System.Drawing.Size(502, 310);
            this.GridVyvoz.TabIndex = 0;
            this.GridVyvoz.UseEmbeddedNavigator = true;
            this.GridVyvoz.DoubleClickRow += new System.EventHandler(this.GridVyvoz_DoubleClickRow);
            this.GridVyvoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridVyvoz_KeyDown);
            this.GridVyvoz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridVyvoz_MouseUp);
            // 
            // XucModulVyvoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridVyvoz);
            this.Name = "XucModulVyvoz";
            ((System.ComponentModel.ISupportInitialize)(this.GridVyvoz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private meltaRex.UserControls.OldCustomControls.VyvozGridControl GridVyvoz;
    }
}
