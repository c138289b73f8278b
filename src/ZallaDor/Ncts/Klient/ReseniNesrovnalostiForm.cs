/*
 * Shows a dialog that records the result of a discrepancy search for one issued transit record,
 * with the record's H01 value shown as the MRN. The constructor keeps the record, the code lists,
 * the user lists and the server connection, fills the country lookup and sets which editors are
 * enabled from the "information available" checkbox. The user either leaves the details off or
 * enters the delivery date, office number, note and current consignee address. The consignee
 * address can be typed or picked from an address book dialog, which also hands back its user
 * lists. On Odeslat the click handler writes the two flags and then either the entered values or
 * nulls into the record, and the button's OK result closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Obrazovka pro práci s nesrovnalostmi
    /// </summary>
    public partial class ReseniNesrovnalostiForm : XtraForm
    {
        /// <summary>
        /// Tcp Vydání
        /// </summary>
        private Tcp.TcpVydane mTcpVydané;
        /// <summary>
        /// Číselníky
        /// </summary>
        private Ciselniky mČíselníky;
        /// <summary>
        /// Uživatelské číselníky
        /// </summary>
        private DataSet mUživatelskéČíselníky;
        /// <summary>
        /// Connection passed on to the address book dialog in VyberZAdresáře; this form makes no
        /// other use of it.
        /// </summary>
        private IAppServerConnection mPáťa;

        /// <summary>
        /// Informace o zásilce s evidenčním číslem přepravní operace (MRN)
        /// </summary>
        private LabelControl label_Info;
        /// <summary>
        /// MRN
        /// </summary>
        private LabelControl label_Mrn;
        /// <summary>
        /// Pátrání
        /// </summary>
        private GroupControl groupBox_Pátrání;
        /// <summary>
        /// Informace jsou dostupné
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_InformaceJsouDosupné;
        /// <summary>
        /// Datum doručení zásilky:
        /// </summary>
        private LabelControl label1;
        /// <summary>
        /// Evidenční číslo úřadu předložení zboží
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_ČísloÚřaduPředložení;
        /// <summary>
        /// Evidenční číslo úřadu předložení zboží:
        /// </summary>
        private LabelControl label2;
        /// <summary>
        /// Poznámka
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit_Poznámka;
        /// <summary>
        /// Poznámka k šetření (max. 250 znaků):
        /// </summary>
        private LabelControl label3;
        /// <summary>
        /// Učastník - aktuální příjemce
        /// </summary>
        private GroupControl groupBox1;
        /// <summary>
        /// Název / Jméno:
        /// </summary>
        private LabelControl label4;
        /// <summary>
        /// TIN (identifikační číslo)
        /// </summary>
        private LabelControl label5;
        /// <summary>
        /// Ulice a číslo popisné:
        /// </summary>
        private LabelControl label6;
        /// <summary>
        /// Město:
        /// </summary>
        private LabelControl label7;
        /// <summary>
        /// PSČ:
        /// </summary>
        private LabelControl label8;
        /// <summary>
        /// Stát:
        /// </summary>
        private LabelControl label9;
        /// <summary>
        /// TC11 vydáno celním úřadem
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_T11Vydáno;
        /// <summary>
        /// Datum doručení zásilky
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit_DatumDoručení;
        /// <summary>
        /// TIN (identifikační číslo)
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Tin;
        /// <summary>
        /// Ulice
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Ulice;
        /// <summary>
        /// Město
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Město;
        /// <summary>
        /// Odeslat
        /// </summary>
        private SimpleButton simpleButton_Odeslat;
        /// <summary>
        /// Storno
        /// </summary>
        private SimpleButton simpleButton_Storno;
        /// <summary>
        /// PSČ
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Psč;
        /// <summary>
        /// Název
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_Název;
        /// <summary>
        /// Země
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Země;

        /// <summary>
        /// Potřebné komponenty
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="číselníky"></param>
        /// <param name="uživatelskéČíselníky"></param>
        public ReseniNesrovnalostiForm(ref Tcp.TcpVydane tcpVydane, Ciselniky číselníky, DataSet uživatelskéČíselníky, IAppServerConnection páťa)
        {
            // Must run first, because label_Mrn and lookUpEdit_Země are only created inside
            // InitializeComponent and are null before it.
            InitializeComponent();
            // Submit writes its results into this object, so the caller sees them after the dialog
            // closes.
            mTcpVydané = tcpVydane;
            // The record's H01 value replaces the designer placeholder text "MRN" in the bold
            // label.
            label_Mrn.Text = mTcpVydané.H01;
            mČíselníky = číselníky;
            // This field can later be replaced by the address book's copy in VyberZAdresáře, so
            // this form may end up holding a different DataSet than the one passed in.
            mUživatelskéČíselníky = uživatelskéČíselníky;
            mPáťa = páťa;

            // Display and value are both the ZEME column, so EditValue holds the code itself. "CZ"
            // is preselected, and MaxLength limits typed input to two characters.
            lookUpEdit_Země.Properties.DataSource = mČíselníky.Tables["zeme"];
            lookUpEdit_Země.Properties.DisplayMember = "ZEME";
            lookUpEdit_Země.Properties.ValueMember = "ZEME";
            lookUpEdit_Země.EditValue = "CZ";

            this.Text = " Řešení nesrovnalostí";

            // CheckedChanged fires only on a change, so the handler is called directly to sync the
            // editors' Enabled state with the initial checkbox value. The null sender is never
            // read.
            checkEdit_InformaceJsouDosupné_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Clean up
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created only when the designer adds non-visual
            // components, so it may be null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Metoda inicializuje komponenty
        /// </summary>
        private void InitializeComponent()
        {
            label_Info = new DevExpress.XtraEditors.LabelControl();
            label_Mrn = new DevExpress.XtraEditors.LabelControl();
            groupBox_Pátrání = new DevExpress.XtraEditors.GroupControl();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            lookUpEdit_Země = new DevExpress.XtraEditors.LookUpEdit();
            buttonEdit_Název = new DevExpress.XtraEditors.ButtonEdit();
            textEdit_Psč = new DevExpress.XtraEditors.TextEdit();
            textEdit_Město = new DevExpress.XtraEditors.TextEdit();
            textEdit_Ulice = new DevExpress.XtraEditors.TextEdit();
            textEdit_Tin = new DevExpress.XtraEditors.TextEdit();
            label9 = new DevExpress.XtraEditors.LabelControl();
            label8 = new DevExpress.XtraEditors.LabelControl();
            label7 = new DevExpress.XtraEditors.LabelControl();
            label6 = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            memoEdit_Poznámka = new DevExpress.XtraEditors.MemoEdit();
            label2 = new DevExpress.XtraEditors.LabelControl();
            textEdit_ČísloÚřaduPředložení = new DevExpress.XtraEditors.TextEdit();
            label1 = new DevExpress.XtraEditors.LabelControl();
            dateEdit_DatumDoručení = new DevExpress.XtraEditors.DateEdit();
            checkEdit_T11Vydáno = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_InformaceJsouDosupné = new DevExpress.XtraEditors.CheckEdit();
            simpleButton_Odeslat = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_Storno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox_Pátrání)).BeginInit();
            this.groupBox_Pátrání.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Země.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_Název.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Psč.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Město.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Ulice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Poznámka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ČísloÚřaduPředložení.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatumDoručení.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatumDoručení.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_T11Vydáno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InformaceJsouDosupné.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Info
            // 
            this.label_Info.Location = new System.Drawing.Point(16, 26);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(311, 13);
            this.label_Info.TabIndex = 0;
            this.label_Info.Text = "Informace o zásilce s evidenčním číslem přepravní operace (MRN)";
            // 
            // label_Mrn
            // 
            this.label_Mrn.Appearance.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((System.Byte)(238)));
            this.label_Mrn.Appearance.Options.UseFont = true;
            this.label_Mrn.Location = new System.Drawing.Point(352, 26);
            this.label_Mrn.Name = "label_Mrn";
            this.label_Mrn.Size = new System.Drawing.Size(28, 13);
            this.label_Mrn.TabIndex = 1;
            this.label_Mrn.Text = "MRN";
            // 
            // groupBox_Pátrání
            // 
            this.groupBox_Pátrání.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox_Pátrání.Appearance.Options.UseForeColor = true;
            this.groupBox_Pátrání.Controls.Add (this.groupBox1);
            this.groupBox_Pátrání.Controls.Add (this.label3);
            this.groupBox_Pátrání.Controls.Add (this.memoEdit_Poznámka);
            this.groupBox_Pátrání.Controls.Add (this.label2);
            this.groupBox_Pátrání.Controls.Add (this.textEdit_ČísloÚřaduPředložení);
            this.groupBox_Pátrání.Controls.Add (this.label1);
            this.groupBox_Pátrání.Controls.Add (this.dateEdit_DatumDoručení);
            this.groupBox_Pátrání.Controls.Add (this.checkEdit_T11Vydáno);
            this.groupBox_Pátrání.Controls.Add (this.checkEdit_InformaceJsouDosupné);
            this.groupBox_Pátrání.Location = new System.Drawing.Point(16, 52);
            this.groupBox_Pátrání.Name = "groupBox_Pátrání";
            this.groupBox_Pátrání.Size = new System.Drawing.Size(552, 379);
            this.groupBox_Pátrání.TabIndex = 2;
            this.groupBox_Pátrání.Text = " Pátrání";
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox1.Appearance.Options.UseForeColor = true;
            this.groupBox1.Controls.Add (this.lookUpEdit_Země);
            this.groupBox1.Controls.Add (this.buttonEdit_Název);
            this.groupBox1.Controls.Add (this.textEdit_Psč);
            this.groupBox1.Controls.Add (this.textEdit_Město);
            this.groupBox1.Controls.Add (this.textEdit_Ulice);
            this.groupBox1.Controls.Add (this.textEdit_Tin);
            this.groupBox1.Controls.Add (this.label9);
            this.groupBox1.Controls.Add (this.label8);
            this.groupBox1.Controls.Add (this.label7);
            this.groupBox1.Controls.Add (this.label6);
            this.groupBox1.Controls.Add (this.label5);
            this.groupBox1.Controls.Add (this.label4);
            this.groupBox1.Location = new System.Drawing.Point(16, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 189);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.Text = "Učastník - aktuální příjemce";
            // 
            // lookUpEdit_Země
            // 
            this.lookUpEdit_Země.Location = new System.Drawing.Point(208, 159);
            this.lookUpEdit_Země.Name = "lookUpEdit_Země";
            this.lookUpEdit_Země.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Země.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lookUpEdit_Země.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 50, "Země"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
            this.lookUpEdit_Země.Properties.MaxLength = 2;
            this.lookUpEdit_Země.Size = new System.Drawing.Size(296, 20);
            this.lookUpEdit_Země.TabIndex = 19;
            // 
            // buttonEdit_Název
            // 
            this.buttonEdit_Název.EditValue = "";
            this.buttonEdit_Název.Location = new System.Drawing.Point(208, 30);
            this.buttonEdit_Název.Name = "buttonEdit_Název";
            this.buttonEdit_Název.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_Název.Properties.MaxLength = 35;
            this.buttonEdit_Název.Size = new System.Drawing.Size(296, 20);
            this.buttonEdit_Název.TabIndex = 14;
            this.buttonEdit_Název.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler (this.buttonEdit_Název_ButtonClick);
            this.buttonEdit_Název.KeyDown += new KeyEventHandler (this.buttonEdit_Název_KeyDown);
            // 
            // textEdit_Psč
            // 
            this.textEdit_Psč.EditValue = "";
            this.textEdit_Psč.Location = new System.Drawing.Point(208, 133);
            this.textEdit_Psč.Name = "textEdit_Psč";
            this.textEdit_Psč.Properties.MaxLength = 9;
            this.textEdit_Psč.Size = new System.Drawing.Size(296, 20);
            this.textEdit_Psč.TabIndex = 18;
            // 
            // textEdit_Město
            // 
            this.textEdit_Město.EditValue = "";
            this.textEdit_Město.Location = new System.Drawing.Point(208, 107);
            this.textEdit_Město.Name = "textEdit_Město";
            this.textEdit_Město.Properties.MaxLength = 35;
            this.textEdit_Město.Size = new System.Drawing.Size(296, 20);
            this.textEdit_Město.TabIndex = 17;
            // 
            // textEdit_Ulice
            // 
            this.textEdit_Ulice.EditValue = "";
            this.textEdit_Ulice.Location = new System.Drawing.Point(208, 82);
            this.textEdit_Ulice.Name = "textEdit_Ulice";
            this.textEdit_Ulice.Properties.MaxLength = 35;
            this.textEdit_Ulice.Size = new System.Drawing.Size(296, 20);
            this.textEdit_Ulice.TabIndex = 16;
            // 
            // textEdit_Tin
            // 
            this.textEdit_Tin.EditValue = "";
            this.textEdit_Tin.Location = new System.Drawing.Point(208, 56);
            this.textEdit_Tin.Name = "textEdit_Tin";
            this.textEdit_Tin.Properties.MaxLength = 17;
            this.textEdit_Tin.Size = new System.Drawing.Size(296, 20);
            this.textEdit_Tin.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Appearance.Options.UseForeColor = true;
            this.label9.Location = new System.Drawing.Point(16, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Stát:";
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Appearance.Options.UseForeColor = true;
            this.label8.Location = new System.Drawing.Point(16, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "PSČ:";
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Appearance.Options.UseForeColor = true;
            this.label7.Location = new System.Drawing.Point(16, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Město:";
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Appearance.Options.UseForeColor = true;
            this.label6.Location = new System.Drawing.Point(16, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ulice a číslo popisné:";
            // 
            // label5
            // 
            this.label5.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Appearance.Options.UseForeColor = true;
            this.label5.Location = new System.Drawing.Point(16, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "TIN (identifikační číslo):";
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Appearance.Options.UseForeColor = true;
            this.label4.Location = new System.Drawing.Point(16, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Název / Jméno:";
            // 
            // label3
            // 
            this.label3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Appearance.Options.UseForeColor = true;
            this.label3.Location = new System.Drawing.Point(16, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(183, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Poznámka k šetření (max. 250 znaků):";
            // 
            // memoEdit_Poznámka
            // 
            this.memoEdit_Poznámka.EditValue = "";
            this.memoEdit_Poznámka.Location = new System.Drawing.Point(16, 103);
            this.memoEdit_Poznámka.Name = "memoEdit_Poznámka";
            this.memoEdit_Poznámka.Properties.MaxLength = 250;
            this.memoEdit_Poznámka.Size = new System.Drawing.Size(520, 61);
            this.memoEdit_Poznámka.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Appearance.Options.UseForeColor = true;
            this.label2.Location = new System.Drawing.Point(224, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Evidenční číslo úřadu předložení zboží:";
            // 
            // textEdit_ČísloÚřaduPředložení
            // 
            this.textEdit_ČísloÚřaduPředložení.EditValue = "";
            this.textEdit_ČísloÚřaduPředložení.Location = new System.Drawing.Point(424, 52);
            this.textEdit_ČísloÚřaduPředložení.Name = "textEdit_ČísloÚřaduPředložení";
            this.textEdit_ČísloÚřaduPředložení.Properties.MaxLength = 8;
            this.textEdit_ČísloÚřaduPředložení.Size = new System.Drawing.Size(112, 20);
            this.textEdit_ČísloÚřaduPředložení.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Location = new System.Drawing.Point(224, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Datum doručení zásilky:";
            // 
            // dateEdit_DatumDoručení
            // 
            this.dateEdit_DatumDoručení.EditValue = System.DateTime.Today;
            this.dateEdit_DatumDoručení.Location = new System.Drawing.Point(424, 26);
            this.dateEdit_DatumDoručení.Name = "dateEdit_DatumDoručení";
            this.dateEdit_DatumDoručení.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_DatumDoručení.Size = new System.Drawing.Size(112, 20);
            this.dateEdit_DatumDoručení.TabIndex = 2;
            // 
            // checkEdit_T11Vydáno
            // 
            this.checkEdit_T11Vydáno.Location = new System.Drawing.Point(16, 52);
            this.checkEdit_T11Vydáno.Name = "checkEdit_T11Vydáno";
            this.checkEdit_T11Vydáno.Properties.Caption = "TC11 vydáno celním úřadem";
            this.checkEdit_T11Vydáno.Size = new System.Drawing.Size(208, 18);
            this.checkEdit_T11Vydáno.TabIndex = 1;
            // 
            // checkEdit_InformaceJsouDosupné
            // 
            this.checkEdit_InformaceJsouDosupné.Location = new System.Drawing.Point(16, 26);
            this.checkEdit_InformaceJsouDosupné.Name = "checkEdit_InformaceJsouDosupné";
            this.checkEdit_InformaceJsouDosupné.Properties.Caption = "Informace jsou dostupné";
            this.checkEdit_InformaceJsouDosupné.Size = new System.Drawing.Size(208, 18);
            this.checkEdit_InformaceJsouDosupné.TabIndex = 0;
            this.checkEdit_InformaceJsouDosupné.CheckedChanged += new EventHandler (this.checkEdit_InformaceJsouDosupné_CheckedChanged);
            // 
            // simpleButton_Odeslat
            // 
            this.simpleButton_Odeslat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Odeslat.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Odeslat.Location = new System.Drawing.Point(416, 442);
            this.simpleButton_Odeslat.Name = "simpleButton_Odeslat";
            this.simpleButton_Odeslat.Size = new System.Drawing.Size(75, 25);
            this.simpleButton_Odeslat.TabIndex = 3;
            this.simpleButton_Odeslat.Text = "Odeslat";
            this.simpleButton_Odeslat.Click += new System.EventHandler(this.simpleButton_Odeslat_Click);
            // 
            // simpleButton_Storno
            // 
            this.simpleButton_Storno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Storno.Location = new System.Drawing.Point(496, 442);
            this.simpleButton_Storno.Name = "simpleButton_Storno";
            this.simpleButton_Storno.Size = new System.Drawing.Size(75, 25);
            this.simpleButton_Storno.TabIndex = 4;
            this.simpleButton_Storno.Text = "Storno";
            // 
            // ReseniNesrovnalostiForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.simpleButton_Storno;
            this.ClientSize = new System.Drawing.Size(584, 475);
            this.Controls.Add (this.simpleButton_Storno);
            this.Controls.Add (this.simpleButton_Odeslat);
            this.Controls.Add (this.groupBox_Pátrání);
            this.Controls.Add (this.label_Mrn);
            this.Controls.Add (this.label_Info);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReseniNesrovnalostiForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Řešení nesrovnalostí";
            ((System.ComponentModel.ISupportInitialize)(this.groupBox_Pátrání)).EndInit();
            this.groupBox_Pátrání.ResumeLayout(false);
            this.groupBox_Pátrání.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Země.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_Název.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Psč.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Město.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Ulice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Poznámka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ČísloÚřaduPředložení.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatumDoručení.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_DatumDoručení.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_T11Vydáno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InformaceJsouDosupné.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Přízivatelské metody

        /// <summary>
        /// Opens the address book as a modal dialog and, if an address is chosen, fills the
        /// consignee fields from it. It runs from the name editor's button or the Enter key.
        /// </summary>
        public void VyberZAdresáře()
        {
            // A new address book is created on every call and gets the same connection and lists
            // this form holds. It is disposed on each of the three exits below.
            Frm.AdresarForm _adresarForm = new Frm.AdresarForm(mPáťa, mČíselníky, mUživatelskéČíselníky, true);
            // The dialog takes this form's icon and, like this form, stays off the taskbar.
            _adresarForm.Icon = this.Icon;
            _adresarForm.ShowInTaskbar = false;
            // ShowDialog blocks here until the address book closes.
            DialogResult _výsledek = _adresarForm.ShowDialog();
            // The address book may change the user lists, so they are taken back before the result
            // is checked, even on Cancel.
            mUživatelskéČíselníky = _adresarForm.UživatelskéČíselníky;
            // Only Cancel ends the call here. Any other result goes on to read the selected
            // address.
            if (_výsledek == DialogResult.Cancel)
            {
                _adresarForm.Dispose();
                return;
            }

            // A confirmed dialog can still return no address. The consignee fields are then left
            // untouched.
            Adresa _adresa = _adresarForm.VybranáAdresa;
            if (_adresa == null)
            {
                _adresarForm.Dispose();
                return;
            }

            // The name is copied as it is, without the null-to-empty step used for the other
            // parts.
            buttonEdit_Název.Text = _adresa.NázevJméno;
            // A null part becomes an empty string, so no editor is left holding null.
            textEdit_Ulice.Text = _adresa.Ulice != null ? _adresa.Ulice : "";
            textEdit_Psč.Text = _adresa.PSČ != null ? _adresa.PSČ : "";
            textEdit_Město.Text = _adresa.Město != null ? _adresa.Město : "";
            // An address without a country sets an empty value, which replaces the "CZ" default.
            lookUpEdit_Země.EditValue = _adresa.Stát != null ? _adresa.Stát : "";
            textEdit_Tin.Text = _adresa.TIN != null ? _adresa.TIN : "";
            // Disposed only after VybranáAdresa and the lists have been read from the dialog.
            _adresarForm.Dispose();
        }
        #endregion

        #region Základní Eventy

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this handler has written the
        /// values.
        /// </summary>
        private void simpleButton_Odeslat_Click(object sender, EventArgs e)
        {
            // The two flags are written on every submit, before the early return, so they reflect
            // the checkboxes even when no details are available.
            mTcpVydané.PAT05 = (ZallaDor.Common.CeleCislo)(checkEdit_InformaceJsouDosupné.Checked ? 1 : 0);
            // For example, a checked box stores 1 and an unchecked one stores 0, both cast to
            // CeleCislo.
            mTcpVydané.PAT06 = (ZallaDor.Common.CeleCislo)(checkEdit_T11Vydáno.Checked ? 1 : 0);

            // Without available information, all detail fields and the consignee address are
            // cleared on the record. This keeps values from an earlier resolution from staying on
            // it.
            if (!checkEdit_InformaceJsouDosupné.Checked)
            {
                // The date is reset to its default value rather than taken from the date editor.
                mTcpVydané.PAT07 = default(ZallaDor.Common.Datum);
                // PAT08 holds the office number and PAT14 the note, as the assignments further
                // down show.
                mTcpVydané.PAT08 = null;
                mTcpVydané.PAT14 = null;

                // The TACTE fields hold the consignee name, street, postcode, city, country and
                // TIN. TACTE06 is not written by this form in either branch.
                mTcpVydané.TACTE01 = null;
                mTcpVydané.TACTE02 = null;
                mTcpVydané.TACTE03 = null;
                mTcpVydané.TACTE04 = null;
                mTcpVydané.TACTE05 = null;
                mTcpVydané.TACTE07 = null;

                // Returning skips the copying below. The dialog still closes with OK, because that
                // comes from the button's DialogResult.
                return;
            }

            // With information available, every field is copied as entered. Empty editors give
            // empty strings, not null.
            mTcpVydané.PAT07 = new ZallaDor.Common.Datum(dateEdit_DatumDoručení.DateTime);
            // Datum is built from the date editor's DateTime value, which the designer sets to
            // today's date by default.
            mTcpVydané.PAT08 = textEdit_ČísloÚřaduPředložení.Text;
            // Typed input is capped by the editors' MaxLength: 8 characters for the office number
            // and 250 for the note.
            mTcpVydané.PAT14 = memoEdit_Poznámka.Text;

            // Typed limits from the designer are 35 for the name, street and city, 9 for the
            // postcode and 17 for the TIN. Text set from the address book does not go through
            // typing.
            mTcpVydané.TACTE01 = buttonEdit_Název.Text;
            mTcpVydané.TACTE02 = textEdit_Ulice.Text;
            mTcpVydané.TACTE03 = textEdit_Psč.Text;
            mTcpVydané.TACTE04 = textEdit_Město.Text;
            // Text is used, not EditValue. Display and value members are both ZEME, so this is the
            // country code.
            mTcpVydané.TACTE05 = lookUpEdit_Země.Text;
            mTcpVydané.TACTE07 = textEdit_Tin.Text;
        }

        #endregion
        #region Eventy buttonEdit Název
        /// <summary>
        /// The name editor has a single button, and pressing it runs the same address book
        /// selection as Enter does.
        /// </summary>
        private void buttonEdit_Název_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře();
        }

        /// <summary>
        /// Keys other than Enter pass through unchanged, so normal typing in the name editor is not
        /// affected.
        /// </summary>
        private void buttonEdit_Název_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the address book. Marking the key handled stops further processing of
            // that Enter.
            if (sender == buttonEdit_Název && e.KeyCode == Keys.Return)
            {
                this.VyberZAdresáře();
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Only the office number, note and consignee editors follow the checkbox. The date editor
        /// and the TC11 flag stay enabled either way.
        /// </summary>
        private void checkEdit_InformaceJsouDosupné_CheckedChanged(object sender, EventArgs e)
        {
            // All eight editors take the same value. Disabling an editor keeps its text, but
            // submit ignores that text, because the unchecked branch writes nulls to the record
            // instead.
            textEdit_ČísloÚřaduPředložení.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            memoEdit_Poznámka.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            buttonEdit_Název.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            textEdit_Ulice.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            textEdit_Město.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            textEdit_Psč.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            lookUpEdit_Země.Enabled = checkEdit_InformaceJsouDosupné.Checked;
            textEdit_Tin.Enabled = checkEdit_InformaceJsouDosupné.Checked;
        }
    }
}
