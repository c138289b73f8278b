namespace meltaRex.UserControls.Moduly
{
    partial class XucModulDovozZNH
    {
        private System.ComponentModel.IContainer components = null;
        private meltaRex.UserControls.OldCustomControls.DovozZNHGridControl GridDovozZNH;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GridDovozZNH = new meltaRex.UserControls.OldCustomControls.DovozZNHGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozZNH)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozZNH
            // 
            this.GridDovozZNH.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridDovozZNH.DataSource = null;
            this.GridDovozZNH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDovozZNH.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridDovozZNH.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridDovozZNH.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridDovozZNH.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridDovozZNH.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridDovozZNH.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridDovozZNH.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridDovozZNH.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridDovozZNH.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridDovozZNH.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridDovozZNH.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridDovozZNH.FocusedRowHandle = int.MinValue;
            this.GridDovozZNH.Location = new System.Drawing.Point(0, 0);
            this.GridDovozZNH.Name = "GridDovozZNH";
            this.GridDovozZNH.Size = new System.Drawing.Size(502, 310);
            this.GridDovozZNH.TabIndex = 0;
            this.GridDovozZNH.UseEmbeddedNavigator = true;
            this.GridDovozZNH.DoubleClickRow += new System.EventHandler(this.GridDovozZNH_DoubleClickRow);
            this.GridDovozZNH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozZNH_KeyDown);
            this.GridDovozZNH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridDovozZNH_MouseUp);
            // 
            // XucModulDovozZNH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozZNH);
            this.Name = "XucModulDovozZNH";
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozZNH)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
