/*
 * Edits one active-border-transport-means record in a modal dialog. The constructor keeps the
 * record and the lookup set, builds the controls, sets limits and the nationality lookup, and then
 * binds each editor to a property of abtm. The bindings write back on every change, so abtm holds
 * the typed values whichever button closes the dialog. Only DialogResult tells save from cancel.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog for one ActiveBorderTransportMeans row of the declaration; the caller reads the edited record from abtm.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormActiveBorderTransportMeans : DevExpress.XtraEditors.XtraForm
    {
        public ActiveBorderTransportMeans abtm;
        /// <summary>
        /// Lookup tables; only cs_zeme_t is read here, as the source of the nationality rows.
        /// </summary>
        Ciselniky cis;

        public FormActiveBorderTransportMeans(ActiveBorderTransportMeans abtm, Ciselniky cis)
        {
            this.cis = cis;
            this.abtm = abtm;
            InitializeComponent();
            // BindCombos runs before BindData so that the combo already has its rows and
            // ValueMember when the binding first pushes nationality into SelectedValue.
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // Formatting is on and a null value maps to null, so an empty property shows an empty
            // editor. OnPropertyChanged copies each keystroke into abtm instead of waiting for
            // validation.
            teCustomsOfficeAtBorderReferenceNumber.DataBindings.Add("Text", abtm, "customsOfficeAtBorderReferenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teTypeOfIdentification.DataBindings.Add("Text", abtm, "typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teIdentificationNumber.DataBindings.Add("Text", abtm, "identificationNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
            gcNationality.DataBindings.Add("SelectedValue", abtm, "nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teConveyanceReferenceNumber.DataBindings.Add("Text", abtm, "conveyanceReferenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            teCustomsOfficeAtBorderReferenceNumber.Properties.MaxLength = 8;
            teTypeOfIdentification.Properties.MaxLength = 2;
            teIdentificationNumber.Properties.MaxLength = 35;
            gcNationality.DropDownWidth = 210;
            gcNationality.AddColumn("ZEME_T", 50, "Kód");
            gcNationality.AddColumn("POPIS", 150, "Popis");
            gcNationality.DataSource = cis.Tables["cs_zeme_t"];
            // Both members use ZEME_T, so the box shows the same code that it stores in
            // nationality. POPIS is seen only in the drop-down.
            gcNationality.DisplayMember = "ZEME_T";
            gcNationality.ValueMember = "ZEME_T";
            gcNationality.Properties.MaxLength = 2;
            teConveyanceReferenceNumber.Properties.MaxLength = 17;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nationality allows null input with blank null text, so clearing it can store null.
        /// Uložit and Storno are also the Accept and Cancel buttons, so Enter and Esc close the
        /// dialog with OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teCustomsOfficeAtBorderReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teTypeOfIdentification = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcNationality = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcNationalityView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teConveyanceReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomsOfficeAtBorderReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTypeOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNationalityView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConveyanceReferenceNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Celní úřad na hranici";
            // 
            // teCustomsOfficeAtBorderReferenceNumber
            // 
            this.teCustomsOfficeAtBorderReferenceNumber.Location = new System.Drawing.Point(183, 12);
            this.teCustomsOfficeAtBorderReferenceNumber.Name = "teCustomsOfficeAtBorderReferenceNumber";
            this.teCustomsOfficeAtBorderReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teCustomsOfficeAtBorderReferenceNumber.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "Druh identifikace";
            // 
            // teTypeOfIdentification
            // 
            this.teTypeOfIdentification.Location = new System.Drawing.Point(183, 38);
            this.teTypeOfIdentification.Name = "teTypeOfIdentification";
            this.teTypeOfIdentification.Size = new System.Drawing.Size(225, 20);
            this.teTypeOfIdentification.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 222;
            this.labelControl3.Text = "Identifikace";
            // 
            // teIdentificationNumber
            // 
            this.teIdentificationNumber.Location = new System.Drawing.Point(183, 64);
            this.teIdentificationNumber.Name = "teIdentificationNumber";
            this.teIdentificationNumber.Size = new System.Drawing.Size(225, 20);
            this.teIdentificationNumber.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 223;
            this.labelControl4.Text = "Státní příslušnost";
            // 
            // gcNationality
            // 
            this.gcNationality.Location = new System.Drawing.Point(183, 90);
            this.gcNationality.Name = "gcNationality";
            this.gcNationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcNationality.Properties.NullText = "";
            this.gcNationality.Properties.PopupView = this.gcNationalityView;
            this.gcNationality.Size = new System.Drawing.Size(70, 20);
            // 
            // gcNationalityView
            // 
            this.gcNationalityView.Name = "gcNationalityView";
            this.gcNationalityView.OptionsView.ShowAutoFilterRow = true;
            this.gcNationalityView.OptionsView.ShowGroupPanel = false;
            this.gcNationality.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 224;
            this.labelControl5.Text = "Číslo jízdy";
            // 
            // teConveyanceReferenceNumber
            // 
            this.teConveyanceReferenceNumber.Location = new System.Drawing.Point(183, 116);
            this.teConveyanceReferenceNumber.Name = "teConveyanceReferenceNumber";
            this.teConveyanceReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teConveyanceReferenceNumber.TabIndex = 4;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 155);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 6;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 155);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 5;
            this.btUlozit.Text = "Uložit";
            // 
            // FormActiveBorderTransportMeans
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 190);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.teConveyanceReferenceNumber);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcNationality);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teIdentificationNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teTypeOfIdentification);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teCustomsOfficeAtBorderReferenceNumber);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormActiveBorderTransportMeans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktivní dopravní prostředek na hranici";
            ((System.ComponentModel.ISupportInitialize)(this.teCustomsOfficeAtBorderReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTypeOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNationalityView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConveyanceReferenceNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teCustomsOfficeAtBorderReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teTypeOfIdentification;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcNationality;
        private DevExpress.XtraGrid.Views.Grid.GridView gcNationalityView;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teConveyanceReferenceNumber;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
