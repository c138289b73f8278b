/*
 * Starts up the main window's controller and keeps it running: Init stores the code lists and the
 * database, attaches the user's server connection, starts a 60-second keep-alive timer and an
 * optional one-shot refresh timer, and restores the window's saved position and size. The other
 * members load document lists into modules obtained from ModulyController. A list is loaded either
 * on demand, through one shared loader with a reentrancy flag and one retry, or later, after its
 * module is marked invalid. Filter changes are saved on the application server; every module is
 * then marked invalid and only the one shown is reloaded. DLLs in a modules folder can add
 * navigation items, and the keep-alive tick also drives license heartbeats and reconnection, using
 * interlocked flags because it runs on a timer thread.
 */
using System;
using System.Configuration;
using SBUtils;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Helpers;
using meltaRex.Forms;
using meltaRex.Base.Enums;
using meltaRex.Base;
using meltaRex.UserControls.Moduly;
using System.Drawing;
using ZallaDor.Framework.Win;
using System.Data;
using System.Timers;
using System.Threading;
using meltaRex.UserControls;
using System.Data.SqlClient;

namespace meltaRex.Controllers
{
    public partial class MainController
    {
        /// <summary>
        /// Order matters here. InitUserSettings sets Uživatel, which the Intrastat check, the log
        /// line and the window placement read afterwards. DatabaseRef.db must be assigned before
        /// the user code lists are loaded through it.
        /// </summary>
        public void Init(Ciselniky Číselníky, IAppServerConnection Páťa, Databáze Databáze)
        {
            // Registers the key with SBUtils as the first step of Init.
            SBUtils.__Global.SetLicenseKey(@"<SECUREBLACKBOX_LICENSE_KEY>");
            this.Číselníky = Číselníky;
            this.Databáze = Databáze;
            DatabaseRef.db = this.GetDatabaseRef();
            InitUserSettings(Páťa);
            // Needs both the user's Intrastat permission bit and an enabled Intrastat license. The
            // bit test also passes when Oprávnění holds other flags alongside Intrastat.
            if (((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Intrastat) != 0) && ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Intrastat))
            {
                ZallaDor.Intrastat.IntrastatDb.Init(
                Databáze.GetConnectionString(),
                "INTRASTAT");
            }

            // Fires every 60000 ms, once a minute, and repeats because AutoReset is true. A
            // System.Timers.Timer without a synchronizing object raises Elapsed on a thread-pool
            // thread, so the handler hands any form work to the UI thread.
            aTimer = new System.Timers.Timer(60000);
            aTimer.Elapsed += new ElapsedEventHandler(KeepAlivePáťu);
            aTimer.Enabled = true;
            aTimer.AutoReset = true;

            // The setting is compared after ToLower, so "True" and "TRUE" also turn the refresh
            // on.
            if (System.Configuration.ConfigurationSettings.AppSettings["TimerRefresh"].ToLower() == "true")
            {
                // TimerRefreshInterval is given in seconds: a value of 30 gives 30 * 1000 = 30000
                // ms.
                refreshTimer = new System.Timers.Timer(int.Parse(System.Configuration.ConfigurationSettings.AppSettings["TimerRefreshInterval"]) * 1000);
                refreshTimer.Elapsed += new ElapsedEventHandler(AktualizujSeznam);
                refreshTimer.Enabled = true;
                // AutoReset false makes this a one-shot timer. AktualizujSeznam restarts it after
                // each refresh, so a slow reload never overlaps the next one.
                refreshTimer.AutoReset = false;
                refreshTimer.Start();
            }
            // Reads through the DatabaseRef.db reference assigned above and keeps the result in
            // uživatelskéČíselníky.
            uživatelskéČíselníky = DatabaseRef.db.NačtiUživatelskéČíselníky();

            SetStatusBarInfo(Číselníky, Databáze);
            BindEvents();
            Log.Write(string.Format("Klient verze {0} spuštěn pro uživatele {1}", Assembly.GetExecutingAssembly().GetName().Version.ToString(), Uživatel.Login));

            // Unhandled exceptions from any thread go to UEHandler. Exceptions raised on the
            // Windows Forms UI thread go to TUEHandler through Application.ThreadException.
            AppDomain.CurrentDomain.UnhandledException +=
                new UnhandledExceptionEventHandler(UEHandler);
            Application.ThreadException +=
                new System.Threading.ThreadExceptionEventHandler(TUEHandler);

            System.Drawing.Size screenResolution = GetScreenResolution();

            // A maximized window ignores the saved bounds. Otherwise position and size are checked
            // separately against the screen resolution.
            if (Uživatel.Nastavení.HlavníFormulářMaximalizován)
                mainForm.WindowState = FormWindowState.Maximized;
            else
            {
                // A saved corner left of or above the screen, or past its width or height, falls
                // back to centering. For example, X = -8 on a 1920-wide screen is rejected, while
                // X = 1920 is still accepted because the test is strictly greater.
                if ((Uživatel.Nastavení.HlavníFormulářPoziceX < 0 ||
                    Uživatel.Nastavení.HlavníFormulářPoziceX > screenResolution.Width ||
                    Uživatel.Nastavení.HlavníFormulářPoziceY < 0 ||
                    Uživatel.Nastavení.HlavníFormulářPoziceY > screenResolution.Height))
                    mainForm.StartPosition = FormStartPosition.CenterScreen;
                else
                {
                    mainForm.StartPosition = FormStartPosition.Manual;
                    mainForm.Location = new System.Drawing.Point(Uživatel.Nastavení.HlavníFormulářPoziceX, Uživatel.Nastavení.HlavníFormulářPoziceY);
                }
                // A width or height below zero or larger than the screen falls back to the form's
                // MinimumSize. A stored 2560 x 1440 on a 1920 x 1080 screen therefore opens at the
                // minimum size.
                if ((Uživatel.Nastavení.HlavníFormulářŠířka < 0 ||
                    Uživatel.Nastavení.HlavníFormulářŠířka > screenResolution.Width ||
                    Uživatel.Nastavení.HlavníFormulářVýška < 0 ||
                    Uživatel.Nastavení.HlavníFormulářVýška > screenResolution.Height))
                    mainForm.Size = mainForm.MinimumSize;
                else
                    mainForm.Size = new System.Drawing.Size(Uživatel.Nastavení.HlavníFormulářŠířka, Uživatel.Nastavení.HlavníFormulářVýška);
            }
        }

        /// <summary>
        /// Builds the status bar text from the database version reported by databáze and the
        /// code-list version held in číselníky. It then refreshes the bar item so the new caption
        /// shows at once.
        /// </summary>
        public void SetStatusBarInfo(Ciselniky číselníky, Databáze databáze)
        {
            string Cis = číselníky.Verze;
            // A code-list version longer than 8 characters is shown as a manual change:
            // "1.2.3.4.5" (9 characters) becomes "Ruční změna (1.2.3.4.5)". An empty, null or
            // 8-character version is shown as it is.
            if (!string.IsNullOrEmpty(Cis) && Cis.Length > 8)
            {
                Cis = "Ruční změna (" + Cis + ")";
            }
            mainForm.barSIMoreInfo.Caption = string.Format(
                "Verze databáze: <b>{0}</b>      Verze číselníků: <b>{1}</b>",
                databáze.NačtiVerziDatabáze(),
                Cis);
            mainForm.barSIMoreInfo.Refresh();

        }

        /// <summary>
        /// Attaches the controller to a server connection and its user, then applies the user
        /// settings that depend on it. It can run again to switch to another connection, in which
        /// case the license session of the old connection is ended first.
        /// </summary>
        public void InitUserSettings(IAppServerConnection Páťa)
        {
            var session = LicenceSessionId;
            // Acts only when a license session exists and the controller already holds a different
            // connection object. Calling again with the same connection keeps the session.
            if (session != null && this.Páťa != null && this.Páťa != Páťa)
            {
                // A failure to end the old session is ignored so the switch still completes. The
                // session id is cleared either way before the new connection is stored.
                try
                {
                    this.Páťa.UkonciRelaci(session.Value, "Přepnutí uživatele");
                }
                catch (Exception)
                {
                }

                LicenceSessionId = null;
            }

            // The connection and user are stored before the filter, title and certificate steps
            // below, which read Uživatel.
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            ZalozLicenciNaPate(Páťa);
            // When present, this app setting overrides ÚpravaMladšíNež of the user's filter, and
            // FilterDaysLimit2 below does the same for VytvořeníMladšíNež. Both values are copied
            // as strings without parsing.
            if (ConfigurationSettings.AppSettings["FilterDaysLimit"] != null)
            {
                // The filter is read, changed and assigned back through the Filtr setter, so the
                // change takes effect whether Filtr is a class or a struct.
                var f = Uživatel.Nastavení.Filtr;
                f.ÚpravaMladšíNež = ConfigurationSettings.AppSettings["FilterDaysLimit"];
                Uživatel.Nastavení.Filtr = f;
            }
            if (ConfigurationSettings.AppSettings["FilterDaysLimit2"] != null)
            {
                var f = Uživatel.Nastavení.Filtr;
                f.VytvořeníMladšíNež = ConfigurationSettings.AppSettings["FilterDaysLimit2"];
                Uživatel.Nastavení.Filtr = f;
            }
            // The filter action icon follows FiltrAktivní. ZměnaFiltru sets it again the same way
            // after a filter change.
            AkceVsechny[MoznostiEnum.Filtr].PicSmall = Uživatel.Nastavení.FiltrAktivní ? this.imageListAkce.Images[indexImgFiltr] : this.imageListAkce.Images[indexImgFiltrVypnut];
            SetApplicationTitle();
            // The certificate and SazbaCelníhoDluhu are cached in fields from the current user
            // each time this method runs.
            certifikát = this.Uživatel.PodpisovýCertifikát;
            sazbaCelníhoDluhu = Uživatel.Nastavení.SazbaCelníhoDluhu;
            // Automatic sending starts right after the user is attached when either DocAutoSend
            // flag is set. DocAutoSend itself then checks each flag separately.
            if (Uživatel.Nastavení.DocAutoSend || Uživatel.Nastavení.DocAutoSend_PotvrzeniVymeru)
                DocAutoSend(Uživatel.Id);
        }

        private void SetApplicationTitle()
        {
            this.mainForm.Text = string.Format(
                 "PostLine  Verze: {0}   Přihlášený uživatel: {1}",
                 Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                 Uživatel.Jméno);
        }

        /// <summary>
        /// Runs up to two passes over documents the database returns for automatic sending. The
        /// DocAutoSend flag sends CZ415A for rows fetched with the argument 1, and
        /// DocAutoSend_PotvrzeniVymeru sends CZ471A for rows fetched with 5. Each row goes through
        /// the DovozCP module controller, which GetModul is asked to create if needed.
        /// </summary>
        internal void DocAutoSend(int userId)
        {
            if (Uživatel.Nastavení.DocAutoSend)
            {
                try
                {
                    #region NCTS
                    // Each row is checked again for TypDokladu.DovozCP before the cast. Any
                    // exception ends this pass silently, so rows after a failing one are not sent
                    // in this call, but the second pass below still runs.
                    foreach (DataRow dr in Databáze.GetDocumentsToAutoSend(userId, TypDokladu.DovozCP, 1).Rows)
                    {
                        if ((TypDokladu)dr["TypDokladu"] == TypDokladu.DovozCP)
                        {
                            ((ModulDovozCPController)ModulyController.GetModul(TypModuluEnum.DovozCP, true, true).GetModulController).OdesliDovozCP("CZ415A", Convert.ToInt32(dr["Id"]), false);
                        }
                    }
                    #endregion

                }
                catch (Exception)
                {
                }
            }

            if (Uživatel.Nastavení.DocAutoSend_PotvrzeniVymeru)
            {
                try
                {
                    #region NCTS_REVIZE
                    foreach (DataRow dr in Databáze.GetDocumentsToAutoSend(userId, TypDokladu.DovozCP, 5).Rows)
                    {
                        if ((TypDokladu)dr["TypDokladu"] == TypDokladu.DovozCP)
                        {
                            ((ModulDovozCPController)ModulyController.GetModul(TypModuluEnum.DovozCP, true, true).GetModulController).OdesliDovozCP("CZ471A", Convert.ToInt32(dr["Id"]), false);
                        }
                    }
                    #endregion

                }
                catch (Exception)
                {
                }
            }
        }

        #region GENERAL MODULE

        /// <summary>
        /// Scans the modules\general folder under the startup path for *.dll files and turns each
        /// type implementing IGeneralModule into a navigation bar item. Does nothing when the
        /// folder does not exist.
        /// </summary>
        internal void LoadExtModules()
        {
            string path = Path.Combine(
                Application.StartupPath,
                "modules", "general");
            if (Directory.Exists(path))
                foreach (string fn in Directory.GetFiles(path, "*.dll"))
                {
                    Assembly a;
                    // A file that cannot be loaded as an assembly is logged and skipped, and the
                    // scan goes on with the next file.
                    try
                    {
                        a = Assembly.LoadFile(fn);
                    }
                    catch (System.BadImageFormatException BIe)
                    {
                        Log.Write(string.Format("Knihovnu {1} nelze načíst jako obecný modul.{0}{2}", Environment.NewLine, fn, BIe));
                        continue;
                    }
                    Type[] typy;
                    // GetTypes throws ReflectionTypeLoadException when some types in the file
                    // cannot be loaded; the whole file is then logged and skipped.
                    try
                    {
                        typy = a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException RTLe)
                    {
                        Log.Write(string.Format("Knihovnu {1} nelze načíst jako obecný modul.{0}{2}", Environment.NewLine, fn, RTLe));
                        continue;
                    }
                    // Each type is compared with every interface it implements. The break after a
                    // match ends that inner search, so one type yields one module while one file
                    // may yield several.
                    foreach (Type t in typy)
                        foreach (Type it in t.GetInterfaces())
                            if (it == typeof(IGeneralModule))
                            {
                                // The module is created with its parameterless constructor and
                                // always gets a nav item, caption and click handler. Only the
                                // three TypObjektu values below register it in a dictionary keyed
                                // by that item, so any other value leaves a visible item with no
                                // entry.
                                IGeneralModule ifa = (IGeneralModule)Activator.CreateInstance(t);
                                DevExpress.XtraNavBar.NavBarItem nbi = new DevExpress.XtraNavBar.NavBarItem();
                                nbi.Caption = ifa.Popis;
                                if (ifa.Obrázek != null)
                                    nbi.SmallImage = ifa.Obrázek;
                                // All general items share one click handler, which forwards to
                                // GeneralLinkClick.
                                nbi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbiGeneral_LinkClicked);
                                nbcLišta.Items.Add(nbi);
                                nbgMožnosti.ItemLinks.Add(new DevExpress.XtraNavBar.NavBarItemLink(nbi));
                                if (ifa.TypObjektu == TypObjektu.Tranzit_v_EXS_Vydaný)
                                {
                                    ObecnéModulyTcpV.Add(nbi, ifa);
                                    Log.Write("Načten modul ze souboru " + fn);
                                }
                                else if (ifa.TypObjektu == TypObjektu.Tranzit_v_EXS_Přijatý)
                                {
                                    ObecnéModulyTcpP.Add(nbi, ifa);
                                    Log.Write("Načten modul ze souboru " + fn);
                                }
                                else if (ifa.TypObjektu == TypObjektu.Vývoz)
                                {
                                    ObecnéModulyVyvoz.Add(nbi, ifa);
                                    Log.Write("Načten modul ze souboru " + fn);
                                }
                                break;
                            }
                }
        }

        private void nbiGeneral_LinkClicked(object sender, NavBarLinkEventArgs ea)
        {
            GeneralLinkClick(sender, ea);
        }

        #endregion

        #region NAČÍTÁNÍ DAT PŘÍMO METODOU (bez PLTimeru)

        /// <summary>
        /// Shared loader behind every list wrapper below; it reloads the list of one module. It
        /// returns at once while another load is running, and also when sIdEA reports a change
        /// raised by the server for this same user.
        /// </summary>
        public void NactiSeznamModulu(TypModuluEnum typModulu, bool doCreateIfNeeded, SeznamIdEventArgs sIdEA = null)
        {
            // The nacitamSeznamModulu flag is reset in finally, so an exception other than
            // SqlException does not leave later loads blocked.
            if (nacitamSeznamModulu || (sIdEA != null && sIdEA.raiseBySever && sIdEA.userId == this.Uživatel.Id))
            {
                return;
            }

            // When GetModul returns no module, nothing is loaded and the flag is not touched.
            var modul = ModulyController.GetModul(typModulu, doCreateIfNeeded, true);
            if (modul != null)
            {
                nacitamSeznamModulu = true;
                try
                {
                    modul.NactiSeznam(sIdEA);
                }
                catch (SqlException ex)
                {
                    Log.Write("NačtiSeznamModulu - chyba: " + ex.ToString());
                    // A SqlException gets one retry after a one-second pause. If the retry fails
                    // too, the error is logged and a message box asks the user to repeat the
                    // action with F5. Other exception types are not caught here and reach the
                    // caller.
                    try
                    {
                        Thread.Sleep(1000);
                        modul.NactiSeznam(sIdEA);
                    }
                    catch (SqlException ex1)
                    {
                        Log.Write("NačtiSeznamModulu (druhé opakování) - chyba: " + ex.ToString());
                        MessageBox.Show("Při načítaní dat došlo k chybě. Zkuste prosím akci zopakovat (klávesa F5). Pokud problém přetrvává, kontaktujte správce systému.", "Chyba při načítaní dat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally
                {
                    nacitamSeznamModulu = false;
                }
                // Runs after a successful load and after a second SqlException, but not when
                // another exception escaped.
                modul.NastavOvládacíLištu(false);
            }

        }

        /// <summary>
        /// Each wrapper passes false for doCreateIfNeeded, so GetModul is not asked to create the
        /// module. Some wrappers share a target: NactiDovozCPSeznam_v2 and NačtiDovozCPSeznam_v2
        /// both load DovozCP_v2, and NactiVystupEXSSeznam and NačtiVýstupEXSSeznam both load
        /// VystupEXS.
        /// </summary>
        public void NačtiVyvozSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Vyvoz, false, sa);
        }

        public void NačtiVystupSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Vystup, false, sa);
        }

        public void NactiVystupEXSSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.VystupEXS, false, sa);
        }

        public void NačtiDovozESDSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozESD, false, sa);
        }

        public void NactiETDOSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.ETDO, false, sa);
        }

        public void NactiETDUSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.ETDU, false, sa);
        }

        public void NactiDovozZNHSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozZNH, false, sa);
        }

        public void NactiIntrastatSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Intrastat, false, sa);
        }

        public void NactiManifestSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Manifest, false, sa);
        }

        public void NačtiDovozSVPSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozSVP, false, sa);
        }

        public void NačtiDovozSDSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozSD, false, sa);
        }

        public void NačtiTcpVydanéSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.TranzitVydany, false, sa);
        }

        public void NactiTcpVSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.TranzitVydany_v2, false, sa);
        }

        public void NačtiTcpPřijatéSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.TranzitPrijaty, false, sa);
        }

        public void NactiTcpPSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.TranzitPrijaty_v2, false, sa);
        }

        public void NactiVyvozSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Vyvoz_v2, false, sa);
        }

        public void NactiVystupSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Vystup_v2, false, sa);
        }

        public void NactiDovozPNSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozPN, false, sa);
        }

        public void NactiDovozDUSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozDU, false, sa);
        }

        public void NactiDovozZNHSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozZNH_v2, false, sa);
        }

        public void NactiDovozCPSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozCP_v2, false, sa);
        }

        public void NactiVystupEXSSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.VystupEXS_v2, false, sa);
        }

        public void NactiManifestSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Manifest_v2, false, sa);
        }

        public void NactiETDOSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.ETDO_v2, false, sa);
        }

        public void NactiETDUSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.ETDU_v2, false, sa);
        }

        public void NačtiDovozCPSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozCP, false, sa);
        }

        public void NačtiDovozCPSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozCP_v2, false, sa);
        }

        public void NačtiDovozZNHSeznam_v2(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.DovozZNH_v2, false, sa);
        }

        public void NačtiSeznamZpráv(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Zpravy, false, sa);
        }

        public void NačtiCmrSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Cmr, false, sa);
        }

        public void NačtiZarukyDotazSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.ZarukyDotaz, false, sa);
        }

        public void NačtiZarukyRegKodSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.ZarukyRegKod, false, sa);
        }

        public void NačtiEur1Seznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.Eur1, false, sa);
        }

        public void NačtiVýstupEXSSeznam(SeznamIdEventArgs sa = null)
        {
            NactiSeznamModulu(TypModuluEnum.VystupEXS, false, sa);
        }

        #endregion

        #region AKTUALIZACE

        /// <summary>
        /// Handler of the one-shot refresh timer, running on a thread-pool thread. Types not listed
        /// below, such as Manifest and Intrastat, keep their current IsDataValid value.
        /// </summary>
        private void AktualizujSeznam(object sender, ElapsedEventArgs ea)
        {
            ((System.Timers.Timer)sender).Stop();
            NastavDataInvalid(TypModuluEnum.TranzitVydany);
            NastavDataInvalid(TypModuluEnum.TranzitVydany_v2);
            NastavDataInvalid(TypModuluEnum.TranzitPrijaty);
            NastavDataInvalid(TypModuluEnum.TranzitPrijaty_v2);
            NastavDataInvalid(TypModuluEnum.Vyvoz);
            NastavDataInvalid(TypModuluEnum.Vyvoz_v2);
            NastavDataInvalid(TypModuluEnum.Vystup);
            NastavDataInvalid(TypModuluEnum.Vystup_v2);
            NastavDataInvalid(TypModuluEnum.DovozESD);
            NastavDataInvalid(TypModuluEnum.ETDO);
            NastavDataInvalid(TypModuluEnum.ETDU);
            NastavDataInvalid(TypModuluEnum.DovozZNH);
            NastavDataInvalid(TypModuluEnum.DovozZNH_v2);
            NastavDataInvalid(TypModuluEnum.ETDU);
            NastavDataInvalid(TypModuluEnum.DovozSVP);
            NastavDataInvalid(TypModuluEnum.DovozSD);
            NastavDataInvalid(TypModuluEnum.DovozCP);
            NastavDataInvalid(TypModuluEnum.DovozCP_v2);
            NastavDataInvalid(TypModuluEnum.DovozPN);
            NastavDataInvalid(TypModuluEnum.DovozDU);
            NastavDataInvalid(TypModuluEnum.Cmr);
            NastavDataInvalid(TypModuluEnum.ZarukyDotaz);
            NastavDataInvalid(TypModuluEnum.ZarukyRegKod);
            NastavDataInvalid(TypModuluEnum.Eur1);
            NastavDataInvalid(TypModuluEnum.Zpravy);
            NastavDataInvalid(TypModuluEnum.VystupEXS);
            // Only the module being shown reloads now; the others reload when their valid flag is
            // next checked. The reload is passed to the UI thread and the timer restarts even if
            // it fails.
            try
            {
                // Invoke blocks this timer thread until the reload finishes on the UI thread. The
                // restart in finally therefore comes afterwards, and the next interval counts from
                // then.
                mainForm.Invoke(new Action(() => NactiSeznamModulu(ModulyController.aktualniTypModulu, false)));
            }
            finally
            {
                ((System.Timers.Timer)sender).Start();
            }
        }

        /// <summary>
        /// Marks one module's data stale. GetModul is called with doCreateIfNeeded false, and a
        /// null result is ignored.
        /// </summary>
        private void NastavDataInvalid(TypModuluEnum typModulu)
        {
            var modul = ModulyController.GetModul(typModulu, false, true);
            if (modul != null)
                modul.IsDataValid = false;
        }

        #endregion

        /// <summary>
        /// Applies a new filter or only toggles it: a null f keeps the stored filter and changes
        /// just FiltrAktivní. The settings are saved on the application server before any list is
        /// touched; then every module is marked invalid and only the current one is reloaded.
        /// </summary>
        internal void ZměnaFiltru(Filtr f, bool aktivní)
        {
            Cursor puvodniKurzor = Cursor.Current;
            try
            {
                // The wait cursor covers the server save and the reload, and finally restores the
                // previous cursor even when either step throws.
                Cursor.Current = Cursors.WaitCursor;
                if (f != null)
                    this.Uživatel.Nastavení.Filtr = f;
                this.Uživatel.Nastavení.FiltrAktivní = aktivní;
                this.Páťa.UpravNastavení(Uživatel.PodpisovýCertifikát, Uživatel.Nastavení);
                // Invalidates every value of TypModuluEnum, unlike the fixed list in
                // AktualizujSeznam.
                foreach (TypModuluEnum t in Enum.GetValues(
                     typeof(TypModuluEnum)))
                {
                    var modul = ModulyController.GetModul(t, false, true);
                    if (modul != null)
                        modul.IsDataValid = false;
                }

                // Types with no case here, such as TranzitVydany_v2, Zpravy or Intrastat, are only
                // marked invalid.
                switch (ModulyController.aktualniTypModulu)
                {
                    case TypModuluEnum.TranzitVydany:
                        NačtiTcpVydanéSeznam(null);
                        break;
                    case TypModuluEnum.TranzitPrijaty:
                        NačtiTcpPřijatéSeznam(null);
                        break;
                    case TypModuluEnum.Vyvoz:
                        NačtiVyvozSeznam(null);
                        break;
                    case TypModuluEnum.Vystup:
                        NačtiVystupSeznam(null);
                        break;
                    case TypModuluEnum.DovozESD:
                        NačtiDovozESDSeznam(null);
                        break;
                    case TypModuluEnum.ETDO:
                        NactiETDOSeznam(null);
                        break;
                    case TypModuluEnum.ETDU:
                        NactiETDUSeznam(null);
                        break;
                    case TypModuluEnum.DovozZNH:
                        NactiDovozZNHSeznam(null);
                        break;
                    case TypModuluEnum.Manifest:
                        NactiManifestSeznam(null);
                        break;
                    case TypModuluEnum.DovozSVP:
                        NačtiDovozSVPSeznam(null);
                        break;
                    case TypModuluEnum.DovozSD:
                        NačtiDovozSDSeznam(null);
                        break;
                    case TypModuluEnum.DovozCP:
                        NačtiDovozCPSeznam(null);
                        break;
                    case TypModuluEnum.DovozCP_v2:
                        NačtiDovozCPSeznam_v2(null);
                        break;
                    case TypModuluEnum.DovozZNH_v2:
                        NačtiDovozZNHSeznam_v2(null);
                        break;
                    case TypModuluEnum.Cmr:
                        NačtiCmrSeznam(null);
                        break;
                    case TypModuluEnum.ZarukyDotaz:
                        NačtiZarukyDotazSeznam(null);
                        break;
                    case TypModuluEnum.ZarukyRegKod:
                        NačtiZarukyRegKodSeznam(null);
                        break;
                    case TypModuluEnum.Eur1:
                        NačtiEur1Seznam(null);
                        break;
                    case TypModuluEnum.VystupEXS:
                        NačtiVýstupEXSSeznam(null);
                        break;
                }
                AkceVsechny[MoznostiEnum.Filtr].PicSmall = Uživatel.Nastavení.FiltrAktivní ? this.imageListAkce.Images[indexImgFiltr] : this.imageListAkce.Images[indexImgFiltrVypnut];
            }
            finally
            {
                Cursor.Current = puvodniKurzor;
            }
        }

        /// <summary>
        /// Same pattern for the message filter: a null f keeps the stored one, the settings are
        /// saved on the server, and the Zpravy list is reloaded.
        /// </summary>
        internal void ZmenaFiltruZprav(ZallaDor.Ncts.Klient.FiltrZprav f)
        {
            if (f != null)
                Uživatel.Nastavení.FiltrZprav = f;
            this.Páťa.UpravNastavení(Uživatel.PodpisovýCertifikát, Uživatel.Nastavení);
            NačtiSeznamZpráv();
        }

        #region KEEP ALIVE

        /// <summary>
        /// Runs once a minute on a thread-pool thread. It pings the server, turns a lost connection
        /// into a single reconnection request on the UI thread, and otherwise drives the license
        /// heartbeat. The whole tick is skipped while obnovaSpojeníProbíhá is nonzero.
        /// </summary>
        private void KeepAlivePáťu(object sender, ElapsedEventArgs ea)
        {
            if (Volatile.Read(ref obnovaSpojeníProbíhá) != 0)
                return;
            try
            {
                Páťa.KeepAlive();
            }
            catch (Exception ex)
            {
                // Errors that JeChybaSpojení does not count as connection errors are only logged,
                // and the tick ends without the license step.
                if (!JeChybaSpojení(ex))
                {
                    Log.Write("KeepAlive: chyba při volání aplikačního serveru: " + ex.ToString());
                    return;
                }

                Log.Write("KeepAlive: spojení s aplikačním serverem bylo přerušeno: " + ex.ToString());
                var f = mainForm;
                // Without a usable form there is no UI thread to run the reconnection on, so the
                // tick just ends and a later tick can try again.
                if (f == null || f.IsDisposed || !f.IsHandleCreated)
                    return;

                // CompareExchange moves the flag from 0 to 1 atomically, so when two ticks both
                // see a broken connection only one queues ObnovSpojeníSeServerem.
                if (Interlocked.CompareExchange(ref obnovaSpojeníProbíhá, 1, 0) != 0)
                    return;

                try
                {
                    // BeginInvoke queues the reconnection on the UI thread without waiting. If it
                    // throws InvalidOperationException, the flag goes back to 0 so a later tick
                    // can try again.
                    f.BeginInvoke(new Action(() =>
                    {
                        ObnovSpojeníSeServerem(ex, false);
                    }));
                }
                catch (InvalidOperationException)
                {
                    Interlocked.Exchange(ref obnovaSpojeníProbíhá, 0);
                }
                return;
            }

            // licenceTikProbiha keeps license work from overlapping when a tick runs longer than
            // the interval. A tick that finds the flag set skips straight to the collection.
            if (Interlocked.CompareExchange(ref licenceTikProbiha, 1, 0) == 0)
            {
                try
                {
                    var session = LicenceSessionId;
                    if (session != null)
                    {
                        // Each heartbeat carries a new Guid. A result of 1 sets the license up
                        // again, -2 marks it as waiting for approval, and any other value leads to
                        // no action.
                        int hbResult = Páťa.ZaznamenejHeartbeat(session.Value, Guid.NewGuid());
                        if (hbResult == 1)
                        {

                            ZalozLicenciNaPate(Páťa);
                        }
                        else if (hbResult == -2)
                        {

                            OznacLicenciCekaNaSchvaleni();
                        }
                    }
                    else if (JeCasZnovuZalozitLicenci())
                    {

                        // With no session, JeCasZnovuZalozitLicenci decides whether this tick sets
                        // one up.
                        ZalozLicenciNaPate(Páťa);
                    }

                    // Queued license events are processed on every license tick, whether or not a
                    // session exists.
                    LicenceEventQueue.ProcessAll(Páťa);

                    // Compares the nullable ids by value. When a session appeared or changed
                    // during this tick, for example null before and a new id after, the module now
                    // shown is recorded against it.
                    var newSession = LicenceSessionId;
                    if (newSession != null && newSession != session)
                        ZaznamenejPouzitiModulu(ModulyController.aktualniTypModulu);
                }
                catch (Exception)
                {

                }
                finally
                {
                    // Errors in the license step are ignored, and the flag is cleared in finally
                    // so the next tick can run that step again.
                    Volatile.Write(ref licenceTikProbiha, 0);
                }
            }

            // A full collection is forced at the end of every tick that got past the keep-alive
            // call, whether or not the license step ran.
            GC.Collect();
        }

        #endregion
    }
}//END NAMESPACE
