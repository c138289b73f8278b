namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class FormCountryOfRoutingOfConsignment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gcCountry;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcCountry = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(311, 56);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(230, 56);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(26, 13);
            this.labelControl5.TabIndex = 222;
            this.labelControl5.Text = "Země";
            // 
            // gcCountry
            // 
            this.gcCountry.DataSource = null;
            this.gcCountry.DisplayMember = "";
            this.gcCountry.DropDownWidth = 0;
            this.gcCountry.Location = new System.Drawing.Point(86, 9);
            this.gcCountry.Name = "gcCountry";
            this.gcCountry.Properties.AllowMouseWheel = false;
            this.gcCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Plus | DevExpress.XtraEditors.Controls.ButtonPredefines.Minus) 
            | DevExpress.XtraEditors.Controls.ButtonPredefines.Delete))))});
            this.gcCountry.Properties.NullText = "";
            this.gcCountry.Properties.PopupView = this.gridView2;
            this.gcCountry.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCountry.SelectedValue = null;
            this.gcCountry.Size = new System.Drawing.Size(70, 20);
            this.gcCountry.TabIndex = 0;
            this.gcCountry.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // FormCountryOfRoutingOfConsignment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(398, 92);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcCountry);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Name = "FormCountryOfRoutingOfConsignment";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZEMĚ NA TRASE ZÁSILKY";
            ((System.ComponentModel.ISupportInitialize)(this.gcCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
