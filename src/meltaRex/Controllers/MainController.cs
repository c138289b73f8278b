/*
 * Holds the shared state of the main window: the action icon list and its index constants, the
 * module tables, the user and representative settings, the list-invalidation wrappers and the
 * licence session kept with the application server. The private constructor loads the action and
 * message icons from the Graphicx.dll resource set beside the assembly, then hands itself to
 * AkceVsechny and starts event processing. Licence state is static and guarded by licenceLock.
 * ZalozLicenciNaPate asks the server for a session: a positive id opens it, -2 starts a growing
 * wait before the next attempt, and failed calls are queued to be sent again. List refresh from
 * the server is switched off and on by removing and re-adding the DokladSeznamInvalid handler, and
 * the current module's list is reloaded when refresh is switched back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraNavBar;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Resources;

using ZallaDor.Ncts.Klient;
using meltaRex.Base;
using meltaRex.Base.Enums;


namespace meltaRex.Controllers
{
    public partial class MainController
    {
        #region Members

        /// <summary>
        /// Backing field of mainForm; assign the form through the property so that its close and
        /// key handlers get attached.
        /// </summary>
        private meltaRex.Forms.XtraFormMain _mainForm;

        public meltaRex.UserControls.Moduly.XucBaseModul Modul;

        private System.Timers.Timer _processingTimer;
        private int _gridRefreshScheduled;
        private bool _disposed;

        // Components
        internal System.Windows.Forms.PictureBox imgClocan = new System.Windows.Forms.PictureBox();

        public DevExpress.XtraNavBar.NavBarControl nbcLišta = new NavBarControl();
        public DevExpress.XtraNavBar.NavBarGroup nbgMožnosti = new DevExpress.XtraNavBar.NavBarGroup();

        public Hashtable ObecnéModulyTcpV = new Hashtable();
        public Hashtable ObecnéModulyTcpP = new Hashtable();
        public Hashtable ObecnéModulyVyvoz = new Hashtable();
        internal Hashtable ObecnéModulyVystup = new Hashtable();

        internal ArrayList ImportníModulyTcpV;
        internal ArrayList ImportníModulyTcpP;
        internal ArrayList ImportníModulyVyvoz;
        internal ArrayList ImportníModulyVystup;
        internal ArrayList ImportníModulyDovozSD;
        internal ArrayList ImportníModulyDovozCP;
        internal ArrayList ImportníModulyETDO;
        internal ArrayList ImportníModulyETDU;

        /// <summary>
        /// Buffer of list-invalidation events, keyed by each event's Id as returned by the key
        /// selector lambda.
        /// </summary>
        private readonly FifoEventBuffer<SeznamIdEventArgs> _eventBuffer = new FifoEventBuffer<SeznamIdEventArgs>(
            (args) => args.Id);

        public meltaRex.Base.AkceAll AkceVsechny = new meltaRex.Base.AkceAll();
        public Icon meltaRexIcon;

        //TEXTY PŘEPISU
        public System.Collections.Generic.Dictionary<meltaRex.Base.Enums.MoznostiEnum, string> OverrideTexts = new System.Collections.Generic.Dictionary<meltaRex.Base.Enums.MoznostiEnum, string>();
        /// <summary>
        /// The constructor fills this list in a fixed order, and each indexImg field below must
        /// equal the position of its image.
        /// </summary>
        public ImageList imageListAkce = new System.Windows.Forms.ImageList();
        public ZallaDor.Ncts.Klient.Ciselniky Číselníky;
        public IAppServerConnection Páťa;

        private Bitmap imgEvidenčníKniha;
        private Bitmap imgExport;
        private Bitmap imgImport;
        private Bitmap imgInformaceOVykládce;
        private Bitmap imgKopírovat;
        private Bitmap imgNovýTranzit;
        private Bitmap imgProhlédnout;
        private Bitmap imgStorno;
        private Bitmap imgTisk;
        private Bitmap imgTiskAD;
        private Bitmap imgOdeslat;
        private Bitmap imgNesrovnalosti;
        private Bitmap imgOvěřeníSP;
        private Bitmap imgUpravit;
        private Bitmap imgSmazat;
        private Bitmap imgFiltr;
        private Bitmap imgFiltrVypnut;
        private Bitmap imgVyuzitiZaruk;
        private Bitmap imgZpatky;
        private Bitmap imgCheck_mark;
        private Bitmap imgNovyPodleSablony;
        private Bitmap imgPosledniZprava;
        private Bitmap imgUlozitNastaveni;
        private Bitmap imgUpravitSablonu;
        private Bitmap imgVykonUzivatelu;

        /// <summary>
        /// Positions in imageListAkce set by the constructor. indexImgPosledniZprava and
        /// indexImgSeznamZprav both point at image 18, and indexImgZpatky is 23.
        /// </summary>
        internal int indexImgEvidenčníKniha, indexImgExport, indexImgImport, indexImgInformaceOVykládce,
            indexImgKopírovat, indexImgNovýTranzit, indexImgProhlédnout, indexImgStorno, indexImgTisk, indexImgTiskAD,
            indexImgOdeslat, indexImgNesrovnalosti, indexImgOvěřeníSP, indexImgUpravit, indexImgSmazat, indexImgFiltr,
            indexImgFiltrVypnut, indexImgVyuzitiZaruk, indexImgSeznamZprav, indexImgZpatky, indexImgCheck_mark, indexImgNovyPodleSablony,
            indexImgPosledniZprava, indexImgUlozitNastaveni, indexImgUpravitSablonu, indexImgVykonUzivatelu;

        /// <summary>
        /// Wrappers whose OnForwardEvent is attached to events of the server connection.
        /// DokladSeznamInvalidWrapper must be assigned before ActivateGridsRefresh or
        /// DeactivateGridsRefresh runs, since both read it.
        /// </summary>
        internal EventWrapper
            TcpVydanéSeznamInvalidWrapper,
            TcpPřijatéSeznamInvalidWrapper,
            TcpVListInvalidWrapper,
            TcpPListInvalidWrapper,
            VVyvozListInvalidWrapper,
            VVystupListInvalidWrapper,
            TETDOListInvalidWrapper,
            TETDUListInvalidWrapper,
            VExsListInvalidWrapper,
            VManifestListInvalidWrapper,
            VyvozSeznamInvalidWrapper,
            VystupSeznamInvalidWrapper,
            SeznamZprávInvalidWrapper,
            DovozESDSeznamInvalidWrapper,
            DokladSeznamInvalidWrapper,
            DovozSVPSeznamInvalidWrapper,
            DovozSDSeznamInvalidWrapper,
            DovozCPSeznamInvalidWrapper,
            DovozPNListInvalidWrapper,
            DovozDUListInvalidWrapper,
            DDovozZNHListInvalidWrapper,
            DDovozCPListInvalidWrapper,
            CmrSeznamInvalidWrapper,
            ZarukyDotazSeznamInvalidWrapper,
            DocumentToAutoSendWrapper,
            ZarukyRegKodSeznamInvalidWrapper,
            Eur1SeznamInvalidWrapper,
            VystupEXSSeznamInvalidWrapper,
            IntrastatSeznamInvalidWrapper;

        // Obecný seznam zpráv - ikonky
        internal System.Windows.Forms.ImageList ikonyZpráv;

        internal System.Timers.Timer aTimer;
        internal System.Timers.Timer refreshTimer;
        private int obnovaSpojeníProbíhá;

        public DataSet uživatelskéČíselníky;

        public Uživatel Uživatel;
        internal string nastaveníZástupceJméno;
        internal string nastaveníZástupcePostavení;
        internal string nastaveníZástupceNázev;
        internal string nastaveníZástupceUlice;
        internal string nastaveníZástupcePSČ;
        internal string nastaveníZástupceMěsto;
        internal string nastaveníZástupceStát;
        internal string nastaveníZástupceTIN;
        internal string nastaveníZástupceTelefon;
        internal string nastaveníZástupceEmail;
        internal string nastaveniEUR1HB0001;
        internal string nastaveniEUR1HB0002;
        internal string nastaveniEUR1HB0003;
        internal string nastaveniEUR1HB0004;
        internal string nastaveniEUR1HB0005;
        internal string nastaveniEUR1HB0101;
        internal string nastaveniEUR1HB0102;
        internal string nastaveniEUR1HB0103;
        internal string nastaveniEUR1HB0104;
        internal string nastaveniEUR1HB0105;
        internal string nastaveniEUR1HB0201;
        internal string nastaveniEUR1HB0202;
        internal string nastaveniEUR1HB0203;
        internal string nastaveniEUR1HB0204;
        internal string nastaveniEUR1HB0205;

        internal Databáze Databáze;

        internal const int layoutVersion = 9;

        private static MainController instance;

        /// <summary>
        /// Identifies this client process in the licence session log.
        /// </summary>
        private static readonly Guid InstanceId = Guid.NewGuid();

        /// <summary>
        /// Guards every licence field below. LicenceSessionId takes this lock too; C# locks are
        /// re-entrant for the owning thread, so taking it again inside NastavLicenciRelaci does not
        /// block.
        /// </summary>
        private static readonly object licenceLock = new object();
        /// <summary>
        /// Null while no licence session is open, which includes the time spent waiting out a
        /// pending answer.
        /// </summary>
        private static long? licenceSessionId;

        /// <summary>
        /// The modules whose use was recorded in the current licence session.
        /// </summary>
        private static readonly HashSet<string> AktivovaneModuly = new HashSet<string>();

        /// <summary>
        /// Minutes to wait after the 1st, 2nd, 3rd and every later pending answer of the licence session.
        /// </summary>
        private static readonly int[] LicenceOdkladSchvaleniMinut = { 1, 5, 15 };

        /// <summary>
        /// Licence events that could not reach the server, sent again by the keep-alive tick.
        /// </summary>
        private static readonly LicenseEventQueue LicenceEventQueue = new LicenseEventQueue();

        /// <summary>
        /// Number of pending answers counted since the last opened session. NastavLicenciRelaci
        /// resets it, and it selects the delay in LicenceOdkladSchvaleniMinut.
        /// </summary>
        private static int licencePocetZamitnuti;
        /// <summary>
        /// UTC time from which a new session attempt may be made; null when no wait is running.
        /// </summary>
        private static DateTime? licenceDalsiPokusOSchvaleniUtc;

        private static int licenceTikProbiha;

        public string certifikát;

        public string sazbaCelníhoDluhu;

        public TypModuluEnum TypModulu = TypModuluEnum.None;
        public TypModuluEnum NavratovyModul;
        private TypModuluEnum defaultModul = TypModuluEnum.TranzitVydany_v2;

        private bool _isGridUpdatingActive = true;
        private readonly object _processingLock = new object();
        private List<SeznamIdEventArgs> _tempEventsBuffer = new List<SeznamIdEventArgs>();

        /// <summary>
        /// The characters Windows does not allow in file names.
        /// </summary>
        internal readonly char[] InvalidFileNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// True when a PZS.config file lies in the executable's folder. It is read once when the
        /// controller is created, so a file added later counts only for a new controller.
        /// </summary>
        internal bool PZS_Enabled = File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "PZS.config"));
        private bool nacitamSeznamModulu;

        private readonly object _refreshLock = new object();
        private bool _refreshInProgress;
        private bool _refreshPending;
        private bool _refreshScheduled;

        #endregion

        #region Construction

        /// <summary>
        /// Private, so instances are created only from inside the class. It loads the icons in the
        /// order their index fields state, then initialises AkceVsechny and event processing.
        /// </summary>
        private MainController()
        {
            // Pixels of this colour in the action images are drawn transparent.
            imageListAkce.TransparentColor = Color.FromArgb(193, 208, 244);

            // The resources come from Graphicx.dll in the folder of the executing assembly, not
            // from the working directory.
            ResourceManager manager = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));

            // 1. ikona aplikace
            meltaRexIcon = ApplicationIcon.CreateIcon();

            // Each Add below is followed by the index its image takes. Inserting or reordering an
            // image means renumbering every later index.
            imgExport = (Bitmap)manager.GetObject("Export.png");
            imageListAkce.Images.Add(imgExport);
            indexImgExport = 0;
            imgImport = (Bitmap)manager.GetObject("Import.png");
            imageListAkce.Images.Add(imgImport);
            indexImgImport = 1;
            imgInformaceOVykládce = (Bitmap)manager.GetObject("InformaceOVykladce.png");
            imageListAkce.Images.Add(imgInformaceOVykládce);
            indexImgInformaceOVykládce = 2;
            imgKopírovat = (Bitmap)manager.GetObject("Kopirovat.png");
            imageListAkce.Images.Add(imgKopírovat);
            indexImgKopírovat = 3;
            imgNovýTranzit = (Bitmap)manager.GetObject("NovyTranzit.png");
            imageListAkce.Images.Add(imgNovýTranzit);
            indexImgNovýTranzit = 4;
            imgProhlédnout = (Bitmap)manager.GetObject("Prohlednout.png");
            imageListAkce.Images.Add(imgProhlédnout);
            indexImgProhlédnout = 5;
            imgStorno = (Bitmap)manager.GetObject("Storno.png");
            imageListAkce.Images.Add(imgStorno);
            indexImgStorno = 6;
            imgTisk = (Bitmap)manager.GetObject("Tisk.png");
            imageListAkce.Images.Add(imgTisk);
            indexImgTisk = 7;
            imgTiskAD = (Bitmap)manager.GetObject("TiskAD.png");
            imageListAkce.Images.Add(imgTiskAD);
            indexImgTiskAD = 8;
            imgOdeslat = (Bitmap)manager.GetObject("Odeslat.png");
            imageListAkce.Images.Add(imgOdeslat);
            indexImgOdeslat = 9;
            imgNesrovnalosti = (Bitmap)manager.GetObject("Nesrovnalosti.png");
            imageListAkce.Images.Add(imgNesrovnalosti);
            indexImgNesrovnalosti = 10;
            imgOvěřeníSP = (Bitmap)manager.GetObject("Overeni.png");
            imageListAkce.Images.Add(imgOvěřeníSP);
            indexImgOvěřeníSP = 11;
            imgUpravit = (Bitmap)manager.GetObject("Upravit.png");
            imageListAkce.Images.Add(imgUpravit);
            indexImgUpravit = 12;
            imgSmazat = (Bitmap)manager.GetObject("Vymazat.png");
            imageListAkce.Images.Add(imgSmazat);
            indexImgSmazat = 13;
            imgFiltr = (Bitmap)manager.GetObject("Filtr.png");
            imageListAkce.Images.Add(imgFiltr);
            indexImgFiltr = 14;
            imgFiltrVypnut = (Bitmap)manager.GetObject("FiltrVypnut.png");
            imageListAkce.Images.Add(imgFiltrVypnut);
            indexImgFiltrVypnut = 15;
            imgVyuzitiZaruk = (Bitmap)manager.GetObject("VyuzitiZaruk.png");
            imageListAkce.Images.Add(imgVyuzitiZaruk);
            indexImgVyuzitiZaruk = 16;
            imgNovyPodleSablony = (Bitmap)manager.GetObject("NovyPodleSablony.png");
            imageListAkce.Images.Add(imgNovyPodleSablony);
            indexImgNovyPodleSablony = 17;
            imgPosledniZprava = (Bitmap)manager.GetObject("PosledniZprava.png");
            imageListAkce.Images.Add(imgPosledniZprava);
            // The last-message and message-list actions share one image.
            indexImgPosledniZprava = indexImgSeznamZprav = 18;
            imgUlozitNastaveni = (Bitmap)manager.GetObject("UlozitNastaveni.png");
            imageListAkce.Images.Add(imgUlozitNastaveni);
            indexImgUlozitNastaveni = 19;
            imgUpravitSablonu = (Bitmap)manager.GetObject("UpravitSablonu.png");
            imageListAkce.Images.Add(imgUpravitSablonu);
            indexImgUpravitSablonu = 20;
            imgVykonUzivatelu = (Bitmap)manager.GetObject("VykonUzivatelu.png");
            imageListAkce.Images.Add(imgVykonUzivatelu);
            indexImgVykonUzivatelu = 21;
            imgEvidenčníKniha = (Bitmap)manager.GetObject("EvidencniKniha.png");
            imageListAkce.Images.Add(imgEvidenčníKniha);
            indexImgEvidenčníKniha = 22;
            // The back arrow is the only action image loaded from this assembly's embedded
            // resources instead of Graphicx.dll; it still goes in at position 23.
            imgZpatky = PostlineImageHelper.LoadBitmapFromResource("meltaRex.Resources.back.png");
            imageListAkce.Images.Add(imgZpatky);
            indexImgZpatky = 23;
            imgCheck_mark = (Bitmap)manager.GetObject("check_mark.png");
            imageListAkce.Images.Add(imgCheck_mark);
            indexImgCheck_mark = 24;

            // Message icons by position: 0 information, 1 warning, 2 error.
            ikonyZpráv = new System.Windows.Forms.ImageList();
            ikonyZpráv.TransparentColor = Color.White;
            ikonyZpráv.Images.Add((Icon)manager.GetObject("Information.ico"));
            ikonyZpráv.Images.Add((Icon)manager.GetObject("Warning.ico"));
            ikonyZpráv.Images.Add((Icon)manager.GetObject("Error.ico"));

            // Runs only after every image and index above has been set.
            AkceVsechny.Init(this);

            InitializeEventProcessing();
        }
        #endregion

        #region Methods

        public meltaRex.Forms.XtraFormMain mainForm
        {
            get
            {
                return _mainForm;
            }
            set
            {
                // value must not be null, because the handlers are attached to it right away. Each
                // assignment attaches them again to the assigned form.
                _mainForm = value;
                _mainForm.FormClosed += _mainForm_FormClosed;
                _mainForm.KeyDown += _mainForm_KeyDown;
            }
        }

        public FifoEventBuffer<SeznamIdEventArgs> EventBuffer
        {
            get
            {
                return _eventBuffer;
            }
        }

        public string[] CustomInfoColumnNames
        {
            get
            {
                // The setting key carries the user's workplace, so each workplace has its own set
                // of column names.
                string CustomInfoColumnString = Databáze.ReadSettings("INFORename_" + Uživatel.Pracoviště);
                if (string.IsNullOrEmpty(CustomInfoColumnString))
                {
                    // The default of eight separators gives nine empty names. A stored value gives
                    // as many names as its separators allow, so the array's length follows that
                    // value.
                    CustomInfoColumnString = "||||||||";
                }
                return CustomInfoColumnString.Split('|');
            }
        }


        public event AktivovanModul EventHandlerAktivovanModul;

        public void FireAktivovanModul()
        {
            // Without subscribers nothing is called. The current module type is read from
            // ModulyController at the moment the event fires.
            if (EventHandlerAktivovanModul != null)
            {
                EventHandlerAktivovanModul(ModulyController.aktualniTypModulu);
            }
        }

        public event AktualizovanPocetNeprectenychZprav EventHandlerAktualizovanPocetNeprectenychZprav;

        public event AktivovanaSkupina EventHandlerAktivovanaSkupina;
        public event AkceChanged EventHandlerAkceChanged;

        public void FireAktivovanaSkupina()
        {
            // The current group is read from SkupinyController when the event fires; without
            // subscribers nothing is called.
            if (EventHandlerAktivovanaSkupina != null)
            {
                EventHandlerAktivovanaSkupina(SkupinyController.aktualniSkupina);
            }
        }

        public void FireAkceChanged()
        {
            if (EventHandlerAkceChanged != null)
            {
                EventHandlerAkceChanged();
            }
        }

        internal static long? LicenceSessionId
        {
            get
            {
                lock (licenceLock)
                {
                    return licenceSessionId;
                }
            }
            private set
            {
                lock (licenceLock)
                {
                    licenceSessionId = value;
                }
            }
        }

        /// <summary>
        /// Opens a session. It stores the id, forgets the modules recorded for the old session and
        /// ends any wait for approval, so the next pending answer starts again at one minute.
        /// </summary>
        private static void NastavLicenciRelaci(long sessionId)
        {
            lock (licenceLock)
            {
                LicenceSessionId = sessionId;
                AktivovaneModuly.Clear();
                licencePocetZamitnuti = 0;
                licenceDalsiPokusOSchvaleniUtc = null;
            }
        }

        /// <summary>
        /// Handles a pending answer by dropping the session and clearing the module record. While a
        /// wait is still running it is kept and the counter does not grow; otherwise the next delay
        /// comes from the table. Example: counter 0 gives index 0 and a 1-minute wait, then counter
        /// 1. The second answer waits 5 minutes and the third 15. The fourth and later use index
        /// Min(3, 2) = 2, so 15 again.
        /// </summary>
        private static void OznacLicenciCekaNaSchvaleni()
        {
            lock (licenceLock)
            {
                LicenceSessionId = null;
                AktivovaneModuly.Clear();

                var nyni = DateTime.UtcNow;
                if (licenceDalsiPokusOSchvaleniUtc.HasValue && licenceDalsiPokusOSchvaleniUtc.Value > nyni)
                {
                    return;
                }

                var index = Math.Min(licencePocetZamitnuti, LicenceOdkladSchvaleniMinut.Length - 1);
                var odkladMin = LicenceOdkladSchvaleniMinut[index];
                licencePocetZamitnuti++;
                licenceDalsiPokusOSchvaleniUtc = nyni.AddMinutes(odkladMin);
            }
        }

        /// <summary>
        /// True only when a wait was set and its time has come. It is false while a session is open
        /// or before any pending answer, since the time is then null.
        /// </summary>
        private static bool JeCasZnovuZalozitLicenci()
        {
            lock (licenceLock)
            {
                return licenceDalsiPokusOSchvaleniUtc.HasValue && DateTime.UtcNow >= licenceDalsiPokusOSchvaleniUtc.Value;
            }
        }

        /// <summary>
        /// A null connection makes no attempt. The wait is cleared first so that a pending answer
        /// to this call starts a new delay from the current counter.
        /// </summary>
        internal static void ZalozLicenciNaPate(IAppServerConnection connection)
        {
            if (connection == null)
            {
                return;
            }

            lock (licenceLock)
            {
                licenceDalsiPokusOSchvaleniUtc = null;
            }

            // One key serves every try of this request, queued resends included, because the
            // lambda captures it.
            var idempotencyKey = System.Guid.NewGuid();
            string windowsSid = null;
            // The SID is optional: any failure while reading it leaves it null.
            try { windowsSid = System.Security.Principal.WindowsIdentity.GetCurrent()?.User?.Value; } catch { }

            var windowsUzivatel = Environment.UserDomainName + "\\" + Environment.UserName;

            var terminalServer = Environment.MachineName;

            var processId = Process.GetCurrentProcess();
            var processSessionId = processId.SessionId;

            var klientVerze = Application.ProductVersion;

            // Result handling: -2 is a pending answer, any other value of zero or below is an
            // error, and a positive value opens the session.
            Action<IAppServerConnection> zalozeniRelace = (conn) =>
            {
                long id = conn.ZalozRelaci(InstanceId, windowsSid, windowsUzivatel, terminalServer, processSessionId, klientVerze, idempotencyKey);

                if (id == -2)
                {
                    OznacLicenciCekaNaSchvaleni();
                    return;
                }
                if (id <= 0)
                {
                    // This is thrown inside the delegate, so on the direct call it reaches the
                    // catch below and the request is queued.
                    throw new InvalidOperationException("ZalozRelaci vrátilo neplatné SessionId: " + id);
                }

                NastavLicenciRelaci(id);
            };

            try
            {
                zalozeniRelace(connection);
            }
            catch (Exception)
            {
                // Any failure, from the server call or from an invalid id, puts the same delegate
                // into LicenceEventQueue. The caller never receives the exception.
                LicenceEventQueue.Enqueue(zalozeniRelace);
            }
        }

        /// <summary>
        /// A list is reloaded from a background thread through the form's Invoke with this delegate.
        /// </summary>
        public delegate void ThreadSafetyDelegate(SeznamIdEventArgs sa);

        /// <summary>
        /// The shared services the document forms take: the list refresh, the server connection, the code lists and
        /// the logged-in user with his settings.
        /// </summary>
        public CommonForms.FormParams GetFormParams()
        {
            // Uživatel must be set before this is called, because its Nastavení is read here.
            // RaiseListInvalid is passed as the forms' way to report a changed document.
            return new CommonForms.FormParams(RaiseListInvalid, Páťa, Číselníky, uživatelskéČíselníky, Uživatel, Uživatel.Nastavení);
        }

        /// <summary>
        /// Tells the lists (of this and every other client) that a document changed.
        /// </summary>
        public void RaiseListInvalid(int id, TypOperace typOperace, TypDokladu typDokladu)
        {
            // Forwarded to the server connection, so Páťa must already be set.
            Páťa.RaiseListInvalid(id, typOperace, typDokladu);
        }

        /// <summary>
        /// A document made in the demo (status "D") is neither printed nor sent.
        /// </summary>
        public void DemoMsg()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Doklad byl pořízen v demoverzi programu, nelze ho tisknout ani odeslat.",
                "Demoverze", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Focuses the list row of the document (a grid not created yet, or a document not in the list, is left as it is).
        /// </summary>
        public void FocusGridRowByDocumentId(meltaRex.UserControls.OldCustomControls.NctsGridControl grid, int documentId)
        {
            if (grid == null)
                return;
            // A negative handle means no row holds this Id, for example before the list has loaded
            // it.
            int handle = grid.gridView.LocateByValue("Id", documentId);
            if (handle >= 0)
            {
                grid.gridView.FocusedRowHandle = handle;
                grid.MakeVisibleFocusedRow();
            }
        }

        /// <summary>
        /// Focuses the row of a pending document id and consumes it (Int32.MinValue: none pending).
        /// </summary>
        public void FocusGridRowByDocumentId(meltaRex.UserControls.OldCustomControls.NctsGridControl grid, ref int documentId)
        {
            // Int32.MinValue marks that no id is pending.
            if (documentId == Int32.MinValue)
                return;
            FocusGridRowByDocumentId(grid, documentId);
            // The id is consumed even when no row matched, so a later load does not jump to it.
            documentId = Int32.MinValue;
        }

        #endregion

        #region Virtual main form Methods

        /// <summary>
        /// Windows high-resolution timer and screen metrics functions.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("KERNEL32")]
        private static extern bool QueryPerformanceCounter(
            ref long lpPerformanceCount);

        [System.Runtime.InteropServices.DllImport("KERNEL32")]
        private static extern bool QueryPerformanceFrequency(
            ref long lpFrequency);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// Index values for GetSystemMetrics: screen width and height in pixels.
        /// </summary>
        private const int SM_CXSCREEN = 0;
        private const int SM_CYSCREEN = 1;
        #endregion
        public void DeactivateGridsRefresh()
        {
            // Stops forwarding document list changes. Changes made during the pause are not
            // delivered, and ActivateGridsRefresh makes up for them by reloading.
            Páťa.DokladSeznamInvalid -= DokladSeznamInvalidWrapper.OnForwardEvent;
        }

        public void ActivateGridsRefresh()
        {
            // Calls should alternate with DeactivateGridsRefresh. A second Activate without a
            // Deactivate between them attaches the handler twice, and each change is then
            // forwarded twice.
            Páťa.DokladSeznamInvalid += DokladSeznamInvalidWrapper.OnForwardEvent;
            var modul = ModulyController.GetModul(ModulyController.aktualniTypModulu); //+ Nacteni obecnych ovl lišt
            // Reloads the list with a null argument and resets the module's toolbar, so changes
            // missed while refresh was off are shown.
            modul.NactiSeznam(null);
            modul.NastavOvládacíLištu(false);
        }
    }
}
