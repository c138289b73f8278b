/*
 * Runs the application server as a Windows service and installs it under a user account. OnStart
 * reads the process configuration file, sets up remoting, builds one AppServer, publishes it under
 * the URI AppServer.rem and starts optional licence transfer. OnStop stops licence transfer and
 * licence observation. The installer's BeforeInstall handler first tries the user name, domain and
 * password stored in appSettings of appserver.exe.config in the target directory and checks them
 * with a Windows logon. Otherwise it asks through FormWinAutorizace and writes the answers back,
 * storing the password padded with ten characters on each side and base64 encoded.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.ServiceProcess;
using System.Windows.Forms;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Service host whose fields keep what OnStart creates so that OnStop can reach it.
    /// </summary>
    internal class AppServerService :
        ServiceBase
    {
        /// <summary>
        /// Handle returned by OptionalLicenceTransfer.Start; if Start throws it keeps its previous
        /// value, null on a first start, and OnStop passes it by ref to Stop.
        /// </summary>
        IDisposable licenceTransfer;
        /// <summary>
        /// Set in OnStart right after construction; OnStop checks it for null because startup can
        /// fail before it is assigned.
        /// </summary>
        AppServer appServer;
        /// <summary>
        /// Service name shared by the service and its installer, so both register and run under the
        /// same name.
        /// </summary>
        public static readonly string
        Název = "JALVENIX_AppServer";
        /// <summary>
        /// Entry point when the service controller starts the process; ServiceBase.Run blocks until
        /// the service has stopped.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Run(new AppServerService());
        }
        public AppServerService()
        {
            ServiceName = Název;
        }
        /// <summary>
        /// Every setting comes from the AppDomain's configuration file, which remoting, Config and
        /// AppServer all read. A failure in the outer try is logged with its full text and
        /// rethrown, so the service does not start; a failure while setting up licence transfer is
        /// only logged.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            PerformanceDiagnostics.Initialize(AppDomain.CurrentDomain
                .SetupInformation.ConfigurationFile);
            Log.Write(string.Format("Spouštím aplikační server verze {0}",
                Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            try
            {
                // Channels are registered from the configuration file; when BypassProxy is true an
                // http channel must be registered there, because the code below casts and uses it.
                RemotingConfiguration.Configure(AppDomain.CurrentDomain
                    .SetupInformation.ConfigurationFile);
                var config = new Config(AppDomain.CurrentDomain
                    .SetupInformation.ConfigurationFile);
                // ManualScan is true only when the key exists and equals "true" in any letter
                // case; a missing key or any other value gives false.
                AppServer appServer = new AppServer(
                    config["ManualScan"] != null &&
                    config["ManualScan"].ToLower() == "true" ?
                    true : false,
                    AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                // Kept in the field before marshalling so OnStop can still stop licence
                // observation if a later step throws.
                this.appServer = appServer;
                // Publishes this single instance at the URI AppServer.rem, so every remote client
                // call reaches the same object.
                RemotingServices.Marshal(appServer, "AppServer.rem");
                try
                {
                    // LogPath is resolved against the service's base directory, not the working
                    // directory; a missing key gives the base directory itself, and base C:\Svc\
                    // with LogPath "logs" gives C:\Svc\logs.
                    var logPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(
                        AppDomain.CurrentDomain.BaseDirectory,
                        config["LogPath"] ?? "."));
                    // The connection string is passed as a delegate, so it is read from the server
                    // whenever the transfer calls it; canTransfer and receptionRejected also point
                    // at members of the same server instance.
                    licenceTransfer = OptionalLicenceTransfer.Start(
                        () => appServer.GetConnectionString(),
                        config["LicenceUsageSendIntervalMinutes"],
                        config["ZallaDorClientIdentityProviderType"],
                        Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                        logPath,
                        message => Log.Write(message),
                        null,
                        canTransfer: appServer.LicenceTransferAllowed,
                        receptionRejected: appServer.RejectLicenceReception);
                }
                catch (Exception ex)
                {
                    // Only the exception type name is logged, and startup goes on without licence
                    // transfer.
                    Log.Write("LicenceObservation initialization failed: " + ex.GetType().Name);
                }
                // BypassProxy is read from appServer.config, not the local Config; the key must be
                // present, since a null value makes ToLower throw and the outer catch then logs
                // and rethrows.
                if (appServer.config["BypassProxy"].ToLower() == "true")
                {
                    ((System.Runtime.Remoting.Channels.Http.HttpChannel)
                    System.Runtime.Remoting.Channels.ChannelServices.GetChannel("http")).
                    Properties["proxyName"] = null;
                }
            }
            catch (Exception e)
            {
                // Logs the whole exception text including its stack trace before rethrowing.
                Log.Write(string.Format(
                    "Došlo k chybě při spuštění aplikačního serveru:{0}{1}", Environment.NewLine, e.ToString()
                ));
                // Rethrowing makes the service controller report the start as failed.
                throw;
            }
            // Reached only when every step above finished without an exception.
            Log.Write("Aplikační server JALVENIX spuštěn.");
        }
        /// <summary>
        /// Stop gets the field by ref, so it can reset it; appServer is checked for null because a
        /// failed start may never have set it.
        /// </summary>
        protected override void OnStop()
        {
            OptionalLicenceTransfer.Stop(ref licenceTransfer, message => Log.Write(message));
            if (appServer != null)
                appServer.StopLicenceObservation();
            Log.Write("Aplikační server JALVENIX zastaven.");
            PerformanceDiagnostics.Shutdown();
        }
    }
    /// <summary>
    /// RunInstaller(true) makes installation tools that scan this assembly run this installer.
    /// </summary>
    [RunInstaller(true)]
    public class AppServerServiceInstaller :
        Installer
    {
        /// <summary>
        /// Both installers are created before InitializeComponent attaches BeforeInstall, so the
        /// handler finds them set. The service runs under a user account and starts automatically
        /// with a delay; BeforeInstall supplies the account's Username and Password.
        /// </summary>
        public AppServerServiceInstaller()
        {
            processInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            serviceInstaller = new System.ServiceProcess.ServiceInstaller();
            InitializeComponent();
            processInstaller.Account =
                System.ServiceProcess.ServiceAccount.User;
            serviceInstaller.StartType =
                System.ServiceProcess.ServiceStartMode.Automatic;
            serviceInstaller.ServiceName = AppServerService.Název;
            serviceInstaller.DelayedAutoStart = true;
            Installers.Add(this.serviceInstaller);
            Installers.Add(this.processInstaller);
        }
        void InitializeComponent()
        {
            this.BeforeInstall += new InstallEventHandler(AppServerServiceInstaller_BeforeInstall);
        }
        /// <summary>
        /// Decides the service account before registration. Each pass re-reads the config file, so
        /// a file copied or written on an earlier pass is seen. The loop ends by return when stored
        /// credentials pass a logon, when the dialog returns OK, or when the user declines to
        /// retry; declining returns with Username unset. The form is created once, so text typed on
        /// one pass is still in it on the next.
        /// </summary>
        private void AppServerServiceInstaller_BeforeInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            processInstaller.Account =
                System.ServiceProcess.ServiceAccount.User;
            global::AppServer.FormWinAutorizace formWinAutorizace =
                new global::AppServer.FormWinAutorizace();
            do
            {
                // targetDir comes from the installer's context parameters and must be passed,
                // since Path.Combine throws on a null first part.
                string cestaKeKonfiguračnímuSouboru = Path.Combine(ReadTargetPath(), "appserver.exe.config");
                // No flag is passed, so a missing file, key or value attribute yields an empty
                // string rather than null.
                string hesloBase64 = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru,
                                                                        "ServicePassword");
                // Base64Decode returns empty for an invalid or too short value, and an empty
                // password then fails the checks below.
                if (hesloBase64 != string.Empty)
                {
                    processInstaller.Password = Base64Decode(hesloBase64);
                }
                string jmenoUzivatele = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru,
                                                                           "ServiceUsername");
                string jmenoDomeny = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru,
                                                                        "ServiceDomain");
                string nazevSitoveDomeny = GetUser(jmenoUzivatele, jmenoDomeny);
                // je uloženo přístupové jméno a heslo, ověříme, zda ještě fungují
                if (processInstaller.Password != string.Empty &&
                    jmenoUzivatele != string.Empty &&
                    jmenoDomeny != string.Empty &&
                    Overit(jmenoUzivatele, jmenoDomeny, processInstaller.Password))
                {
                    processInstaller.Username = nazevSitoveDomeny;
                    return;
                }

                // předvyplnění formuláře uloženými údaji
                if (processInstaller.Password != string.Empty &&
                    jmenoUzivatele != string.Empty &&
                    jmenoDomeny != string.Empty)
                {
                    // With all three values non-empty, reaching this point means the stored
                    // credentials failed the logon check, so they are shown for correction.
                    formWinAutorizace.PreSet(jmenoUzivatele, jmenoDomeny, processInstaller.Password);
                }
                // Values from the dialog are taken as they are, without calling Overit.
                if (formWinAutorizace.ShowDialog().Equals(DialogResult.OK))
                {
                    processInstaller.Password = formWinAutorizace.Password;
                    processInstaller.Username = formWinAutorizace.User;

                    // Writing needs an existing file with an appSettings element, so the default
                    // configuration is copied first when the file is missing.
                    if (!File.Exists(cestaKeKonfiguračnímuSouboru))
                    {
                        NakopiruDefaultniConfigServeru();
                    }
                    ZapisHodnotuDoKonfiguracnihoSouboru(cestaKeKonfiguračnímuSouboru,
                        "ServicePassword", ZakryptujHeslo(processInstaller.Password));
                    ZapisHodnotuDoKonfiguracnihoSouboru(cestaKeKonfiguračnímuSouboru,
                        "ServiceUsername", formWinAutorizace.Username);
                    ZapisHodnotuDoKonfiguracnihoSouboru(cestaKeKonfiguračnímuSouboru,
                        "ServiceDomain", formWinAutorizace.Domain);
                    return;
                }
                else
                {
                    // The owner form is never shown; it is used only as the topmost owner of the
                    // message box.
                    Form form = new Form { TopMost = true };
                    if (MessageBox.Show(form, "Ověření se nezdařilo!" + "\n" +
                        "Bez ověření nelze nakonfigurovat aplikační server a dokončit instalaci."
                        + "\n" + "Přejete si zkusit zadat údaje znovu?",
                        "Dotaz", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Starts a full new pass, re-reading the config file before the dialog
                        // opens again.
                        continue;
                    }
                    else
                    {
                        // Returns with processInstaller.Username unset.
                        return;
                    }
                }
            } while (true);
        }
        // přečte hodnotu "targetDir" (cílovou cestu instalace) z parametrů Installeru
        private string ReadTargetPath()
        {
            // Null when the installer was not given a targetDir parameter.
            return Context.Parameters["targetDir"];
        }

        // metoda přečte hodnotu z konfiguračního souboru a pokud narazí na exception vrátí empty (případně null)
        private string PrectiHodnotuVKonfiguracnimSouboru(string cestaKeKonfiguračnímuSouboru,
                                                          string názevKlíče,
                                                          params bool[] vracetNullPokudKlíčNeexistuje)
        {
            // Any argument in the params array switches missing values to null, since only the
            // count is checked; passing false still makes a missing key return null.
            bool vracetNull = vracetNullPokudKlíčNeexistuje.Length > 0;
            var cfg = new System.Xml.XmlDocument();
            try
            {
                cfg.Load(cestaKeKonfiguračnímuSouboru);
                // A missing file, a missing key or a missing value attribute throws here, and the
                // catch turns that into the empty or null fallback.
                string hodnota = cfg.DocumentElement.SelectSingleNode("appSettings/add[@key='" + názevKlíče + 
                    "']").Attributes["value"].Value;
                if (hodnota == null && !vracetNull)
                {
                    hodnota = string.Empty;
                }
                return hodnota;
            }
            catch
            {
                if (vracetNull)
                {
                    return null;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Loads, changes and saves the whole file on each call. A missing key gets a new add
        /// element under appSettings; an existing one only has its value attribute replaced. The
        /// file and its appSettings element must exist, otherwise Load or AppendChild throws and
        /// the exception reaches the caller.
        /// </summary>
        private void ZapisHodnotuDoKonfiguracnihoSouboru(string cestaKeKonfiguračnímuSouboru,
                                                         string názevKlíče, string hodnota)
        {
            var cfg = new System.Xml.XmlDocument();
            cfg.Load(cestaKeKonfiguračnímuSouboru);
            System.Xml.XmlNode uzel = cfg.DocumentElement.SelectSingleNode("appSettings/add[@key='" + názevKlíče
                + "']");
            if (uzel == null)
            {
                System.Xml.XmlElement xmlElement = cfg.CreateElement("add");
                System.Xml.XmlAttribute xmlAttribute1 = cfg.CreateAttribute("key");
                xmlAttribute1.Value = názevKlíče;
                xmlElement.Attributes.Append(xmlAttribute1);
                System.Xml.XmlAttribute xmlAttribute2 = cfg.CreateAttribute("value");
                xmlAttribute2.Value = hodnota;
                xmlElement.Attributes.Append(xmlAttribute2);
                uzel = cfg.DocumentElement.SelectSingleNode("appSettings").AppendChild(xmlElement);
            }
            // For a newly created node this sets the same value again; for an existing one it
            // replaces the old value.
            uzel.Attributes["value"].Value = hodnota;
            cfg.Save(cestaKeKonfiguračnímuSouboru);
        }

        /// <summary>
        /// Wraps the password in ten random characters on each side and base64-encodes the
        /// ISO-8859-2 bytes; Base64Decode strips exactly those twenty. Random.Next(32, 126) yields
        /// codes 32 to 125, all printable ASCII. E.g. "abc" becomes 23 characters and then 32
        /// base64 characters.
        /// </summary>
        public static string ZakryptujHeslo(string heslo)
        {
            Random rnd = new Random();
            for (int i = 1; i <= 10; i++)
            {
                heslo = Convert.ToChar(rnd.Next(32, 126)).ToString() + heslo +
                    Convert.ToChar(rnd.Next(32, 126)).ToString();
            }
            return Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-2").GetBytes(heslo));
        }

        // nakopíruje defaultní konfigurační soubor appserveru do cílového adresáře instalace
        private void NakopiruDefaultniConfigServeru()
        {
            // Does nothing when targetDir is missing or the target file exists; the source is the
            // file in the defaultConfig subfolder of targetDir. If nothing is copied, the write
            // that follows in BeforeInstall finds no file and throws.
            if (!string.IsNullOrEmpty(ReadTargetPath()))
            {
                string nazevKonfiguracnihoSouboru = "appserver.exe.config";
                string cestaKCilovemuUmisteni = Path.Combine(ReadTargetPath(),
                                                             nazevKonfiguracnihoSouboru);
                if (!File.Exists(cestaKCilovemuUmisteni))
                {
                    string cestaKZalohovanemuSouboru = Path.Combine(ReadTargetPath(),
                        "defaultConfig\\" + nazevKonfiguracnihoSouboru);
                    if (File.Exists(cestaKZalohovanemuSouboru))
                    {
                        try
                        {
                            File.Copy(cestaKZalohovanemuSouboru, cestaKCilovemuUmisteni, true);
                        }
                        catch (Exception ex)
                        {
                            // A copy failure is only shown to the user, not rethrown; the 1 by 1
                            // topmost form serves as the owner.
                            MessageBox.Show(new Form { TopMost = true, Size = new System.Drawing.Size(1, 1) },
                                "Nepodařilo se použít soubor " + nazevKonfiguracnihoSouboru + ". Důvod: "
                                + ex.Message);
                        }
                    }
                }
            }
        }

        // vrátí jméno ve tvaru doména\uživatel
        public string GetUser(string username, string domain)
        {
            // Trims spaces and then backslashes from both ends of each part, e.g. " DOM\" and
            // "\svc " give "DOM\svc".
            return domain.Trim().Trim('\\') + '\\' + username.Trim().Trim('\\');
        }

        /// <summary>
        /// Decodes the base64 with code page 1250 and drops ten characters from each end, undoing
        /// ZakryptujHeslo's padding. Invalid base64 or fewer than 20 characters give empty, and
        /// exactly 20 also gives empty, the padding around an empty password. E.g. a 23-character
        /// result yields its characters 10 to 12.
        /// </summary>
        public static string Base64Decode(string obsah)
        {
            try
            {
                string retString = System.Text.Encoding.GetEncoding(1250).GetString(Convert.FromBase64String(obsah));
                if (retString.Length >= 20)
                {
                    if (retString.Length == 20)
                    {
                        retString = "";
                    }
                    else
                    {
                        retString = retString.Substring(10, retString.Length - 20);
                    }
                    return retString;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Tries an interactive Windows logon and reports only whether it worked. The account
        /// therefore must be allowed to log on interactively to pass; the token is not used and is
        /// closed in finally. Any exception counts as a failed check.
        /// </summary>
        private bool Overit(string username, string domain, string password)
        {
            const int LOGON32_LOGON_INTERACTIVE = 2;
            const int LOGON32_PROVIDER_DEFAULT = 0;
            IntPtr token = IntPtr.Zero;
            try
            {
                int platneHeslo = LogonUser(username, domain, password,
                    LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT,
                    ref token);
                // LogonUser returns non-zero on success and zero on failure.
                if (platneHeslo != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (token != IntPtr.Zero)
                {
                    CloseHandle(token);
                }
            }
        }

        [DllImport("advapi32.dll", SetLastError = true)]
        static extern int LogonUser(
            String lpszUserName,
            String lpszDomain,
            String lpszPassword,
            int dwLogonType,
            int dwLogonProvider,
            ref IntPtr phToken);

        /// <summary>
        /// Releases the logon token that LogonUser returned.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Created in the constructor; BeforeInstall sets its Account, Username and Password.
        /// </summary>
        ServiceProcessInstaller processInstaller;
        ServiceInstaller serviceInstaller;
    }
}

namespace AppServer
{
    /// <summary>
    /// The installer's dialog for the Windows account the service runs under: user name, domain
    /// and password, pre-filled by PreSet with what the configuration file holds.
    /// </summary>
    public class FormWinAutorizace : Form
    {
        /// <summary>
        /// The three boxes keep the raw input; the properties below trim the user and domain but
        /// return the password exactly as typed.
        /// </summary>
        private readonly TextBox txtUsername = new TextBox { Left = 100, Top = 12, Width = 180 };
        private readonly TextBox txtDomain = new TextBox { Left = 100, Top = 40, Width = 180 };
        private readonly TextBox txtPassword = new TextBox { Left = 100, Top = 68, Width = 180, UseSystemPasswordChar = true };

        /// <summary>
        /// OK and Storno carry DialogResult values, so clicking either closes ShowDialog with that
        /// result, and AcceptButton and CancelButton map Enter and Esc to them.
        /// </summary>
        public FormWinAutorizace()
        {
            Text = "Účet aplikačního serveru";
            ClientSize = new System.Drawing.Size(295, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Controls.Add(new Label { Text = "Uživatel:", Left = 12, Top = 15, Width = 85 });
            Controls.Add(new Label { Text = "Doména:", Left = 12, Top = 43, Width = 85 });
            Controls.Add(new Label { Text = "Heslo:", Left = 12, Top = 71, Width = 85 });
            Controls.Add(txtUsername);
            Controls.Add(txtDomain);
            Controls.Add(txtPassword);
            var ok = new Button { Text = "OK", Left = 124, Top = 100, DialogResult = DialogResult.OK };
            var storno = new Button { Text = "Storno", Left = 205, Top = 100, DialogResult = DialogResult.Cancel };
            Controls.Add(ok);
            Controls.Add(storno);
            AcceptButton = ok;
            CancelButton = storno;
        }

        /// <summary>
        /// Overwrites all three boxes, including text typed on an earlier pass.
        /// </summary>
        public void PreSet(string username, string domain, string password)
        {
            txtUsername.Text = username;
            txtDomain.Text = domain;
            txtPassword.Text = password;
        }

        /// <summary>
        /// Trims spaces and then backslashes, so "\svc " becomes "svc".
        /// </summary>
        public string Username { get { return txtUsername.Text.Trim().Trim('\\'); } }

        public string Domain { get { return txtDomain.Text.Trim().Trim('\\'); } }

        /// <summary>
        /// Not trimmed, so leading or trailing spaces stay part of the password.
        /// </summary>
        public string Password { get { return txtPassword.Text; } }

        /// <summary>The account as domain\user, the form ServiceProcessInstaller.Username takes.</summary>
        public string User { get { return Domain + "\\" + Username; } }
    }
}
