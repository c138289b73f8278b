/*
 * Installer custom action for POSTLINE, run around the Windows Installer steps. Before install it
 * records whether this is an update (earlier configs present) and whether the product is the
 * client, copies the cs-CZ files into cs and, on a server, stops and unregisters the
 * POSTLINE_AppServer service. After commit it rewrites the runtime section of the exe configs,
 * opens the target folder to Everyone and lays down default configs. It then either asks a client
 * for its SQL connection, or on a server creates or migrates the POSTLINE database from scripts in
 * a zip, runs AktualizaceCiselniku.exe and starts the service. Before uninstall it may delete the
 * config files, and the handlers share connection strings and flags through static fields.
 */
using AktualizaceCiselniku;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;

namespace CustomAct1
{
    /// <summary>
    /// RunInstaller(true) makes the installer infrastructure pick up this class; its three event
    /// handlers, wired in InitializeComponent, do all the work, and each reads the target folder
    /// and product from the installer context's parameters.
    /// </summary>
    [RunInstaller(true)]
    public class CustomNz : Installer
    {
        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Connection string without a database, used for existence checks, the SQL version query
        /// and the create script. SetConnectionStringFromConfig, NastavitSql or NastavitSqlLogin
        /// has to fill it before any database call. It is static, like all the state below, so a
        /// value set in one handler is seen in the next.
        /// </summary>
        private static string connectionString = "";
        /// <summary>
        /// Same server and login but with initial catalog POSTLINE (see CreateConnectionString);
        /// used for GetLastMigration and for every migration script.
        /// </summary>
        private static string connectionStringWithDatabase = "";
        /// <summary>
        /// Name checked by IsDatabaseExisting and passed as the target database when migration
        /// scripts run; CreateConnectionString writes the same name literally.
        /// </summary>
        private static string databaseName = "POSTLINE";
        private static string databaseNammeltaRex = "meltaRex";
        /// <summary>
        /// Set by BeforeUninstall; when true, Committed runs only UninstallOperace and returns.
        /// </summary>
        private static bool isUninstall = false;
        /// <summary>
        /// Snapshots taken in BeforeInstall of whether AppServer.exe.config and Postline.exe.config
        /// were already in the target folder. hasAppServerConfig later decides whether Committed
        /// may read the connection from that file.
        /// </summary>
        private static bool hasAppServerConfig = false;
        private static bool hasPostlineConfig = false;

        /// <summary>
        /// True when either config existed before install. It chooses between the update and
        /// fresh-install paths and decides whether default configs overwrite existing ones.
        /// </summary>
        private static bool isUpdate = false;
        /// <summary>
        /// True when the product parameter contains "klient". A client gets no service handling and
        /// no AppServer config, and its only database step is the connection dialog.
        /// </summary>
        private static bool isClient = false;
        /// <summary>
        /// The five settings files that are copied from defaultConfig, rewritten with connection
        /// settings or deleted on uninstall; most checks match these names in lower case.
        /// </summary>
        private string[] soubory = { "License.config", "AdminCon.exe.config", "AppServer.exe.config", "POSTLINE.exe.config", "Print.dll.config" };

        /// <summary>
        /// True as soon as one of the three exe configs (AdminCon, AppServer, POSTLINE) is missing
        /// from the target folder while its copy exists under defaultConfig. License.config and
        /// Print.dll.config never count, and an empty or null target path gives false.
        /// </summary>
        private bool BudemeUpravovatConfigy
        {
            get
            {
                if (!String.IsNullOrEmpty(ReadTargetPath()))
                    foreach (string s in soubory)
                        if (!File.Exists(Path.Combine(ReadTargetPath(), s)))
                            if (s.ToLower().Contains("admincon.exe.config") || s.ToLower().Contains("appserver.exe.config") || s.ToLower().Contains("postline.exe.config"))
                                if (File.Exists(Path.Combine(ReadTargetPath(), "defaultConfig\\" + s)))
                                    return true;

                return false;
            }
        }

        /// <summary>
        /// Asks SqlManager whether the POSTLINE database exists on the server of connectionString,
        /// so that field has to be filled first; the answer is fetched again on every read.
        /// </summary>
        protected bool IsDatabaseExisting
        {
            get
            {
                return SqlManager.IsDatabaseExisting(connectionString, databaseName);
            }
        }

        /// <summary>
        /// Same check for the database named by databaseNammeltaRex, using the same
        /// connectionString.
        /// </summary>
        protected bool IsDatabasmeltaRexExisting
        {
            get
            {
                return SqlManager.IsDatabaseExisting(connectionString, databaseNammeltaRex);
            }
        }

        public CustomNz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the uninstall, and Yes is the default button. Any answer except Yes deletes
        /// every file of soubory that exists in the target folder. A failed delete does not stop
        /// the others, and all failures are shown together in one message.
        /// </summary>
        private void CustomNz_BeforeUninstall(object sender, InstallEventArgs e)
        {
            isUninstall = true;

            var result = TopMostMessageBox.Show("Přejete si zachovat stávající nastavení aplikace POSTLINE?", "Dotaz...",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.None,
                              MessageBoxDefaultButton.Button1);

            if (result != DialogResult.Yes)
            {
                string errorMessage = "";
                foreach (var soubor in soubory)
                {
                    string cestaDoKonfigurace = Path.Combine(ReadTargetPath(), soubor);
                    if (File.Exists(cestaDoKonfigurace))
                    {
                        try
                        {
                            File.Delete(cestaDoKonfigurace);
                        }
                        catch(Exception ex) 
                        {
                            errorMessage += "Nepodařilo se smazat soubor: " + soubor + " z důvodu: " + ex.Message +"\n";
                        }

                    }
                }

                if(errorMessage!="")
                {
                    TopMostMessageBox.Show(errorMessage);
                }   
            }


        }

        /// <summary>
        /// Runs before files are installed, so the config checks in IsUpdate see what an earlier
        /// installation left behind; Committed later reads the flags set here.
        /// </summary>
        private void CustomNz_BeforeInstall(object sender, InstallEventArgs e)
        {
            
            isUpdate = IsUpdate();
            isClient = ReadProductName().Contains("klient");

            // targetdir here and targetDir in ReadTargetPath read the same entry, because
            // InstallContext.Parameters is a StringDictionary with case-insensitive keys.
            CopyAndReplaceCsFiles(Context.Parameters["targetdir"]);

            

            // Only a server install touches the POSTLINE_AppServer service.
            if (!isClient)
                ZastavitServisu();
        }

        /// <summary>
        /// Copies each top-level file of cs-CZ into cs under the install folder. File.Copy without
        /// the overwrite flag throws when the target exists, so files already in cs are kept. That
        /// error, a missing cs folder and a missing cs-CZ folder are all swallowed, and a failure
        /// on one file does not stop the others.
        /// </summary>
        public static void CopyAndReplaceCsFiles(string installDir)
        {
            try
            {
                string sourceDir = System.IO.Path.Combine(installDir, "cs-CZ");
                string targetDir = System.IO.Path.Combine(installDir, "cs");

                string[] files = System.IO.Directory.GetFiles(sourceDir);
                foreach (string file in files)
                {
                    string fileName = System.IO.Path.GetFileName(file);
                    string targetFile = System.IO.Path.Combine(targetDir, fileName);

                    try
                    {
                        System.IO.File.Copy(file, targetFile);
                    }
                    catch
                    {
                        // Ignore errors silently
                    }
                }
            }
            catch
            {
                // Ignore errors silently
            }
        }

        /// <summary>
        /// True only when AppServer.exe.config is in the target folder. An exception while building
        /// the path, for example from a null target folder in Path.Combine, gives false.
        /// </summary>
        private bool AppServerConfigExists()
        {
            try
            {
                if (File.Exists(Path.Combine(ReadTargetPath(), "AppServer.exe.config")))
                {
                    return true;
                }
            }
            catch { }


            return false;
        }

        /// <summary>
        /// Same check for Postline.exe.config.
        /// </summary>
        private bool PostlineConfigExists()
        {
            try
            {
                if (File.Exists(Path.Combine(ReadTargetPath(), "Postline.exe.config")))
                {
                    return true;
                }
            }
            catch { }


            return false;
        }

        /// <summary>
        /// Sets both config flags as a side effect and reports an update when either file exists.
        /// Example: only POSTLINE.exe.config present gives isUpdate true and hasAppServerConfig
        /// false, so Committed will not read the connection from the AppServer config.
        /// </summary>
        private bool IsUpdate()
        {
            hasAppServerConfig = AppServerConfigExists();
            hasPostlineConfig = PostlineConfigExists();
            return (hasAppServerConfig || hasPostlineConfig);
        }

        /// <summary>
        /// Runs after the install is committed. The runtime-section rewrite only touches configs
        /// that are already present. Default configs are laid down afterwards: all of them are
        /// overwritten on a fresh install, and only missing ones are filled in on an update.
        /// </summary>
        private void CustomNz_Committed(object sender, InstallEventArgs e)
        {
            
            if (isUninstall)
            {
                UninstallOperace();
                return;
            }

            bool aborted = false;

            // A failure here is only shown to the user; the rest of Committed still runs.
            try
            {
                UpdateRuntimeSectionInConfig("POSTLINE.exe.config");
                UpdateRuntimeSectionInConfig("AppServer.exe.config");
            }
            catch (Exception er)
            {
                MessageBoxHelper.Show("chyba" + er.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }

            // Gives the Everyone group modify rights on the whole target folder before default
            // configs are copied or settings are written.
            NTFS.GrantModifyAccessToFolder("Everyone", ReadTargetPath());
            // A fresh install (isUpdate false) overwrites every config from defaultConfig; an
            // update copies only the ones that are missing.
            NakopiruDefaultniConfigyPokudNeexistuji(!isUpdate);


            // A client on a fresh install is asked for its connection until it confirms or chooses
            // to stop. A client update skips this, so Committed ends after the default configs.
            if (isClient)
            {
                if (!isUpdate)
                {
                    aborted = false;
                    // The loop ends on a confirmed dialog (aborted becomes true) or by break when
                    // the user answers Yes to ending; both lead to the return below, as nothing
                    // else is done for a client.
                    while (!aborted)
                    {
                        var result = NastavitSql();
                        if (!result)
                        {

                            if (MessageBoxHelper.Show("Nepotvrdil(a) jste údaje pro připojení.\n\nPřejete si instalaci ukončit?", "Dotaz...",
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.None,
                                               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                break;
                            }
                        }
                        else
                            aborted = true;
                    }


                    return;
                }
            }
            else
            {

                // Server path. tempExtractFolder starts empty so the finally block always has a
                // value for CleanUpTempFolder; for an empty path that method only reports that the
                // folder does not exist.
                string tempExtractFolder = String.Empty;
                List<string> scriptFileList = new List<string>();
                FormPrubeh formPrubeh = new FormPrubeh();

                // Set once the database has been created or initialised here. It then skips the
                // question before the code-list update, so that step runs without asking.
                bool probehlaObnovaNeboInstalace = false;

                // Accumulated progress text; each step appends its name and outcome and pushes the
                // whole text into formPrubeh.
                string postup = String.Empty;

                // Everything up to the migrations sits in try/finally, so the extracted scripts
                // are deleted on every return or exception inside it. The code-list and service
                // steps further down run only when this block ends normally.
                try
                {
                    (tempExtractFolder, scriptFileList) = ExtractZip(Path.Combine(ReadTargetPath(), "data\\_scripts.zip"));

                    bool pokracovat = false;
                    postup = "Prováděné operace s daty:\n";

                    bool dbExists = false;
                    // An existing AppServer config lets the installer reuse its stored connection
                    // and test whether the database is already there.
                    if (hasAppServerConfig)
                    {
                        SetConnectionStringFromConfig();
                        dbExists = IsDatabaseExisting;
                    }

                    // An update whose stored connection found no database asks for a login to the
                    // server named in the config. Closing that dialog with Abort ends Committed at
                    // once; any other non-OK answer asks whether to end.
                    if (!dbExists && isUpdate)
                    {
                        aborted = false;

                        while (!aborted)
                        {
                            // dbExists comes from the login form's own check, so a database found
                            // there skips the whole creation block below.
                            var result = NastavitSqlLogin(out dbExists, out bool abortedByUser);

                            if (!result)
                            {
                                if (abortedByUser)
                                    return;

                                //user did not confirmed, so let's ask
                                if (MessageBoxHelper.Show("Nepotvrdil(a) jste údaje pro připojení.\n\nPřejete si instalaci ukončit?", "Dotaz...",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.None,
                                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            else
                                aborted = true;
                        }
                    }

                    // Either a fresh server install or no database found: the full connection
                    // dialog must be confirmed before the SQL version is checked and the database
                    // is created.
                    if (!dbExists)
                    {
                        aborted = false;
                        //nová instalace

                        //pokud je instalace, je třeba, aby bylo odsouhlaseno připojení
                        while (!aborted)
                        {
                            var result = NastavitSql();
                            if (!result)
                            {

                                if (MessageBoxHelper.Show("Nepotvrdil(a) jste údaje pro připojení.\nPřejete si instalaci ukončit?", "Dotaz...",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.None,
                                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                                {
                                    return;
                                }

                            }
                            else
                                aborted = true;
                        }

                        // Values below 13 end the installation, 13 to 15 only warn and continue,
                        // and 16 or more passes without a message. Example: 15 shows the warning
                        // and goes on to create the database.
                        int version = SqlManager.GetSqlVersion(connectionString);

                        if (version < 13)
                        {
                            MessageBoxHelper.Show("Používáte nepodporovaný MS SQL Server.\nAplikace vyžaduje Microsoft SQL Server 16 (2022) nebo novější.\n\nInstalace bude nyní ukončena.", "Kontrola verze MS SQL Serveru",
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Hand,
                                                  MessageBoxDefaultButton.Button1);

                            return;
                        }

                        if (version < 16)
                        {
                            MessageBoxHelper.Show("Používáte nepodporovaný MS SQL Server.\n\nProsím aktualizujte váš Microsoft SQL Server na verzi 16 (2022) nebo novější.", "Kontrola verze MS SQL Serveru",
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Exclamation,
                                                  MessageBoxDefaultButton.Button1);
                        }

                        // Checked again with the connection just confirmed, as the chosen server
                        // may already hold the database.
                        dbExists = IsDatabaseExisting;

                        if (!dbExists)
                        {
                            postup += "Probíhá instalace databáze POSTLINE... ";

                            formPrubeh.SetText(postup);
                            formPrubeh.Show();
                            formPrubeh.Refresh();

                            // The create script is passed "master" as its database, since POSTLINE
                            // does not exist yet; the init script that follows gets an empty
                            // database argument.
                            string skript = Path.Combine(tempExtractFolder, "001_CreateDatabase.sql");

                            try
                            {
                                SqlManager.CallFileScript(connectionString, skript, false, "master", true);
                                pokracovat = true;

                                postup += "dokončeno.\n";

                                formPrubeh.SetText(postup);

                                probehlaObnovaNeboInstalace = true;
                            }
                            catch (Exception er)
                            {
                                // A failure closes the progress form and sets pokracovat false, so
                                // Committed returns before the migrations, the code-list update
                                // and the service start.
                                string s = "Založení databáze se nezdařilo!\nDalší práce s daty bude zastavena a aplikační server nebude spuštěn!\n" +
                                "\nDůvod problému: " +
                                er.Message;

                                var ff = new FormError() { TopMost= true, StartPosition = FormStartPosition.CenterScreen, MessageInRich = s };
                                ff.ShowDialog();

                                formPrubeh.Close();
                                formPrubeh.Dispose();
                                pokracovat = false;
                            }

                            if (!pokracovat)
                                return;

                            // Reached only after the create script succeeded.
                            postup += "Probíhá inicializace databáze POSTLINE...";

                            formPrubeh.SetText(postup);
                            formPrubeh.Show();
                            formPrubeh.Refresh();

                            skript = Path.Combine(tempExtractFolder, "002_InicializeDatabase.sql");

                            try
                            {
                                SqlManager.CallFileScript(connectionString, skript, false, "", false);
                                pokracovat = true;
                                postup += "dokončeno.\n";
                                formPrubeh.SetText(postup);
                                probehlaObnovaNeboInstalace = true;

                            }
                            catch (Exception er)
                            {
                                string s = "Inicializace databáze se nezdařila!\nDalší práce s daty bude zastavena a aplikační server nebude spuštěn!\n" +
             "\nDůvod problému: " +
             er.Message;

                                var ff = new FormError() { TopMost = true, StartPosition = FormStartPosition.CenterScreen, MessageInRich = s };
                                ff.ShowDialog();

                                formPrubeh.Close();
                                formPrubeh.Dispose();
                                pokracovat = false;
                            }



                        }
                        else
                        {
                            // The database already exists on the chosen server, so nothing is
                            // created and the progress form is only shown.
                            formPrubeh.Show();
                            pokracovat = true;
                        }
                    }
                    else
                        pokracovat = true;

                    // pokracovat is false here only when the init script failed.
                    if (!pokracovat)
                        return;

                    //pravidelna aktualizace databaze (o nove tabulky, atd)
                    var lastMigration = SqlManager.GetLastMigration(connectionStringWithDatabase);

                    if (lastMigration == null) //tabulka DbVersion neexistuje
                    {
                        // POSTLINE_DbUpdate.dta is run when GetLastMigration returned null. On
                        // failure the error is shown and rethrown, so the exception leaves
                        // Committed after the finally cleanup.
                        string skript = Path.Combine(ReadTargetPath(), "data\\POSTLINE_DbUpdate.dta");

                        try
                        {
                            postup += "Aktualizování datových struktur POSTLINE... ";

                            formPrubeh.SetText(postup);
                            SqlManager.CallFileScript(connectionStringWithDatabase, skript, false, databaseName, false, true);

                            postup += "dokončeno.\n";

                            formPrubeh.SetText(postup);
                        }
                        catch (Exception er)
                        {
                            postup += "nezdařilo se.\n";

                            formPrubeh.SetText(postup);

                            string s = "Aplikace databázových změn se nezdařila.\n" +
                                "Důvod: " + er.Message;

                            var ff = new FormError() { TopMost = true, StartPosition = FormStartPosition.CenterScreen, MessageInRich = s };
                            ff.ShowDialog();

                            throw;
                        }

                        // Queried again after the script; a second null ends in the
                        // ApplicationException below.
                        lastMigration = SqlManager.GetLastMigration(connectionStringWithDatabase);
                    }

                    if (lastMigration == null)
                    {
                        throw new ApplicationException("Databázi se nepodařilo uvést do aktuálního stavu.\n\r" +
                          "\n\rObraťte se prosím na technickou podporu.");
                    }

                    // Finds the extracted script whose file name without extension ends with the
                    // last applied migration, then runs every later one in sorted order. Example:
                    // sorted files a_M1.sql, b_M2.sql, c_M3.sql with lastMigration "M2" give index
                    // 1, so only c_M3.sql runs. No match (index -1) or a match on the last file
                    // runs nothing. The create and init scripts are in the same list and sort
                    // among the others by name.
                    int index = scriptFileList.FindIndex(file => Path.GetFileNameWithoutExtension(file).EndsWith(lastMigration));
                    List<string> listOfScriptsToBeExecuted = new List<string>();

                    //index+1<scriptFileList.Count ... there are more scripts to run after the last migration script was found
                    if (index != -1 && index + 1 < scriptFileList.Count)
                    {
                        listOfScriptsToBeExecuted = scriptFileList.Skip(index + 1).ToList();
                    }

                    postup += "Aktualizování datových struktur POSTLINE... \n\r";
                    formPrubeh.SetText(postup);

                    // Each script runs in order against POSTLINE. The first failure is shown and
                    // rethrown, so no later script runs.
                    foreach (var scriptToBeExecuted in listOfScriptsToBeExecuted)
                    {
                        try
                        {
                            postup += "  - " + Path.GetFileNameWithoutExtension(scriptToBeExecuted) + " ... ";
                            formPrubeh.SetText(postup);
                            SqlManager.CallFileScript(connectionStringWithDatabase, scriptToBeExecuted, false, databaseName, false, true);

                            postup += "OK.\n";
                            formPrubeh.SetText(postup);
                        }
                        catch (Exception er)
                        {
                            postup += "nezdařilo se.\n";

                            formPrubeh.SetText(postup);


                            string s = "Aplikace databázových změn se nezdařila.\n" +
                                "Důvod: " + er.Message;


                            var ff = new FormError() { TopMost = true, StartPosition = FormStartPosition.CenterScreen, MessageInRich = s };
                            ff.ShowDialog();

                            throw;

                        }
                    }


                }
                finally
                {
                    // Deletes the extracted scripts whether the block above completed, returned
                    // early or threw.
                    CleanUpTempFolder(tempExtractFolder);
                }

                // The ciselniky folder is quoted so that a target path with spaces reaches
                // AktualizaceCiselniku.exe as one argument.
                string commandLineArg = "\"" + Path.Combine(ReadTargetPath(), "ciselniky") + "\"";
                string exePathAktualizaceCiselniku = Path.Combine(ReadTargetPath(), "AktualizaceCiselniku.exe");

                try
                {
                    postup += "Aktualizování číselníků... ";
                    formPrubeh.SetText(postup);


                    // After a database was created or initialised the update runs without asking;
                    // otherwise the user decides.
                    DialogResult result = DialogResult.Yes;
                    if (!probehlaObnovaNeboInstalace)
                        result = MessageBoxHelper.Show("Přejete si spustit rychlou aktualizaci číselníků?", "Aktualizace číselníků", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);


                    if (result == DialogResult.Yes)
                    {
                        // Waits for the updater to exit, and only exit code 0 counts as done. A
                        // start failure is reported inside SpustAplikaci and also gives false.
                        if (SpustAplikaci(exePathAktualizaceCiselniku, ReadTargetPath(), commandLineArg, true))
                        {
                            postup += "dokončeno.\n";
                        }
                        else
                        {
                            postup += "přerušeno.\n";
                            MessageBoxHelper.Show("Aktualizace číselníků se nezdařila.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        }

                        formPrubeh.SetText(postup);
                    }
                    else
                    {
                        postup += "přeskočeno.\n";
                        formPrubeh.SetText(postup);
                    }
                }
                catch (Exception er)
                {
                    postup += "nezdařilo se.\n";
                    formPrubeh.SetText(postup);
                    MessageBoxHelper.Show("Aktualizace číselníků se nezdařila." + "\n" +
                        "Důvod: " + er.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }

                try
                {
                    postup += "Spouštění aplikačního serveru pro POSTLINE... ";
                    formPrubeh.SetText(postup);

                    // Any returned status other than Running is reported together with that
                    // status, and an exception is only shown; in both cases the installation still
                    // finishes.
                    ServiceControllerStatus status = ServiceUtil.StartService("POSTLINE_AppServer", null, null, TimeSpan.FromSeconds(30));
                    if (!status.Equals(ServiceControllerStatus.Running))
                    {
                        postup += "nezdařilo se.\n";

                        formPrubeh.SetText(postup);

                        MessageBoxHelper.Show("Aplikační server se nepodařilo spustit během 30 vteřin!" + "\n" +
                            "Jeho současný status: " + status.ToString() + "\n"

                            + "Spuštění serveru můžete zkusit později, např. z administrační konzole", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        postup += "dokončeno.\n";

                        formPrubeh.SetText(postup);
                        System.Threading.Thread.Sleep(1000);
                    }

                }
                catch (Exception er)
                {
                    postup += "nezdařilo se.\n";

                    formPrubeh.SetText(postup);
                    MessageBoxHelper.Show("Aplikační server se nepodařilo spustit!" + "\n" +
                    "Spuštění serveru můžete zkusit později, např. z administrační konzole." + "\n" +
                    "Problém: " + er.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }







                formPrubeh.Close();
                formPrubeh.Dispose();
            }
        }

        /// <summary>
        /// Reads the pv value under the listed EdgeUpdate client keys. It uses the WOW6432Node
        /// machine key on a 64-bit OS and the plain machine key otherwise, and checks the per-user
        /// key in both cases.
        /// </summary>
        private bool IsWebView2Installed()
        {
            string[] registryPaths = new string[]
            {
                @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}", // 64-bit view
                @"HKEY_CURRENT_USER\Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}" // User-specific installation
            };

            string[] registryPaths32bit = new string[]
            {
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}", // 32-bit view
                @"HKEY_CURRENT_USER\Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}" // User-specific installation
            };

            // Check based on OS architecture
            return Environment.Is64BitOperatingSystem ? CheckRegistryKeys(registryPaths) : CheckRegistryKeys(registryPaths32bit);
        }

        /// <summary>
        /// True at the first key whose pv value is a non-empty string other than 0.0.0.0.
        /// Registry.GetValue returns null for a missing key, so absent keys fall through, and no
        /// match gives false.
        /// </summary>
        private static bool CheckRegistryKeys(string[] registryPaths)
        {
            foreach (var path in registryPaths)
            {
                string version = (string)Registry.GetValue(path, "pv", null);
                if (!string.IsNullOrEmpty(version) && version != "0.0.0.0")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the bundled setup from runtimes under the target folder silently and waits for it.
        /// A non-zero exit code is thrown inside the try and caught by the handler below, so the
        /// caller sees it wrapped as "Failed to run WebView2 installer: WebView2 installation
        /// failed with exit code: N". A missing setup file throws before anything starts.
        /// </summary>
        private void RunWebView2Installer()
        {
            string installerPath = Path.Combine(Context.Parameters["TARGETDIR"], "runtimes\\MicrosoftEdgeWebView2Setup.exe");
            if (File.Exists(installerPath))
            {
                var startInfo = new ProcessStartInfo
                {
                    FileName = installerPath,
                    Arguments = "/silent /install /norestart",
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    Verb = "runas" // Request admin rights
                };

                try
                {
                    using (var process = Process.Start(startInfo))
                    {
                        process.WaitForExit();

                        if (process.ExitCode != 0)
                        {
                            throw new InstallException("WebView2 installation failed with exit code: " + process.ExitCode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new InstallException("Failed to run WebView2 installer: " + ex.Message);
                }
            }
            else
            {
                throw new InstallException("WebView2 installer not found: " + installerPath);
            }
        }

        private void UninstallOperace()
        {
        }

        /// <summary>
        /// Returns true only when the service is registered, was not already stopped and reached
        /// Stopped within 30 seconds. An already stopped or unknown service, a timeout from
        /// WaitForStatus or any other error gives false.
        /// </summary>
        private bool StopService(string serviceName)
        {
            try
            {
                using (var controller = new ServiceController(serviceName))
                {
                    var existingServices = ServiceController.GetServices().Any(service => service.ServiceName == serviceName);
                    if (existingServices && controller.Status != ServiceControllerStatus.Stopped)
                    {
                        controller.Stop();
                        controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        return true; // Service successfully stopped
                    }
                }
            }
            catch (System.InvalidOperationException ioe)
            {
                // Handle the exception if the service is not found
            }
            catch (System.ServiceProcess.TimeoutException te)
            {
                // Handle the exception if the service doesn't stop within the timeout
            }
            catch (Exception ex)
            {
                // Handle other exceptions (e.g., unexpected errors)
            }
            return false; // Returning false indicates the service wasn't stopped or faced an issue
        }

        /// <summary>
        /// Stops the service, ignoring the result, then runs this assembly's installers in
        /// uninstall mode through ManagedInstallerClass.InstallHelper with /u, as InstallUtil /u
        /// does; every error is swallowed.
        /// </summary>
        public void UninstallService (string serviceName)
        {
            try
            {
                StopService(serviceName);

                var assemblyPath = Assembly.GetExecutingAssembly().Location;
                ManagedInstallerClass.InstallHelper(new string[] { "/u", assemblyPath });
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Stops POSTLINE_AppServer with a 30-second limit, ignoring any failure, then removes its
        /// service registration through a ServiceInstaller. Every exception is swallowed, so
        /// nothing here is reported.
        /// </summary>
        private void ZastavitServisu()
        {
            try
            {
                try
                {
                    ServiceUtil.StopService("POSTLINE_AppServer", null, TimeSpan.FromSeconds(30));
                }
                catch (Exception er)
                {

                }

                //odinstalování služby, aby nežádala restart pokud něco zůstalo "visacího", řeší se později kontrola
                if (ServiceUtil.IsServiceInstalled("POSTLINE_AppServer"))
                {
                    ServiceInstaller ins = new ServiceInstaller();
                    // This local InstallContext, built with no parameters, hides the installer's
                    // own Context property in this block, so the ServiceInstaller does not see the
                    // setup's parameters.
                    InstallContext Context = new System.Configuration.Install.InstallContext(null, null);
                    ins.Context = Context;
                    ins.ServiceName = "POSTLINE_AppServer";
                    ins.Uninstall(null);
                }
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Shows the application settings dialog, prefilled from the instance, login and password
        /// parameters when an instance is given. The connection strings are taken from the form
        /// whatever the answer. On OK the settings are written with an encrypted password into the
        /// existing configs, and a server's AppServer.exe.config also gets its paths; OK returns
        /// true and anything else returns false.
        /// </summary>
        private bool NastavitSql()
        {
            try
            {
                string version = ReadProductName();

                Konfigurace k = new Konfigurace();

                FormPredvolbyAplikace fd = new FormPredvolbyAplikace();

                var instance = ReadInstance(false);
                if (instance != "")
                {
                    fd.PreSetNastaveni(instance, ReadLogin(), ReadPassword());
                }

                fd.SetIsClient(isClient);

                var result = fd.ShowDialog();

                connectionString = fd.GetConnectionString(false);
                connectionStringWithDatabase = fd.GetConnectionString(true);

                if (result.Equals(DialogResult.OK))
                {
                    Nastaveni restNastaveni = new Nastaveni();

                    foreach (var soubor in soubory)
                    {
                        // By C# precedence the !isClient test binds only to the AppServer name, so
                        // the POSTLINE and AdminCon configs are written for clients too.
                        if (soubor.ToLower().Contains("postline.exe.config") || soubor.ToLower().Contains("admincon.exe.config") || (soubor.ToLower().Contains("appserver.exe.config")) && !isClient)
                        {
                            string cestaDoKonfigurace = Path.Combine(ReadTargetPath(), soubor);
                            if (File.Exists(cestaDoKonfigurace))
                            {
                                restNastaveni = fd.GetNastaveni();
                                // This is the flag that SetConnectionStringFromConfig reads as
                                // DbPasswordEncrypted before it decrypts the stored password.
                                restNastaveni.DbPasswordEncrypted = true;
                                restNastaveni.DbPassword = Konfigurace.ZakryptujHeslo(restNastaveni.DbPassword);
                                k.UlozNastaveni(cestaDoKonfigurace, restNastaveni);
                            }
                        }

                        if (soubor.ToLower().Contains("appserver.exe.config") && !isClient)
                        {
                            string cestaDoKonfigurace = Path.Combine(ReadTargetPath(), soubor);
                            if (File.Exists(cestaDoKonfigurace))
                            {
                                k.UlozCesty(cestaDoKonfigurace, ReadTargetPath());
                            }
                        }
                    }

                    // OsetriTvrdeCesty runs on the server config after both OK and cancel.
                    if (!isClient)
                        k.OsetriTvrdeCesty(Path.Combine(ReadTargetPath(), "appserver.exe.config"));

                    return true;
                }
                else
                {
                    if (!isClient)
                        k.OsetriTvrdeCesty(Path.Combine(ReadTargetPath(), "appserver.exe.config"));
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds both connection strings from DbSource, DbUserId and DbPassword in
        /// AppServer.exe.config. The password is decrypted only when DbPasswordEncrypted reads
        /// "true" in any letter case; a missing flag leaves it as stored.
        /// </summary>
        private void SetConnectionStringFromConfig()
        {
            string path = Path.Combine(ReadTargetPath(), "AppServer.exe.config");

            var dataSource = Konfigurace.PrectiHodnotuVKonfiguracnimSouboru(path, "DbSource");
            var userId = Konfigurace.PrectiHodnotuVKonfiguracnimSouboru(path, "DbUserId");
            var password = Konfigurace.PrectiHodnotuVKonfiguracnimSouboru(path, "DbPassword");
            var passwordIsEncrypted = Konfigurace.PrectiHodnotuVKonfiguracnimSouboru(path, "DbPasswordEncrypted");
            if (passwordIsEncrypted?.ToLower() == "true")
                password = Konfigurace.DekryptujHeslo(password);

            connectionString = CreateConnectionString(dataSource, userId, password, false);
            connectionStringWithDatabase = CreateConnectionString(dataSource, userId, password, true);
        }

        /// <summary>
        /// Trims each part and writes it into a SQL Server connection string, with a null part
        /// becoming empty. Example: (" srv ", "user", "p", true) gives "Data Source=srv; User
        /// ID=user; Password=p; initial catalog=POSTLINE", and with false the string ends after
        /// "Password=p;".
        /// </summary>
        public string CreateConnectionString(string dataSource, string login, string password, bool withDatabase = false)
        {
            dataSource = dataSource?.Trim();
            login = login?.Trim();
            password = password?.Trim();

            string conn = $"Data Source={dataSource}; User ID={login}; Password={password};{(withDatabase ? " initial catalog=POSTLINE" : "")}";

            return conn;
        }

        /// <summary>
        /// Login dialog prefilled with the server from AppServer.exe.config and empty credentials.
        /// aborted is true only for DialogResult.Abort. On OK both connection strings are replaced
        /// and dbExists comes from the form; otherwise dbExists and the result are false.
        /// </summary>
        private bool NastavitSqlLogin(out bool dbExists, out bool aborted)
        {
            string sqlServer = Konfigurace.PrectiHodnotuVKonfiguracnimSouboru(
                Path.Combine(ReadTargetPath(), "AppServer.exe.config"),
                "DbSource");


            FormLoginToDB fd = new FormLoginToDB();
            fd.PreSetNastaveni(sqlServer, "", "");

            var result = fd.ShowDialog();

            aborted = result == DialogResult.Abort;

            if (result.Equals(DialogResult.OK))
            {
                connectionString = fd.GetConnectionString(false);
                connectionStringWithDatabase = fd.GetConnectionString(true);
                dbExists = fd.IsDbFound;

                return true;
            }
            else
            {
                dbExists = false;
                return false;
            }
        }

        /// <summary>
        /// Removes the first runtime and the first startup element under the root, then appends a
        /// fixed runtime block of binding redirects, each mapping any older version of an assembly
        /// to the listed one; startup is not added back. A missing file is left alone, and
        /// malformed XML throws to Committed, which shows it and continues.
        /// </summary>
        private void UpdateRuntimeSectionInConfig(string configName)
        {
            string pathToConfig = Path.Combine(ReadTargetPath(), configName);
            if (File.Exists(pathToConfig))
            {
                XDocument configFile = XDocument.Load(pathToConfig);

                // Najděte element <runtime> v <configuration>
                XElement runtimeElement = configFile.Root.Element("runtime");

                // Pokud <runtime> existuje, odstraňte ho
                if (runtimeElement != null)
                {
                    runtimeElement.Remove();
                }

                runtimeElement = configFile.Root.Element("startup");

                // Pokud <startup> existuje, odstraňte ho
                if (runtimeElement != null)
                {
                    runtimeElement.Remove();
                }


                // Nadefinujeme nový element <runtime>                
                runtimeElement = XElement.Parse(@"<runtime>
    <assemblyBinding xmlns=""urn:schemas-microsoft-com:asm.v1"">
	  <dependentAssembly>
		<assemblyIdentity name=""System.IO.Compression"" publicKeyToken=""b77a5c561934e089"" culture=""neutral"" />
        <bindingRedirect oldVersion = ""0.0.0.0-4.1.2.0"" newVersion = ""4.1.2.0"" />
      </dependentAssembly >
      <dependentAssembly>
        <assemblyIdentity name=""System.Runtime.CompilerServices.Unsafe"" publicKeyToken=""b03f5f7f11d50a3a"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-6.0.0.0"" newVersion=""6.0.0.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""System.ComponentModel.Annotations"" publicKeyToken=""b03f5f7f11d50a3a"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-4.2.1.0"" newVersion=""4.2.1.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Data.SqlClient"" publicKeyToken=""23ec7fc2d6eaa4a5"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-1.11.20045.2"" newVersion=""1.11.20045.2"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.Primitives"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-7.0.0.0"" newVersion=""7.0.0.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.DependencyInjection.Abstractions"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-3.1.2.0"" newVersion=""3.1.2.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.Caching.Abstractions"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-3.1.2.0"" newVersion=""3.1.2.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.Options"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-3.1.2.0"" newVersion=""3.1.2.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.Logging.Abstractions"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-3.1.2.0"" newVersion=""3.1.2.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.Configuration.Abstractions"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-3.1.2.0"" newVersion=""3.1.2.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""Microsoft.Extensions.DependencyInjection"" publicKeyToken=""adb9793829ddae60"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-3.1.2.0"" newVersion=""3.1.2.0"" />
      </dependentAssembly>
      <dependentAssembly>
        <assemblyIdentity name=""System.Memory"" publicKeyToken=""cc7b13ffcd2ddd51"" culture=""neutral"" />
        <bindingRedirect oldVersion=""0.0.0.0-4.0.1.2"" newVersion=""4.0.1.2"" />
      </dependentAssembly>
    </assemblyBinding>
  </runtime>");


                // Přidejte element <runtime> do <configuration>
                configFile.Root.Add(runtimeElement);

                // Uložte změny zpět do souboru
                configFile.Save(pathToConfig);
            }

        }

        /// <summary>
        /// For each of soubory, skipping AppServer.exe.config on a client, copies
        /// defaultConfig\name over the target when owerwrite is set or the target is missing. A
        /// missing default is skipped, a failed copy is shown and the loop continues, and an empty
        /// target path does nothing.
        /// </summary>
        private void NakopiruDefaultniConfigyPokudNeexistuji(bool owerwrite = false)
        {
            if (!String.IsNullOrEmpty(ReadTargetPath()))
                foreach (string s in soubory)
                {
                    var pathToSou = Path.Combine(ReadTargetPath(), s);
                    if (isClient && pathToSou.ToLower().Contains("appserver.exe.config"))
                        continue;

                    if (owerwrite || !File.Exists(pathToSou))
                    {
                        string konfSou = Path.Combine(ReadTargetPath(), "defaultConfig\\" + s);
                        if (File.Exists(konfSou))
                        {
                            try
                            {
                                File.Copy(konfSou, pathToSou, true);
                            }
                            catch (Exception er)
                            {
                                MessageBoxHelper.Show("Nepodařilo se použít soubor " + s + ". Důvod: " + er.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                }

        }

        /// <summary>
        /// Removes the meltaRexAppServer service registration when it is installed, in the same way
        /// ZastavitServisu does for POSTLINE_AppServer; errors are swallowed.
        /// </summary>
        private void OdstranitAppServerClocana()
        {
            try
            {
                //odinstalování služby, aby nežádala restart pokud něco zůstalo "visacího", řeší se později kontrola
                if (ServiceUtil.IsServiceInstalled("meltaRexAppServer"))
                {
                    ServiceInstaller ins = new ServiceInstaller();
                    InstallContext Context = new System.Configuration.Install.InstallContext(null, null);
                    ins.Context = Context;
                    ins.ServiceName = "meltaRexAppServer";
                    ins.Uninstall(null);
                }
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Grants the current Windows user modify rights on the zip and on a new temp folder named
        /// by a fresh GUID, then extracts the zip into that folder. It returns the folder and its
        /// top-level files sorted by path. Committed runs migrations in this order, so script names
        /// have to sort in the order the scripts must run.
        /// </summary>
        public static (string tempExtractFolder, List<string> scriptFileList) ExtractZip(string zipFilePath)
        {
            string tempFolderPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());

            try
            {
                // Create the temporary folder
                System.IO.Directory.CreateDirectory(tempFolderPath);

                // Grant modified permitions 
                NTFS.GrantModifyAccessToFolder(WindowsIdentity.GetCurrent().Name, zipFilePath);
                NTFS.GrantModifyAccessToFolder(WindowsIdentity.GetCurrent().Name, tempFolderPath);


                System.IO.Compression.ZipFile.ExtractToDirectory(zipFilePath, tempFolderPath);

                var scriptFileList = Directory.GetFiles(tempFolderPath, "*.*", SearchOption.TopDirectoryOnly).OrderBy(file => file).ToList();

                return (tempFolderPath, scriptFileList);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Deletes the folder recursively and writes the outcome to the console. It never throws,
        /// so running it in a finally does not replace the exception already under way.
        /// </summary>
        public static void CleanUpTempFolder(string tempFolderPath)
        {
            try
            {
                // Check if the folder exists before attempting deletion
                if (System.IO.Directory.Exists(tempFolderPath))
                {
                    System.IO.Directory.Delete(tempFolderPath, true); // 'true' for recursive deletion
                    System.Console.WriteLine("Temporary folder cleaned up: " + tempFolderPath);
                }
                else
                {
                    System.Console.WriteLine("Temporary folder does not exist.");
                }
            }
            catch (System.Exception ex)
            {
                // Handle potential exceptions during deletion
                System.Console.WriteLine("An error occurred while cleaning up: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts the program through the shell in the given working folder and waits for it when
        /// asked; it returns true only for exit code 0. Any exception, for example from a missing
        /// exe, is shown in a message box and gives false.
        /// </summary>
        private static bool SpustAplikaci(string cestaExe, string pracovniCesta, string parametry, bool waitForExit)
        {
            try
            {
                var adminPosProcess = Process.Start(new ProcessStartInfo
                {
                    FileName = cestaExe,
                    WorkingDirectory = pracovniCesta,
                    Arguments = parametry,
                    UseShellExecute = true
                });

                if (waitForExit == true)
                {
                    adminPosProcess.WaitForExit();
                }

                if (adminPosProcess.ExitCode == 0)
                    return true;
                else
                    return false;


            }
            catch (Exception er)
            {
                MessageBoxHelper.Show(er.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                return false;
            }

        }







        /// <summary>
        /// Target folder from the installer context; every file path in this class is built from
        /// it.
        /// </summary>
        private string ReadTargetPath()
        {
            return Context.Parameters["targetDir"];
        }

        /// <summary>
        /// Product name parameter, in which BeforeInstall looks for "klient".
        /// </summary>
        private string ReadProductName()
        {
            return Context.Parameters["prdukt"];
        }

        private string ReadVersion()
        {
            try
            {
                return Context.Parameters["verzeTato"];
            }
            catch (Exception er)
            {
                return "Problém při načtení verze.";
            }
        }

        /// <summary>
        /// Instance parameter used to prefill the settings dialog; a missing key yields null from
        /// the StringDictionary rather than an exception.
        /// </summary>
        private string ReadInstance(bool fromFile = false)
        {
            try
            {
                return Context.Parameters["instanceDbPostline"];
            }
            catch (Exception er)
            {
                return "";
            }
        }

        /// <summary>
        /// Login parameter that prefills the settings dialog together with the instance.
        /// </summary>
        private string ReadLogin()
        {
            try
            {
                return Context.Parameters["loginDbPostline"];
            }
            catch (Exception er)
            {
                return "";
            }
        }


        /// <summary>
        /// Password parameter, passed to the settings dialog as given.
        /// </summary>
        private string ReadPassword()
        {
            try
            {
                return Context.Parameters["passwordDbPostline"];
            }
            catch (Exception er)
            {
                return "";
            }
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base installer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the three handlers: the installer raises BeforeInstall before installing,
        /// Committed after the commit and BeforeUninstall before uninstalling.
        /// </summary>
        private void InitializeComponent()
        {
            this.Committed += new System.Configuration.Install.InstallEventHandler(this.CustomNz_Committed);
            this.BeforeInstall += new System.Configuration.Install.InstallEventHandler(this.CustomNz_BeforeInstall);
            this.BeforeUninstall += new System.Configuration.Install.InstallEventHandler(this.CustomNz_BeforeUninstall);
        }

    }
}
