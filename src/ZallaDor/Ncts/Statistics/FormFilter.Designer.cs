namespace ZallaDor.Ncts.Statistics
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
using System.Drawing;
    public class FormFilter : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        public DateEdit deOd;
        private LabelControl lblOd;
        private LabelControl lblDo;
        private LabelControl lblStav;
        public ComboBoxEdit cmbStav;

        public DevExpress.XtraEditors.DateEdit deDo;
        public TextEdit teKodCU;
        private DevExpress.XtraEditors.LabelControl lblKodCU;

        private DevExpress.XtraEditors.LabelControl lblOdesilatel;
        public DevExpress.XtraEditors.TextEdit teOdesilatel;
        private DevExpress.XtraEditors.LabelControl lblPrijemce;
        public DevExpress.XtraEditors.TextEdit tePrijemce;

        private DevExpress.XtraEditors.LabelControl lblDeklarant;
        public DevExpress.XtraEditors.TextEdit teDeklarant;
        private DevExpress.XtraEditors.LabelControl lblZastupce;
        public DevExpress.XtraEditors.TextEdit teZastupce;

        private DevExpress.XtraEditors.LabelControl lblHlavniPovinny;
        public DevExpress.XtraEditors.TextEdit teHlavniPovinny;
        private DevExpress.XtraEditors.LabelControl lblCisloPovoleni;
        public DevExpress.XtraEditors.TextEdit teCisloPovoleni;

        public DevExpress.XtraEditors.CheckEdit chbCIM;

        private DevExpress.XtraEditors.LabelControl lblPracoviste;
        public DevExpress.XtraEditors.TextEdit tePracoviste;

        private System.ComponentModel.Container components;

        private ZallaDor.Ncts.Klient.TypDokladu typDokladu;

        /// <summary>The document type the filter was opened for.</summary>
        public ZallaDor.Ncts.Klient.TypDokladu GetTypDokladu()
        {
            return typDokladu;
        }

        public FormFilter()
        {
            InitializeComponent();
        }

        public FormFilter(ZallaDor.Ncts.Klient.TypDokladu typDokladu, DateTime pocatecniDatum, DateTime koncoveDatum, int cmbStavSelectedIndex, string pracoviste)
            : this()
        {
            this.typDokladu = typDokladu;
            this.cmbStav.Properties.Items.Clear();
            if (typDokladu == ZallaDor.Ncts.Klient.TypDokladu.TranzitniAle_T1)
            {
                this.cmbStav.Properties.Items.Add("propuštěno  'až'  uzavřeno");
                this.cmbStav.Properties.Items.Add("uzavřeno");

                this.lblOdesilatel.Visible = true;
                this.teOdesilatel.Visible = true;
                this.lblPrijemce.Visible = true;
                this.tePrijemce.Visible = true;

                this.lblHlavniPovinny.Visible = true;
                this.teHlavniPovinny.Visible = true;
                this.lblCisloPovoleni.Visible = true;
                this.teCisloPovoleni.Visible = true;

                this.lblPracoviste.Visible = true;
                this.tePracoviste.Visible = true;
            }
            else if (typDokladu == ZallaDor.Ncts.Klient.TypDokladu.VyvozniAle_COT || typDokladu == ZallaDor.Ncts.Klient.TypDokladu.Vyvoz_IEX506 || typDokladu == ZallaDor.Ncts.Klient.TypDokladu.Vývoz)
            {
                this.cmbStav.Properties.Items.Add("navrženo  'až'  ukončeno");
                this.cmbStav.Properties.Items.Add("ukončeno 'až'  odepsáno");
                this.cmbStav.Properties.Items.Add("žádost o dokumenty");
                
                this.lblPrijemce.Visible = true;
                this.tePrijemce.Visible = true;

                this.lblPracoviste.Visible = true;
                this.tePracoviste.Visible = true;
            }
            else if (typDokladu == ZallaDor.Ncts.Klient.TypDokladu.TranzitniAleSekundarni_T2LF)
            {
                this.cmbStav.Properties.Items.Add("propuštěno  'až'  uzavřeno");
                this.cmbStav.Properties.Items.Add("uzavřeno");
                this.cmbStav.Properties.Items.Add("řešeni nesrovnalostí");

                this.lblOdesilatel.Visible = true;
                this.teOdesilatel.Visible = true;
                this.lblDeklarant.Visible = true;
                this.teDeklarant.Visible = true;
                this.lblZastupce.Visible = true;
                this.teZastupce.Visible = true;
                this.lblCisloPovoleni.Visible = true;
                this.teCisloPovoleni.Visible = true;

                this.lblPracoviste.Visible = true;
                this.tePracoviste.Visible = true;
            }
            else if (typDokladu == ZallaDor.Ncts.Klient.TypDokladu.PotvrzeniOKonecnemPrijmuZbozi_CR118)
            {
                this.cmbStav.Properties.Items.Add("navrženo  'až'  ukončeno");
                this.cmbStav.Properties.Items.Add("ukončeno");

            }
            else if (typDokladu == ZallaDor.Ncts.Klient.TypDokladu.Dovoz_IEX507)
            {
                this.cmbStav.Properties.Items.Add("propuštěno a další");
                this.cmbStav.Properties.Items.Add("přijato a další");
                this.cmbStav.Properties.Items.Add("registrováno a další");


                this.lblOdesilatel.Visible = true;
                this.teOdesilatel.Visible = true;
                this.lblDeklarant.Visible = true;
                this.teDeklarant.Visible = true;
                this.lblPrijemce.Visible = true;
                this.tePrijemce.Visible = true;
                this.lblCisloPovoleni.Visible = true;
                this.teCisloPovoleni.Visible = true;

                this.lblPracoviste.Visible = true;
                this.tePracoviste.Visible = true;
            }
            else if (typDokladu == ZallaDor.Ncts.Klient.TypDokladu.Vyvoz_IEX509)
            {
                this.cmbStav.Properties.Items.Add("propuštěno a další");


                this.lblDeklarant.Visible = true;
                this.teDeklarant.Visible = true;
                this.lblCisloPovoleni.Visible = true;
                this.teCisloPovoleni.Visible = true;

                this.chbCIM.Visible = true;

                this.lblPracoviste.Visible = true;
                this.tePracoviste.Visible = true;                
            }

            if (pocatecniDatum != DateTime.MinValue)
            {
                this.deOd.DateTime = pocatecniDatum;
            }
            else
            {
                this.deOd.EditValue = null;
            }
            if (koncoveDatum != DateTime.MinValue)
            {
                this.deDo.DateTime = koncoveDatum;
            }
            else
            {
                this.deDo.EditValue = null;
            }

            if (pracoviste != null && pracoviste.Length > 0)
            {
                this.tePracoviste.Text = pracoviste;
                this.tePracoviste.Enabled = false;
            }

            this.cmbStav.SelectedIndex = cmbStavSelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();

                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFilter));

            btnOk = new DevExpress.XtraEditors.SimpleButton();
            btnStorno = new DevExpress.XtraEditors.SimpleButton();
            deOd = new DevExpress.XtraEditors.DateEdit();
            deDo = new DevExpress.XtraEditors.DateEdit();
            cmbStav = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.lblDo = new DevExpress.XtraEditors.LabelControl();
            this.lblStav = new DevExpress.XtraEditors.LabelControl();
            this.teKodCU = new DevExpress.XtraEditors.TextEdit();
            this.lblKodCU = new DevExpress.XtraEditors.LabelControl();
            this.lblOdesilatel = new DevExpress.XtraEditors.LabelControl();
            this.teOdesilatel = new DevExpress.XtraEditors.TextEdit();
            this.lblPrijemce = new DevExpress.XtraEditors.LabelControl();
            this.tePrijemce = new DevExpress.XtraEditors.TextEdit();
            this.lblDeklarant = new DevExpress.XtraEditors.LabelControl();
            this.teDeklarant = new DevExpress.XtraEditors.TextEdit();
            this.lblZastupce = new DevExpress.XtraEditors.LabelControl();
            this.teZastupce = new DevExpress.XtraEditors.TextEdit();
            this.lblHlavniPovinny = new DevExpress.XtraEditors.LabelControl();
            this.teHlavniPovinny = new DevExpress.XtraEditors.TextEdit();
            this.lblCisloPovoleni = new DevExpress.XtraEditors.LabelControl();
            this.teCisloPovoleni = new DevExpress.XtraEditors.TextEdit();
            this.chbCIM = new DevExpress.XtraEditors.CheckEdit();
            this.lblPracoviste = new DevExpress.XtraEditors.LabelControl();
            this.tePracoviste = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKodCU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdesilatel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrijemce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeklarant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZastupce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHlavniPovinny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCisloPovoleni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCIM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePracoviste.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(24, 207);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 25);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(112, 207);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(72, 25);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            // 
            // deOd
            // 
            this.deOd.EditValue = null;
            this.deOd.Location = new System.Drawing.Point(24, 26);
            this.deOd.Name = "deOd";
            this.deOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deOd.Size = new System.Drawing.Size(161, 20);
            this.deOd.TabIndex = 0;
            this.deOd.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.de_ParseEditValue);
            this.deOd.Validating += new System.ComponentModel.CancelEventHandler(this.deOd_Validating);
            // 
            // deDo
            // 
            this.deDo.EditValue = null;
            this.deDo.Location = new System.Drawing.Point(24, 67);
            this.deDo.Name = "deDo";
            this.deDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDo.Size = new System.Drawing.Size(161, 20);
            this.deDo.TabIndex = 1;
            this.deDo.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.de_ParseEditValue);
            this.deDo.Validating += new CancelEventHandler(this.deDo_Validating);
            // 
            // cmbStav
            // 
            this.cmbStav.EditValue = "";
            this.cmbStav.Location = new System.Drawing.Point(24, 111);
            this.cmbStav.Name = "cmbStav";
            this.cmbStav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStav.Size = new System.Drawing.Size(161, 20);
            this.cmbStav.TabIndex = 2;
            this.cmbStav.SelectedIndexChanged += new System.EventHandler(this.cmbStav_SelectedIndexChanged);
            // 
            // lblOd
            // 
            this.lblOd.Location = new System.Drawing.Point(24, 9);
            this.lblOd.Name = "lblOd";
            this.lblOd.Size = new System.Drawing.Size(79, 13);
            this.lblOd.TabIndex = 5;
            this.lblOd.Text = "Počáteční datum";
            // 
            // lblDo
            // 
            this.lblDo.Location = new System.Drawing.Point(24, 51);
            this.lblDo.Name = "lblDo";
            this.lblDo.Size = new System.Drawing.Size(74, 13);
            this.lblDo.TabIndex = 6;
            this.lblDo.Text = "Koncové datum";
            // 
            // lblStav
            // 
            this.lblStav.Location = new System.Drawing.Point(24, 94);
            this.lblStav.Name = "lblStav";
            this.lblStav.Size = new System.Drawing.Size(62, 13);
            this.lblStav.TabIndex = 7;
            this.lblStav.Text = "Stav dokladu";
            // 
            // teKodCU
            // 
            this.teKodCU.EditValue = "";
            this.teKodCU.Location = new System.Drawing.Point(80, 138);
            this.teKodCU.Name = "teKodCU";
            this.teKodCU.Size = new System.Drawing.Size(104, 20);
            this.teKodCU.TabIndex = 3;
            // 
            // lblKodCU
            // 
            this.lblKodCU.Location = new System.Drawing.Point(24, 141);
            this.lblKodCU.Name = "lblKodCU";
            this.lblKodCU.Size = new System.Drawing.Size(35, 13);
            this.lblKodCU.TabIndex = 9;
            this.lblKodCU.Text = "Kód CÚ";
            // 
            // lblOdesilatel
            // 
            this.lblOdesilatel.Location = new System.Drawing.Point(214, 20);
            this.lblOdesilatel.Name = "lblOdesilatel";
            this.lblOdesilatel.Size = new System.Drawing.Size(75, 13);
            this.lblOdesilatel.TabIndex = 11;
            this.lblOdesilatel.Text = "Odesílatel (TIN)";
            this.lblOdesilatel.Visible = false;
            // 
            // teOdesilatel
            // 
            this.teOdesilatel.EditValue = "";
            this.teOdesilatel.Location = new System.Drawing.Point(344, 17);
            this.teOdesilatel.Name = "teOdesilatel";
            this.teOdesilatel.Size = new System.Drawing.Size(184, 20);
            this.teOdesilatel.TabIndex = 4;
            this.teOdesilatel.Visible = false;
            // 
            // lblPrijemce
            // 
            this.lblPrijemce.Location = new System.Drawing.Point(214, 45);
            this.lblPrijemce.Name = "lblPrijemce";
            this.lblPrijemce.Size = new System.Drawing.Size(68, 13);
            this.lblPrijemce.TabIndex = 13;
            this.lblPrijemce.Text = "Příjemce (TIN)";
            this.lblPrijemce.Visible = false;
            // 
            // tePrijemce
            // 
            this.tePrijemce.EditValue = "";
            this.tePrijemce.Location = new System.Drawing.Point(344, 42);
            this.tePrijemce.Name = "tePrijemce";
            this.tePrijemce.Size = new System.Drawing.Size(184, 20);
            this.tePrijemce.TabIndex = 5;
            this.tePrijemce.Visible = false;
            // 
            // lblDeklarant
            // 
            this.lblDeklarant.Location = new System.Drawing.Point(214, 71);
            this.lblDeklarant.Name = "lblDeklarant";
            this.lblDeklarant.Size = new System.Drawing.Size(74, 13);
            this.lblDeklarant.TabIndex = 15;
            this.lblDeklarant.Text = "Deklarant (TIN)";
            this.lblDeklarant.Visible = false;
            // 
            // teDeklarant
            // 
            this.teDeklarant.EditValue = "";
            this.teDeklarant.Location = new System.Drawing.Point(344, 68);
            this.teDeklarant.Name = "teDeklarant";
            this.teDeklarant.Size = new System.Drawing.Size(184, 20);
            this.teDeklarant.TabIndex = 6;
            this.teDeklarant.Visible = false;
            // 
            // lblZastupce
            // 
            this.lblZastupce.Location = new System.Drawing.Point(214, 97);
            this.lblZastupce.Name = "lblZastupce";
            this.lblZastupce.Size = new System.Drawing.Size(72, 13);
            this.lblZastupce.TabIndex = 17;
            this.lblZastupce.Text = "Zástupce (TIN)";
            this.lblZastupce.Visible = false;
            // 
            // teZastupce
            // 
            this.teZastupce.EditValue = "";
            this.teZastupce.Location = new System.Drawing.Point(344, 94);
            this.teZastupce.Name = "teZastupce";
            this.teZastupce.Size = new System.Drawing.Size(184, 20);
            this.teZastupce.TabIndex = 7;
            this.teZastupce.Visible = false;
            // 
            // lblHlavniPovinny
            // 
            this.lblHlavniPovinny.Location = new System.Drawing.Point(214, 124);
            this.lblHlavniPovinny.Name = "lblHlavniPovinny";
            this.lblHlavniPovinny.Size = new System.Drawing.Size(101, 13);
            this.lblHlavniPovinny.TabIndex = 19;
            this.lblHlavniPovinny.Text = "Hlavní povinný  (TIN)";
            this.lblHlavniPovinny.Visible = false;
            // 
            // teHlavniPovinny
            // 
            this.teHlavniPovinny.EditValue = "";
            this.teHlavniPovinny.Location = new System.Drawing.Point(344, 121);
            this.teHlavniPovinny.Name = "teHlavniPovinny";
            this.teHlavniPovinny.Size = new System.Drawing.Size(184, 20);
            this.teHlavniPovinny.TabIndex = 8;
            this.teHlavniPovinny.Visible = false;
            // 
            // lblCisloPovoleni
            // 
            this.lblCisloPovoleni.Location = new System.Drawing.Point(214, 163);
            this.lblCisloPovoleni.Name = "lblCisloPovoleni";
            this.lblCisloPovoleni.Size = new System.Drawing.Size(65, 13);
            this.lblCisloPovoleni.TabIndex = 21;
            this.lblCisloPovoleni.Text = "Číslo povolení";
            this.lblCisloPovoleni.Visible = false;
            // 
            // teCisloPovoleni
            // 
            this.teCisloPovoleni.EditValue = "";
            this.teCisloPovoleni.Location = new System.Drawing.Point(344, 160);
            this.teCisloPovoleni.Name = "teCisloPovoleni";
            this.teCisloPovoleni.Size = new System.Drawing.Size(184, 20);
            this.teCisloPovoleni.TabIndex = 9;
            this.teCisloPovoleni.Visible = false;
            // 
            // chbCIM
            // 
            this.chbCIM.Location = new System.Drawing.Point(23, 164);
            this.chbCIM.Name = "chbCIM";
            this.chbCIM.Properties.Caption = "Příznak pro CIM";
            this.chbCIM.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chbCIM.Size = new System.Drawing.Size(145, 19);
            this.chbCIM.TabIndex = 440;
            this.chbCIM.Visible = false;
            // 
            // lblPracoviste
            // 
            this.lblPracoviste.Location = new System.Drawing.Point(214, 189);
            this.lblPracoviste.Name = "lblPracoviste";
            this.lblPracoviste.Size = new System.Drawing.Size(50, 13);
            this.lblPracoviste.TabIndex = 442;
            this.lblPracoviste.Text = "Pracoviště";
            this.lblPracoviste.Visible = false;
            // 
            // tePracoviste
            // 
            this.tePracoviste.EditValue = "";
            this.tePracoviste.Location = new System.Drawing.Point(344, 186);
            this.tePracoviste.Name = "tePracoviste";
            this.tePracoviste.Size = new System.Drawing.Size(184, 20);
            this.tePracoviste.TabIndex = 441;
            this.tePracoviste.Visible = false;
            // 
            // FormFilter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(546, 242);
            this.Controls.Add(this.lblPracoviste);
            this.Controls.Add(this.tePracoviste);
            this.Controls.Add(this.chbCIM);
            this.Controls.Add(this.lblCisloPovoleni);
            this.Controls.Add(this.teCisloPovoleni);
            this.Controls.Add(this.lblHlavniPovinny);
            this.Controls.Add(this.teHlavniPovinny);
            this.Controls.Add(this.lblZastupce);
            this.Controls.Add(this.teZastupce);
            this.Controls.Add(this.lblDeklarant);
            this.Controls.Add(this.teDeklarant);
            this.Controls.Add(this.lblPrijemce);
            this.Controls.Add(this.tePrijemce);
            this.Controls.Add(this.lblOdesilatel);
            this.Controls.Add(this.teOdesilatel);
            this.Controls.Add(this.lblKodCU);
            this.Controls.Add(this.teKodCU);
            this.Controls.Add(this.lblStav);
            this.Controls.Add(this.lblDo);
            this.Controls.Add(this.lblOd);
            this.Controls.Add(this.cmbStav);
            this.Controls.Add(this.deDo);
            this.Controls.Add(this.deOd);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtr";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFilter_Closing);
            this.VisibleChanged += new System.EventHandler(this.FormFilter_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKodCU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdesilatel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrijemce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeklarant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZastupce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHlavniPovinny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCisloPovoleni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCIM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePracoviste.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void frmFilter_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (this.deOd.DateTime == DateTime.MinValue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno platné počáteční datum.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    e.Cancel = true;
                    return;
                }
                if (this.deDo.DateTime == DateTime.MinValue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno platné koncové datum.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    e.Cancel = true;
                    return;
                }


                if (this.deOd.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno počáteční datum.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    e.Cancel = true;
                    return;
                }

                
                if (this.deDo.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Není zadáno koncové datum.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    e.Cancel = true;
                    return;
                }


                if (this.deOd.DateTime > this.deDo.DateTime)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Počáteční datum je novější než koncové datum.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    e.Cancel = true;
                    return;

                }


                if (this.cmbStav.SelectedIndex == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Není vybrán žádný stav dokladu.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    e.Cancel = true;
                    return;
                }
             

            }
        }

        private void FormFilter_VisibleChanged(object sender, System.EventArgs e)
        {
        }
        
        private void cmbStav_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbStav.ToolTip = cmbStav.Text;
        }

        private void de_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
        }

        private void deOd_Validating(object sender, CancelEventArgs e)
        {
            if (!(this.deOd.EditValue is string)) return;
            try
            {
                string s = this.deOd.EditValue.ToString().Replace(" ", string.Empty);
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("", false);
                this.deOd.EditValue = DateTime.ParseExact(s, "d.M.yyyy", culture);
            }
            catch
            {
                if (sender is Control) ((Control)sender).Focus();
                DevExpress.XtraEditors.XtraMessageBox.Show("Zadané datum není v platném formátu. Platný formát je: d. M. rrrr.",
                    "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
        }

        private void deDo_Validating(object sender, CancelEventArgs e)
        {
            if (!(this.deDo.EditValue is string)) return;
            try
            {
                string s = this.deDo.EditValue.ToString().Replace(" ", string.Empty);
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("", false);
                this.deDo.EditValue = DateTime.ParseExact(s, "d.M.yyyy", culture);
            }
            catch
            {
                if (sender is Control) ((Control)sender).Focus();
                DevExpress.XtraEditors.XtraMessageBox.Show("Zadané datum není v platném formátu. Platný formát je: d. M. rrrr.",
                    "Upozornění", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
        }
    }
}
