/*
 * Starts the desktop client: sets Czech culture, opens a remoting channel to the application
 * server and logs the user in. Login tries LDAP, then Windows SSO, then credentials from the
 * config file, then an interactive LoginManager. Every successful path ends in Pokračování, which
 * shows a splash screen, loads code lists and the database once, checks that client and server
 * versions match, and runs the main form. The static splash field is shared by these methods, and
 * CloseSplashScreen clears it. Failures are shown in a message box, written to the log, and
 * usually end the application.
 */
using System;
using System.Text;
using System.Runtime.InteropServices; // DLL support

namespace meltaRex
{
    /// <summary>
    /// Summary description for App.
    /// </summary>
    public class App
    {
        /// <summary>
        /// Passed to SetCurrentProcessExplicitAppUserModelID in Main before any window exists, so
        /// every window of this process shares one taskbar identity.
        /// </summary>
        private const string AppUserModelId = "ZallaDor.Postline.meltaRex";

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern int SetCurrentProcessExplicitAppUserModelID(string appID);

        /// <summary>
        /// Code lists filled by NačtiČíselníky and later handed to CommonValidation and the main
        /// form's mc.
        /// </summary>
        public ZallaDor.Ncts.Klient.Ciselniky Číselníky;
        /// <summary>
        /// Set only at the end of a complete NačtiČíselníky run, so the code lists are loaded at
        /// most once per App instance.
        /// </summary>
        bool ČíselníkyNačteny = false;

        /// <summary>
        /// Remoting proxy for the application server, created in Start; every login path calls
        /// Login on it.
        /// </summary>
        public ZallaDor.Ncts.Klient.IAppServer asp;
        /// <summary>
        /// Connection returned by a successful login. Pokračování dereferences it, so it must be
        /// non-null before that call.
        /// </summary>
        public ZallaDor.Ncts.Klient.IAppServerConnection Páťa;
        public ZallaDor.Ncts.Klient.Databáze  db;
        /// <summary>
        /// Set only when the config-file login fails and the login form runs inside this context;
        /// Pokračování then makes the main form its MainForm instead of starting a second message
        /// loop.
        /// </summary>
        public System.Windows.Forms.ApplicationContext ac;

        public ZallaDor.Ncts.Klient.FormLogin formLogin;

        private string VerzeDatabáze;

        private static ZallaDor.Framework.Win.Forms.ISplashScreen splash;

        /// <summary>
        /// Copies the field to a local and nulls the field before Hide and Dispose, so a second
        /// call does nothing. Both InitialDataLoadCompleted and the catch in Pokračování call this
        /// method.
        /// </summary>
        private static void CloseSplashScreen()
        {
            ZallaDor.Framework.Win.Forms.ISplashScreen spl = splash;
            if (spl != null)
            {
                splash = null;
                spl.Hide();
                spl.Dispose();
            }
        }
        
        /// <summary>
        /// Decodes Base64 text to bytes, then reads those bytes as Windows code page 1250. Invalid
        /// Base64 throws FormatException. A missing code page throws NotSupportedException.
        /// NačtiČíselníky handles both.
        /// </summary>
        public static string Base64Decode(string obsah)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);
            return enc.GetString(Convert.FromBase64String(obsah));
        }
        
        public void Start()
        {
            // Culture is set for this thread and as the default for new threads before any form
            // exists, so number and date formatting and the DevExpress resources are Czech
            // throughout.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("cs-cz");
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = ci;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = ci;
            DevExpress.Utils.LocalizationHelper.SetCurrentCulture(new[] { "cs" });

            try
            {
                // ad hoc channel (port will be assigned by OS)
                var channel = new System.Runtime.Remoting.Channels.Http.HttpChannel(
                    new System.Collections.Specialized.ListDictionary { { "port", 0 } },
                    new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider(),
                    null
                );
                // Registering the channel makes it the transport for remoting proxies created
                // afterwards, including the one on the next lines.
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel);

                // load appserver connection
                string connectionString = System.Configuration.ConfigurationSettings.AppSettings["AppServerURL"];
                // GetObject only builds a proxy. Connection errors surface at the first remote
                // call, Login, and land in the WebException or RemotingException handlers below.
                asp = (ZallaDor.Ncts.Klient.IAppServer)Activator.GetObject(typeof(ZallaDor.Ncts.Klient.IAppServer), connectionString);

                // A "true" BypassProxy setting clears the channel's proxyName property.
                if (System.Configuration.ConfigurationSettings.AppSettings["BypassProxy"].ToLower() == "true")
                    channel.Properties["proxyName"] = null;

                // try LDAP login
                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationSettings.AppSettings["LDAPLogin"]) &&
                    System.Configuration.ConfigurationSettings.AppSettings["LDAPLogin"].ToLower() == "true")
                {
                    var principalContext = new System.DirectoryServices.AccountManagement.PrincipalContext(System.DirectoryServices.AccountManagement.ContextType.Domain);
                    System.DirectoryServices.AccountManagement.UserPrincipal user = null; // Find the currently authenticated user

                    // The user name comes from the current domain user's SamAccountName. The
                    // server is called with a null password, so it must accept this identity
                    // without one.
                    user = System.DirectoryServices.AccountManagement.UserPrincipal.Current;
                    if (user != null)
                    {
                        string login = user.SamAccountName;
                        try
                        {
                            Páťa = asp.Login(login, null);    // try LDAP login
                            if (Páťa != null)        // login OK
                            {
                                // The return prevents the later login attempts. Any exception,
                                // including one raised inside Pokračování, is swallowed, and Start
                                // falls through to the next login method.
                                Pokračování();
                                return;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // try Windows authentication
                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationSettings.AppSettings["SSOLogin"]) &&
                    System.Configuration.ConfigurationSettings.AppSettings["SSOLogin"].ToLower() == "true")
                {
                    System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                    System.Security.Principal.WindowsPrincipal WP = new System.Security.Principal.WindowsPrincipal(identity);

                    string login = identity.Name;

                    int i = login.LastIndexOf('\\');
                    if (i != -1)
                        login = login.Substring(i + 1);

                    if (login != null)
                    {
                        try
                        {
                            Páťa = asp.Login(login, null);    // try SSO login
                            if (Páťa != null)        // login OK
                            {
                                Pokračování();
                                return;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Both Login and Heslo must be present for automatic login. Otherwise the
                // interactive LoginManager takes over.
                if (System.Configuration.ConfigurationSettings.AppSettings["Login"] != null &&
                    System.Configuration.ConfigurationSettings.AppSettings["Heslo"] != null) // auto login done by SW config file
                {
                    Páťa = asp.Login(System.Configuration.ConfigurationSettings.AppSettings["Login"],
                        System.Configuration.ConfigurationSettings.AppSettings["Heslo"]);
                    if (Páťa == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kombinace přihlašovacího jména a hesla nebyla v systému ověřena nebo je Váš účet dočasně zablokován.",
                            "Chyba", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);

                        // After a failed config login the manual login form appears. Its OK and
                        // Storno handlers continue or exit the application.
                        formLogin = new ZallaDor.Ncts.Klient.FormLogin();
                        ApplicationIcon.ApplyTo(formLogin);
                        formLogin.btnOK.Click += new EventHandler(btnOK_Click);
                        formLogin.btnStorno.Click += new EventHandler(btnStorno_Click);
                        formLogin.Show();  // let it go...
                        // Následující řádky jsou nutné, protože v době načtení číselníků ještě není formulář načten a nemohou být
                        // tedy vypsána hlášení chyb
                        ac = new System.Windows.Forms.ApplicationContext();
                        // Blocks in a message loop with no main form until Application.Exit.
                        // btnOK_Click later attaches the main form through ac.MainForm.
                        System.Windows.Forms.Application.Run(ac);                        
                    }
                    else
                        Pokračování();
                }
                else
                    UserLogin();
            }
            catch (System.Net.WebException ex)
            {
                // WebException means the server could not be reached at all. Start returns without
                // running any form.
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se připojit k aplikačnímu serveru. Zkontrolujte prosím, zda je spuštěn.", "Chyba",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write("Došlo k chybě při spouštění aplikace PostLine.\r\n" + ex.ToString());
                return;
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // RemotingException arrives when the server answers but refuses the client, which
                // the message attributes to the server still loading its code lists.
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikační server není připraven přijímat spojení s klientem. Pravděpodobně ještě načítá číselníky po spuštění, což může na pomalejších systémech trvat půl minuty i déle. Počkejte prosím chvíli a zkuste se připojit znovu. Pokud problém přetrvá, oznamte ho prosím na adresu bugreport@vendor.example.", "Chyba",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write(string.Format("Došlo k chybě při spouštění aplikace PostLine.{0}Aplikační server není připraven přijímat spojení s klientem.{0}{1}", System.Environment.NewLine, ex.ToString()));
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("V aplikaci PostLine došlo k neočekávané chybě.\r\nAplikace bude ukončena.\r\n\r\n" + ex.Message, "Chyba",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write("V aplikaci PostLine došlo k neočekávané chybě.\r\n" + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Handler for the login form's OK button. Login and password are trimmed before sending. A
        /// rejected login keeps the form open with focus on the login box. A connection or other
        /// error shows a message and exits the application.
        /// </summary>
        public void btnOK_Click(object sender, System.EventArgs ea)
        {
            try
            {
                Páťa = asp.Login(formLogin.txtLogin.Text.Trim(), formLogin.txtHeslo.Text.Trim());
                if (Páťa == null)
                {
                    // Only hides the splash. CloseSplashScreen is not called here, so the field
                    // stays set.
                    if (splash != null)
                        splash.Hide();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Kombinace přihlašovacího jména a hesla nebyla v systému ověřena nebo je Váš účet dočasně zablokován.",
                        "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    formLogin.txtLogin.Focus();
                    return;
                }
                // The login form is closed before Pokračování. Because ac has no MainForm yet,
                // closing it does not end the message loop started in Start.
                formLogin.Close();
                Pokračování();
            }
            catch (System.Net.WebException ex)
            {
                if (splash != null)
                    splash.Hide();
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se připojit k aplikačnímu serveru. Zkontrolujte prosím, zda je spuštěn.", "Chyba",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write("Došlo k chybě při spouštění aplikace PostLine.\r\n" + ex.ToString());
                System.Windows.Forms.Application.Exit();
                return;
            }
            catch (Exception ex)
            {
                if (splash != null)
                    splash.Hide();
                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k chybě při spouštění aplikace PostLine.\r\n" + ex.Message, "Chyba",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write("Došlo k chybě při spouštění aplikace PostLine.\r\n" + ex.ToString());
                System.Windows.Forms.Application.Exit();
                return;
            }
        }
        
        private void UserLogin()
        {
            // Interactive login is driven by LoginManager events. Success continues to
            // Pokračování, and every failure type ends the application.
            meltaRex.Auth.LoginManager loginManager = new meltaRex.Auth.LoginManager(asp);

            loginManager.AuthenticationSucceeded += delegate(object s, meltaRex.Auth.AuthSuccessEventArgs e)
            {
                try
                {
                    Páťa = e.Connection;
                    // Any exception from Pokračování is caught here, logged and shown, and the
                    // application exits.
                    Pokračování();
                }
                catch (Exception ex)
                {
                    ZallaDor.Common.Log.Write("Chyba v handleru AuthenticationSucceeded: " + ex.ToString());
                    DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k chybě po přihlášení: " + ex.Message, "Chyba",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    System.Windows.Forms.Application.Exit();
                }
            };

            loginManager.AuthenticationFailed += delegate(object s, meltaRex.Auth.AuthFailureEventArgs e)
            {
                switch (e.FailureType)
                {
                    // A user cancel exits silently. A failed two-factor check gets its own
                    // message. Every other failure type falls through to the generic message
                    // below.
                    case meltaRex.Auth.AuthFailureType.CancelledByUser:
                        System.Windows.Forms.Application.Exit();
                        return;
                    
                    case meltaRex.Auth.AuthFailureType.TwoFactorAuthenticationFailed:
                        DevExpress.XtraEditors.XtraMessageBox.Show("Dvoufázové ověření selhalo. Zkontrolujte prosím zadaný kód.", "Chyba dvoufázového ověření",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        System.Windows.Forms.Application.Exit();
                        return;
                }

                DevExpress.XtraEditors.XtraMessageBox.Show("Přihlášení se nezdařilo: " + e.Message, "Chyba přihlášení",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.Application.Exit();
            };

            loginManager.StartLogin();
        }
        
        /// <summary>
        /// Runs after any successful login. Steps: show splash, load code lists once, compare
        /// versions, build and run the main form. Each step needs the one before it: mc.Init and
        /// SetUsers need db and Číselníky, which only NačtiČíselníky fills.
        /// </summary>
        private void Pokračování()
        {
            // The server connection is called with 0 before anything else is done with it.
            Páťa.SetLastConnectTime(0);

            ZallaDor.Framework.Win.Forms.SplashScreenInfo info = new ZallaDor.Framework.Win.Forms.SplashScreenInfo();
            info.ApplicationNamePart1 = "POST";
            info.ApplicationNamePart2 = "LINE";
            info.Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            // The icon exists only while the splash is created; the using block disposes it right
            // after CreateSplashScreen.
            using (var icon = ApplicationIcon.CreateIcon())
            {
                info.WindowIcon = icon;
                info.Mode = ZallaDor.Framework.Win.Forms.SplashScreenMode.Simple;
                splash = ZallaDor.Framework.Win.Forms.SplashScreenForm.CreateSplashScreen(info);
            }

            splash.DisplayMessage("Spouštění aplikace");
            splash.ShowMessage();
            splash.Show();
            // DoEvents lets the splash paint before the blocking code-list load.
            System.Windows.Forms.Application.DoEvents();

            if (!ČíselníkyNačteny)
            {
                try
                {
                    // NačtiČíselníky can also return early after its own error message, with db or
                    // Číselníky still unset.
                    NačtiČíselníky();
                }
                catch (Exception ex)
                {
                    splash.Hide();
                    ZallaDor.Common.Log.Write("Při načítání číselníků došlo k chybě: " + ex.ToString());
                    DevExpress.XtraEditors.XtraMessageBox.Show("Při načítání číselníků došlo k chybě. Ujistěte se, že aktuální verze klienta je kompatibilní s nainstalovanou verzí aplikačního serveru a databáze. \r\n\r\nPopis chyby: " + ex.Message, "Načítání číselníků",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }

            Version VerzeApp = Páťa.VerzeAppServeru;
            Version verzeClienta = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // VerzeApp is the server version and goes first. A positive result means the server is
            // newer, so the client is outdated. A negative result means the server is older. Only
            // Major, Minor and Build must match.
            int cmprVerzí = CompareVersions(VerzeApp, verzeClienta);
            if (cmprVerzí > 0)  // starý klient → oznámit a vypnout
            {
                splash.Hide();
                DevExpress.XtraEditors.XtraMessageBox.Show("Vaše aplikace je starší než aplikační server, ke kterému se připojujete.\n\r\n\rNanstalujte si prosím novou verzi aplikace Postline.",
                    "Rozdílné verze aplikace a aplikačního serveru",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.Application.Exit();
                return;
            }
            else if (cmprVerzí < 0)    // starý AppServer → oznámit a vypnout
            {
                splash.Hide();
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikační server, ke kterému se připojujete je starší než vaše aplikace.\n\r\n\rProveďte prosím aktualizaci aplikačního serveru.",
                    "Rozdílné verze aplikace a aplikačního serveru",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.Application.Exit();
                return;
            }

            System.Windows.Forms.Application.DoEvents();

            try
            {
                meltaRex.Forms.XtraFormMain f = new meltaRex.Forms.XtraFormMain();

                // Splash screen se zavře až po dokončení úvodního načtení dat hlavního formuláře.
                f.InitialDataLoadCompleted += delegate { CloseSplashScreen(); };

                ZallaDor.Ncts.Klient.CommonValidation.Init(Číselníky, Páťa.GetLimit150E());

                f.mc.Init(Číselníky, Páťa, db);
                meltaRex.UserControls.ModulGrid.SetUsers(db.NačtiSeznamUživatelů(), f.mc.Uživatel.Id);
                // Inside the context from Start, the main form becomes ac.MainForm, so closing it
                // ends the loop that is already running. Otherwise Application.Run(f) starts the
                // message loop and blocks until f closes.
                if (ac != null)
                {
                    System.Windows.Forms.Application.DoEvents();
                    f.Visible = true;
                    ac.MainForm = f;
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    System.Windows.Forms.Application.Run(f);
                }
            }
            catch
            {
                // Removes the splash before rethrowing to the caller's handler. CloseSplashScreen
                // does nothing if the splash is already closed.
                CloseSplashScreen();
                throw;
            }
        }
        
        public static int CompareVersions(Version v1, Version v2)
        {
            if (v1.Major != v2.Major)
                return v1.Major.CompareTo(v2.Major);

            if (v1.Minor != v2.Minor)
                return v1.Minor.CompareTo(v2.Minor);

            if (v1.Build != v2.Build)
                return v1.Build.CompareTo(v2.Build);

            return 0;
        }

        public void btnStorno_Click(object sender, System.EventArgs ea)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// STAThread is required for WinForms and the DevExpress controls on the main thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] Args)
        {
            // Must run before any window is created, as must the visual-style and text-rendering
            // defaults on the next lines.
            SetCurrentProcessExplicitAppUserModelID(AppUserModelId);
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.UserSkins.BonusSkins.Register();

            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            // A second instance normally only raises the running process's window and ends. A
            // SingleProgramInstance setting of "false" allows several instances. The instance
            // object lives until Start returns.
            using (var instance = new SpecialServices.SingleProgramInstance())
            {
                if (instance.IsSingleInstance || System.Configuration.ConfigurationSettings.AppSettings["SingleProgramInstance"] == "false")
                {
                    App Postline = new App();
                    Postline.Start();
                }
                else
                {
                    instance.RaiseOtherProcess();
                }
            }
        }

        /// <summary>
        /// Builds the database connection from config, then loads the code lists valid now and the
        /// database version. ČíselníkyNačteny is set only when every step succeeds. Error branches
        /// return after a message and leave it false.
        /// </summary>
        public void NačtiČíselníky()
        {
            // Stays null when DbPassword is absent from the config, and is passed to the database
            // constructor that way.
            string DbPassword = null;

            if (System.Configuration.ConfigurationSettings.AppSettings["DbPassword"] != null)
            {
                if (System.Configuration.ConfigurationSettings.AppSettings["DbPasswordEncrypted"].ToLower() == "true")
                {
                    try
                    {
                        DbPassword = Base64Decode(System.Configuration.ConfigurationSettings.AppSettings["DbPassword"]);
                        // The decoded text holds 10 padding characters at each end around the
                        // password. Example: a decoded length of 25 gives Substring(10, 5). A
                        // length of exactly 20 means an empty password. Anything shorter is
                        // treated as damaged input.
                        if (DbPassword.Length < 20)	// 10 znaků na začátku + 10 znaků na konci řetězce
                            throw new FormatException();

                        if (DbPassword.Length == 20)
                            DbPassword = "";
                        else
                            DbPassword = DbPassword.Substring(10, DbPassword.Length - 10 - 10);
                    }
                    catch (FormatException ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Heslo v konfiguračním souboru bylo porušeno, nelze ho použít.\nPokud jste heslo sami modifikovali, zkuste ho uvést do původního stavu,\njinak kontaktujte zákaznickou podporu.", "Chyba v konfiguračním souboru",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        ZallaDor.Common.Log.Write("Heslo v konfiguračním souboru bylo porušeno, nelze ho použít.\r\n" + ex.ToString());
                        return;
                    }
                    catch (NotSupportedException ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Systém nepodporuje kódovou stránku 1250. Kontaktujte zákaznickou podporu.", "Chyba při spouštění aplikace",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        ZallaDor.Common.Log.Write("Systém nepodporuje kódovou stránku 1250.\r\n" + ex.ToString());
                        return;
                    }
                }
                else
                    DbPassword = System.Configuration.ConfigurationSettings.AppSettings["DbPassword"];
            }

            // DbType must be exactly "MSSQL" (case-sensitive). Any other value ends the
            // application.
            if (System.Configuration.ConfigurationSettings.AppSettings["DbType"] == "MSSQL")
            {
                try
                {
                    db = new ZallaDor.Ncts.Klient.MSSQL(System.Configuration.ConfigurationSettings.AppSettings["DbSource"],
                        System.Configuration.ConfigurationSettings.AppSettings["DbName"],
                        System.Configuration.ConfigurationSettings.AppSettings["DbUserId"],
                        DbPassword);

                    // The server decides whether the database client uses ref tables.
                    if (Páťa.RefTableEnabled())
                    {
                        db.SetRefTableEnabled(true);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se připojit k databázi.", "Chyba při spouštění aplikace", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    ZallaDor.Common.Log.Write("Chyba při spouštění aplikace PostLine:\r\n" + ex.ToString());
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chyba v konfiguračním souboru (element DbType).");
                System.Windows.Forms.Application.Exit();
                return;
            }

            // Code lists are loaded for the current local time.
            Číselníky = db.NačtiČíselníky(DateTime.Now, "");
            VerzeDatabáze = db.NačtiVerziDatabáze();
            ČíselníkyNačteny = true;
        }
    }
}
