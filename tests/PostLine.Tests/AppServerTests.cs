using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The application server as AppServerService starts it: AppServer(manualScan, cfgFile) against the shared test
    /// database, with its folders in a temporary data folder.
    /// </summary>
    public class AppServerTests : IDisposable
    {
        // The user the database is seeded with (db/seed.sql).
        const string Login = "admin";
        const string Heslo = "admin";

        readonly string folder = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N"));

        string Dir(string name)
        {
            return Path.Combine(folder, name);
        }

        AppServer Start()
        {
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van" })
                Directory.CreateDirectory(Dir(d));
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                "<add key=\"DirFromVAN\" value=\"" + Dir("from_van") + "\" /><add key=\"DirToVAN\" value=\"" + Dir("to_van") + "\" />" +
                "<add key=\"ArchivOdCU\" value=\"" + Dir("archiv_od_cu") + "\" /><add key=\"ArchivVadne\" value=\"" + Dir("archiv_vadne") + "\" />" +
                "<add key=\"ArchivProCU\" value=\"" + Dir("archiv_pro_cu") + "\" />" +
                "</appSettings></configuration>");
            return new AppServer(true, cfg);
        }

        [Fact]
        public void Login_GivesAConnectionThatListsTheUser_AndAWrongPasswordIsRefused()
        {
            IAppServer server = Start();

            IAppServerConnection connection = server.Login(Login, Heslo);

            Assert.NotNull(connection);
            DataTable users = connection.NačtiSeznamUživatelů();
            Assert.Contains(users.Rows.Cast<DataRow>(), r => (string)r["Login"] == Login);
            // The code refuses a wrong password with null (and a log entry), not with an exception.
            Assert.Null(server.Login(Login, Heslo + "x"));
        }

        [Fact]
        public void UnreadableFileDroppedIntoDirFromVAN_GoesToArchivVadne()
        {
            Start();

            File.WriteAllText(Dir("from_van") + "/nesmysl.xml", "tohle není zpráva");

            string moved = Path.Combine(Dir("archiv_vadne"), "nesmysl.xml");
            for (int i = 0; i < 100 && !File.Exists(moved); i++)
                Thread.Sleep(200);
            Assert.True(File.Exists(moved));
            Assert.False(File.Exists(Path.Combine(Dir("from_van"), "nesmysl.xml")));
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}
