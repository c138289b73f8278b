/*
 * Declares the state and the DevExpress controls of a dialog built on XtraForm: a tab control with
 * many tab pages, radio groups and labels named per document kind, plus OK and Storno buttons and
 * an activation-code text box. Both constructors call InitializeComponent and then
 * ResetujFormServis. The public one first stores an app server connection and a Ciselniky
 * instance, so these are in place before the reset step runs. Twenty-three state objects, three
 * ints and a flag are kept as fields for use by the rest of the class. Dispose releases the
 * components container before handing off to the base form.
 */
using Common;
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;
using Database.Manager;
using DatabaseReference;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient
{
    public partial class FormServis : XtraForm
    {
        #region Private Data Members

        /// <summary>
        /// Starts false, the C# default for a bool field, and neither constructor sets it.
        /// </summary>
        private bool aktivovano;
        /// <summary>
        /// These three ints start at 0 and neither constructor touches them, so anything reading
        /// them before an assignment sees 0.
        /// </summary>
        private int initVektor;
        private int idDokladu;
        private int mvcsIdDokladu;

        /// <summary>
        /// One field per state type, 23 in all. They are declared without an access modifier and so
        /// are private. Neither constructor sets them, so each keeps its type's default value until
        /// something assigns it.
        /// </summary>
        TcpVydaneStav tcpVydaneStav;
        TcpPrijateStav tcpPrijateStav;
        VyvozStav vyvozStav;
        VystupStav vystupStav;
        VystupEXSStav vystupEXSStav;
        DovozPNStav dovozPNStav;
        DovozDUStav dovozDUStav;
        DDovozZNHStav ddovozZNHStav;
        DDovozCPStav ddovozCPStav;
        DovozESDStav dovozESDStav;
        ETDStav etdStav;
        ManifestStav manifestStav;
        DovozSDStav dovozSDStav;
        CMRStav cmrStav;
        DovozCPStav dovozCPStav;
        VMCSStav dovozVMCSStav;
        DovozZVStav dovozZVStav;
        DovozSOStav dovozSOStav;
        DovozSVPStav dovozSVPStav;
        DovozZNHStav dovozZNHStav;
        DovozZDStav dovozZDStav;
        ZarukyDotazStav zarukyDotazStav;
        ZarukyRegKodStav zarukyRegKodStav;

        #endregion

        #region Properties

        /// <summary>
        /// Although it sits in the Properties region, this is a private field. Neither constructor
        /// assigns it, so it holds the default value of TypDokladu until something sets it.
        /// </summary>
        private TypDokladu typDokladu;
        
        /// <summary>
        /// A public field rather than a property, so callers read and write it directly. Every new
        /// form starts with -1 here because neither constructor changes it.
        /// </summary>
        public int SelectedValue = -1;
        #endregion

        #region Controls

        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.TextEdit txtAktivacniKod;
        private DevExpress.XtraTab.XtraTabControl ts;
        private DevExpress.XtraTab.XtraTabPage tpTcpV;
        private DevExpress.XtraTab.XtraTabPage tpTcpP;
        private System.Windows.Forms.PictureBox imgWarning;
        private DevExpress.XtraEditors.LabelControl lblKod;
        private DevExpress.XtraEditors.LabelControl lblTcpVId;
        /// <summary>
        /// Ten of the RadioGroup fields, this one included, are public, so code outside the form
        /// can read or change their selection directly. The other radio groups are private and
        /// reachable only from inside the class.
        /// </summary>
        public DevExpress.XtraEditors.RadioGroup rgTcpVStav;
        private DevExpress.XtraEditors.LabelControl lblTcpPId;
        private DevExpress.XtraEditors.LabelControl lblTcpPAktualniStav;
        private DevExpress.XtraEditors.LabelControl lblTcpVAktualniStav;
        public DevExpress.XtraEditors.RadioGroup rgTcpPStav;
        private DevExpress.XtraTab.XtraTabPage tpAktivace;
        /// <summary>
        /// Set only by the public constructor, from its arguments. When the protected constructor
        /// is used, both this field and ciselniky stay null for the life of the form.
        /// </summary>
        private IAppServerConnection appServer;
        private Ciselniky ciselniky;
        private DevExpress.XtraEditors.LabelControl lblPopis1;
        private DevExpress.XtraEditors.LabelControl lblTcpVNovyStav;
        private DevExpress.XtraEditors.LabelControl lblTcpPNovyStav;
        /// <summary>
        /// These captions are mutable instance fields rather than constants, so each form instance
        /// starts with these texts and can replace them at run time without affecting other
        /// instances.
        /// </summary>
        private string formCaption = "Servis";
        private string idDokladuCaption = "Id dokladu:";
        private string aktualniStavCaption = "Aktuální stav dokladu:";
        private DevExpress.XtraTab.XtraTabPage tpVyvoz;
        private DevExpress.XtraEditors.RadioGroup rgVyvozStav;
        private DevExpress.XtraEditors.LabelControl lblVyvozNovyStav;
        private DevExpress.XtraEditors.LabelControl lblVyvozId;
        private DevExpress.XtraEditors.LabelControl lblVyvozAktualniStav;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraTab.XtraTabPage tpVystup;
        private DevExpress.XtraEditors.RadioGroup rgVystupStav;
        private DevExpress.XtraEditors.LabelControl lblVystupId;
        private DevExpress.XtraEditors.LabelControl lblVystupAktualniStav;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.RadioGroup rgDovozESDStav;
        private DevExpress.XtraEditors.LabelControl lblDovozESDId;
        private DevExpress.XtraEditors.LabelControl lblDovozESDAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozESD;
        private DevExpress.XtraTab.XtraTabPage tpDovozSD;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.RadioGroup rgDovozSDStav;
        private DevExpress.XtraEditors.LabelControl lblDovozSDId;
        private DevExpress.XtraEditors.LabelControl lblDovozSDAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpCMR;
        private DevExpress.XtraEditors.LabelControl lblCMRNovyStav;
        private DevExpress.XtraEditors.RadioGroup rgCMRStav;
        private DevExpress.XtraEditors.LabelControl lblCMRId;
        private DevExpress.XtraEditors.LabelControl lblCMRAktualniStav;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tpDovoz;
        private DevExpress.XtraEditors.LabelControl lblDovozNovyStav;
        private DevExpress.XtraEditors.RadioGroup rgDovozStav;
        private DevExpress.XtraEditors.LabelControl lblDovozId;
        private DevExpress.XtraEditors.LabelControl lblDovozAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozOpri;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgDovozOPRIStav;
        private DevExpress.XtraEditors.LabelControl lblDovozOPRIId;
        private DevExpress.XtraEditors.LabelControl lblDovozOPRIAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpVystupEXS;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgVystupEXSStav;
        private DevExpress.XtraEditors.LabelControl lblVystupEXSId;
        private DevExpress.XtraEditors.LabelControl lblVystupEXSAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpTcpVUVSO;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rgTcpVUVSOStav;
        private DevExpress.XtraEditors.LabelControl lblTcpVUVSOId;
        private DevExpress.XtraEditors.LabelControl lblTcpVUVSOAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozZV;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup rgDovozZVStav;
        private DevExpress.XtraEditors.LabelControl lblDovozZVId;
        private DevExpress.XtraEditors.LabelControl lblDovozZVAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozSO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rgDovozSOStav;
        private DevExpress.XtraEditors.LabelControl lblDovozSOId;
        private DevExpress.XtraEditors.LabelControl lblDovozSOAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpZarukyDotaz;
        private DevExpress.XtraTab.XtraTabPage tpZarukyRegKod;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup rgZarukyDotazStav;
        private DevExpress.XtraEditors.LabelControl lblZarukyDotazId;
        private DevExpress.XtraEditors.LabelControl lblZarukyDotazAktualniStav;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.RadioGroup rgZarukyRegKodStav;
        private DevExpress.XtraEditors.LabelControl lblZarukyRegKodId;
        private DevExpress.XtraEditors.LabelControl lblZarukyRegKodAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpVYCS;
        private DevExpress.XtraTab.XtraTabPage tpMACS;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup rgMACSStav;
        private DevExpress.XtraEditors.LabelControl lblMACId;
        private DevExpress.XtraEditors.LabelControl lblMACSAktualniStav;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup rgVYCSStav;
        private DevExpress.XtraEditors.LabelControl lblVYCSId;
        private DevExpress.XtraEditors.LabelControl lblVYCSAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozSVP;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup rgDovozSVPStav;
        private DevExpress.XtraEditors.LabelControl lblDovozSVPId;
        private DevExpress.XtraEditors.LabelControl lblDovozSVPAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpETDo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup rgETDoStav;
        private DevExpress.XtraEditors.LabelControl lblETDoId;
        private DevExpress.XtraEditors.LabelControl lblETDoAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpETDu;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.RadioGroup rgETDuStav;
        private DevExpress.XtraEditors.LabelControl lblETDuId;
        private DevExpress.XtraEditors.LabelControl lblETDuAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpManifest;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.RadioGroup rgManifestStav;
        private DevExpress.XtraEditors.LabelControl lblManifestId;
        private DevExpress.XtraEditors.LabelControl lblManifestAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozZNH;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.RadioGroup rgDovozZNHStav;
        private DevExpress.XtraEditors.LabelControl lblDovozZNHId;
        private DevExpress.XtraEditors.LabelControl lblDovozZNHAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozZD;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.RadioGroup rgDovozZDStav;
        private DevExpress.XtraEditors.LabelControl lblDovozZDId;
        private DevExpress.XtraEditors.LabelControl lblDovozZDAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpVManifest;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.RadioGroup rgVManifestStav;
        private DevExpress.XtraEditors.LabelControl lblVManifestId;
        private DevExpress.XtraEditors.LabelControl lblVManifestAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpVVyvoz;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.RadioGroup rgVVyvozStav;
        private DevExpress.XtraEditors.LabelControl lblVVyvozId;
        private DevExpress.XtraEditors.LabelControl lblVVyvozAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpVVystup;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.RadioGroup rgVVystupStav;
        private DevExpress.XtraEditors.LabelControl lblVVystupId;
        private DevExpress.XtraEditors.LabelControl lblVVystupAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpVExs;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.RadioGroup rgVExsStav;
        private DevExpress.XtraEditors.LabelControl lblVExsId;
        private DevExpress.XtraEditors.LabelControl lblVExsAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozPN;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.RadioGroup rgDovozPNStav;
        private DevExpress.XtraEditors.LabelControl lblDovozPNId;
        private DevExpress.XtraEditors.LabelControl lblDovozPNAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDovozDU;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.RadioGroup rgDovozDUStav;
        private DevExpress.XtraEditors.LabelControl lblDovozDUId;
        private DevExpress.XtraEditors.LabelControl lblDovozDUAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpTETDO;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        public DevExpress.XtraEditors.RadioGroup rgTETDOStav;
        private DevExpress.XtraEditors.LabelControl lblTETDOId;
        private DevExpress.XtraEditors.LabelControl lblTETDOAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpTETDU;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        public DevExpress.XtraEditors.RadioGroup rgTETDUStav;
        private DevExpress.XtraEditors.LabelControl lblTETDUId;
        private DevExpress.XtraEditors.LabelControl lblTETDUAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDDovozZNH;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.RadioGroup rgDDovozZNHStav;
        private DevExpress.XtraEditors.LabelControl lblDDovozZNHId;
        private DevExpress.XtraEditors.LabelControl lblDDovozZNHAktualniStav;
        private DevExpress.XtraTab.XtraTabPage tpDDovozCP;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.RadioGroup rgDDovozCPStav;
        private DevExpress.XtraEditors.LabelControl lblDDovozCPId;
        private DevExpress.XtraEditors.LabelControl lblDDovozCPAktualniStav;
        /// <summary>
        /// Starts null. Dispose checks for null before disposing it, so a form whose container was
        /// never created still disposes without error.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Protected, so only this class and derived classes can call it. It stores no server
        /// connection and no Ciselniky, so ResetujFormServis runs with both of those fields null.
        /// </summary>
        protected FormServis()
        {
            // In both constructors this is the first call, ahead of any field assignment and ahead
            // of the reset step. This follows the usual Windows Forms designer order.
            InitializeComponent();

            // This is the same reset the public constructor performs, so both ways of building the
            // form reach the same starting state apart from appServer and ciselniky.
            ResetujFormServis();
        }

        /// <summary>
        /// Main constructor, taking the app server connection and the Ciselniky instance the form
        /// keeps for its lifetime. Neither argument is checked for null, so a null is stored in the
        /// matching field as it is.
        /// </summary>
        public FormServis(IAppServerConnection appServer, Ciselniky ciselniky)
        {
            InitializeComponent();

            // These two assignments come after InitializeComponent but before ResetujFormServis,
            // so the reset step already sees the supplied connection and Ciselniky. Moving them
            // below the reset call would run the reset with both fields still null.
            this.appServer = appServer;
            this.ciselniky = ciselniky;

            ResetujFormServis();
        }

        #endregion

        #region Clean Up Resources
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false on the finalizer path.
            // Managed objects such as the components container are released only in the first
            // case, because on the finalizer path they may already have been finalized.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Runs on both paths, so the base XtraForm releases its own resources whatever the
            // value of disposing. It comes after the container is disposed, so this class's
            // objects are released before the base form's.
            base.Dispose(disposing);
        }
        #endregion
    }
}
