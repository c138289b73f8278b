using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The application server started in-process (AppServer(manualScan, cfgFile)) against the shared test database, its
    /// VAN and archive folders in a temporary folder, and the admin's connection: what the module test classes open their
    /// editors against, with the owner window the editors take; the report tests use it alone.
    /// </summary>
    public class InProcessServer : IDisposable
    {
        protected readonly string folder;
        protected readonly AppServer server;
        protected readonly IAppServerConnection connection;
        protected readonly Form mainForm = new Form();

        protected string Dir(string name) => Path.Combine(folder, name);

        public AppServer Server => server;
        public IAppServerConnection Connection => connection;

        public InProcessServer() : this("rep")
        {
        }

        protected InProcessServer(string název)
        {
            folder = Path.Combine(Path.GetTempPath(), název + "-" + Guid.NewGuid().ToString("N"));
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van" })
                Directory.CreateDirectory(Dir(d));
            string cfg = Dir("AppServer.exe.config");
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
            server = new AppServer(true, cfg);
            connection = server.Login("admin", "admin");
        }

        public void Dispose()
        {
            mainForm.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        protected static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        // What MainController.GetFormParams hands every editor: the list callback goes to the server.
        protected CommonForms.FormParams FormParams() =>
            new CommonForms.FormParams((id, op, typ) => connection.RaiseListInvalid(id, op, typ), connection, server.Číselníky, new DataSet(), connection.Uživatel, connection.Uživatel.Nastavení);

        /// <summary>The user opens the lookup's list and clicks the row of the code.</summary>
        protected static void VyberZeSeznamu(DevExpress.XtraEditors.GridLookUpEdit editor, string kód)
        {
            editor.ShowPopup();
            var seznam = (DataGridView)editor.PopupWindow.Controls[0];
            int řádek = seznam.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[0].Value, kód)).Index;
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(seznam, new object[] { new DataGridViewCellEventArgs(0, řádek) });
        }

        protected static object Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(o, null);
    }
}
