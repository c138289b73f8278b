using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
namespace ZallaDor.Ncts.Klient
{
	public partial class FormServis : XtraForm
	{
	    internal void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServis));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.ts = new DevExpress.XtraTab.XtraTabControl();
            this.tpCMR = new DevExpress.XtraTab.XtraTabPage();
            this.lblCMRNovyStav = new DevExpress.XtraEditors.LabelControl();
            this.rgCMRStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblCMRId = new DevExpress.XtraEditors.LabelControl();
            this.lblCMRAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpAktivace = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPopis1 = new DevExpress.XtraEditors.LabelControl();
            this.imgWarning = new System.Windows.Forms.PictureBox();
            this.lblKod = new DevExpress.XtraEditors.LabelControl();
            this.txtAktivacniKod = new DevExpress.XtraEditors.TextEdit();
            this.tpETDo = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.rgETDoStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblETDoId = new DevExpress.XtraEditors.LabelControl();
            this.lblETDoAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpTETDO = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.rgTETDOStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblTETDOId = new DevExpress.XtraEditors.LabelControl();
            this.lblTETDOAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpETDu = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.rgETDuStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblETDuId = new DevExpress.XtraEditors.LabelControl();
            this.lblETDuAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpTETDU = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.rgTETDUStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblTETDUId = new DevExpress.XtraEditors.LabelControl();
            this.lblTETDUAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozDU = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozDUStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozDUId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozDUAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozPN = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozPNStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozPNId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozPNAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVExs = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.rgVExsStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVExsId = new DevExpress.XtraEditors.LabelControl();
            this.lblVExsAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVystupEXS = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgVystupEXSStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVystupEXSId = new DevExpress.XtraEditors.LabelControl();
            this.lblVystupEXSAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozESD = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozESDStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozESDId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozESDAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozSD = new DevExpress.XtraTab.XtraTabPage();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozSDStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozSDId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozSDAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpTcpP = new DevExpress.XtraTab.XtraTabPage();
            this.lblTcpPNovyStav = new DevExpress.XtraEditors.LabelControl();
            this.rgTcpPStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblTcpPAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.lblTcpPId = new DevExpress.XtraEditors.LabelControl();
            this.tpTcpV = new DevExpress.XtraTab.XtraTabPage();
            this.lblTcpVNovyStav = new DevExpress.XtraEditors.LabelControl();
            this.rgTcpVStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblTcpVId = new DevExpress.XtraEditors.LabelControl();
            this.lblTcpVAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovoz = new DevExpress.XtraTab.XtraTabPage();
            this.lblDovozNovyStav = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozOpri = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozOPRIStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozOPRIId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozOPRIAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpTcpVUVSO = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rgTcpVUVSOStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblTcpVUVSOId = new DevExpress.XtraEditors.LabelControl();
            this.lblTcpVUVSOAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozZV = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozZVStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozZVId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozZVAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozSO = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozSOStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozSOId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozSOAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpZarukyDotaz = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rgZarukyDotazStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblZarukyDotazId = new DevExpress.XtraEditors.LabelControl();
            this.lblZarukyDotazAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpZarukyRegKod = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.rgZarukyRegKodStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblZarukyRegKodId = new DevExpress.XtraEditors.LabelControl();
            this.lblZarukyRegKodAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVYCS = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.rgVYCSStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVYCSId = new DevExpress.XtraEditors.LabelControl();
            this.lblVYCSAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpMACS = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.rgMACSStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblMACId = new DevExpress.XtraEditors.LabelControl();
            this.lblMACSAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozSVP = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozSVPStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozSVPId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozSVPAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpManifest = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.rgManifestStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblManifestId = new DevExpress.XtraEditors.LabelControl();
            this.lblManifestAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozZNH = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozZNHStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozZNHId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozZNHAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDDovozZNH = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.rgDDovozZNHStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDDovozZNHId = new DevExpress.XtraEditors.LabelControl();
            this.lblDDovozZNHAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDDovozCP = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.rgDDovozCPStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDDovozCPId = new DevExpress.XtraEditors.LabelControl();
            this.lblDDovozCPAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpDovozZD = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.rgDovozZDStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblDovozZDId = new DevExpress.XtraEditors.LabelControl();
            this.lblDovozZDAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVManifest = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.rgVManifestStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVManifestId = new DevExpress.XtraEditors.LabelControl();
            this.lblVManifestAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVyvoz = new DevExpress.XtraTab.XtraTabPage();
            this.lblVyvozNovyStav = new DevExpress.XtraEditors.LabelControl();
            this.rgVyvozStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVyvozId = new DevExpress.XtraEditors.LabelControl();
            this.lblVyvozAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVVyvoz = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.rgVVyvozStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVVyvozId = new DevExpress.XtraEditors.LabelControl();
            this.lblVVyvozAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVystup = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.rgVystupStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVystupId = new DevExpress.XtraEditors.LabelControl();
            this.lblVystupAktualniStav = new DevExpress.XtraEditors.LabelControl();
            this.tpVVystup = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.rgVVystupStav = new DevExpress.XtraEditors.RadioGroup();
            this.lblVVystupId = new DevExpress.XtraEditors.LabelControl();
            this.lblVVystupAktualniStav = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ts)).BeginInit();
            this.ts.SuspendLayout();
            this.tpCMR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCMRStav.Properties)).BeginInit();
            this.tpAktivace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAktivacniKod.Properties)).BeginInit();
            this.tpETDo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgETDoStav.Properties)).BeginInit();
            this.tpTETDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTETDOStav.Properties)).BeginInit();
            this.tpETDu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgETDuStav.Properties)).BeginInit();
            this.tpTETDU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTETDUStav.Properties)).BeginInit();
            this.tpDovozDU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozDUStav.Properties)).BeginInit();
            this.tpDovozPN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozPNStav.Properties)).BeginInit();
            this.tpVExs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVExsStav.Properties)).BeginInit();
            this.tpVystupEXS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVystupEXSStav.Properties)).BeginInit();
            this.tpDovozESD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozESDStav.Properties)).BeginInit();
            this.tpDovozSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozSDStav.Properties)).BeginInit();
            this.tpTcpP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTcpPStav.Properties)).BeginInit();
            this.tpTcpV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTcpVStav.Properties)).BeginInit();
            this.tpDovoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozStav.Properties)).BeginInit();
            this.tpDovozOpri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozOPRIStav.Properties)).BeginInit();
            this.tpTcpVUVSO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTcpVUVSOStav.Properties)).BeginInit();
            this.tpDovozZV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozZVStav.Properties)).BeginInit();
            this.tpDovozSO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozSOStav.Properties)).BeginInit();
            this.tpZarukyDotaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgZarukyDotazStav.Properties)).BeginInit();
            this.tpZarukyRegKod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgZarukyRegKodStav.Properties)).BeginInit();
            this.tpVYCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVYCSStav.Properties)).BeginInit();
            this.tpMACS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgMACSStav.Properties)).BeginInit();
            this.tpDovozSVP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozSVPStav.Properties)).BeginInit();
            this.tpManifest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgManifestStav.Properties)).BeginInit();
            this.tpDovozZNH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozZNHStav.Properties)).BeginInit();
            this.tpDDovozZNH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDDovozZNHStav.Properties)).BeginInit();
            this.tpDDovozCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDDovozCPStav.Properties)).BeginInit();
            this.tpDovozZD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozZDStav.Properties)).BeginInit();
            this.tpVManifest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVManifestStav.Properties)).BeginInit();
            this.tpVyvoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVyvozStav.Properties)).BeginInit();
            this.tpVVyvoz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVVyvozStav.Properties)).BeginInit();
            this.tpVystup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVystupStav.Properties)).BeginInit();
            this.tpVVystup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVVystupStav.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(382, 450);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(464, 450);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 2;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // ts
            // 
            this.ts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ts.Location = new System.Drawing.Point(8, 12);
            this.ts.Name = "ts";
            this.ts.SelectedTabPage = this.tpCMR;
            this.ts.Size = new System.Drawing.Size(531, 432);
            this.ts.TabIndex = 3;
            this.ts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAktivace,
            this.tpETDo,
            this.tpTETDO,
            this.tpETDu,
            this.tpTETDU,
            this.tpDovozDU,
            this.tpDovozPN,
            this.tpVExs,
            this.tpVystupEXS,
            this.tpDovozESD,
            this.tpDovozSD,
            this.tpTcpP,
            this.tpTcpV,
            this.tpCMR,
            this.tpDovoz,
            this.tpDovozOpri,
            this.tpTcpVUVSO,
            this.tpDovozZV,
            this.tpDovozSO,
            this.tpZarukyDotaz,
            this.tpZarukyRegKod,
            this.tpVYCS,
            this.tpMACS,
            this.tpDovozSVP,
            this.tpManifest,
            this.tpDovozZNH,
            this.tpDDovozZNH,
            this.tpDDovozCP,
            this.tpDovozZD,
            this.tpVManifest,
            this.tpVyvoz,
            this.tpVVyvoz,
            this.tpVystup,
            this.tpVVystup});
            // 
            // tpCMR
            // 
            this.tpCMR.Controls.Add(this.lblCMRNovyStav);
            this.tpCMR.Controls.Add(this.rgCMRStav);
            this.tpCMR.Controls.Add(this.lblCMRId);
            this.tpCMR.Controls.Add(this.lblCMRAktualniStav);
            this.tpCMR.Name = "tpCMR";
            this.tpCMR.Size = new System.Drawing.Size(529, 407);
            this.tpCMR.Text = "CMR";
            // 
            // lblCMRNovyStav
            // 
            this.lblCMRNovyStav.Location = new System.Drawing.Point(16, 67);
            this.lblCMRNovyStav.Name = "lblCMRNovyStav";
            this.lblCMRNovyStav.Size = new System.Drawing.Size(93, 13);
            this.lblCMRNovyStav.TabIndex = 11;
            this.lblCMRNovyStav.Text = "Nový stav dokladu:";
            // 
            // rgCMRStav
            // 
            this.rgCMRStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgCMRStav.Location = new System.Drawing.Point(16, 97);
            this.rgCMRStav.Name = "rgCMRStav";
            this.rgCMRStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgCMRStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Uzavřeno")});
            this.rgCMRStav.Size = new System.Drawing.Size(617, 382);
            this.rgCMRStav.TabIndex = 10;
            // 
            // lblCMRId
            // 
            this.lblCMRId.Location = new System.Drawing.Point(16, 15);
            this.lblCMRId.Name = "lblCMRId";
            this.lblCMRId.Size = new System.Drawing.Size(54, 13);
            this.lblCMRId.TabIndex = 9;
            this.lblCMRId.Text = "Id dokladu:";
            // 
            // lblCMRAktualniStav
            // 
            this.lblCMRAktualniStav.Location = new System.Drawing.Point(16, 41);
            this.lblCMRAktualniStav.Name = "lblCMRAktualniStav";
            this.lblCMRAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblCMRAktualniStav.TabIndex = 8;
            this.lblCMRAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpAktivace
            // 
            this.tpAktivace.Controls.Add(this.labelControl1);
            this.tpAktivace.Controls.Add(this.lblPopis1);
            this.tpAktivace.Controls.Add(this.imgWarning);
            this.tpAktivace.Controls.Add(this.lblKod);
            this.tpAktivace.Controls.Add(this.txtAktivacniKod);
            this.tpAktivace.Name = "tpAktivace";
            this.tpAktivace.Size = new System.Drawing.Size(529, 407);
            this.tpAktivace.Text = "Aktivace";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(68, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(265, 78);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // lblPopis1
            // 
            this.lblPopis1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPopis1.Location = new System.Drawing.Point(68, 17);
            this.lblPopis1.Name = "lblPopis1";
            this.lblPopis1.Size = new System.Drawing.Size(265, 13);
            this.lblPopis1.TabIndex = 4;
            this.lblPopis1.Text = "Upozornění:";
            // 
            // imgWarning
            // 
            this.imgWarning.Image = ((System.Drawing.Image)(resources.GetObject("imgWarning.Image")));
            this.imgWarning.Location = new System.Drawing.Point(20, 17);
            this.imgWarning.Name = "imgWarning";
            this.imgWarning.Size = new System.Drawing.Size(32, 35);
            this.imgWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgWarning.TabIndex = 3;
            this.imgWarning.TabStop = false;
            this.imgWarning.DoubleClick += new System.EventHandler(this.GenerujAktivacniKod_DoubleClick);
            // 
            // lblKod
            // 
            this.lblKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblKod.Location = new System.Drawing.Point(20, 331);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(67, 13);
            this.lblKod.TabIndex = 2;
            this.lblKod.Text = "Aktivační kód:";
            // 
            // txtAktivacniKod
            // 
            this.txtAktivacniKod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAktivacniKod.EditValue = "";
            this.txtAktivacniKod.Location = new System.Drawing.Point(20, 349);
            this.txtAktivacniKod.Name = "txtAktivacniKod";
            this.txtAktivacniKod.Size = new System.Drawing.Size(494, 20);
            this.txtAktivacniKod.TabIndex = 1;
            // 
            // tpETDo
            // 
            this.tpETDo.Controls.Add(this.labelControl12);
            this.tpETDo.Controls.Add(this.rgETDoStav);
            this.tpETDo.Controls.Add(this.lblETDoId);
            this.tpETDo.Controls.Add(this.lblETDoAktualniStav);
            this.tpETDo.Name = "tpETDo";
            this.tpETDo.Size = new System.Drawing.Size(529, 407);
            this.tpETDo.Text = "ETD Odeslání";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(18, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(93, 13);
            this.labelControl12.TabIndex = 31;
            this.labelControl12.Text = "Nový stav dokladu:";
            // 
            // rgETDoStav
            // 
            this.rgETDoStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgETDoStav.Location = new System.Drawing.Point(18, 84);
            this.rgETDoStav.Name = "rgETDoStav";
            this.rgETDoStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgETDoStav.Properties.Columns = 2;
            this.rgETDoStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Kontrolováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Odeslání nesrovnalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Potvrzení nesrovalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Odesláno storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Potvrzeno storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Stornováno")});
            this.rgETDoStav.Size = new System.Drawing.Size(491, 248);
            this.rgETDoStav.TabIndex = 30;
            // 
            // lblETDoId
            // 
            this.lblETDoId.Location = new System.Drawing.Point(18, 15);
            this.lblETDoId.Name = "lblETDoId";
            this.lblETDoId.Size = new System.Drawing.Size(54, 13);
            this.lblETDoId.TabIndex = 29;
            this.lblETDoId.Text = "Id dokladu:";
            // 
            // lblETDoAktualniStav
            // 
            this.lblETDoAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblETDoAktualniStav.Name = "lblETDoAktualniStav";
            this.lblETDoAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblETDoAktualniStav.TabIndex = 28;
            this.lblETDoAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpTETDO
            // 
            this.tpTETDO.Controls.Add(this.labelControl23);
            this.tpTETDO.Controls.Add(this.rgTETDOStav);
            this.tpTETDO.Controls.Add(this.lblTETDOId);
            this.tpTETDO.Controls.Add(this.lblTETDOAktualniStav);
            this.tpTETDO.Name = "tpTETDO";
            this.tpTETDO.Size = new System.Drawing.Size(529, 407);
            this.tpTETDO.Text = "ETD Odeslání";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(18, 67);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(93, 13);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = "Nový stav dokladu:";
            // 
            // rgTETDOStav
            // 
            this.rgTETDOStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgTETDOStav.Location = new System.Drawing.Point(18, 84);
            this.rgTETDOStav.Name = "rgTETDOStav";
            this.rgTETDOStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgTETDOStav.Properties.Columns = 2;
            this.rgTETDOStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Kontrolováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Odeslání nesrovnalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Potvrzení nesrovalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Odesláno storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Potvrzeno storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Storno zmítnuto")});
            this.rgTETDOStav.Size = new System.Drawing.Size(491, 248);
            this.rgTETDOStav.TabIndex = 34;
            // 
            // lblTETDOId
            // 
            this.lblTETDOId.Location = new System.Drawing.Point(18, 15);
            this.lblTETDOId.Name = "lblTETDOId";
            this.lblTETDOId.Size = new System.Drawing.Size(54, 13);
            this.lblTETDOId.TabIndex = 33;
            this.lblTETDOId.Text = "Id dokladu:";
            // 
            // lblTETDOAktualniStav
            // 
            this.lblTETDOAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblTETDOAktualniStav.Name = "lblTETDOAktualniStav";
            this.lblTETDOAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblTETDOAktualniStav.TabIndex = 32;
            this.lblTETDOAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpETDu
            // 
            this.tpETDu.Controls.Add(this.labelControl15);
            this.tpETDu.Controls.Add(this.rgETDuStav);
            this.tpETDu.Controls.Add(this.lblETDuId);
            this.tpETDu.Controls.Add(this.lblETDuAktualniStav);
            this.tpETDu.Name = "tpETDu";
            this.tpETDu.Size = new System.Drawing.Size(529, 407);
            this.tpETDu.Text = "ETD Určení";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(18, 67);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(93, 13);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "Nový stav dokladu:";
            // 
            // rgETDuStav
            // 
            this.rgETDuStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgETDuStav.Location = new System.Drawing.Point(18, 84);
            this.rgETDuStav.Name = "rgETDuStav";
            this.rgETDuStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgETDuStav.Properties.Columns = 2;
            this.rgETDuStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(51, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(52, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(53, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(54, "Kontrolováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(55, "Povoleno vyložení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(56, "Vyloženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(57, "Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(58, "Řešení nesrovnalostí")});
            this.rgETDuStav.Size = new System.Drawing.Size(491, 248);
            this.rgETDuStav.TabIndex = 30;
            // 
            // lblETDuId
            // 
            this.lblETDuId.Location = new System.Drawing.Point(18, 15);
            this.lblETDuId.Name = "lblETDuId";
            this.lblETDuId.Size = new System.Drawing.Size(54, 13);
            this.lblETDuId.TabIndex = 29;
            this.lblETDuId.Text = "Id dokladu:";
            // 
            // lblETDuAktualniStav
            // 
            this.lblETDuAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblETDuAktualniStav.Name = "lblETDuAktualniStav";
            this.lblETDuAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblETDuAktualniStav.TabIndex = 28;
            this.lblETDuAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpTETDU
            // 
            this.tpTETDU.Controls.Add(this.labelControl24);
            this.tpTETDU.Controls.Add(this.rgTETDUStav);
            this.tpTETDU.Controls.Add(this.lblTETDUId);
            this.tpTETDU.Controls.Add(this.lblTETDUAktualniStav);
            this.tpTETDU.Name = "tpTETDU";
            this.tpTETDU.Size = new System.Drawing.Size(529, 407);
            this.tpTETDU.Text = "ETD Určení";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(18, 67);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(93, 13);
            this.labelControl24.TabIndex = 35;
            this.labelControl24.Text = "Nový stav dokladu:";
            // 
            // rgTETDUStav
            // 
            this.rgTETDUStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgTETDUStav.Location = new System.Drawing.Point(18, 84);
            this.rgTETDUStav.Name = "rgTETDUStav";
            this.rgTETDUStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgTETDUStav.Properties.Columns = 2;
            this.rgTETDUStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(51, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(52, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(53, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(54, "Kontrolováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(55, "Povoleno vyložení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(56, "Vyloženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(57, "Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(58, "Řešení nesrovnalostí")});
            this.rgTETDUStav.Size = new System.Drawing.Size(491, 248);
            this.rgTETDUStav.TabIndex = 34;
            // 
            // lblTETDUId
            // 
            this.lblTETDUId.Location = new System.Drawing.Point(18, 15);
            this.lblTETDUId.Name = "lblTETDUId";
            this.lblTETDUId.Size = new System.Drawing.Size(54, 13);
            this.lblTETDUId.TabIndex = 33;
            this.lblTETDUId.Text = "Id dokladu:";
            // 
            // lblTETDUAktualniStav
            // 
            this.lblTETDUAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblTETDUAktualniStav.Name = "lblTETDUAktualniStav";
            this.lblTETDUAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblTETDUAktualniStav.TabIndex = 32;
            this.lblTETDUAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozDU
            // 
            this.tpDovozDU.Controls.Add(this.labelControl22);
            this.tpDovozDU.Controls.Add(this.rgDovozDUStav);
            this.tpDovozDU.Controls.Add(this.lblDovozDUId);
            this.tpDovozDU.Controls.Add(this.lblDovozDUAktualniStav);
            this.tpDovozDU.Name = "tpDovozDU";
            this.tpDovozDU.Size = new System.Drawing.Size(529, 407);
            this.tpDovozDU.Text = "Dovoz DU";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(18, 67);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(93, 13);
            this.labelControl22.TabIndex = 23;
            this.labelControl22.Text = "Nový stav dokladu:";
            // 
            // rgDovozDUStav
            // 
            this.rgDovozDUStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozDUStav.EditValue = 1;
            this.rgDovozDUStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozDUStav.Name = "rgDovozDUStav";
            this.rgDovozDUStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozDUStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Oprava odeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Storno odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Oprava registrována"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Storno registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Opraveno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Přesunuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Výzva"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(17, "Odmítnuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(18, "Odepsáno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20, "Žádost o data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(21, "Data přijata")});
            this.rgDovozDUStav.Size = new System.Drawing.Size(489, 286);
            this.rgDovozDUStav.TabIndex = 22;
            // 
            // lblDovozDUId
            // 
            this.lblDovozDUId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozDUId.Name = "lblDovozDUId";
            this.lblDovozDUId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozDUId.TabIndex = 21;
            this.lblDovozDUId.Text = "Id dokladu:";
            // 
            // lblDovozDUAktualniStav
            // 
            this.lblDovozDUAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozDUAktualniStav.Name = "lblDovozDUAktualniStav";
            this.lblDovozDUAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozDUAktualniStav.TabIndex = 20;
            this.lblDovozDUAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozPN
            // 
            this.tpDovozPN.Controls.Add(this.labelControl21);
            this.tpDovozPN.Controls.Add(this.rgDovozPNStav);
            this.tpDovozPN.Controls.Add(this.lblDovozPNId);
            this.tpDovozPN.Controls.Add(this.lblDovozPNAktualniStav);
            this.tpDovozPN.Name = "tpDovozPN";
            this.tpDovozPN.Size = new System.Drawing.Size(529, 407);
            this.tpDovozPN.Text = "Dovoz PN";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(18, 67);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(93, 13);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "Nový stav dokladu:";
            // 
            // rgDovozPNStav
            // 
            this.rgDovozPNStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozPNStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozPNStav.Name = "rgDovozPNStav";
            this.rgDovozPNStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozPNStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Odmítnuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Uskladněno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Výzva"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Odepsáno")});
            this.rgDovozPNStav.Size = new System.Drawing.Size(489, 286);
            this.rgDovozPNStav.TabIndex = 18;
            // 
            // lblDovozPNId
            // 
            this.lblDovozPNId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozPNId.Name = "lblDovozPNId";
            this.lblDovozPNId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozPNId.TabIndex = 17;
            this.lblDovozPNId.Text = "Id dokladu:";
            // 
            // lblDovozPNAktualniStav
            // 
            this.lblDovozPNAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozPNAktualniStav.Name = "lblDovozPNAktualniStav";
            this.lblDovozPNAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozPNAktualniStav.TabIndex = 16;
            this.lblDovozPNAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVExs
            // 
            this.tpVExs.Controls.Add(this.labelControl20);
            this.tpVExs.Controls.Add(this.rgVExsStav);
            this.tpVExs.Controls.Add(this.lblVExsId);
            this.tpVExs.Controls.Add(this.lblVExsAktualniStav);
            this.tpVExs.Name = "tpVExs";
            this.tpVExs.Size = new System.Drawing.Size(529, 407);
            this.tpVExs.Text = "Výstup EXS";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(18, 67);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(93, 13);
            this.labelControl20.TabIndex = 15;
            this.labelControl20.Text = "Nový stav dokladu:";
            // 
            // rgVExsStav
            // 
            this.rgVExsStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVExsStav.Location = new System.Drawing.Point(18, 84);
            this.rgVExsStav.Name = "rgVExsStav";
            this.rgVExsStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVExsStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Oprava odeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Storno odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Stornováno")});
            this.rgVExsStav.Size = new System.Drawing.Size(488, 254);
            this.rgVExsStav.TabIndex = 14;
            // 
            // lblVExsId
            // 
            this.lblVExsId.Location = new System.Drawing.Point(18, 15);
            this.lblVExsId.Name = "lblVExsId";
            this.lblVExsId.Size = new System.Drawing.Size(54, 13);
            this.lblVExsId.TabIndex = 13;
            this.lblVExsId.Text = "Id dokladu:";
            // 
            // lblVExsAktualniStav
            // 
            this.lblVExsAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblVExsAktualniStav.Name = "lblVExsAktualniStav";
            this.lblVExsAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVExsAktualniStav.TabIndex = 12;
            this.lblVExsAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVystupEXS
            // 
            this.tpVystupEXS.Controls.Add(this.labelControl3);
            this.tpVystupEXS.Controls.Add(this.rgVystupEXSStav);
            this.tpVystupEXS.Controls.Add(this.lblVystupEXSId);
            this.tpVystupEXS.Controls.Add(this.lblVystupEXSAktualniStav);
            this.tpVystupEXS.Name = "tpVystupEXS";
            this.tpVystupEXS.Size = new System.Drawing.Size(529, 407);
            this.tpVystupEXS.Text = "Výstup EXS";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Nový stav dokladu:";
            // 
            // rgVystupEXSStav
            // 
            this.rgVystupEXSStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVystupEXSStav.Location = new System.Drawing.Point(18, 84);
            this.rgVystupEXSStav.Name = "rgVystupEXSStav";
            this.rgVystupEXSStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVystupEXSStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Oprava odeslána")});
            this.rgVystupEXSStav.Size = new System.Drawing.Size(488, 254);
            this.rgVystupEXSStav.TabIndex = 10;
            // 
            // lblVystupEXSId
            // 
            this.lblVystupEXSId.Location = new System.Drawing.Point(18, 15);
            this.lblVystupEXSId.Name = "lblVystupEXSId";
            this.lblVystupEXSId.Size = new System.Drawing.Size(54, 13);
            this.lblVystupEXSId.TabIndex = 9;
            this.lblVystupEXSId.Text = "Id dokladu:";
            // 
            // lblVystupEXSAktualniStav
            // 
            this.lblVystupEXSAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblVystupEXSAktualniStav.Name = "lblVystupEXSAktualniStav";
            this.lblVystupEXSAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVystupEXSAktualniStav.TabIndex = 8;
            this.lblVystupEXSAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozESD
            // 
            this.tpDovozESD.Controls.Add(this.label2);
            this.tpDovozESD.Controls.Add(this.rgDovozESDStav);
            this.tpDovozESD.Controls.Add(this.lblDovozESDId);
            this.tpDovozESD.Controls.Add(this.lblDovozESDAktualniStav);
            this.tpDovozESD.Name = "tpDovozESD";
            this.tpDovozESD.Size = new System.Drawing.Size(529, 407);
            this.tpDovozESD.Text = "Dovoz ESD";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Nový stav dokladu:";
            // 
            // rgDovozESDStav
            // 
            this.rgDovozESDStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozESDStav.Location = new System.Drawing.Point(10, 89);
            this.rgDovozESDStav.Name = "rgDovozESDStav";
            this.rgDovozESDStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozESDStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Opraveno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Odeslána oprava"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Riziko"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Oznámení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Ozn. registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Zmítnuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Propuštěno")});
            this.rgDovozESDStav.Size = new System.Drawing.Size(491, 281);
            this.rgDovozESDStav.TabIndex = 10;
            // 
            // lblDovozESDId
            // 
            this.lblDovozESDId.Location = new System.Drawing.Point(16, 16);
            this.lblDovozESDId.Name = "lblDovozESDId";
            this.lblDovozESDId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozESDId.TabIndex = 9;
            this.lblDovozESDId.Text = "Id dokladu:";
            // 
            // lblDovozESDAktualniStav
            // 
            this.lblDovozESDAktualniStav.Location = new System.Drawing.Point(16, 42);
            this.lblDovozESDAktualniStav.Name = "lblDovozESDAktualniStav";
            this.lblDovozESDAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozESDAktualniStav.TabIndex = 8;
            this.lblDovozESDAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozSD
            // 
            this.tpDovozSD.Controls.Add(this.label3);
            this.tpDovozSD.Controls.Add(this.rgDovozSDStav);
            this.tpDovozSD.Controls.Add(this.lblDovozSDId);
            this.tpDovozSD.Controls.Add(this.lblDovozSDAktualniStav);
            this.tpDovozSD.Name = "tpDovozSD";
            this.tpDovozSD.Size = new System.Drawing.Size(529, 407);
            this.tpDovozSD.Text = "DovozSD";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Nový stav dokladu:";
            // 
            // rgDovozSDStav
            // 
            this.rgDovozSDStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozSDStav.Location = new System.Drawing.Point(9, 87);
            this.rgDovozSDStav.Name = "rgDovozSDStav";
            this.rgDovozSDStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozSDStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Opraveno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Odeslána oprava"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Zamítnuta oprava"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Překročeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Přijetí opravy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Přesun SD")});
            this.rgDovozSDStav.Size = new System.Drawing.Size(493, 287);
            this.rgDovozSDStav.TabIndex = 14;
            // 
            // lblDovozSDId
            // 
            this.lblDovozSDId.Location = new System.Drawing.Point(15, 14);
            this.lblDovozSDId.Name = "lblDovozSDId";
            this.lblDovozSDId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozSDId.TabIndex = 13;
            this.lblDovozSDId.Text = "Id dokladu:";
            // 
            // lblDovozSDAktualniStav
            // 
            this.lblDovozSDAktualniStav.Location = new System.Drawing.Point(15, 40);
            this.lblDovozSDAktualniStav.Name = "lblDovozSDAktualniStav";
            this.lblDovozSDAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozSDAktualniStav.TabIndex = 12;
            this.lblDovozSDAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpTcpP
            // 
            this.tpTcpP.Controls.Add(this.lblTcpPNovyStav);
            this.tpTcpP.Controls.Add(this.rgTcpPStav);
            this.tpTcpP.Controls.Add(this.lblTcpPAktualniStav);
            this.tpTcpP.Controls.Add(this.lblTcpPId);
            this.tpTcpP.Name = "tpTcpP";
            this.tpTcpP.Size = new System.Drawing.Size(529, 407);
            this.tpTcpP.Text = "Tranzit přijatý";
            // 
            // lblTcpPNovyStav
            // 
            this.lblTcpPNovyStav.Location = new System.Drawing.Point(16, 69);
            this.lblTcpPNovyStav.Name = "lblTcpPNovyStav";
            this.lblTcpPNovyStav.Size = new System.Drawing.Size(93, 13);
            this.lblTcpPNovyStav.TabIndex = 3;
            this.lblTcpPNovyStav.Text = "Nový stav dokladu:";
            // 
            // rgTcpPStav
            // 
            this.rgTcpPStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgTcpPStav.Location = new System.Drawing.Point(16, 86);
            this.rgTcpPStav.Name = "rgTcpPStav";
            this.rgTcpPStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgTcpPStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Navrženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Vykládka povolena"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Žádost o dokumenty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Vyloženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Odepsáno")});
            this.rgTcpPStav.Size = new System.Drawing.Size(489, 286);
            this.rgTcpPStav.TabIndex = 2;
            // 
            // lblTcpPAktualniStav
            // 
            this.lblTcpPAktualniStav.Location = new System.Drawing.Point(16, 43);
            this.lblTcpPAktualniStav.Name = "lblTcpPAktualniStav";
            this.lblTcpPAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblTcpPAktualniStav.TabIndex = 1;
            this.lblTcpPAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // lblTcpPId
            // 
            this.lblTcpPId.Location = new System.Drawing.Point(16, 17);
            this.lblTcpPId.Name = "lblTcpPId";
            this.lblTcpPId.Size = new System.Drawing.Size(54, 13);
            this.lblTcpPId.TabIndex = 0;
            this.lblTcpPId.Text = "Id dokladu:";
            // 
            // tpTcpV
            // 
            this.tpTcpV.Controls.Add(this.lblTcpVNovyStav);
            this.tpTcpV.Controls.Add(this.rgTcpVStav);
            this.tpTcpV.Controls.Add(this.lblTcpVId);
            this.tpTcpV.Controls.Add(this.lblTcpVAktualniStav);
            this.tpTcpV.Name = "tpTcpV";
            this.tpTcpV.Size = new System.Drawing.Size(529, 407);
            this.tpTcpV.Text = "Tranzit vydaný";
            // 
            // lblTcpVNovyStav
            // 
            this.lblTcpVNovyStav.Location = new System.Drawing.Point(16, 69);
            this.lblTcpVNovyStav.Name = "lblTcpVNovyStav";
            this.lblTcpVNovyStav.Size = new System.Drawing.Size(93, 13);
            this.lblTcpVNovyStav.TabIndex = 3;
            this.lblTcpVNovyStav.Text = "Nový stav dokladu:";
            // 
            // rgTcpVStav
            // 
            this.rgTcpVStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgTcpVStav.Location = new System.Drawing.Point(16, 86);
            this.rgTcpVStav.Name = "rgTcpVStav";
            this.rgTcpVStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgTcpVStav.Properties.Columns = 2;
            this.rgTcpVStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Kontrolováno", true, null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Řešení nesrovnalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Oznámen vznik CD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(17, "Odeslán dotaz na ověření SP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Uzavřeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(19, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(29, "K opravě"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(21, "Oprava odeslaná"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(22, "Opraveno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Navrženo storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(28, "Storno přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(26, "Odmíntuto CÚ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(27, "Zrušeno CÚ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(40, "Podat SD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(41, "Požadavek propuštění"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(42, "Šetření"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(43, "Šetření odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(44, "Řízení CÚ")});
            this.rgTcpVStav.Size = new System.Drawing.Size(486, 290);
            this.rgTcpVStav.TabIndex = 2;
            // 
            // lblTcpVId
            // 
            this.lblTcpVId.Location = new System.Drawing.Point(16, 17);
            this.lblTcpVId.Name = "lblTcpVId";
            this.lblTcpVId.Size = new System.Drawing.Size(54, 13);
            this.lblTcpVId.TabIndex = 1;
            this.lblTcpVId.Text = "Id dokladu:";
            // 
            // lblTcpVAktualniStav
            // 
            this.lblTcpVAktualniStav.Location = new System.Drawing.Point(16, 43);
            this.lblTcpVAktualniStav.Name = "lblTcpVAktualniStav";
            this.lblTcpVAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblTcpVAktualniStav.TabIndex = 0;
            this.lblTcpVAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovoz
            // 
            this.tpDovoz.Controls.Add(this.lblDovozNovyStav);
            this.tpDovoz.Controls.Add(this.rgDovozStav);
            this.tpDovoz.Controls.Add(this.lblDovozId);
            this.tpDovoz.Controls.Add(this.lblDovozAktualniStav);
            this.tpDovoz.Name = "tpDovoz";
            this.tpDovoz.Size = new System.Drawing.Size(529, 407);
            this.tpDovoz.Text = "Dovoz";
            // 
            // lblDovozNovyStav
            // 
            this.lblDovozNovyStav.Location = new System.Drawing.Point(16, 67);
            this.lblDovozNovyStav.Name = "lblDovozNovyStav";
            this.lblDovozNovyStav.Size = new System.Drawing.Size(93, 13);
            this.lblDovozNovyStav.TabIndex = 11;
            this.lblDovozNovyStav.Text = "Nový stav dokladu:";
            // 
            // rgDovozStav
            // 
            this.rgDovozStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozStav.Location = new System.Drawing.Point(16, 84);
            this.rgDovozStav.Name = "rgDovozStav";
            this.rgDovozStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(26, "EORIZadost"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(27, "EORIDoplneno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Výměr potvrzen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Realizováno | Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Oprava odeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Oprava povolena"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Storno navrženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Výzva k doplnění"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Data doplněna"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(17, "Data zaevidována"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(18, "Data jsou dostatečná"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(19, "Data jsou nedostatečná"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20, "Data odeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(21, "Oprava zamítnuta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(22, "Storno zamítnuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(23, "Manipulováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(24, "Nepřijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(25, "DoplneniPE"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "Vratka pořizována"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(31, "VratkaOdeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(32, "Vratka registrována"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(33, "Vratka Prijata"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(34, "Vratka potvrzena"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(35, "Vratka zamítnuta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "Odpis pořizován"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(51, "Odpis odeslán"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(52, "Odpis přijat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(53, "Odpis potvzen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(54, "Odpis zamítnut")});
            this.rgDovozStav.Size = new System.Drawing.Size(491, 290);
            this.rgDovozStav.TabIndex = 10;
            // 
            // lblDovozId
            // 
            this.lblDovozId.Location = new System.Drawing.Point(16, 15);
            this.lblDovozId.Name = "lblDovozId";
            this.lblDovozId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozId.TabIndex = 9;
            this.lblDovozId.Text = "Id dokladu:";
            // 
            // lblDovozAktualniStav
            // 
            this.lblDovozAktualniStav.Location = new System.Drawing.Point(16, 41);
            this.lblDovozAktualniStav.Name = "lblDovozAktualniStav";
            this.lblDovozAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozAktualniStav.TabIndex = 8;
            this.lblDovozAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozOpri
            // 
            this.tpDovozOpri.Controls.Add(this.labelControl2);
            this.tpDovozOpri.Controls.Add(this.rgDovozOPRIStav);
            this.tpDovozOpri.Controls.Add(this.lblDovozOPRIId);
            this.tpDovozOpri.Controls.Add(this.lblDovozOPRIAktualniStav);
            this.tpDovozOpri.Name = "tpDovozOpri";
            this.tpDovozOpri.Size = new System.Drawing.Size(529, 407);
            this.tpDovozOpri.Text = "Dovoz OPRI";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Nový stav dokladu:";
            // 
            // rgDovozOPRIStav
            // 
            this.rgDovozOPRIStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozOPRIStav.Location = new System.Drawing.Point(17, 84);
            this.rgDovozOPRIStav.Name = "rgDovozOPRIStav";
            this.rgDovozOPRIStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozOPRIStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(31, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(32, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(33, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(34, "Rozhodnuto")});
            this.rgDovozOPRIStav.Size = new System.Drawing.Size(491, 218);
            this.rgDovozOPRIStav.TabIndex = 14;
            // 
            // lblDovozOPRIId
            // 
            this.lblDovozOPRIId.Location = new System.Drawing.Point(17, 15);
            this.lblDovozOPRIId.Name = "lblDovozOPRIId";
            this.lblDovozOPRIId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozOPRIId.TabIndex = 13;
            this.lblDovozOPRIId.Text = "Id dokladu:";
            // 
            // lblDovozOPRIAktualniStav
            // 
            this.lblDovozOPRIAktualniStav.Location = new System.Drawing.Point(17, 41);
            this.lblDovozOPRIAktualniStav.Name = "lblDovozOPRIAktualniStav";
            this.lblDovozOPRIAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozOPRIAktualniStav.TabIndex = 12;
            this.lblDovozOPRIAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpTcpVUVSO
            // 
            this.tpTcpVUVSO.Controls.Add(this.labelControl4);
            this.tpTcpVUVSO.Controls.Add(this.rgTcpVUVSOStav);
            this.tpTcpVUVSO.Controls.Add(this.lblTcpVUVSOId);
            this.tpTcpVUVSO.Controls.Add(this.lblTcpVUVSOAktualniStav);
            this.tpTcpVUVSO.Name = "tpTcpVUVSO";
            this.tpTcpVUVSO.Size = new System.Drawing.Size(529, 407);
            this.tpTcpVUVSO.Text = "TcpV UVSO";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Nový stav dokladu:";
            // 
            // rgTcpVUVSOStav
            // 
            this.rgTcpVUVSOStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgTcpVUVSOStav.Location = new System.Drawing.Point(18, 84);
            this.rgTcpVUVSOStav.Name = "rgTcpVUVSOStav";
            this.rgTcpVUVSOStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgTcpVUVSOStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "UVSO Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(31, "UVSO Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(32, "UVSO Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(33, "UVSO Ukončeno")});
            this.rgTcpVUVSOStav.Size = new System.Drawing.Size(488, 227);
            this.rgTcpVUVSOStav.TabIndex = 14;
            // 
            // lblTcpVUVSOId
            // 
            this.lblTcpVUVSOId.Location = new System.Drawing.Point(18, 15);
            this.lblTcpVUVSOId.Name = "lblTcpVUVSOId";
            this.lblTcpVUVSOId.Size = new System.Drawing.Size(54, 13);
            this.lblTcpVUVSOId.TabIndex = 13;
            this.lblTcpVUVSOId.Text = "Id dokladu:";
            // 
            // lblTcpVUVSOAktualniStav
            // 
            this.lblTcpVUVSOAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblTcpVUVSOAktualniStav.Name = "lblTcpVUVSOAktualniStav";
            this.lblTcpVUVSOAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblTcpVUVSOAktualniStav.TabIndex = 12;
            this.lblTcpVUVSOAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozZV
            // 
            this.tpDovozZV.Controls.Add(this.labelControl5);
            this.tpDovozZV.Controls.Add(this.rgDovozZVStav);
            this.tpDovozZV.Controls.Add(this.lblDovozZVId);
            this.tpDovozZV.Controls.Add(this.lblDovozZVAktualniStav);
            this.tpDovozZV.Name = "tpDovozZV";
            this.tpDovozZV.Size = new System.Drawing.Size(529, 407);
            this.tpDovozZV.Text = "Dovoz ZV";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(18, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 13);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "Nový stav dokladu:";
            // 
            // rgDovozZVStav
            // 
            this.rgDovozZVStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozZVStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozZVStav.Name = "rgDovozZVStav";
            this.rgDovozZVStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozZVStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "Vratka pořizována"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(31, "Vratka odeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(32, "Vratka registrována"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(33, "Vratka přijata"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(34, "Vratka potvrzena"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(35, "Vratka zamítnuta")});
            this.rgDovozZVStav.Size = new System.Drawing.Size(491, 248);
            this.rgDovozZVStav.TabIndex = 18;
            // 
            // lblDovozZVId
            // 
            this.lblDovozZVId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozZVId.Name = "lblDovozZVId";
            this.lblDovozZVId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozZVId.TabIndex = 17;
            this.lblDovozZVId.Text = "Id dokladu:";
            // 
            // lblDovozZVAktualniStav
            // 
            this.lblDovozZVAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozZVAktualniStav.Name = "lblDovozZVAktualniStav";
            this.lblDovozZVAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozZVAktualniStav.TabIndex = 16;
            this.lblDovozZVAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozSO
            // 
            this.tpDovozSO.Controls.Add(this.labelControl6);
            this.tpDovozSO.Controls.Add(this.rgDovozSOStav);
            this.tpDovozSO.Controls.Add(this.lblDovozSOId);
            this.tpDovozSO.Controls.Add(this.lblDovozSOAktualniStav);
            this.tpDovozSO.Name = "tpDovozSO";
            this.tpDovozSO.Size = new System.Drawing.Size(529, 407);
            this.tpDovozSO.Text = "Dovoz SO";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(18, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(93, 13);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "Nový stav dokladu:";
            // 
            // rgDovozSOStav
            // 
            this.rgDovozSOStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozSOStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozSOStav.Name = "rgDovozSOStav";
            this.rgDovozSOStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozSOStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "Odpis pořizován"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(51, "Odpis odeslán"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(52, "Odpis přijat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(53, "Odpis potvrzen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(54, "Odpis zamítnut")});
            this.rgDovozSOStav.Size = new System.Drawing.Size(491, 248);
            this.rgDovozSOStav.TabIndex = 22;
            // 
            // lblDovozSOId
            // 
            this.lblDovozSOId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozSOId.Name = "lblDovozSOId";
            this.lblDovozSOId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozSOId.TabIndex = 21;
            this.lblDovozSOId.Text = "Id dokladu:";
            // 
            // lblDovozSOAktualniStav
            // 
            this.lblDovozSOAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozSOAktualniStav.Name = "lblDovozSOAktualniStav";
            this.lblDovozSOAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozSOAktualniStav.TabIndex = 20;
            this.lblDovozSOAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpZarukyDotaz
            // 
            this.tpZarukyDotaz.Controls.Add(this.labelControl7);
            this.tpZarukyDotaz.Controls.Add(this.rgZarukyDotazStav);
            this.tpZarukyDotaz.Controls.Add(this.lblZarukyDotazId);
            this.tpZarukyDotaz.Controls.Add(this.lblZarukyDotazAktualniStav);
            this.tpZarukyDotaz.Name = "tpZarukyDotaz";
            this.tpZarukyDotaz.Size = new System.Drawing.Size(529, 407);
            this.tpZarukyDotaz.Text = "Záruky Dotaz";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 67);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(93, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "Nový stav dokladu:";
            // 
            // rgZarukyDotazStav
            // 
            this.rgZarukyDotazStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgZarukyDotazStav.Location = new System.Drawing.Point(18, 84);
            this.rgZarukyDotazStav.Name = "rgZarukyDotazStav";
            this.rgZarukyDotazStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgZarukyDotazStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Ukončeno")});
            this.rgZarukyDotazStav.Size = new System.Drawing.Size(491, 191);
            this.rgZarukyDotazStav.TabIndex = 26;
            this.rgZarukyDotazStav.SelectedIndexChanged += new System.EventHandler(this.rgZarukyDotazStav_SelectedIndexChanged);
            // 
            // lblZarukyDotazId
            // 
            this.lblZarukyDotazId.Location = new System.Drawing.Point(18, 15);
            this.lblZarukyDotazId.Name = "lblZarukyDotazId";
            this.lblZarukyDotazId.Size = new System.Drawing.Size(54, 13);
            this.lblZarukyDotazId.TabIndex = 25;
            this.lblZarukyDotazId.Text = "Id dokladu:";
            // 
            // lblZarukyDotazAktualniStav
            // 
            this.lblZarukyDotazAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblZarukyDotazAktualniStav.Name = "lblZarukyDotazAktualniStav";
            this.lblZarukyDotazAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblZarukyDotazAktualniStav.TabIndex = 24;
            this.lblZarukyDotazAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpZarukyRegKod
            // 
            this.tpZarukyRegKod.Controls.Add(this.labelControl8);
            this.tpZarukyRegKod.Controls.Add(this.rgZarukyRegKodStav);
            this.tpZarukyRegKod.Controls.Add(this.lblZarukyRegKodId);
            this.tpZarukyRegKod.Controls.Add(this.lblZarukyRegKodAktualniStav);
            this.tpZarukyRegKod.Name = "tpZarukyRegKod";
            this.tpZarukyRegKod.Size = new System.Drawing.Size(529, 407);
            this.tpZarukyRegKod.Text = "Záruky RegKod";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(93, 13);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Nový stav dokladu:";
            // 
            // rgZarukyRegKodStav
            // 
            this.rgZarukyRegKodStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgZarukyRegKodStav.Location = new System.Drawing.Point(18, 84);
            this.rgZarukyRegKodStav.Name = "rgZarukyRegKodStav";
            this.rgZarukyRegKodStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgZarukyRegKodStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Ukončeno")});
            this.rgZarukyRegKodStav.Size = new System.Drawing.Size(491, 191);
            this.rgZarukyRegKodStav.TabIndex = 30;
            // 
            // lblZarukyRegKodId
            // 
            this.lblZarukyRegKodId.Location = new System.Drawing.Point(18, 15);
            this.lblZarukyRegKodId.Name = "lblZarukyRegKodId";
            this.lblZarukyRegKodId.Size = new System.Drawing.Size(54, 13);
            this.lblZarukyRegKodId.TabIndex = 29;
            this.lblZarukyRegKodId.Text = "Id dokladu:";
            // 
            // lblZarukyRegKodAktualniStav
            // 
            this.lblZarukyRegKodAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblZarukyRegKodAktualniStav.Name = "lblZarukyRegKodAktualniStav";
            this.lblZarukyRegKodAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblZarukyRegKodAktualniStav.TabIndex = 28;
            this.lblZarukyRegKodAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVYCS
            // 
            this.tpVYCS.Controls.Add(this.labelControl10);
            this.tpVYCS.Controls.Add(this.rgVYCSStav);
            this.tpVYCS.Controls.Add(this.lblVYCSId);
            this.tpVYCS.Controls.Add(this.lblVYCSAktualniStav);
            this.tpVYCS.Name = "tpVYCS";
            this.tpVYCS.Size = new System.Drawing.Size(529, 407);
            this.tpVYCS.Text = "Dočasné vynětí";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 67);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(93, 13);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "Nový stav dokladu:";
            // 
            // rgVYCSStav
            // 
            this.rgVYCSStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVYCSStav.Location = new System.Drawing.Point(18, 84);
            this.rgVYCSStav.Name = "rgVYCSStav";
            this.rgVYCSStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVYCSStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Odesláno ukončení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Ukončeno")});
            this.rgVYCSStav.Size = new System.Drawing.Size(491, 252);
            this.rgVYCSStav.TabIndex = 30;
            // 
            // lblVYCSId
            // 
            this.lblVYCSId.Location = new System.Drawing.Point(18, 15);
            this.lblVYCSId.Name = "lblVYCSId";
            this.lblVYCSId.Size = new System.Drawing.Size(54, 13);
            this.lblVYCSId.TabIndex = 29;
            this.lblVYCSId.Text = "Id dokladu:";
            // 
            // lblVYCSAktualniStav
            // 
            this.lblVYCSAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblVYCSAktualniStav.Name = "lblVYCSAktualniStav";
            this.lblVYCSAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVYCSAktualniStav.TabIndex = 28;
            this.lblVYCSAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpMACS
            // 
            this.tpMACS.Controls.Add(this.labelControl9);
            this.tpMACS.Controls.Add(this.rgMACSStav);
            this.tpMACS.Controls.Add(this.lblMACId);
            this.tpMACS.Controls.Add(this.lblMACSAktualniStav);
            this.tpMACS.Name = "tpMACS";
            this.tpMACS.Size = new System.Drawing.Size(529, 407);
            this.tpMACS.Text = "Manipulace";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(18, 67);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(93, 13);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "Nový stav dokladu:";
            // 
            // rgMACSStav
            // 
            this.rgMACSStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgMACSStav.Location = new System.Drawing.Point(18, 84);
            this.rgMACSStav.Name = "rgMACSStav";
            this.rgMACSStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgMACSStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Editováno ukončení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Odesláno ukončení"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Ukončeno")});
            this.rgMACSStav.Size = new System.Drawing.Size(491, 252);
            this.rgMACSStav.TabIndex = 26;
            // 
            // lblMACId
            // 
            this.lblMACId.Location = new System.Drawing.Point(18, 15);
            this.lblMACId.Name = "lblMACId";
            this.lblMACId.Size = new System.Drawing.Size(54, 13);
            this.lblMACId.TabIndex = 25;
            this.lblMACId.Text = "Id dokladu:";
            // 
            // lblMACSAktualniStav
            // 
            this.lblMACSAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblMACSAktualniStav.Name = "lblMACSAktualniStav";
            this.lblMACSAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblMACSAktualniStav.TabIndex = 24;
            this.lblMACSAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozSVP
            // 
            this.tpDovozSVP.Controls.Add(this.labelControl11);
            this.tpDovozSVP.Controls.Add(this.rgDovozSVPStav);
            this.tpDovozSVP.Controls.Add(this.lblDovozSVPId);
            this.tpDovozSVP.Controls.Add(this.lblDovozSVPAktualniStav);
            this.tpDovozSVP.Name = "tpDovozSVP";
            this.tpDovozSVP.Size = new System.Drawing.Size(529, 407);
            this.tpDovozSVP.Text = "Dovoz SVP";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 67);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(93, 13);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Text = "Nový stav dokladu:";
            // 
            // rgDovozSVPStav
            // 
            this.rgDovozSVPStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozSVPStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozSVPStav.Name = "rgDovozSVPStav";
            this.rgDovozSVPStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozSVPStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nespecifikováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Uzavřeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Oprava odeslaná"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Storno navrženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Stornováno")});
            this.rgDovozSVPStav.Size = new System.Drawing.Size(491, 248);
            this.rgDovozSVPStav.TabIndex = 26;
            // 
            // lblDovozSVPId
            // 
            this.lblDovozSVPId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozSVPId.Name = "lblDovozSVPId";
            this.lblDovozSVPId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozSVPId.TabIndex = 25;
            this.lblDovozSVPId.Text = "Id dokladu:";
            // 
            // lblDovozSVPAktualniStav
            // 
            this.lblDovozSVPAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozSVPAktualniStav.Name = "lblDovozSVPAktualniStav";
            this.lblDovozSVPAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozSVPAktualniStav.TabIndex = 24;
            this.lblDovozSVPAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpManifest
            // 
            this.tpManifest.Controls.Add(this.labelControl13);
            this.tpManifest.Controls.Add(this.rgManifestStav);
            this.tpManifest.Controls.Add(this.lblManifestId);
            this.tpManifest.Controls.Add(this.lblManifestAktualniStav);
            this.tpManifest.Name = "tpManifest";
            this.tpManifest.Size = new System.Drawing.Size(529, 407);
            this.tpManifest.Text = "Manifest";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(18, 67);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(93, 13);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Text = "Nový stav dokladu:";
            // 
            // rgManifestStav
            // 
            this.rgManifestStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgManifestStav.Location = new System.Drawing.Point(18, 84);
            this.rgManifestStav.Name = "rgManifestStav";
            this.rgManifestStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgManifestStav.Properties.Columns = 2;
            this.rgManifestStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Odlet odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Odlet přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Odlet nepovolen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Zrušení odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Zrušeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Opravováno")});
            this.rgManifestStav.Size = new System.Drawing.Size(491, 248);
            this.rgManifestStav.TabIndex = 34;
            // 
            // lblManifestId
            // 
            this.lblManifestId.Location = new System.Drawing.Point(18, 15);
            this.lblManifestId.Name = "lblManifestId";
            this.lblManifestId.Size = new System.Drawing.Size(54, 13);
            this.lblManifestId.TabIndex = 33;
            this.lblManifestId.Text = "Id dokladu:";
            // 
            // lblManifestAktualniStav
            // 
            this.lblManifestAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblManifestAktualniStav.Name = "lblManifestAktualniStav";
            this.lblManifestAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblManifestAktualniStav.TabIndex = 32;
            this.lblManifestAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozZNH
            // 
            this.tpDovozZNH.Controls.Add(this.labelControl14);
            this.tpDovozZNH.Controls.Add(this.rgDovozZNHStav);
            this.tpDovozZNH.Controls.Add(this.lblDovozZNHId);
            this.tpDovozZNH.Controls.Add(this.lblDovozZNHAktualniStav);
            this.tpDovozZNH.Name = "tpDovozZNH";
            this.tpDovozZNH.Size = new System.Drawing.Size(529, 407);
            this.tpDovozZNH.Text = "Dovoz ZNH";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(18, 67);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(93, 13);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "Nový stav dokladu:";
            // 
            // rgDovozZNHStav
            // 
            this.rgDovozZNHStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozZNHStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozZNHStav.Name = "rgDovozZNHStav";
            this.rgDovozZNHStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozZNHStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nespecifikováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Výzva k doplnění"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(25, "DoplneniPE")});
            this.rgDovozZNHStav.Size = new System.Drawing.Size(491, 290);
            this.rgDovozZNHStav.TabIndex = 14;
            // 
            // lblDovozZNHId
            // 
            this.lblDovozZNHId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozZNHId.Name = "lblDovozZNHId";
            this.lblDovozZNHId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozZNHId.TabIndex = 13;
            this.lblDovozZNHId.Text = "Id dokladu:";
            // 
            // lblDovozZNHAktualniStav
            // 
            this.lblDovozZNHAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozZNHAktualniStav.Name = "lblDovozZNHAktualniStav";
            this.lblDovozZNHAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozZNHAktualniStav.TabIndex = 12;
            this.lblDovozZNHAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDDovozZNH
            // 
            this.tpDDovozZNH.Controls.Add(this.labelControl25);
            this.tpDDovozZNH.Controls.Add(this.rgDDovozZNHStav);
            this.tpDDovozZNH.Controls.Add(this.lblDDovozZNHId);
            this.tpDDovozZNH.Controls.Add(this.lblDDovozZNHAktualniStav);
            this.tpDDovozZNH.Name = "tpDDovozZNH";
            this.tpDDovozZNH.Size = new System.Drawing.Size(529, 407);
            this.tpDDovozZNH.Text = "Dovoz ZNH";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(18, 67);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(93, 13);
            this.labelControl25.TabIndex = 19;
            this.labelControl25.Text = "Nový stav dokladu:";
            // 
            // rgDDovozZNHStav
            // 
            this.rgDDovozZNHStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDDovozZNHStav.Location = new System.Drawing.Point(18, 84);
            this.rgDDovozZNHStav.Name = "rgDDovozZNHStav";
            this.rgDDovozZNHStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDDovozZNHStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nespecifikováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Oprava odeslaná"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Výzva k doplnění"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Zrušeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Výměr"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Oznámení odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "Storno odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Opraveno CS")});
            this.rgDDovozZNHStav.Size = new System.Drawing.Size(491, 290);
            this.rgDDovozZNHStav.TabIndex = 18;
            // 
            // lblDDovozZNHId
            // 
            this.lblDDovozZNHId.Location = new System.Drawing.Point(18, 15);
            this.lblDDovozZNHId.Name = "lblDDovozZNHId";
            this.lblDDovozZNHId.Size = new System.Drawing.Size(54, 13);
            this.lblDDovozZNHId.TabIndex = 17;
            this.lblDDovozZNHId.Text = "Id dokladu:";
            // 
            // lblDDovozZNHAktualniStav
            // 
            this.lblDDovozZNHAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDDovozZNHAktualniStav.Name = "lblDDovozZNHAktualniStav";
            this.lblDDovozZNHAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDDovozZNHAktualniStav.TabIndex = 16;
            this.lblDDovozZNHAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDDovozCP
            // 
            this.tpDDovozCP.Controls.Add(this.labelControl26);
            this.tpDDovozCP.Controls.Add(this.rgDDovozCPStav);
            this.tpDDovozCP.Controls.Add(this.lblDDovozCPId);
            this.tpDDovozCP.Controls.Add(this.lblDDovozCPAktualniStav);
            this.tpDDovozCP.Name = "tpDDovozCP";
            this.tpDDovozCP.Size = new System.Drawing.Size(529, 407);
            this.tpDDovozCP.Text = "Dovoz";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(18, 67);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(93, 13);
            this.labelControl26.TabIndex = 23;
            this.labelControl26.Text = "Nový stav dokladu:";
            // 
            // rgDDovozCPStav
            // 
            this.rgDDovozCPStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDDovozCPStav.Location = new System.Drawing.Point(18, 84);
            this.rgDDovozCPStav.Name = "rgDDovozCPStav";
            this.rgDDovozCPStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDDovozCPStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nespecifikováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Oprava odeslaná"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Oprava povolena"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Přijetí žádosti"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Oznámení odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Storno odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Upomínka"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "Zamítnuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Kontrola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Výzva"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(17, "Výměr"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(18, "Realizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(19, "Zrušeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20, "Výzva k opravě"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(21, "Nepropuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "Odpis pořizován"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(51, "Odpis odeslán"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(52, "Odpis přijat")});
            this.rgDDovozCPStav.Size = new System.Drawing.Size(491, 290);
            this.rgDDovozCPStav.TabIndex = 22;
            // 
            // lblDDovozCPId
            // 
            this.lblDDovozCPId.Location = new System.Drawing.Point(18, 15);
            this.lblDDovozCPId.Name = "lblDDovozCPId";
            this.lblDDovozCPId.Size = new System.Drawing.Size(54, 13);
            this.lblDDovozCPId.TabIndex = 21;
            this.lblDDovozCPId.Text = "Id dokladu:";
            // 
            // lblDDovozCPAktualniStav
            // 
            this.lblDDovozCPAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDDovozCPAktualniStav.Name = "lblDDovozCPAktualniStav";
            this.lblDDovozCPAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDDovozCPAktualniStav.TabIndex = 20;
            this.lblDDovozCPAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpDovozZD
            // 
            this.tpDovozZD.Controls.Add(this.labelControl16);
            this.tpDovozZD.Controls.Add(this.rgDovozZDStav);
            this.tpDovozZD.Controls.Add(this.lblDovozZDId);
            this.tpDovozZD.Controls.Add(this.lblDovozZDAktualniStav);
            this.tpDovozZD.Name = "tpDovozZD";
            this.tpDovozZD.Size = new System.Drawing.Size(529, 407);
            this.tpDovozZD.Text = "Dovoz ZD";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(18, 67);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(93, 13);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Text = "Nový stav dokladu:";
            // 
            // rgDovozZDStav
            // 
            this.rgDovozZDStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDovozZDStav.Location = new System.Drawing.Point(18, 84);
            this.rgDovozZDStav.Name = "rgDovozZDStav";
            this.rgDovozZDStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgDovozZDStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(100, "Nespecifikováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(101, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(102, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(103, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(104, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(105, "Propuštěno")});
            this.rgDovozZDStav.Size = new System.Drawing.Size(491, 290);
            this.rgDovozZDStav.TabIndex = 18;
            // 
            // lblDovozZDId
            // 
            this.lblDovozZDId.Location = new System.Drawing.Point(18, 15);
            this.lblDovozZDId.Name = "lblDovozZDId";
            this.lblDovozZDId.Size = new System.Drawing.Size(54, 13);
            this.lblDovozZDId.TabIndex = 17;
            this.lblDovozZDId.Text = "Id dokladu:";
            // 
            // lblDovozZDAktualniStav
            // 
            this.lblDovozZDAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblDovozZDAktualniStav.Name = "lblDovozZDAktualniStav";
            this.lblDovozZDAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblDovozZDAktualniStav.TabIndex = 16;
            this.lblDovozZDAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVManifest
            // 
            this.tpVManifest.Controls.Add(this.labelControl17);
            this.tpVManifest.Controls.Add(this.rgVManifestStav);
            this.tpVManifest.Controls.Add(this.lblVManifestId);
            this.tpVManifest.Controls.Add(this.lblVManifestAktualniStav);
            this.tpVManifest.Name = "tpVManifest";
            this.tpVManifest.Size = new System.Drawing.Size(529, 407);
            this.tpVManifest.Text = "Manifest";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(18, 67);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(93, 13);
            this.labelControl17.TabIndex = 39;
            this.labelControl17.Text = "Nový stav dokladu:";
            // 
            // rgVManifestStav
            // 
            this.rgVManifestStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVManifestStav.Location = new System.Drawing.Point(18, 84);
            this.rgVManifestStav.Name = "rgVManifestStav";
            this.rgVManifestStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVManifestStav.Properties.Columns = 2;
            this.rgVManifestStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Odlet odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Odlet přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Odlet nepovolen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Zrušení odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "Zrušeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Opravováno")});
            this.rgVManifestStav.Size = new System.Drawing.Size(491, 248);
            this.rgVManifestStav.TabIndex = 38;
            // 
            // lblVManifestId
            // 
            this.lblVManifestId.Location = new System.Drawing.Point(18, 15);
            this.lblVManifestId.Name = "lblVManifestId";
            this.lblVManifestId.Size = new System.Drawing.Size(54, 13);
            this.lblVManifestId.TabIndex = 37;
            this.lblVManifestId.Text = "Id dokladu:";
            // 
            // lblVManifestAktualniStav
            // 
            this.lblVManifestAktualniStav.Location = new System.Drawing.Point(18, 41);
            this.lblVManifestAktualniStav.Name = "lblVManifestAktualniStav";
            this.lblVManifestAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVManifestAktualniStav.TabIndex = 36;
            this.lblVManifestAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVyvoz
            // 
            this.tpVyvoz.Controls.Add(this.lblVyvozNovyStav);
            this.tpVyvoz.Controls.Add(this.rgVyvozStav);
            this.tpVyvoz.Controls.Add(this.lblVyvozId);
            this.tpVyvoz.Controls.Add(this.lblVyvozAktualniStav);
            this.tpVyvoz.Name = "tpVyvoz";
            this.tpVyvoz.Size = new System.Drawing.Size(529, 407);
            this.tpVyvoz.Text = "Vývoz";
            // 
            // lblVyvozNovyStav
            // 
            this.lblVyvozNovyStav.Location = new System.Drawing.Point(16, 68);
            this.lblVyvozNovyStav.Name = "lblVyvozNovyStav";
            this.lblVyvozNovyStav.Size = new System.Drawing.Size(93, 13);
            this.lblVyvozNovyStav.TabIndex = 7;
            this.lblVyvozNovyStav.Text = "Nový stav dokladu:";
            // 
            // rgVyvozStav
            // 
            this.rgVyvozStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVyvozStav.Location = new System.Drawing.Point(16, 85);
            this.rgVyvozStav.Name = "rgVyvozStav";
            this.rgVyvozStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVyvozStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(28, "EORIZadost"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(29, "EORIDoplneno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Řešení nesrovnalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Oznámen vznik CD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(17, "Odeslán dotaz na ověření SP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Uzavřeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(19, "Změna odpisu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20, "Změny odpisu přijaty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(21, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(26, "Opraveno CS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(27, "Vyjádření"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Navrženo storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(24, "Storno registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Stornovano"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(25, "Storno zamítnuto")});
            this.rgVyvozStav.Size = new System.Drawing.Size(501, 292);
            this.rgVyvozStav.TabIndex = 6;
            // 
            // lblVyvozId
            // 
            this.lblVyvozId.Location = new System.Drawing.Point(16, 16);
            this.lblVyvozId.Name = "lblVyvozId";
            this.lblVyvozId.Size = new System.Drawing.Size(54, 13);
            this.lblVyvozId.TabIndex = 5;
            this.lblVyvozId.Text = "Id dokladu:";
            // 
            // lblVyvozAktualniStav
            // 
            this.lblVyvozAktualniStav.Location = new System.Drawing.Point(16, 42);
            this.lblVyvozAktualniStav.Name = "lblVyvozAktualniStav";
            this.lblVyvozAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVyvozAktualniStav.TabIndex = 4;
            this.lblVyvozAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVVyvoz
            // 
            this.tpVVyvoz.Controls.Add(this.labelControl18);
            this.tpVVyvoz.Controls.Add(this.rgVVyvozStav);
            this.tpVVyvoz.Controls.Add(this.lblVVyvozId);
            this.tpVVyvoz.Controls.Add(this.lblVVyvozAktualniStav);
            this.tpVVyvoz.Name = "tpVVyvoz";
            this.tpVVyvoz.Size = new System.Drawing.Size(529, 407);
            this.tpVVyvoz.Text = "Vývoz";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 68);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(93, 13);
            this.labelControl18.TabIndex = 11;
            this.labelControl18.Text = "Nový stav dokladu:";
            // 
            // rgVVyvozStav
            // 
            this.rgVVyvozStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVVyvozStav.Location = new System.Drawing.Point(16, 85);
            this.rgVVyvozStav.Name = "rgVVyvozStav";
            this.rgVVyvozStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVVyvozStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(28, "EORIZadost"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(29, "EORIDoplneno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(21, "Registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Propuštěno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Řešení nesrovnalostí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Uzavřeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Oznámen vznik CD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(18, "Odeslán dotaz na ověření SP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(17, "Přijat výsledek ověření SP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(19, "Změna odpisu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(20, "Změny odpisu přijaty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(22, "Opravováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(23, "Oprava odeslána"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(26, "Opraveno CS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(27, "Vyjádření"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Navrženo storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(24, "Storno registrováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Stornovano"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(25, "Storno zamítnuto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(31, "Předložení odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(32, "Odmítnutí CS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(33, "Lhůta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "T2L")});
            this.rgVVyvozStav.Size = new System.Drawing.Size(501, 292);
            this.rgVVyvozStav.TabIndex = 10;
            // 
            // lblVVyvozId
            // 
            this.lblVVyvozId.Location = new System.Drawing.Point(16, 16);
            this.lblVVyvozId.Name = "lblVVyvozId";
            this.lblVVyvozId.Size = new System.Drawing.Size(54, 13);
            this.lblVVyvozId.TabIndex = 9;
            this.lblVVyvozId.Text = "Id dokladu:";
            // 
            // lblVVyvozAktualniStav
            // 
            this.lblVVyvozAktualniStav.Location = new System.Drawing.Point(16, 42);
            this.lblVVyvozAktualniStav.Name = "lblVVyvozAktualniStav";
            this.lblVVyvozAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVVyvozAktualniStav.TabIndex = 8;
            this.lblVVyvozAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVystup
            // 
            this.tpVystup.Controls.Add(this.label1);
            this.tpVystup.Controls.Add(this.rgVystupStav);
            this.tpVystup.Controls.Add(this.lblVystupId);
            this.tpVystup.Controls.Add(this.lblVystupAktualniStav);
            this.tpVystup.Name = "tpVystup";
            this.tpVystup.Size = new System.Drawing.Size(529, 407);
            this.tpVystup.Text = "Výstup";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Nový stav dokladu:";
            // 
            // rgVystupStav
            // 
            this.rgVystupStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVystupStav.Location = new System.Drawing.Point(16, 85);
            this.rgVystupStav.Name = "rgVystupStav";
            this.rgVystupStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVystupStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Navrženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Odmítnuto - Chyba"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Povolen výstup"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Kontola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Vyloženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Odmítnuto hlášení o výstupu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Zrušeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "Navrženo storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "LM -  Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(31, "LM - Odesláno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(32, "LM - Přijato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(33, "LM - navrženo storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(34, "LM - Stornováno")});
            this.rgVystupStav.Size = new System.Drawing.Size(488, 289);
            this.rgVystupStav.TabIndex = 10;
            // 
            // lblVystupId
            // 
            this.lblVystupId.Location = new System.Drawing.Point(16, 16);
            this.lblVystupId.Name = "lblVystupId";
            this.lblVystupId.Size = new System.Drawing.Size(54, 13);
            this.lblVystupId.TabIndex = 9;
            this.lblVystupId.Text = "Id dokladu:";
            // 
            // lblVystupAktualniStav
            // 
            this.lblVystupAktualniStav.Location = new System.Drawing.Point(16, 42);
            this.lblVystupAktualniStav.Name = "lblVystupAktualniStav";
            this.lblVystupAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVystupAktualniStav.TabIndex = 8;
            this.lblVystupAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // tpVVystup
            // 
            this.tpVVystup.Controls.Add(this.labelControl19);
            this.tpVVystup.Controls.Add(this.rgVVystupStav);
            this.tpVVystup.Controls.Add(this.lblVVystupId);
            this.tpVVystup.Controls.Add(this.lblVVystupAktualniStav);
            this.tpVVystup.Name = "tpVVystup";
            this.tpVVystup.Size = new System.Drawing.Size(529, 407);
            this.tpVVystup.Text = "Výstup";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(16, 68);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(93, 13);
            this.labelControl19.TabIndex = 15;
            this.labelControl19.Text = "Nový stav dokladu:";
            // 
            // rgVVystupStav
            // 
            this.rgVVystupStav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgVVystupStav.Location = new System.Drawing.Point(16, 85);
            this.rgVVystupStav.Name = "rgVVystupStav";
            this.rgVVystupStav.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rgVVystupStav.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pořizováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Navrženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Odmítnuto - Chyba"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Povolen výstup"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Kontola"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Vyloženo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Odmítnuto hlášení o výstupu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Ukončeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(13, "Zrušeno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "Navrženo storno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "Stornováno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(16, "Vystoupeno")});
            this.rgVVystupStav.Size = new System.Drawing.Size(488, 289);
            this.rgVVystupStav.TabIndex = 14;
            // 
            // lblVVystupId
            // 
            this.lblVVystupId.Location = new System.Drawing.Point(16, 16);
            this.lblVVystupId.Name = "lblVVystupId";
            this.lblVVystupId.Size = new System.Drawing.Size(54, 13);
            this.lblVVystupId.TabIndex = 13;
            this.lblVVystupId.Text = "Id dokladu:";
            // 
            // lblVVystupAktualniStav
            // 
            this.lblVVystupAktualniStav.Location = new System.Drawing.Point(16, 42);
            this.lblVVystupAktualniStav.Name = "lblVVystupAktualniStav";
            this.lblVVystupAktualniStav.Size = new System.Drawing.Size(106, 13);
            this.lblVVystupAktualniStav.TabIndex = 12;
            this.lblVVystupAktualniStav.Text = "Aktuální stav dokladu:";
            // 
            // FormServis
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(546, 483);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Servis";
            ((System.ComponentModel.ISupportInitialize)(this.ts)).EndInit();
            this.ts.ResumeLayout(false);
            this.tpCMR.ResumeLayout(false);
            this.tpCMR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCMRStav.Properties)).EndInit();
            this.tpAktivace.ResumeLayout(false);
            this.tpAktivace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAktivacniKod.Properties)).EndInit();
            this.tpETDo.ResumeLayout(false);
            this.tpETDo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgETDoStav.Properties)).EndInit();
            this.tpTETDO.ResumeLayout(false);
            this.tpTETDO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTETDOStav.Properties)).EndInit();
            this.tpETDu.ResumeLayout(false);
            this.tpETDu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgETDuStav.Properties)).EndInit();
            this.tpTETDU.ResumeLayout(false);
            this.tpTETDU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTETDUStav.Properties)).EndInit();
            this.tpDovozDU.ResumeLayout(false);
            this.tpDovozDU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozDUStav.Properties)).EndInit();
            this.tpDovozPN.ResumeLayout(false);
            this.tpDovozPN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozPNStav.Properties)).EndInit();
            this.tpVExs.ResumeLayout(false);
            this.tpVExs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVExsStav.Properties)).EndInit();
            this.tpVystupEXS.ResumeLayout(false);
            this.tpVystupEXS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVystupEXSStav.Properties)).EndInit();
            this.tpDovozESD.ResumeLayout(false);
            this.tpDovozESD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozESDStav.Properties)).EndInit();
            this.tpDovozSD.ResumeLayout(false);
            this.tpDovozSD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozSDStav.Properties)).EndInit();
            this.tpTcpP.ResumeLayout(false);
            this.tpTcpP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTcpPStav.Properties)).EndInit();
            this.tpTcpV.ResumeLayout(false);
            this.tpTcpV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTcpVStav.Properties)).EndInit();
            this.tpDovoz.ResumeLayout(false);
            this.tpDovoz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozStav.Properties)).EndInit();
            this.tpDovozOpri.ResumeLayout(false);
            this.tpDovozOpri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozOPRIStav.Properties)).EndInit();
            this.tpTcpVUVSO.ResumeLayout(false);
            this.tpTcpVUVSO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTcpVUVSOStav.Properties)).EndInit();
            this.tpDovozZV.ResumeLayout(false);
            this.tpDovozZV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozZVStav.Properties)).EndInit();
            this.tpDovozSO.ResumeLayout(false);
            this.tpDovozSO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozSOStav.Properties)).EndInit();
            this.tpZarukyDotaz.ResumeLayout(false);
            this.tpZarukyDotaz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgZarukyDotazStav.Properties)).EndInit();
            this.tpZarukyRegKod.ResumeLayout(false);
            this.tpZarukyRegKod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgZarukyRegKodStav.Properties)).EndInit();
            this.tpVYCS.ResumeLayout(false);
            this.tpVYCS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVYCSStav.Properties)).EndInit();
            this.tpMACS.ResumeLayout(false);
            this.tpMACS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgMACSStav.Properties)).EndInit();
            this.tpDovozSVP.ResumeLayout(false);
            this.tpDovozSVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozSVPStav.Properties)).EndInit();
            this.tpManifest.ResumeLayout(false);
            this.tpManifest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgManifestStav.Properties)).EndInit();
            this.tpDovozZNH.ResumeLayout(false);
            this.tpDovozZNH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozZNHStav.Properties)).EndInit();
            this.tpDDovozZNH.ResumeLayout(false);
            this.tpDDovozZNH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDDovozZNHStav.Properties)).EndInit();
            this.tpDDovozCP.ResumeLayout(false);
            this.tpDDovozCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDDovozCPStav.Properties)).EndInit();
            this.tpDovozZD.ResumeLayout(false);
            this.tpDovozZD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDovozZDStav.Properties)).EndInit();
            this.tpVManifest.ResumeLayout(false);
            this.tpVManifest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVManifestStav.Properties)).EndInit();
            this.tpVyvoz.ResumeLayout(false);
            this.tpVyvoz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVyvozStav.Properties)).EndInit();
            this.tpVVyvoz.ResumeLayout(false);
            this.tpVVyvoz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVVyvozStav.Properties)).EndInit();
            this.tpVystup.ResumeLayout(false);
            this.tpVystup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVystupStav.Properties)).EndInit();
            this.tpVVystup.ResumeLayout(false);
            this.tpVVystup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgVVystupStav.Properties)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
