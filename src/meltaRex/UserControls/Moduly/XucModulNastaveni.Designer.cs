using System;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using meltaRex.Base.Enums;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// The settings module's page: the controls its handlers name (list resets, print settings, INFO column names of the
    /// workplace, CV/MRN exports, the signing certificate and the password), its controller, and the writer of the client's
    /// configuration file.
    /// </summary>
    public partial class XucModulNastaveni
    {
        private System.ComponentModel.IContainer components = null;

        private GroupControl grpSeznamy;
        private SimpleButton btResetTcpVGrid_v2;
        private SimpleButton btResetTcpPGrid_v2;
        private SimpleButton btResetVyvozGrid_v2;
        private SimpleButton btResetVystupGrid_v2;
        private SimpleButton btResetVystupEXSGrid_v2;
        private SimpleButton btResetManifestGrid_v2;
        private SimpleButton btResetDovozPNGrid;
        private SimpleButton btResetDovozDUGrid;
        private SimpleButton btResetDovozZNHGrid_v2;
        private SimpleButton btResetETDOGrid_v2;
        private SimpleButton btResetETDUGrid_v2;
        private SimpleButton btResetSeznamZpravGrid;
        private SimpleButton btResetFormDovozCP;
        private SimpleButton btResetAll;

        private GroupControl grpTisk;
        private CheckEdit checkEdit_NNT;
        private CheckEdit checkEdit_VDDFirstItemOnFirstPage;
        private CheckEdit ceAddToTaricHistory;
        private CheckEdit ceManualAdditionsAndDeductions;
        private CheckEdit ceEURItemLines;
        private CheckEdit ceATRItemLines;

        /// <summary>The EUR.1 / A.TR print draws the line that closes each item of box 8 (the Eur1 module's prints read it).</summary>
        public static bool PrintEURItemLines;
        public static bool PrintATRItemLines;

        private GroupControl grpInfo;
        private LabelControl lcWorkplace;
        private TextEdit teInfo;
        private TextEdit teInfo2;
        private TextEdit teInfo3;
        private TextEdit teInfo4;
        private TextEdit teInfo5;
        private TextEdit teInfo6;
        private TextEdit teInfo7;
        private TextEdit teInfo8;
        private TextEdit teInfo9;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        private GroupControl grpExport;
        private DateEdit deExportOd;
        private DateEdit deExportDo;
        private SimpleButton btExportCV;
        private SimpleButton btExportMRN;

        private GroupControl grpPodpis;
        private LabelControl lcCertifikat;
        private SimpleButton btCertifikat;
        private SimpleButton btZmenaHesla;

        public XucModulNastaveni()
        {
            InitializeComponent();
            TypModulu = TypModuluEnum.Nastaveni;
        }

        public override meltaRex.Controllers.IModulController GetModulController
        {
            get { return _modulController ?? (_modulController = new ModulNastaveniController()); }
        }

        /// <summary>The settings page holds no list: no grid to load, filter or lay out.</summary>
        public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
        {
            get { return null; }
        }

        public override ModulGrid GridM
        {
            get { return null; }
        }

        internal override void NactiSeznam(ZallaDor.Ncts.Klient.SeznamIdEventArgs sa = null)
        {
        }

        /// <summary>The page has no list: of the shared actions it offers saving the user's settings (ModulNastaveniController).</summary>
        protected override void NastavOvladaciListu()
        {
            _modulController.IsEnabledSeznamZprav = false;
            _modulController.IsEnabledKopirovatBunkuDoClipboardu = false;
            _modulController.IsEnabledServis = false;
            _modulController.IsEnabledUlozitNastaveni = true;
        }

        /// <summary>
        /// On activation the page shows the stored values: the INFO column names of the workplace and the switches.
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            ReadInfoData();
            checkEdit_NNT.CheckedChanged -= checkEdit_NNT_CheckedChanged;
            checkEdit_NNT.Checked = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() == "true";
            checkEdit_NNT.CheckedChanged += checkEdit_NNT_CheckedChanged;
            checkEdit_VDDFirstItemOnFirstPage.CheckedChanged -= checkEdit_VDDFirstItemOnFirstPage_CheckedChanged;
            checkEdit_VDDFirstItemOnFirstPage.Checked = mc.Databáze.ReadSettings("VDDItemOnFirstPage")?.ToLower() == "true";
            checkEdit_VDDFirstItemOnFirstPage.CheckedChanged += checkEdit_VDDFirstItemOnFirstPage_CheckedChanged;
            ceAddToTaricHistory.CheckedChanged -= ceAddToTaricHistory_CheckedChanged;
            ceAddToTaricHistory.Checked = Uživatel.Nastavení.AddToTaricHistory;
            ceAddToTaricHistory.CheckedChanged += ceAddToTaricHistory_CheckedChanged;
            ceManualAdditionsAndDeductions.CheckedChanged -= ceManualAdditionsAndDeductions_CheckedChanged;
            ceManualAdditionsAndDeductions.Checked = Uživatel.Nastavení.ManualAdditionsAndDeductions;
            ceManualAdditionsAndDeductions.CheckedChanged += ceManualAdditionsAndDeductions_CheckedChanged;
            lcCertifikat.Text = mc.certifikát;
        }

        /// <summary>
        /// Sets the appSettings key of the configuration file, adding it when missing.
        /// </summary>
        private static void ZapišHodnotuDoKonfiguračníhoSouboru(string cestaKeKonfiguračnímuSouboru, string názevKlíče, string hodnota)
        {
            var document = new XmlDocument();
            document.Load(cestaKeKonfiguračnímuSouboru);
            var appSettings = document.DocumentElement.SelectSingleNode("appSettings")
                ?? document.DocumentElement.AppendChild(document.CreateElement("appSettings"));
            XmlElement klíč = null;
            foreach (XmlNode node in appSettings.ChildNodes)
            {
                if (node is XmlElement e && e.Name == "add" && e.GetAttribute("key") == názevKlíče)
                {
                    klíč = e;
                    break;
                }
            }
            if (klíč == null)
            {
                klíč = document.CreateElement("add");
                klíč.SetAttribute("key", názevKlíče);
                appSettings.AppendChild(klíč);
            }
            klíč.SetAttribute("value", hodnota);
            document.Save(cestaKeKonfiguračnímuSouboru);
        }

        private void btExportCV_Click(object sender, EventArgs e)
        {
            ExportCV(deExportOd.DateTime, deExportDo.DateTime);
        }

        private void btExportMRN_Click(object sender, EventArgs e)
        {
            ExportMRN(deExportOd.DateTime, deExportDo.DateTime);
        }

        /// <summary>
        /// The signing certificate chosen from the user's My store, kept as "name |serial" (the signers find it by the
        /// serial after the last '|'); "Uložit nastavení" stores it (MainController.UložNastavení).
        /// </summary>
        private void btCertifikat_Click(object sender, EventArgs e)
        {
            var certifikát = ZallaDor.Common.Cryptography.SelectCertificate(StoreName.My, StoreLocation.CurrentUser, "Podpisový certifikát", "Zvolte certifikát, kterým budou zprávy podepsány.", true);
            if (certifikát == null) return;
            mc.certifikát = ZallaDor.Common.Cryptography.GetCertificateName(certifikát);
            lcCertifikat.Text = mc.certifikát;
        }

        /// <summary>The new password after the old one was checked (the form itself checks that the two new ones agree).</summary>
        private void btZmenaHesla_Click(object sender, EventArgs e)
        {
            using (var form = new ZallaDor.Ncts.Klient.ZměnaHeslaForm())
            {
                if (form.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                if (mc.Páťa.GetPwdHash(form.txtStaréHeslo.Text, Uživatel.Guid) != Uživatel.Heslo)
                {
                    XtraMessageBox.Show("Staré heslo není správné.", "Změna hesla", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string heslo = mc.Páťa.GetPwdHash(form.txtNovéHesloPoprvé.Text, Uživatel.Guid);
                mc.Páťa.ZměňHeslo(heslo);
                Uživatel.Heslo = heslo;
            }
        }

        private static SimpleButton Tlačítko(Control parent, string text, int x, int y, EventHandler click)
        {
            var b = new SimpleButton { Text = text, Left = x, Top = y, Width = 200, Height = 23 };
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        private static CheckEdit Volba(Control parent, string text, int y)
        {
            var c = new CheckEdit { Text = text, Left = 10, Top = y, Width = 420 };
            parent.Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();

            grpSeznamy = new GroupControl { Text = "Výchozí nastavení seznamů", Left = 10, Top = 10, Width = 440, Height = 260 };
            btResetTcpVGrid_v2 = Tlačítko(grpSeznamy, "Tranzit vydaný", 10, 30, btResetTcpVGrid_v2_Click);
            btResetTcpPGrid_v2 = Tlačítko(grpSeznamy, "Tranzit přijatý", 220, 30, btResetTcpPGrid_v2_Click);
            btResetVyvozGrid_v2 = Tlačítko(grpSeznamy, "Vývoz", 10, 60, btResetVyvozGrid_v2_Click);
            btResetVystupGrid_v2 = Tlačítko(grpSeznamy, "Výstup", 220, 60, btResetVystupGrid_v2_Click);
            btResetVystupEXSGrid_v2 = Tlačítko(grpSeznamy, "Výstup EXS", 10, 90, btResetVystupEXSGrid_v2_Click);
            btResetManifestGrid_v2 = Tlačítko(grpSeznamy, "Manifest", 220, 90, btResetManifestGrid_v2_Click);
            btResetDovozPNGrid = Tlačítko(grpSeznamy, "Dovoz PN", 10, 120, btResetDovozPNGrid_Click);
            btResetDovozDUGrid = Tlačítko(grpSeznamy, "Dovoz DU", 220, 120, btResetDovozDUGrid_Click);
            btResetDovozZNHGrid_v2 = Tlačítko(grpSeznamy, "Dovoz ZNH", 10, 150, btResetDovozZNHGrid_v2_Click);
            btResetETDOGrid_v2 = Tlačítko(grpSeznamy, "ETDO", 220, 150, btResetETDOGrid_v2_Click);
            btResetETDUGrid_v2 = Tlačítko(grpSeznamy, "ETDU", 10, 180, btResetETDUGrid_v2_Click);
            btResetSeznamZpravGrid = Tlačítko(grpSeznamy, "Seznam zpráv", 220, 180, btResetSeznamZpravGrid_Click);
            btResetFormDovozCP = Tlačítko(grpSeznamy, "Formulář dovozu CP", 10, 210, btResetFormDovozCP_Click);
            btResetAll = Tlačítko(grpSeznamy, "Všechny seznamy", 220, 210, btResetAll_Click);

            grpTisk = new GroupControl { Text = "Tisk a formuláře", Left = 10, Top = 280, Width = 440, Height = 160 };
            checkEdit_NNT = Volba(grpTisk, "Neukládat nastavení tisku", 30);
            checkEdit_VDDFirstItemOnFirstPage = Volba(grpTisk, "VDD: první položka na první stránce", 55);
            ceAddToTaricHistory = Volba(grpTisk, "Ukládat popisy zboží do historie TARIC", 80);
            ceManualAdditionsAndDeductions = Volba(grpTisk, "Ruční zadávání přirážek a srážek", 105);
            ceEURItemLines = Volba(grpTisk, "EUR.1: čára za každou položkou", 130);
            ceEURItemLines.Width = 200;
            ceEURItemLines.CheckedChanged += (s, e) => PrintEURItemLines = ceEURItemLines.Checked;
            ceATRItemLines = Volba(grpTisk, "A.TR: čára za každou položkou", 130);
            ceATRItemLines.Left = 220;
            ceATRItemLines.Width = 200;
            ceATRItemLines.CheckedChanged += (s, e) => PrintATRItemLines = ceATRItemLines.Checked;

            grpInfo = new GroupControl { Text = "Názvy sloupců INFO", Left = 460, Top = 10, Width = 300, Height = 410 };
            lcWorkplace = new LabelControl { Left = 10, Top = 30, Width = 280 };
            grpInfo.Controls.Add(lcWorkplace);
            var info = new TextEdit[9];
            for (int i = 0; i < info.Length; i++)
            {
                info[i] = new TextEdit { Left = 10, Top = 55 + i * 30, Width = 280 };
                info[i].TextChanged += InfoEditTextChanged;
                grpInfo.Controls.Add(info[i]);
            }
            teInfo = info[0]; teInfo2 = info[1]; teInfo3 = info[2]; teInfo4 = info[3]; teInfo5 = info[4];
            teInfo6 = info[5]; teInfo7 = info[6]; teInfo8 = info[7]; teInfo9 = info[8];
            btnSave = new SimpleButton { Text = "Uložit", Left = 10, Top = 330, Width = 135, Enabled = false };
            btnSave.Click += btnSave_Click;
            btnCancel = new SimpleButton { Text = "Zrušit", Left = 155, Top = 330, Width = 135, Enabled = false };
            btnCancel.Click += btnCancel_Click;
            grpInfo.Controls.Add(btnSave);
            grpInfo.Controls.Add(btnCancel);

            grpExport = new GroupControl { Text = "Export", Left = 10, Top = 450, Width = 750, Height = 70 };
            deExportOd = new DateEdit { Left = 10, Top = 35, Width = 120 };
            deExportDo = new DateEdit { Left = 140, Top = 35, Width = 120 };
            deExportOd.DateTime = DateTime.Today.AddDays(-30);
            deExportDo.DateTime = DateTime.Today;
            grpExport.Controls.Add(deExportOd);
            grpExport.Controls.Add(deExportDo);
            btExportCV = Tlačítko(grpExport, "Export CV", 280, 35, btExportCV_Click);
            btExportMRN = Tlačítko(grpExport, "Export MRN", 490, 35, btExportMRN_Click);

            Controls.Add(grpSeznamy);
            Controls.Add(grpTisk);
            Controls.Add(grpInfo);
            Controls.Add(grpExport);

            grpPodpis = new GroupControl { Text = "Podpis a heslo", Left = 770, Top = 10, Width = 300, Height = 130 };
            lcCertifikat = new LabelControl { Left = 10, Top = 30, Width = 280 };
            grpPodpis.Controls.Add(lcCertifikat);
            btCertifikat = Tlačítko(grpPodpis, "Zvolit podpisový certifikát", 10, 60, btCertifikat_Click);
            btZmenaHesla = Tlačítko(grpPodpis, "Změnit heslo", 10, 90, btZmenaHesla_Click);
            Controls.Add(grpPodpis);
            AutoScroll = true;
            Name = "XucModulNastaveni";
            Size = new System.Drawing.Size(1080, 520);
            ResumeLayout(false);
        }
    }
}
