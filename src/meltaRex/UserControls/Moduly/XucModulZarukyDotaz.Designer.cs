namespace meltaRex.UserControls.Moduly
{
    partial class XucModulZarukyDotaz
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
            this.GridZarukyDotaz = new meltaRex.UserControls.OldCustomControls.ZarukyDotazGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridZarukyDotaz)).BeginInit();
            this.SuspendLayout();
            // 
            // GridZarukyDotaz
            // 
            this.GridZarukyDotaz.DataSource = null;
            this.GridZarukyDotaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridZarukyDotaz.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridZarukyDotaz.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.GridZarukyDotaz.FocusedRowHandle = int.MinValue;
            this.GridZarukyDotaz.Location = new System.Drawing.Point(0, 0);
            this.GridZarukyDotaz.Name = "GridZarukyDotaz";
            this.GridZarukyDotaz.Size = new System.Drawing.Size(502, 310);
            this.GridZarukyDotaz.TabIndex = 0;
            this.GridZarukyDotaz.UseEmbeddedNavigator = true;
            this.GridZarukyDotaz.DoubleClickRow += new System.EventHandler(this.GridZarukyDotaz_DoubleClickRow);
            this.GridZarukyDotaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridZarukyDotaz_KeyDown);
            this.GridZarukyDotaz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridZarukyDotaz_MouseUp);
            // 
            // XucModulZarukyDotaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridZarukyDotaz);
            this.Name = "XucModulZarukyDotaz";
            ((System.ComponentModel.ISupportInitialize)(this.GridZarukyDotaz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private meltaRex.UserControls.OldCustomControls.ZarukyDotazGridControl GridZarukyDotaz;
    }
}
