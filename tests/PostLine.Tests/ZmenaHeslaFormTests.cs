/*
 * Drives the password-change dialog of the settings module end to end against an in-process
 * server. A throwaway user is inserted and logged in as the main controller's session, and the
 * module's button is clicked twice. A timer ticks inside the modal loops that the dialog and its
 * message boxes run. It fills the dialog from a queue of answers, clicks OK on each message and
 * records its text. The asserts check which passwords the server accepts after each click, and
 * finally the session and user are restored and the test user is deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.Moduly;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// "Změnit heslo" of the Nastavení module: ZměnaHeslaForm, the old password checked, IAppServerConnection.ZměňHeslo.
    /// </summary>
    [Collection("Okna")]
    public class ZmenaHeslaFormTests : IClassFixture<InProcessServer>
    {
        readonly InProcessServer s;
        readonly MainController mc = MainController.Instance;

        public ZmenaHeslaFormTests(InProcessServer server)
        {
            s = server;
        }

        [Fact]
        public void ZmenitHeslo_TwoDifferentNewOnesGetTheFormsMessage_AWrongOldOneChangesNothing_TheNewOneLogsIn()
        {
            // The random login keeps this user apart from other runs. The guid is passed to
            // GetPwdHash with the password, so the stored hash is built from the user's own Guid.
            string login = "h" + Guid.NewGuid().ToString("N").Substring(0, 10), guid = Guid.NewGuid().ToString();
            s.Connection.VložUživatele(new Uživatel { Login = login, Jméno = "Deklarant", Guid = guid, Pracoviště = "PostLine",
                Oprávnění = s.Connection.Uživatel.Oprávnění, Heslo = s.Connection.GetPwdHash("staré", guid) });
            var modul = (XucModulNastaveni)ModulyController.GetModul(TypModuluEnum.Nastaveni, true, false);
            // What the user types into the form each time it asks (old, new, new again), and the messages he gets.
            var vyplnění = new Queue<string[]>(new[] { new[] { "staré", "nové", "jiné" }, new[] { "špatné", "nové", "nové" }, new[] { "staré", "nové", "nové" } });
            var zprávy = new List<string>();
            // Set while an OK click is queued, so a tick in between doesn't dequeue and fill the
            // dialog a second time.
            bool klikám = false;
            using (var okno = new Form())
            using (var časovač = new Timer { Interval = 200 })
            try
            {
                mc.Databáze = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
                // Logging in with the old password here also proves the inserted hash matches it.
                mc.Páťa = s.Server.Login(login, "staré");
                mc.Uživatel = mc.Páťa.Uživatel;
                modul.Dock = DockStyle.Fill;
                okno.Controls.Add(modul);
                okno.Show();
                modul.Init();
                časovač.Tick += (o, e) =>
                {
                    // Every open form other than the host window is either a message or the
                    // dialog; messages are answered first, one per tick.
                    var otevřená = Application.OpenForms.Cast<Form>().Where(f => f != okno).ToList();
                    foreach (Form zpráva in otevřená.Where(f => !(f is ZměnaHeslaForm)))
                    {
                        // Uses the private msgbox_text field when the message form has one,
                        // otherwise its title.
                        zprávy.Add((zpráva.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(zpráva) as string) ?? zpráva.Text);
                        Všechny(zpráva).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                        return;
                    }
                    var form = otevřená.OfType<ZměnaHeslaForm>().SingleOrDefault();
                    if (form == null || klikám) return;
                    // Dequeue throws once all three fillings are used, so the dialog may be asked
                    // to fill in at most three times.
                    string[] hesla = vyplnění.Dequeue();
                    form.txtStaréHeslo.Text = hesla[0];
                    form.txtNovéHesloPoprvé.Text = hesla[1];
                    form.txtNovéHesloPodruhé.Text = hesla[2];
                    // OK after this tick: the message it may bring has a loop of its own, in which the timer ticks again.
                    klikám = true;
                    form.BeginInvoke((Action)(() => { form.btnOK.PerformClick(); klikám = false; }));
                };
                časovač.Start();
                var změnit = Všechny(modul).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Změnit heslo");

                // The first click uses two fillings. The mismatch leaves the dialog open, and the
                // wrong old password ends it with a message and no change. So the old password
                // still logs in and the new one doesn't.
                změnit.PerformClick();
                Assert.Equal(new[] { "Nové heslo a jeho zopakování se neshodují.", "Staré heslo není správné." }, zprávy);
                Assert.NotNull(s.Server.Login(login, "staré"));
                Assert.Null(s.Server.Login(login, "nové"));

                // The second click uses the last filling and brings no message, so the count stays
                // at 2 and only the new password works.
                změnit.PerformClick();
                Assert.Equal(2, zprávy.Count);
                Assert.NotNull(s.Server.Login(login, "nové"));
                Assert.Null(s.Server.Login(login, "staré"));
            }
            finally
            {
                // Detaching the module keeps the host window's disposal from disposing it along
                // with the window.
                okno.Controls.Clear();
                // Restores the fixture's session and user so later tests in the Okna collection
                // run as before.
                mc.Páťa = s.Connection;
                mc.Uživatel = s.Connection.Uživatel;
                using (var pg = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
                {
                    pg.Open();
                    var cmd = new Npgsql.NpgsqlCommand("DELETE FROM dbo.uzivatel WHERE login = @p0", pg);
                    cmd.Parameters.AddWithValue("p0", login);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Walks all nested controls depth-first, parent before children, because buttons sit
        /// inside containers rather than directly on the form.
        /// </summary>
        static IEnumerable<Control> Všechny(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Všechny(d))
                    yield return e;
            }
        }
    }
}
