/*
 * Runs the client's login and the main window's module controls in process. RunLogin hooks
 * Application.Idle so that, while LoginManager.StartLogin has the login form up, a test's action
 * can fill the form and press its buttons. The tests then read the outcome from the manager's
 * AuthenticationSucceeded and AuthenticationFailed events. The two cancel tests hand the manager a
 * Remoting proxy to an address nothing listens on. The login tests instead build a real AppServer
 * through StartServer, whose config and directories live in a per-instance temp folder that
 * Dispose deletes. The last test fills MainController's singleton before asking ModulyController
 * for module controls.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using meltaRex.Auth;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The client shell: the login as App.UserLogin runs it (LoginManager over
    /// the application server's own classes, in process, against the shared test database) and the module controls
    /// of the main window.
    /// </summary>
    public class ClientShellTests : IDisposable
    {
        // The user the test database is seeded with (db/seed.sql).
        const string Login = "admin";
        const string Heslo = "admin";

        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own folder and its
        /// servers' directories never collide.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "clientshell-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs the login: once the login form shows, fills it and presses the button the action names.
        /// </summary>
        static void RunLogin(LoginManager manager, Action<ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin> action)
        {
            // Declared null first so the lambda can name itself when it unsubscribes.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Idle fires many times while the login's message loop runs. Until the form exists
                // and is visible, the handler just returns and waits for the next idle.
                var form = Application.OpenForms.OfType<ZallaDor.Ncts.Klient.TwoFactorAuthentication.FormLogin>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                // Unsubscribing before the action keeps it to a single run, even though the
                // action's clicks pump messages and raise Idle again.
                Application.Idle -= idle;
                action(form);
            };
            Application.Idle += idle;
            try
            {
                // The handler can only run while this call pumps messages for the login form. The
                // assertions after RunLogin rely on the action having ended the login by the time
                // this returns.
                manager.StartLogin();
            }
            finally
            {
                // Also removes the handler when the form never showed or StartLogin threw, so no
                // stale handler is left on the thread's Idle for later tests.
                Application.Idle -= idle;
            }
        }

        [Fact]
        public void Login_Storno_EndsTheLoginAsCancelledByTheUser()
        {
            // The server as App.Start reaches it: a Remoting proxy, which Storno never calls.
            var server = (IAppServer)Activator.GetObject(typeof(IAppServer), "http://127.0.0.1:1/AppServer.rem");
            var manager = new LoginManager(server);
            bool succeeded = false;
            // Stays null if AuthenticationFailed never fires; the FailureType read below then
            // throws and fails the test.
            AuthFailureEventArgs failure = null;
            manager.AuthenticationSucceeded += (s, e) => succeeded = true;
            manager.AuthenticationFailed += (s, e) => failure = e;

            // Storno is the form's cancel button; pressing it must raise AuthenticationFailed and
            // never AuthenticationSucceeded.
            RunLogin(manager, form => form.btnStorno.PerformClick());

            Assert.False(succeeded);
            Assert.Equal(AuthFailureType.CancelledByUser, failure.FailureType);
        }

        [Fact]
        public void Login_ClosingTheWindow_EndsTheLoginAsCancelledByTheUser()
        {
            var server = (IAppServer)Activator.GetObject(typeof(IAppServer), "http://127.0.0.1:1/AppServer.rem");
            var manager = new LoginManager(server);
            bool succeeded = false;
            // Asserted to be exactly 1: a close must end the login with a single failure event.
            int failures = 0;
            AuthFailureEventArgs failure = null;
            manager.AuthenticationSucceeded += (s, e) => succeeded = true;
            manager.AuthenticationFailed += (s, e) => { failures++; failure = e; };

            // The window's close button: no button handler runs, the form just closes.
            RunLogin(manager, form => form.Close());

            Assert.False(succeeded);
            Assert.Equal(1, failures);
            Assert.Equal(AuthFailureType.CancelledByUser, failure.FailureType);
        }

        IAppServer StartServer()
        {
            // The directories exist before the server is built from the config that names them.
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van" })
                Directory.CreateDirectory(Path.Combine(folder, d));
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                "<add key=\"DirFromVAN\" value=\"" + Path.Combine(folder, "from_van") + "\" /><add key=\"DirToVAN\" value=\"" + Path.Combine(folder, "to_van") + "\" />" +
                "<add key=\"ArchivOdCU\" value=\"" + Path.Combine(folder, "archiv_od_cu") + "\" /><add key=\"ArchivVadne\" value=\"" + Path.Combine(folder, "archiv_vadne") + "\" />" +
                "<add key=\"ArchivProCU\" value=\"" + Path.Combine(folder, "archiv_pro_cu") + "\" />" +
                "</appSettings></configuration>");
            return new AppServer(true, cfg);
        }

        [Fact]
        public void LoginManager_LogsTheSeededUserInThroughTheApplicationServer()
        {
            IAppServer server = StartServer();

            var manager = new LoginManager(server);
            IAppServerConnection connection = null;
            AuthFailureEventArgs failure = null;
            // The connection arrives only in the success event's args; it stays null if the login
            // fails.
            manager.AuthenticationSucceeded += (s, e) => connection = e.Connection;
            manager.AuthenticationFailed += (s, e) => failure = e;
            RunLogin(manager, form =>
            {
                form.txtLogin.Text = Login;
                form.txtHeslo.EditValue = Heslo;
                form.btnOK.PerformClick();
            });

            Assert.Null(failure);
            Assert.NotNull(connection);
            // The server's connection must carry the user that was typed in.
            Assert.Equal(Login, connection.Uživatel.Login);
        }

        [Fact]
        public void LoginManager_WrongPassword_ShowsTheCodesMessage_AndLeavesTheLoginFormOpen()
        {
            IAppServer server = StartServer();

            var manager = new LoginManager(server);
            bool succeeded = false;
            AuthFailureEventArgs failure = null;
            string titulekHlášení = null;
            // Read while the login form is still up, right after the OK click returns.
            bool formulářZůstal = false;
            manager.AuthenticationSucceeded += (s, e) => succeeded = true;
            manager.AuthenticationFailed += (s, e) => failure = e;
            RunLogin(manager, form =>
            {
                // The message box runs its own loop inside the OK click; it is read and closed from there.
                EventHandler hlášení = null;
                // This second Idle handler runs inside the message box's own loop, started from
                // within btnOK.PerformClick. It records the box's title and closes it, which lets
                // the click return.
                hlášení = (s, e) =>
                {
                    // f != form leaves out the login form itself, which is also a visible open
                    // form.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && f.Modal);
                    if (box == null)
                        return;
                    Application.Idle -= hlášení;
                    titulekHlášení = box.Text;
                    box.Close();
                };
                // Subscribed before the click, because the click does not return while the box is
                // open.
                Application.Idle += hlášení;
                form.txtLogin.Text = Login;
                form.txtHeslo.EditValue = "spatne";
                form.btnOK.PerformClick();
                // A wrong password must leave the login form on screen for another try.
                formulářZůstal = form.Visible;
                // failure keeps only the last AuthenticationFailed args, so after this cancel it
                // must hold CancelledByUser.
                form.btnStorno.PerformClick();
            });

            Assert.False(succeeded);
            // The message box shown for the wrong password must carry the title "Chyba".
            Assert.Equal("Chyba", titulekHlášení);
            Assert.True(formulářZůstal);
            Assert.Equal(AuthFailureType.CancelledByUser, failure.FailureType);
        }

        [Fact]
        public void GetModul_GivesEachModuleTypeItsOwnControl_OnceAndOfThatType()
        {
            // The lists read the settings of the logged-in user's workplace, as after the client's login.
            var mc = MainController.Instance;
            // The same MSSQL object goes to MainController's singleton and to DatabaseRef.db, so
            // both read the same test database. This state stays set on the singleton after the
            // test.
            mc.Databáze = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            DatabaseRef.db = mc.Databáze;
            mc.Uživatel = new Uživatel { Id = 1, Login = "admin", Pracoviště = "PostLine", Nastavení = new UživatelskéNastavení() };
            // Intrastat's control first tells that the module is not activated (a modal refusal: its licence stays in force).
            var typy = Enum.GetValues(typeof(TypModuluEnum)).Cast<TypModuluEnum>().Where(t => t != TypModuluEnum.None && t != TypModuluEnum.Intrastat).ToList();
            // Covers every TypModuluEnum value except None and Intrastat.
            foreach (TypModuluEnum typ in typy)
            {
                // The first call, with true as its second argument, must give a control whose
                // TypModulu is the requested type.
                var modul = ModulyController.GetModul(typ, true, false);
                Assert.Equal(typ, modul.TypModulu);
                // A second call with false must return the very same instance, so each type's
                // control is made once and then reused.
                Assert.Same(modul, ModulyController.GetModul(typ, false, false));
            }
            // Zpravy is the one type whose concrete control class is pinned here.
            Assert.IsType<meltaRex.UserControls.Moduly.XucModulZpravy>(ModulyController.GetModul(TypModuluEnum.Zpravy, false, false));
            var vytvořené = typy.Select(t => ModulyController.GetModul(t, false, false)).ToList();
            // The count of distinct runtime types must equal the list's count, so no two module
            // types share one control class.
            Assert.Equal(vytvořené.Count, vytvořené.Select(m => m.GetType()).Distinct().Count());
        }

        public void Dispose()
        {
            // Errors are swallowed, for example when a file in the folder is still open, so
            // cleanup never fails a test.
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}
