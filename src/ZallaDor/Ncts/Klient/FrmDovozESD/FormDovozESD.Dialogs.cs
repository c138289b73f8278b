/*
 * Three modal DevExpress dialogs for entering import data: customs details (an MRN, a country and
 * a list of item numbers), a presented document (a type picked from the "doktyp" code list plus a
 * designation), and a container number. Each dialog builds its controls in InitializeComponent and
 * then binds or prefills them in its constructors, either from the Ciselniky code lists or from an
 * existing record. The Save and Cancel buttons close the dialog with DialogResult OK or Cancel,
 * and the caller reads the entered values from the public or internal controls and tables.
 */
using System;
using System.Collections.Generic;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZallaDor;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Dovoz;
    using ZallaDor.Ncts.Klient.Dovoz.SerializerPMD;
    using Utils;

    /// <summary>
    /// Dialog for the MRN, the country and the ESD item numbers, which are edited in a grid bound
    /// to dtPolozky.
    /// </summary>
    public class FormCelniUdaje : XtraForm
    {
        internal NewCombo cmbZeme;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;
        public TextEdit txtMRN;
        private LabelControl lblStatniPrislusnost;
        private LabelControl lblTotoznost;
        private DataSet dsGridData;
        /// <summary>
        /// One int column, "Cislo", that holds the item numbers shown in gridPolozky; the caller
        /// reads the rows from here after the dialog closes.
        /// </summary>
        public DataTable dtPolozky;
        private DataColumn dataColumn1;
        private DataGrid gridPolozky;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private Container components;

        /// <summary>
        /// Must run after InitializeComponent, which creates cmbZeme. The country list comes from
        /// the "zeme_v" table through CreateOptional and is sorted by POPIS, while both the
        /// displayed text and the value are the ZEME code.
        /// </summary>
        private void InitControls(Ciselniky cis)
        {
            this.cmbZeme.Properties.PopupWidth = 250;
            this.cmbZeme.PřidejSloupec("ZEME", 50, "Kód země");
            this.cmbZeme.PřidejSloupec("POPIS", 150, "Název země");
            this.cmbZeme.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme_v"], new string[] { "ZEME", "POPIS" }, null, false), "", "POPIS ASC", DataViewRowState.CurrentRows);
            this.cmbZeme.DisplayMember = "ZEME";
            this.cmbZeme.ValueMember = "ZEME";
            // InitializeComponent adds three combo buttons to cmbZeme; this call trims them to the
            // first one.
            this.RemoveButtons(this.cmbZeme.Properties.Buttons);
        }

        /// <summary>
        /// Removes buttons from the end until one is left, so a collection with zero or one button
        /// is unchanged.
        /// </summary>
        private void RemoveButtons(DevExpress.XtraEditors.Controls.EditorButtonCollection buttons)
        {
            while (buttons.Count > 1)
            {
                buttons.RemoveAt(buttons.Count - 1);
            }
        }

        public FormCelniUdaje(Ciselniky cis)
        {
            this.InitializeComponent();
            this.InitControls(cis);
        }

        /// <summary>
        /// Constructor for editing an existing entry. A null MRN or country becomes an empty
        /// string. Only the first column of each row in polozky is copied, and each value must
        /// convert to int, or adding it to the Cislo column throws. polozky must not be null.
        /// </summary>
        public FormCelniUdaje(Ciselniky cis, string MRN, string zeme, DataTable polozky)
        {
            this.InitializeComponent();
            this.InitControls(cis);
            this.cmbZeme.SelectedValue = (zeme == null) ? "" : zeme;
            this.txtMRN.Text = (MRN == null) ? "" : MRN;
            foreach (DataRow row2 in polozky.Rows)
            {
                DataRow row = this.dtPolozky.NewRow();
                row[0] = row2[0];
                this.dtPolozky.Rows.Add(row);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither button is set as AcceptButton or CancelButton here, so Enter and Escape do not
        /// close this dialog the way they do in the other two.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbZeme = new NewCombo();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.txtMRN = new TextEdit();
            this.lblStatniPrislusnost = new LabelControl();
            this.lblTotoznost = new LabelControl();
            this.dsGridData = new DataSet();
            this.dtPolozky = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.gridPolozky = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPolozky)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPolozky)).BeginInit();
            base.SuspendLayout();
            this.cmbZeme.DataSource = null;
            this.cmbZeme.DisplayMember = "";
            this.cmbZeme.DropDownWidth = 150;
            this.cmbZeme.Location = new System.Drawing.Point(120, 0x34);
            this.cmbZeme.Name = "cmbZeme";
            (this.cmbZeme.Properties.Buttons as DevExpress.XtraEditors.Controls.EditorButtonCollection).AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbZeme.Properties.DropDownRows = 10;
            this.cmbZeme.Properties.NullText = "";
            this.cmbZeme.Properties.PopupWidth = 150;
            this.cmbZeme.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbZeme.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbZeme.SelectedValue = null;
            this.cmbZeme.Size = new System.Drawing.Size(160, 20);
            this.cmbZeme.TabIndex = 1;
            this.cmbZeme.ValueMember = "";
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(0x10, 190);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(0x4b, 0x18);
            this.btnUlozit.TabIndex = 3;
            this.btnUlozit.Text = "&Uložit";
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(0x60, 190);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(0x4b, 0x18);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.txtMRN.Location = new System.Drawing.Point(120, 0x11);
            this.txtMRN.Name = "txtMRN";
            this.txtMRN.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtMRN.Properties.MaxLength = 0x12;
            this.txtMRN.Size = new System.Drawing.Size(160, 20);
            this.txtMRN.TabIndex = 0;
            this.lblStatniPrislusnost.Location = new System.Drawing.Point(0x10, 0x37);
            this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
            this.lblStatniPrislusnost.Size = new System.Drawing.Size(0x1a, 13);
            this.lblStatniPrislusnost.TabIndex = 6;
            this.lblStatniPrislusnost.Text = "Země";
            this.lblTotoznost.Location = new System.Drawing.Point(0x10, 20);
            this.lblTotoznost.Name = "lblTotoznost";
            this.lblTotoznost.Size = new System.Drawing.Size(0x16, 13);
            this.lblTotoznost.TabIndex = 8;
            this.lblTotoznost.Text = "MRN";
            this.dsGridData.DataSetName = "NewDataSet";
            this.dsGridData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridData.Tables.AddRange(new DataTable[] { this.dtPolozky });
            this.dtPolozky.Columns.AddRange(new DataColumn[] { this.dataColumn1 });
            this.dtPolozky.TableName = "dtPolozky";
            this.dataColumn1.Caption = "Číslo";
            this.dataColumn1.ColumnName = "Cislo";
            this.dataColumn1.DataType = typeof(int);
            this.gridPolozky.BackgroundColor = SystemColors.Window;
            this.gridPolozky.CaptionText = "Položky";
            this.gridPolozky.DataMember = "";
            this.gridPolozky.DataSource = this.dtPolozky;
            this.gridPolozky.HeaderForeColor = SystemColors.ControlText;
            this.gridPolozky.Location = new System.Drawing.Point(0x138, 0x11);
            this.gridPolozky.Name = "gridPolozky";
            this.gridPolozky.Size = new System.Drawing.Size(120, 0xbe);
            this.gridPolozky.TabIndex = 2;
            this.gridPolozky.TableStyles.AddRange(new DataGridTableStyle[] { this.dataGridTableStyle1 });
            this.dataGridTableStyle1.DataGrid = this.gridPolozky;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn1 });
            this.dataGridTableStyle1.HeaderForeColor = SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtPolozky";
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Položka ESD";
            this.dataGridTextBoxColumn1.MappingName = "Cislo";
            this.dataGridTextBoxColumn1.Width = 0x4b;
            base.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            base.ClientSize = new System.Drawing.Size(0x1c8, 0xdd);
            base.Controls.Add(this.gridPolozky);
            base.Controls.Add(this.cmbZeme);
            base.Controls.Add(this.btnUlozit);
            base.Controls.Add(this.btnStorno);
            base.Controls.Add(this.txtMRN);
            base.Controls.Add(this.lblStatniPrislusnost);
            base.Controls.Add(this.lblTotoznost);
            base.Name = "FormCelniUdaje";
            this.Text = "Celní údaje";
            ((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPolozky)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPolozky)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZallaDor;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Dovoz;
    using ZallaDor.Ncts.Klient.Dovoz.SerializerPMD;
    using Utils;

    /// <summary>
    /// Dialog for a presented document: a type picked from the "doktyp" code list and a free-text
    /// designation.
    /// </summary>
    public class FormPředloženýDoklad : XtraForm
    {
        private LabelControl label1;
        private LabelControl label2;
        public TextEdit txtOznaceniDokladu;
        internal NewCombo cmbDruhDokladu;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;
        private Container components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton let Enter and Escape close the dialog with OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.txtOznaceniDokladu = new TextEdit();
            this.cmbDruhDokladu = new NewCombo();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceniDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhDokladu.Properties)).BeginInit();
            base.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x3f, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Druh dokladu";
            this.label2.Location = new System.Drawing.Point(12, 0x25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x54, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Označení dokladu";
            this.txtOznaceniDokladu.EditValue = "";
            this.txtOznaceniDokladu.Location = new System.Drawing.Point(0x80, 0x22);
            this.txtOznaceniDokladu.Name = "txtOznaceniDokladu";
            this.txtOznaceniDokladu.Properties.MaxLength = 20;
            this.txtOznaceniDokladu.Size = new System.Drawing.Size(0x98, 20);
            this.txtOznaceniDokladu.TabIndex = 3;
            this.cmbDruhDokladu.DataSource = null;
            this.cmbDruhDokladu.DisplayMember = "";
            this.cmbDruhDokladu.DropDownWidth = 500;
            this.cmbDruhDokladu.Location = new System.Drawing.Point(0x80, 9);
            this.cmbDruhDokladu.Name = "cmbDruhDokladu";
            this.cmbDruhDokladu.Properties.DropDownRows = 10;
            this.cmbDruhDokladu.Properties.NullText = "";
            this.cmbDruhDokladu.Properties.PopupWidth = 500;
            this.cmbDruhDokladu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbDruhDokladu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbDruhDokladu.SelectedValue = null;
            this.cmbDruhDokladu.Size = new System.Drawing.Size(0x98, 20);
            this.cmbDruhDokladu.TabIndex = 1;
            this.cmbDruhDokladu.ValueMember = "";
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(0x7c, 0x56);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnUlozit.TabIndex = 0x12;
            this.btnUlozit.Text = "Uložit";
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(0xcd, 0x56);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnStorno.TabIndex = 0x13;
            this.btnStorno.Text = "Storno";
            base.AcceptButton = this.btnUlozit;
            base.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            base.CancelButton = this.btnStorno;
            base.ClientSize = new System.Drawing.Size(0x128, 0x76);
            base.Controls.Add(this.btnStorno);
            base.Controls.Add(this.btnUlozit);
            base.Controls.Add(this.cmbDruhDokladu);
            base.Controls.Add(this.txtOznaceniDokladu);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormPředloženýDoklad";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceniDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhDokladu.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Constructor for a new document. The DOKTYP code is both the displayed text and the
        /// value, and the popup shows the code and its description.
        /// </summary>
        public FormPředloženýDoklad(Ciselniky cis)
        {
            this.InitializeComponent();
            this.Text = "Předložený doklad";
            this.cmbDruhDokladu.DataSource = cis.Tables["doktyp"];
            this.cmbDruhDokladu.DisplayMember = "DOKTYP";
            this.cmbDruhDokladu.ValueMember = "DOKTYP";
            this.cmbDruhDokladu.PřidejSloupec("DOKTYP", 50, "Kód");
            this.cmbDruhDokladu.PřidejSloupec("POPIS", 200, "Popis");
        }

        /// <summary>
        /// Constructor that prefills from a GPD record. GPD01 is selected only when it is non-null,
        /// so a null leaves the combo empty. GPD02 is copied into the designation as it is.
        /// </summary>
        public FormPředloženýDoklad(Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz.GPD gpd)
        {
            this.InitializeComponent();
            this.Text = "Předložený doklad";
            this.cmbDruhDokladu.DataSource = cis.Tables["doktyp"];
            this.cmbDruhDokladu.DisplayMember = "DOKTYP";
            this.cmbDruhDokladu.ValueMember = "DOKTYP";
            this.cmbDruhDokladu.PřidejSloupec("DOKTYP", 50, "Kód");
            this.cmbDruhDokladu.PřidejSloupec("POPIS", 200, "Popis");
            if (gpd.GPD01 != null)
            {
                this.cmbDruhDokladu.SelectedValue = gpd.GPD01;
            }
            this.txtOznaceniDokladu.Text = gpd.GPD02;
        }
    }

    /// <summary>
    /// Dialog for a single container number, typed in upper case.
    /// </summary>
    public class KontejnerForm : XtraForm
    {
        private LabelControl lblCislo;
        public TextEdit txtCislo;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;
        private Container components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCislo = new LabelControl();
            this.txtCislo = new TextEdit();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).BeginInit();
            base.SuspendLayout();
            this.lblCislo.Location = new System.Drawing.Point(12, 12);
            this.lblCislo.Name = "lblCislo";
            this.lblCislo.Size = new System.Drawing.Size(0x16, 13);
            this.lblCislo.TabIndex = 0;
            this.lblCislo.Text = "Číslo";
            this.txtCislo.EditValue = "";
            this.txtCislo.Location = new System.Drawing.Point(0x70, 9);
            this.txtCislo.Name = "txtCislo";
            this.txtCislo.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCislo.Properties.MaxLength = 0x11;
            this.txtCislo.Size = new System.Drawing.Size(100, 20);
            this.txtCislo.TabIndex = 1;
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(0x38, 0x2b);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(0x89, 0x2b);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            base.AcceptButton = this.btnUlozit;
            base.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            base.CancelButton = this.btnStorno;
            base.ClientSize = new System.Drawing.Size(0xe0, 0x4d);
            base.Controls.Add(this.btnStorno);
            base.Controls.Add(this.btnUlozit);
            base.Controls.Add(this.txtCislo);
            base.Controls.Add(this.lblCislo);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "KontejnerForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kontejnery";
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public KontejnerForm(Ciselniky cis)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Prefills the number from a GC record.
        /// </summary>
        public KontejnerForm(Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz.GC gc)
        {
            this.InitializeComponent();
            this.txtCislo.Text = gc.GC01;
        }

        /// <summary>
        /// Prefills the number from an EVTC record.
        /// </summary>
        public KontejnerForm(Ciselniky cis, EVTC evtc)
        {
            this.InitializeComponent();
            this.txtCislo.Text = evtc.EVTC01;
        }
    }
}
