/*
 * Modal dialog that collects the actual departure date and time plus an amendment-after-departure
 * code for a departure confirmation. The constructor builds the controls and then binds the code
 * list to the grid combo. The caller shows the form, checks the dialog result (OK from Odeslat,
 * Cancel from Storno or Escape), then reads the public editors, whose values start empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Common.ECM;
using ZallaDor.Ncts.Common.ECM.Gate;
using ZallaDor.Ncts.Dokumenty.Data_EF;
using ZallaDor.Ncts.Dokumenty.DGW;
using ZallaDor.Ncts.Klient.Frm;

using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.DataEx;
using ZallaDor.Ncts.Klient.Dialogy;

namespace ZallaDor.Ncts.Klient.FrmVManifest
{
    /// <summary>
    /// Formulář pro odeslání potvrzení odletu
    /// </summary>
    public class FormPotvrzeniOdletu : XtraForm
    {
        private System.ComponentModel.Container components = null;

        private LabelControl lblMH12;
        /// <summary>
        /// Masked to dd.MM.yyyy HH:mm:ss and starting with a null EditValue, so a caller may read
        /// null if nothing was entered.
        /// </summary>
        public DateEdit dedepartureDateAndTimeActual;
        public DateEdit deExportOperation_departureDateAndTimeActual;
        private LabelControl labelControl20;
        public Frm.GridCombo gcamendmentAfterDeparture;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public SimpleButton btStorno;
        /// <summary>
        /// Its DialogResult of OK closes a ShowDialog call with OK as soon as it is clicked.
        /// </summary>
        private SimpleButton btUlozit;
        public string test;
        public FormPotvrzeniOdletu()
        {
            this.InitializeComponent();
            // Codes for the amendment-after-departure choice: 1 means a correction of the original
            // manifest was filed, 2 confirms exit of an unchanged manifest.
            Dictionary<int?, string> typistatu = new Dictionary<int?, string>();
            typistatu.Add(1, "Je podána oprava původního manifestu");
            typistatu.Add(2, "Potvrzení výstupu nezměněného eCargoManifestu");


            // The popup is widened to 400 pixels because the editor itself is only 70 wide, enough
            // for the code but not for the 300-pixel description column.
            this.gcamendmentAfterDeparture.DropDownWidth = 400;
            gcamendmentAfterDeparture.AddColumn("Key", 50, "Kód");
            gcamendmentAfterDeparture.AddColumn("Value", 300, "Popis");
            this.gcamendmentAfterDeparture.DataSource = typistatu;
            // Both members are the key, so the editor shows and returns the int? code 1 or 2; the
            // description appears only in the 400-pixel popup.
            this.gcamendmentAfterDeparture.DisplayMember = "Key";
            this.gcamendmentAfterDeparture.ValueMember = "Key";
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMH12 = new DevExpress.XtraEditors.LabelControl();
            this.dedepartureDateAndTimeActual = new DevExpress.XtraEditors.DateEdit();
            this.deExportOperation_departureDateAndTimeActual = new DevExpress.XtraEditors.DateEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.gcamendmentAfterDeparture = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dedepartureDateAndTimeActual.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedepartureDateAndTimeActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_departureDateAndTimeActual.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_departureDateAndTimeActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcamendmentAfterDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMH12
            // 
            this.lblMH12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMH12.Location = new System.Drawing.Point(13, 15);
            this.lblMH12.Name = "lblMH12";
            this.lblMH12.Size = new System.Drawing.Size(151, 13);
            this.lblMH12.TabIndex = 98;
            this.lblMH12.Text = "Datum a čas skutečného odletu";
            // 
            // dedepartureDateAndTimeActual
            // 
            this.dedepartureDateAndTimeActual.EditValue = null;
            this.dedepartureDateAndTimeActual.Location = new System.Drawing.Point(182, 12);
            this.dedepartureDateAndTimeActual.Name = "dedepartureDateAndTimeActual";
            this.dedepartureDateAndTimeActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedepartureDateAndTimeActual.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dedepartureDateAndTimeActual.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedepartureDateAndTimeActual.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.dedepartureDateAndTimeActual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dedepartureDateAndTimeActual.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.dedepartureDateAndTimeActual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dedepartureDateAndTimeActual.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
            this.dedepartureDateAndTimeActual.Size = new System.Drawing.Size(159, 20);
            this.dedepartureDateAndTimeActual.TabIndex = 0;
            // 
            // deExportOperation_departureDateAndTimeActual
            // 
            this.deExportOperation_departureDateAndTimeActual.EditValue = null;
            this.deExportOperation_departureDateAndTimeActual.Location = new System.Drawing.Point(182, 12);
            this.deExportOperation_departureDateAndTimeActual.Name = "deExportOperation_departureDateAndTimeActual";
            this.deExportOperation_departureDateAndTimeActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExportOperation_departureDateAndTimeActual.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.deExportOperation_departureDateAndTimeActual.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExportOperation_departureDateAndTimeActual.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.deExportOperation_departureDateAndTimeActual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deExportOperation_departureDateAndTimeActual.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.deExportOperation_departureDateAndTimeActual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deExportOperation_departureDateAndTimeActual.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
            this.deExportOperation_departureDateAndTimeActual.Size = new System.Drawing.Size(159, 20);
            this.deExportOperation_departureDateAndTimeActual.TabIndex = 97;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(13, 41);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(84, 13);
            this.labelControl20.TabIndex = 303;
            this.labelControl20.Text = "Oprava po odletu";
            // 
            // gcamendmentAfterDeparture
            // 
            this.gcamendmentAfterDeparture.DataSource = null;
            this.gcamendmentAfterDeparture.DisplayMember = "";
            this.gcamendmentAfterDeparture.DropDownWidth = 0;
            this.gcamendmentAfterDeparture.Location = new System.Drawing.Point(182, 38);
            this.gcamendmentAfterDeparture.Name = "gcamendmentAfterDeparture";
            this.gcamendmentAfterDeparture.Properties.AllowMouseWheel = false;
            this.gcamendmentAfterDeparture.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcamendmentAfterDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcamendmentAfterDeparture.Properties.NullText = "";
            this.gcamendmentAfterDeparture.Properties.PopupView = this.gridView2;
            this.gcamendmentAfterDeparture.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.gcamendmentAfterDeparture.SelectedValue = null;
            this.gcamendmentAfterDeparture.Size = new System.Drawing.Size(70, 20);
            this.gcamendmentAfterDeparture.TabIndex = 304;
            this.gcamendmentAfterDeparture.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(266, 101);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 306;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(185, 101);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 305;
            this.btUlozit.Text = "Odeslat";
            // 
            // FormPotvrzeniOdletu
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(356, 137);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.gcamendmentAfterDeparture);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.lblMH12);
            this.Controls.Add(this.dedepartureDateAndTimeActual);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPotvrzeniOdletu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odeslání potvrzení odletu";
            ((System.ComponentModel.ISupportInitialize)(this.dedepartureDateAndTimeActual.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedepartureDateAndTimeActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_departureDateAndTimeActual.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_departureDateAndTimeActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcamendmentAfterDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void OnKeyDown(KeyEventArgs ea)
        {
            // KeyPreview lets Escape reach the form even when an editor has focus; closing this
            // way leaves the dialog result as Cancel.
            if (ea.KeyCode == Keys.Escape)
            {
                // Marking the key as handled keeps it from being processed further before the form
                // closes.
                ea.Handled = true;
                Close();
            }
        }
    }
}
