namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    partial class FormHouseConsignment
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem komponent

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.ucPreviousDocument = new PreviousDocumentControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teTransportDocument_referenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.gcTransportDocument_type = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportDocument_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportDocument_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 311);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 5;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 311);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 4;
            this.btUlozit.Text = "Uložit";
            // 
            // ucPreviousDocument
            // 
            this.ucPreviousDocument.Ciselniky = null;
            this.ucPreviousDocument.Location = new System.Drawing.Point(15, 14);
            this.ucPreviousDocument.Margin = new System.Windows.Forms.Padding(4);
            this.ucPreviousDocument.Name = "ucPreviousDocument";
            this.ucPreviousDocument.previousDocument = null;
            this.ucPreviousDocument.Size = new System.Drawing.Size(368, 167);
            this.ucPreviousDocument.TabIndex = 2;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.teTransportDocument_referenceNumber);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.gcTransportDocument_type);
            this.groupControl2.Location = new System.Drawing.Point(15, 187);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(368, 78);
            this.groupControl2.TabIndex = 450;
            this.groupControl2.Text = "PŘEPRAVNÍ DOKLAD";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 54);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 13);
            this.labelControl8.TabIndex = 321;
            this.labelControl8.Text = "Referenční číslo";
            // 
            // teTransportDocument_referenceNumber
            // 
            this.teTransportDocument_referenceNumber.EditValue = "";
            this.teTransportDocument_referenceNumber.Location = new System.Drawing.Point(105, 51);
            this.teTransportDocument_referenceNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teTransportDocument_referenceNumber.Name = "teTransportDocument_referenceNumber";
            this.teTransportDocument_referenceNumber.Properties.MaxLength = 100;
            this.teTransportDocument_referenceNumber.Size = new System.Drawing.Size(160, 20);
            this.teTransportDocument_referenceNumber.TabIndex = 9;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(5, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(23, 13);
            this.labelControl15.TabIndex = 312;
            this.labelControl15.Text = "Druh";
            // 
            // gcTransportDocument_type
            // 
            this.gcTransportDocument_type.DataSource = null;
            this.gcTransportDocument_type.DisplayMember = "";
            this.gcTransportDocument_type.DropDownWidth = 0;
            this.gcTransportDocument_type.Location = new System.Drawing.Point(105, 26);
            this.gcTransportDocument_type.Name = "gcTransportDocument_type";
            this.gcTransportDocument_type.Properties.AllowMouseWheel = false;
            this.gcTransportDocument_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransportDocument_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransportDocument_type.Properties.NullText = "";
            this.gcTransportDocument_type.Properties.PopupView = this.gridView7;
            this.gcTransportDocument_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransportDocument_type.SelectedValue = null ;
            this.gcTransportDocument_type.Size = new System.Drawing.Size(76, 20);
            this.gcTransportDocument_type.TabIndex = 5;
            this.gcTransportDocument_type.ValueMember = "";
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // FormHouseConsignment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(417, 370);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.ucPreviousDocument);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Name = "FormHouseConsignment";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DÍLČÍ ZÁSILKA";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportDocument_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportDocument_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton btStorno;
        private PreviousDocumentControl ucPreviousDocument;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teTransportDocument_referenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Frm.GridCombo gcTransportDocument_type;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
    }
}
