/*
 * Runs the server side of the program: AppServer is a remoting object with an unlimited lease. It
 * reads its configuration, opens the MSSQL database and code lists, and starts one watcher for
 * each configured incoming folder. Each watcher, polling or FileSystemWatcher, raises NovýSoubor
 * for files whose names do not start with '@'. AppServer's handlers then parse network messages
 * and give them to plug-in modules, park out-of-order ones under an '@MRN@' prefix and release
 * them when the awaited message arrives, or run server and external imports. Timers mark expired
 * licence sessions each minute, update import declarations hourly when enabled, and start the
 * code-list updater each night. Clients report in through SetLastConnectTime, whose two
 * dictionaries feed GetScenarioGuid and GetClientsInfos, and connections subscribe to the change
 * events raised through SafeInvokeEvent.
 */
using ExportImportBridge;
using ZallaDor.BisAlveza.Common;
using ZallaDor.BisAlveza.DataTypes;
using ZallaDor.BisAlveza.Referenční.Tabulky;
using ZallaDor.Common;
using ZallaDor.Ncts.Database;
using ZallaDor.Ncts.DataTypes;
using ZallaDor.Ncts.Exceptions;
using ZallaDor.Ncts.Klient.IModule;
using ZallaDor.Ncts.Klient.IModule.Common.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Dokumenty.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Dovoz.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Obecné.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Schranky.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Tcp.DataTypes;
using ZallaDor.Ncts.Klient.IModule.User.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Výstup.DataTypes;
using ZallaDor.Ncts.Klient.IModule.Zaruky.DataTypes;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.Vyvoz.DataTypes;
using ZallaDor.Ncts.Pripojeni;
using ZallaDor.Ncts.Referenced;
using ZallaDor.Ncts.Schranky;
using ZallaDor.Ncts.Telematika;
using ZallaDor.Ncts.Zaruky.V4;
using ZallaDor.ReferenceTables.ReferenceTable;
using ZallaDor.TimeStamperEngine;
using OtpNet;
using SecureBlackbox;
using SecureBlackbox.XML;
using SecureBlackbox.XMLSecurity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;



namespace ZallaDor.Ncts.Klient
{
	public partial class AppServer : MarshalByRefObject, IAppServer
	{
        /// <summary>
        /// Timer callback of timerAutoUpdateCiselniky, whose AutoReset is off, so it fires once for
        /// each scheduling. It starts AktualizaceCiselniku.exe from the program's folder and
        /// returns without waiting. The result is logged and the next night's run is scheduled in
        /// the process's Exited handler, or in the catch block if starting fails.
        /// </summary>
        private void AutoUpdateCiselniky(Object source, ElapsedEventArgs e)
        {
            // A callback that finds the busy flag set is counted in the diagnostics and does
            // nothing else.
            if (this.isRunningAutoUpdateCiselniky)
            {
                PerformanceDiagnostics.RecordRate("AutoUpdateCiselniky.SkippedConcurrent");
                return;
            }

            using (PerformanceDiagnostics.BeginOperation("AutoUpdateCiselniky"))
            {
                EventHandler exitedHandler = null;
                try
                {
                    this.isRunningAutoUpdateCiselniky = true;
                    // The updater must sit beside the executable; when it is absent the method
                    // logs the full path it looked for and returns.
                    string fullName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AktualizaceCiselniku.exe");
                    if (!File.Exists(fullName))
                    {
                        Log.Write($"AutoUpdateCiselniky: Aplikace pro aktualizaci číselníků nebyla na této cestě nalezena: {fullName}");
                        return;
                    }

                    Process process = new Process();
                    process.StartInfo.FileName = fullName;
                    process.StartInfo.Arguments = "26078514-A2BB-4A4B-9D53-108BB40FF79E";
                    // Both streams are redirected, and UseShellExecute must be false for
                    // redirection to work. Standard output is drained asynchronously after start.
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.UseShellExecute = false;
                    // Without EnableRaisingEvents the Exited event is never raised, and the
                    // logging, disposal and rescheduling in the handler below would not run.
                    process.EnableRaisingEvents = true;
                    // Runs after the process ends. It reads standard error to its end and discards
                    // it, then maps the exit code to a message and logs it. For example, exit code
                    // 3 logs the bin-file loading message with code 3, and exit code 7 logs the
                    // unknown-code text with 7.
                    exitedHandler = (sender, eventArgs) =>
                    {
                        try
                        {
                            _ = string.IsNullOrEmpty(process.StandardError.ReadToEnd());

                            int exitCode = process.ExitCode;
                            string message;
                            switch (exitCode)
                            {
                                case 0:
                                    message = $"Aktualizace číselníků proběhla úspěšně.";
                                    break;
                                case 1:
                                    message = $"Aktualizace číselníků nebyla potřeba.";
                                    break;
                                case 2:
                                    message = $"Chyba při stahování číselníků.";
                                    break;
                                case 3:
                                    message = $"Chyba při načítání bin souboru číselníků.";
                                    break;
                                case 4:
                                    message = $"Nepodařilo se zaktualizovat všechny číselníky.";
                                    break;
                                case 5:
                                    message = $"Chyba při aktualizaci číselníků.";
                                    break;
                                default:
                                    message = $"Neznámý kód ukončení procesu: {exitCode}";
                                    break;
                            }

                            // Every code other than 0, including 1, is logged with its code and
                            // message; only 0 is logged as a success.
                            if (exitCode != 0)
                            {
                                Log.Write($"AutoUpdateCiselniky: aplikace byla ukončena s kódem: {exitCode} - {message}");
                                return;
                            }
                            else
                            {
                                Log.Write($"AutoUpdateCiselniky: Číselníky byly úspěšně aktualizovány");
                            }
                        }
                        finally
                        {
                            // Cleanup runs whatever the exit code. Disposal and rescheduling are
                            // each guarded, so a failure in one is logged and the busy flag is
                            // still cleared.
                            try
                            {
                                // exitedHandler is assigned before it is subscribed, so the
                                // captured variable already holds this delegate when the handler
                                // runs.
                                if (exitedHandler != null)
                                {
                                    process.Exited -= exitedHandler;
                                }
                                process.Dispose();
                            }
                            catch (Exception ex)
                            {
                                Log.Write($"AutoUpdateCiselniky: Chyba při uvolňování procesu: {ex}");
                            }

                            this.isRunningAutoUpdateCiselniky = false;

                            try
                            {
                                // runNow is false, so this only arms the timer for 01:00 of the
                                // following day.
                                this.SetIntervalAndRunAutoUpdateTimer(runNow: false);
                            }
                            catch (Exception ex)
                            {
                                Log.Write($"AutoUpdateCiselniky: Chyba při nastavování timeru: {ex}");
                            }
                        }
                    };
                    // The handler is subscribed before Start, so a process that ends immediately
                    // still triggers it.
                    process.Exited += exitedHandler;

                    process.Start();
                    // Starts the asynchronous read of standard output. No OutputDataReceived
                    // handler is attached here, so the lines are read and dropped.
                    process.BeginOutputReadLine();

                }
                catch (Exception ex)
                {
                    // When the catch block is reached, no Exited handler will reschedule, so the
                    // catch clears the flag and arms the timer itself before logging.
                    this.isRunningAutoUpdateCiselniky = false;
                    this.SetIntervalAndRunAutoUpdateTimer(runNow: false);
                    PerformanceDiagnostics.RecordException("AutoUpdateCiselniky", ex);
                    Log.Write("AutoUpdateCiselniky: " + ex.ToString());
                    return;
                }
                finally
                {
                    this.isRunningAutoUpdateCiselniky = false;
                }
            }
        }
        
		/// <summary>
		/// Hourly callback of timerUpdateDovozSD_NEv. The timer is stopped while the database
		/// update runs, so a slow run cannot overlap the next tick. It is restarted in finally, so
		/// it keeps ticking after a failure.
		/// </summary>
		private void UpdateDovozSD_NEv(Object source, ElapsedEventArgs e)
		{
			using (PerformanceDiagnostics.BeginOperation("UpdateDovozSD_NEv"))
			{
				((System.Timers.Timer)source).Stop();
				try
				{
					db.UpdateDovozSD_NEv(Číselníky);
				}
				finally
				{
					((System.Timers.Timer)source).Start();
				}
			}

		}

        /// <summary>
        /// Returns the Limit150E setting as a decimal. The result is 3669.00 when the key is absent
        /// or cannot be converted, and the conversion error is swallowed.
        /// </summary>
        public decimal GetLimit150E()
        {
            decimal limit = 3669.00m;

            try
            {
                if (config["Limit150E"] != null)
                {
                    limit = Convert.ToDecimal(config["Limit150E"]);
                }
            }
            catch { }
            return limit;
        }

		/// <summary>
		/// Records that the client connection keyed by UUID is alive; a call without UUID does
		/// nothing. licenceType -999 removes the connection from both dictionaries, and -1 only
		/// refreshes its last-seen time. Any other value also stores the text that GetScenarioGuid
		/// parses. Exceptions are swallowed.
		/// </summary>
		public void SetLastConnectTime(int id, long licenceType, Guid? UUID = null)
		{
            try
            {
                if (!UUID.HasValue)
                    return;

                var guid = UUID.Value;

                if (licenceType == -999)
                {
                    // klient se odpojuje
                    ConnInfo.Remove(guid);
                    ConnLastTime.Remove(guid);
                    return;
                }

                if (ConnLastTime.ContainsKey(guid))
                {
                    ConnLastTime[guid] = DateTime.Now;
                }
                else
                {
                    ConnLastTime.Add(guid, DateTime.Now);
                }

                if (licenceType == -1)
                    return;

                // Pads the licence type right-aligned to 10 characters, then writes '# ', then
                // pads the id right-aligned to 4. Type 42 and id 7 give eight spaces, '42', '#',
                // four spaces and '7'.
                string info = string.Format("{0,10}# {1,4}", licenceType.ToString().Trim(), id.ToString().Trim());

                if (ConnInfo.ContainsKey(guid))
                {
                    ConnInfo[guid] = info;
                }
                else
                {
                    ConnInfo.Add(guid, info);
                }
            }
            catch (Exception)
            {
            }
		}

		/// <summary>
		/// True only when the optional licence observation started and reports itself enabled;
		/// every licence method below checks this before touching the database.
		/// </summary>
		private bool LicenceObservabilityEnabled => this.licenceObservation != null && this.licenceObservation.IsEnabled;

		/// <summary>
		/// Either field may be null; each is handled only when present.
		/// </summary>
		public void StopLicenceObservation()
		{
			if (this.licenceObservation != null)
			{
				this.licenceObservation.Dispose();
			}
			if (this.timerLicenceHousekeeping != null)
			{
				this.timerLicenceHousekeeping.Stop();
			}
		}

		/// <summary>
		/// False when no observation was started.
		/// </summary>
		public bool LicenceTransferAllowed()
		{
			return this.licenceObservation != null && this.licenceObservation.CanTransfer;
		}

		/// <summary>
		/// Does nothing when no observation was started.
		/// </summary>
		public void RejectLicenceReception()
		{
			if (this.licenceObservation != null)
			{
				this.licenceObservation.RejectReception();
			}
		}

		/// <summary>
		/// Opens a licence session in the database when observation is on; otherwise it returns -2
		/// without a database call. The heartbeat and module-start methods below return the same
		/// -2, and the two ending methods return 0 instead.
		/// </summary>
		public long ZalozLicenceRelaci(int uzivatelId, Guid instanceId, string windowsSid, string windowsUzivatel, string terminalServer, int? processSessionId, string klientVerze, Guid idempotencyKey)
		{
			return this.LicenceObservabilityEnabled
				? this.db.ZalozLicenceRelaci(uzivatelId, instanceId, windowsSid, windowsUzivatel, terminalServer, processSessionId, klientVerze, idempotencyKey)
				: -2L;
		}

		public int ZaznamenejLicenceHeartbeat(long sessionId, Guid idempotencyKey)
		{
			return this.LicenceObservabilityEnabled
				? this.db.ZaznamenejLicenceHeartbeat(sessionId, idempotencyKey)
				: -2;
		}

		public int UkonciLicenceRelaci(long sessionId, string duvod)
		{
			return this.LicenceObservabilityEnabled ? this.db.UkonciLicenceRelaci(sessionId, duvod) : 0;
		}

		public long ZahajLicencePouzitiModulu(long sessionId, string modulKod, Guid idempotencyKey)
		{
			return this.LicenceObservabilityEnabled
				? this.db.ZahajLicencePouzitiModulu(sessionId, modulKod, idempotencyKey)
				: -2L;
		}

		public int UkonciLicencePouzitiModulu(long sessionId, string modulKod)
		{
			return this.LicenceObservabilityEnabled ? this.db.UkonciLicencePouzitiModulu(sessionId, modulKod) : 0;
		}

		/// <summary>
		/// Callback of the one-minute housekeeping timer. It asks the database to mark expired
		/// licence sessions, does nothing while observation is off, and swallows any database
		/// error.
		/// </summary>
		void OznacExpirovaneLicenceRelace(Object source, ElapsedEventArgs e)
		{
			if (!this.LicenceObservabilityEnabled)
			{
				return;
			}

			try
			{
				this.db.OznacExpirovaneLicenceRelace();
			}
			catch
			{
				// Licence observabilita nesmí narušit běh serveru.
			}
		}

        /// <summary>
        /// Builds a GUID for connUUID from a fresh random GUID and the counts of connected clients.
        /// After stale entries are dropped, each ConnInfo entry with a positive licence type is
        /// counted. Types above 1000000 count as mobile; the rest count towards the total, and also
        /// towards the matching count when equal to the caller's type.
        /// </summary>
        public Guid GetScenarioGuid(Guid connUUID)
        {
            DelExperiedClientInfos();

            // default
            Byte[] bytesGuid = Guid.NewGuid().ToByteArray();
            bytesGuid[15] = (byte)(bytesGuid[15] ^ 0x00);
            var scenarioGuid = new Guid(bytesGuid);

            uint countOfClientsMobil = 0;
            uint countOfClientsFind = 0;
            uint countOfClientsFindGuidAll = 0;

            try
            {
                // An unknown connUUID makes the indexer throw; the empty catch then leaves the
                // plain random GUID as the result.
                string info = ConnInfo[connUUID];
                // Convert.ToInt64 accepts the leading spaces of the padded text, so the part
                // before '#' parses as it is.
                long licenceType = Convert.ToInt64(info.Substring(0, info.IndexOf('#')));
                foreach (var item in ConnInfo)
                {
                    long licenceTypeConn = Convert.ToInt64(item.Value.Substring(0, item.Value.IndexOf('#')));
                    if (licenceTypeConn > 0)
                    {
                        if (licenceTypeConn > 1000000)
                        {
                            countOfClientsMobil++;
                        }
                        else
                        {
                            countOfClientsFindGuidAll++;
                            if (licenceType == licenceTypeConn)
                            {
                                countOfClientsFind++;
                            }
                        }

                    }
                }

                // Counts above 255 are reset to 0 rather than held at 255, so 256 clients are
                // written as 0.
                if (countOfClientsMobil > 255) countOfClientsMobil = 0;
                if (countOfClientsFind > 255) countOfClientsFind = 0;
                if (countOfClientsFindGuidAll > 255) countOfClientsFindGuidAll = 0;
                // Example: one mobile client and three others, two of them with the caller's type,
                // give byte 15 = byte 3 XOR 3, byte 14 = byte 2 XOR 2 and byte 13 = byte 1 XOR 1.
                bytesGuid[15] = (byte)(bytesGuid[3] ^ (byte)countOfClientsFindGuidAll);
                bytesGuid[14] = (byte)(bytesGuid[2] ^ (byte)countOfClientsFind);
                bytesGuid[13] = (byte)(bytesGuid[1] ^ (byte)countOfClientsMobil);
                scenarioGuid = new Guid(bytesGuid);
            }
            catch (Exception) { }

            return scenarioGuid;
        }

        /// <summary>
        /// Drops connections not seen for more than six minutes. The first pass collects stale keys
        /// and removes them from ConnLastTime. The second pass adds every ConnInfo key that has no
        /// time to the same list, so both the stale keys and any info-only keys are removed from
        /// ConnInfo. Each pass swallows its own exceptions.
        /// </summary>
        public void DelExperiedClientInfos()
        {
            List<Guid> listExpired = new List<Guid>(); ;
            try
            {
                foreach (var item in ConnLastTime)
                {
                    DateTime date = item.Value;
                    // Example: a last time of 10:00 counts as stale once the clock passes 10:06.
                    if (date.AddMinutes(6) < DateTime.Now)
                    {
                        listExpired.Add(item.Key);
                    }
                }

                foreach (var item in listExpired)
                {
                    ConnLastTime.Remove(item);
                }
            }
            catch (Exception) { }

            try
            {
                foreach (var item in ConnInfo)
                {
                    if (!ConnLastTime.ContainsKey(item.Key))
                        listExpired.Add(item.Key);
                }

                foreach (var item in listExpired)
                {
                    ConnInfo.Remove(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns one line per connection: the key padded to 30, the stored info padded to 20 and
        /// the last-seen time padded to 20, each followed by '#'. A connection with info but no
        /// time makes the indexer throw, and the lines built so far are returned.
        /// </summary>
        public string GetClientsInfos()
        {
            string result = "";
            try
            {
                foreach (var item in ConnInfo)
                {
                    result += String.Format("{0,30}#  {1,20}#  {2,20}#", item.Key, item.Value, ConnLastTime[item.Key]) + Environment.NewLine;
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Loads every *.dll in modules/messages, located next to the executing assembly. One
        /// instance is created for each type that implements IProcessIncomingMessageModule. A
        /// missing directory leaves an empty module array.
        /// </summary>
        private void NajdiModulyPříchozíchZpráv()
        {
            System.Reflection.Assembly assembly;
            ArrayList modules = new ArrayList();
            string závislostiAdresář = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "modules", "messages");

            Log.Write(string.Format("Bude prohledán adresář {0}, zda neobsahuje moduly příchozích zpráv.", závislostiAdresář));
            if (Directory.Exists(závislostiAdresář))
            {
                foreach (string souborModulu in Directory.GetFiles(závislostiAdresář, "*.dll"))
                {
                    try
                    {
                        // Only BadImageFormatException is caught here. Other load or constructor
                        // failures propagate and abort the whole scan.
                        assembly = Assembly.LoadFile(souborModulu);
                    }
                    catch (BadImageFormatException e)
                    {
                        Log.Write(String.Format("Knihovnu {1} nelze načíst jako modul příchozích zpráv.{0}{2}",
                            Environment.NewLine, souborModulu, e.ToString()));
                        continue;
                    }
                    Type[] typy;
                    try
                    {
                        typy = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        Log.Write(String.Format("Knihovnu {1} nelze načíst jako modul příchozích zpráv.{0}{2}",
                            Environment.NewLine, souborModulu, e.ToString()));
                        continue;
                    }
                    foreach (Type t in typy)
                    {
                        foreach (Type i in t.GetInterfaces())
                        {
                            // Only the exact interface type matches. The break stops after the
                            // first match, so each type is instantiated once.
                            if (i == typeof(ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule))
                            {
                                ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule modul;
                                // Activator.CreateInstance needs a public parameterless
                                // constructor on the module type.
                                modul = (ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule)Activator.CreateInstance(t);
                                modules.Add(modul);
                                Log.Write("Načten modul ze souboru " + souborModulu);
                                break;
                            }
                        }
                    }
                }
            }
            // Copies the modules into the typed array that PředejZprávuModulům walks; with no
            // folder or no modules the array is empty, not null.
            this.ModulyPříchozíchZpráv = new ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule[modules.Count];
            for (int i = 0; i < modules.Count; i++)
            {
                this.ModulyPříchozíchZpráv[i] = (ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule)modules[i];
            }
        }

        /// <summary>
        /// A null lease lets the remoting object live as long as the process, so it is not
        /// collected while clients hold proxies to it.
        /// </summary>
        public override object InitializeLifetimeService()
		{
			return null;
		}

        /// <summary>
        /// Gives the processed message to each loaded module in load order. An ApplicationException
        /// from a module is logged to the database as a critical error, and the next module still
        /// runs. Any other exception leaves this method, so later modules and the caller's file
        /// handling are skipped.
        /// </summary>
        public void PředejZprávuModulům(ZprávaZGřc zprava)
        {
            foreach (var modul in this.ModulyPříchozíchZpráv)
            {
                try
                {
                    modul.ZpracujZprávu(zprava);
                }
                catch (System.ApplicationException e)
                {
                    db.ZapišDoLogu(-1, String.Format("Ve funkci ZpracujZprávu v modulu {1} došlo k výjimce.{0}{2}",
                    Environment.NewLine, modul.Jméno, e.ToString()), (int)ChybaLevel.kritickáChyba);
                }
            }
        }

        /// <summary>
        /// Handles a file from the DirFromVAN folder. A file that cannot be parsed is archived when
        /// it has a .txt extension, and is otherwise logged and moved to the faulty messages. A
        /// parsed message is processed and given to the modules. It is then either parked as out of
        /// order, or its file is deleted and the files parked under its MRN are released.
        /// </summary>
        public void hlídač_NovýSoubor(Object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
        {
            PerformanceDiagnostics.NoteRequest("IncomingMessage", ea.NázevSCestou);
            using (PerformanceDiagnostics.BeginOperation("IncomingMessage", recordAsRequest: false, detail: ea.NázevSCestou))
            {
                try
                {
                    PřijetíZprávy pz = new PřijetíZprávy(ea.NázevSCestou, this);
                    ZprávaZGřc z;
                    try
                    {
                        z = pz.PřijmiZprávu();
                    }
                    catch (System.Exception e)
                    {
                        // Only the extension decides between archive and faulty folder; ToLower
                        // makes '.TXT' count as well.
                        if (System.IO.Path.GetExtension(ea.Název).ToLower() == ".txt")
                        {
                            //důvod výjimky je nejspíš nepodporovaný formát
                            pz.PřesuňZprávuDoArchivu();
                        }
                        else
                        {
                            string s = string.Format("Při zpracování zprávy ze souboru {1} došlo k výjimce.{0}{2}", Environment.NewLine, ea.NázevSCestou, e.ToString());
                            Log.Write(s);
                            db.ZapišDoLogu(-1, s, (int)ChybaLevel.kritickáChyba);
                            pz.PřesuňZprávuDoVadných();                            
                        }
                        return;
                    }
                    z.ZpracujZprávu();

                    PředejZprávuModulům(z);

                    // chybaPoradi, set during processing, marks an out-of-order message; when it
                    // also has an MRN it is parked instead of deleted.
                    if (z.chybaPoradi && !string.IsNullOrEmpty(z.mrn) && z.mrn.Length > 0)
                    {
                        try
                        {
                            Log.Write("hlídač_NovýSoubor: Přijata zpráva mimo pořadí s MRN " + z.mrn + ". Bude označena @.");
                            // Removes the archive copies ending in .encrypted and .signed;
                            // TryDelete ignores a missing file or a failed delete.
                            TryDelete(z.nazevArchivacnihoSouboru + ".encrypted");
                            TryDelete(z.nazevArchivacnihoSouboru + ".signed");

                            string source = ea.NázevSCestou;
                            string destination = Path.Combine(
                                Path.GetDirectoryName(source),
                                "@" + z.mrn.ToUpperInvariant() + "@" + Path.GetFileName(source));

                            if (File.Exists(destination))
                            {
                                // A parked file with the same name is overwritten, and no backup
                                // is kept.
                                File.Replace(source, destination, null);
                            }
                            else
                            {
                                File.Move(source, destination);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Write(string.Format("hlídač_NovýSoubor: Chyba při označování zprávy mimo pořadí (@): {0}", ex));
                        }
                    }
                    else
                    {
                        // A message handled in order is deleted. Then every file parked under its
                        // MRN is renamed back by removing the '@MRN@' part. FSWatcherImport sees
                        // each rename and ManualScanImport finds the file on its next scan, so the
                        // released messages pass through this handler again.
                        File.Delete(ea.NázevSCestou);
                        try
                        {
                            if (z.mrn != null && z.mrn.Length > 0)
                            {
                                string[] files = Directory.GetFiles(Path.GetDirectoryName(ea.NázevSCestou), "@" + z.mrn.ToUpper() + "@*");
                                Log.Write(string.Format("hlídač_NovýSoubor: Počet nalezených zpráv se @ pro MRN {0}: {1}", z.mrn, files.Length));
                                foreach (var file in files)
                                {
                                    Log.Write("MRN > " + z.mrn.ToUpper());
                                    Log.Write("Move from > " + file);
                                    Log.Write("Move to   > " + file.Replace("@" + z.mrn.ToUpper() + "@", ""));
                                    // A rename that throws, for example because the target name
                                    // already exists, ends the loop. The catch logs it, and the
                                    // remaining parked files stay parked.
                                    File.Move(file, file.Replace("@" + z.mrn.ToUpper() + "@", ""));
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Write(String.Format("hlídač_NovýSoubor: Chyba při pokusu a odstranění @: {0}", e.ToString()));
                            //nevadí, ignoruje se
                        }
                    }
                }
                catch (Exception e)
                {
                    PerformanceDiagnostics.RecordException("IncomingMessage", e, "File=" + ea.NázevSCestou);
                    Log.Write(String.Format("hlídač_NovýSoubor: Chyba při příjmu zprávy: {0}", e.ToString()));
                }
            }
        }

        /// <summary>
        /// Deletes the file when it exists and ignores any failure, including a file in use.
        /// </summary>
        private static void TryDelete(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Slouží pro přijmutí a zpracování zprávy.
        /// </summary>
        public void hlídač_NovýSouborTest(Object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
        {
            // Follows the same flow as hlídač_NovýSoubor for files from the DirFromTestVAN folder,
            // recorded under the IncomingTestMessage name.
            PerformanceDiagnostics.NoteRequest("IncomingTestMessage", ea.NázevSCestou);
            using (PerformanceDiagnostics.BeginOperation("IncomingTestMessage", recordAsRequest: false, detail: ea.NázevSCestou))
            {
                try
                {
                    PřijetíZprávy pz = new PřijetíZprávy(ea.NázevSCestou, this);
                    ZprávaZGřc z;
                    try
                    {
                        z = pz.PřijmiZprávu();
                    }
                    catch (System.Exception e)
                    {
                        if (System.IO.Path.GetExtension(ea.Název).ToLower() == ".txt")
                        {
                            //důvod výjimky je nejspíš nepodporovaný formát
                            pz.PřesuňZprávuDoArchivu();
                        }
                        else
                        {
                            string s = string.Format("Při zpracování zprávy ze souboru {1} došlo k výjimce.{0}{2}", Environment.NewLine, ea.NázevSCestou, e.ToString());
                            Log.Write(s);
                            db.ZapišDoLogu(-1, s, (int)ChybaLevel.kritickáChyba);
                            pz.PřesuňZprávuDoVadných();
                        }
                        return;
                    }
                    z.ZpracujZprávu();

                    PředejZprávuModulům(z);

                    // Parking and releasing by MRN work as in hlídač_NovýSoubor, within the test
                    // folder.
                    if (z.chybaPoradi && !string.IsNullOrEmpty(z.mrn) && z.mrn.Length > 0)
                    {
                        try
                        {
                            Log.Write("hlídač_NovýSoubor: Přijata zpráva mimo pořadí s MRN " + z.mrn + ". Bude označena @.");
                            TryDelete(z.nazevArchivacnihoSouboru + ".encrypted");
                            TryDelete(z.nazevArchivacnihoSouboru + ".signed");

                            string source = ea.NázevSCestou;
                            string destination = Path.Combine(
                                Path.GetDirectoryName(source),
                                "@" + z.mrn.ToUpperInvariant() + "@" + Path.GetFileName(source));

                            if (File.Exists(destination))
                            {
                                File.Replace(source, destination, null);
                            }
                            else
                            {
                                File.Move(source, destination);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Write(string.Format("hlídač_NovýSoubor: Chyba při označování zprávy mimo pořadí (@): {0}", ex));
                        }
                    }
                    else
                    {
                        // As in hlídač_NovýSoubor, deleting comes first and the parked files are
                        // renamed back only afterwards.
                        File.Delete(ea.NázevSCestou);
                        //rename vše @
                        try
                        {
                            if (z.mrn != null && z.mrn.Length > 0)
                            {
                                string[] files = Directory.GetFiles(Path.GetDirectoryName(ea.NázevSCestou), "@" + z.mrn.ToUpper() + "@*");
                                Log.Write(string.Format("hlídač_NovýSouborTest: Počet nalezených zpráv se @ pro MRN {0}: {1}", z.mrn, files.Length));
                                foreach (var file in files)
                                {
                                    Log.Write("MRN > " + z.mrn.ToUpper());
                                    Log.Write("Move from > " + file);
                                    Log.Write("Move to   > " + file.Replace("@" + z.mrn.ToUpper() + "@", ""));
                                    File.Move(file, file.Replace("@" + z.mrn.ToUpper() + "@", ""));
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Write(String.Format("hlídač_NovýSouborTest: Chyba při pokusu a odstranění @: {0}", e.ToString()));
                            //nevadí, ignoruje se
                        }
                    }
                }
                catch (Exception e)
                {
                    PerformanceDiagnostics.RecordException("IncomingTestMessage", e, "File=" + ea.NázevSCestou);
                    Log.Write(String.Format("hlídač_NovýSouborTet: Chyba při příjmu zprávy: {0}", e.ToString()));
                }
            }
        }

        /// <summary>
        /// Files from DirFromExternal are handled by ZpracujExpeditorsImport inside one diagnostics
        /// operation each.
        /// </summary>
        public void hlídač_NovýSouborImport(Object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
		{
			PerformanceDiagnostics.NoteRequest("ExternalImport", ea.NázevSCestou);
			using (PerformanceDiagnostics.BeginOperation("ExternalImport", recordAsRequest: false, detail: ea.NázevSCestou))
			{
				ZpracujExpeditorsImport(ea);
			}
        }

        /// <summary>
        /// Static, so checking and setting ServerImport.busy are serialised across all AppServer
        /// instances in the process.
        /// </summary>
        private static readonly object serverImportBusyLock = new object();

        /// <summary>
        /// Handles a file from DirServerImportMsg. With ServerImportType set, a name of 13 or more
        /// characters, extension excluded, is ignored unless it has '_' at index 11 for UPS or at
        /// index 10 for SCS; 'ABCDEFGHIJK_X' passes for UPS. Shorter names and other types pass
        /// unfiltered. An accepted file is deleted after the import whether or not it failed; an
        /// ignored file stays.
        /// </summary>
        public void trigger_NewFileServerImport(Object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
		{
			PerformanceDiagnostics.NoteRequest("ServerImport.Trigger", ea.NázevSCestou);
			bool importBusySet = false;
			using (PerformanceDiagnostics.BeginOperation("ServerImport.Trigger", recordAsRequest: true, detail: ea.NázevSCestou))
			{
				try
				{
					string sit = config["ServerImportType"];
					if (sit != null)
					{
						string sn = Path.GetFileNameWithoutExtension(ea.NázevSCestou);
						if (sn.Length >= 13)
						{
							if (sit == "UPS" && sn[11] != '_')
								return;
							if (sit == "SCS" && sn[10] != '_')
								return;
						}
					}
					// Imports are serialised through the static ServerImport.busy flag, checked and
					// set under serverImportBusyLock. The waiter that holds the lock polls at random
					// intervals of 500 to 2000 ms; other waiters wait for the lock.
					Random random = new System.Random();
					// The diagnostics count a wait only when the flag is already set on arrival.
					if (ServerImport.busy)
					{
						PerformanceDiagnostics.RecordRate("ServerImport.Trigger.WaitingForBusyImport");
					}
					lock (serverImportBusyLock)
					{
						while (ServerImport.busy)
							System.Threading.Thread.Sleep(random.Next(500, 2000));
						ServerImport.busy = true;
						importBusySet = true;
					}
					// The same ImportUPS call serves every ServerImportType. It runs under the
					// master user's id and gets the DirServerImportOut setting.
					ServerImport.ImportUPS(ea.NázevSCestou, this.Číselníky, db, GetMasterUser().Id, config["DirServerImportOut"], this);
				}
				catch (Exception e)
				{
					PerformanceDiagnostics.RecordException("ServerImport.Trigger", e, "File=" + ea.NázevSCestou);
					Log.Write("Error: " + e.Message);
				}
				finally
				{
					// Only a caller that set the flag clears it, so a failure before taking it
					// leaves another caller's import flagged.
					if (importBusySet)
						ServerImport.busy = false;
				}
				VymazExpeditorsImport(ea);
			}
		}

        /// <summary>
        /// Builds a new ServerImport2 for each file. An error is recorded and logged by its message
        /// only, and the file is deleted afterwards either way.
        /// </summary>
        public void trigger_NewFileServerImport2(Object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
		{
			PerformanceDiagnostics.NoteRequest("ServerImport2.Trigger", ea.NázevSCestou);
			using (PerformanceDiagnostics.BeginOperation("ServerImport2.Trigger", recordAsRequest: true, detail: ea.NázevSCestou))
			{
				try
				{
					var importTool = new ServerImport2(this.Číselníky, db, this);
					importTool.Import(ea.NázevSCestou);
				}
				catch (Exception e)
				{
					PerformanceDiagnostics.RecordException("ServerImport2.Trigger", e, "File=" + ea.NázevSCestou);
					Log.Write("Error:Im2: " + e.Message);
				}
				VymazExpeditorsImport(ea);
			}
		}

        /// <summary>
        /// Same as the second trigger, except that this method leaves the file in the folder after
        /// the import.
        /// </summary>
        public void trigger_NewFileServerImport3(Object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
		{
			PerformanceDiagnostics.NoteRequest("ServerImport3.Trigger", ea.NázevSCestou);
			using (PerformanceDiagnostics.BeginOperation("ServerImport3.Trigger", recordAsRequest: true, detail: ea.NázevSCestou))
			{
				try
				{
					var importTool = new ServerImport3(this.Číselníky, db, this);
					importTool.Import(ea.NázevSCestou);
				}
				catch (Exception e)
				{
					PerformanceDiagnostics.RecordException("ServerImport3.Trigger", e, "File=" + ea.NázevSCestou);
					Log.Write("Error:Im3: " + e.Message);
				}
			}
		}

		/// <summary>
		/// Deletes the file; a failure is logged with the short file name and not rethrown.
		/// </summary>
		private void VymazExpeditorsImport(HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
		{
			try
			{
				File.Delete(ea.NázevSCestou);
			}
			catch
			{
				Log.Write(string.Format("Nepodařilo se vymazat soubor {0}.", ea.Název));
			}
		}

        /// <summary>
        /// Handles one request file from DirFromExternal. The root element names the operation, and
        /// its type, id, from and to attributes select the document kind and the arguments. Every
        /// rejection is answered through SendMessageToExpeditors with 'error' and a text. Any
        /// exception from the chosen handler is answered the same way, with its message.
        /// </summary>
        private void ZpracujExpeditorsImport(HlídačPříchozíchSouborů.NovýSouborEventArgs ea)
        {
            XmlDocument doc;
            try
            {
                doc = new System.Xml.XmlDocument();
                // With no resolver, loading fetches no external DTD or entity that the file refers
                // to.
                doc.XmlResolver = null;
                doc.Load(ea.NázevSCestou);
                // The request file is deleted as soon as it loads, before it is handled. A file
                // that fails to load gets an error reply and is not deleted here.
                VymazExpeditorsImport(ea);

            }
            catch
            {
                SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Chyba xml parsování.");
                return;
            }
            XmlNode operation = null;
            // Only the document's own child nodes are examined, so the operation must be the root
            // element; the XML declaration and comments are passed over because their names do not
            // match.
            foreach (XmlNode ch in doc)
            {
                if (ch.Name == "newdoc" || ch.Name == "updatedoc" || ch.Name == "getdoc" || ch.Name == "listdoc" || ch.Name == "deletedoc")
                {
                    operation = ch;
                    break;
                }
            }
            if (operation == null)
            {
                SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Chybí element, který udává požadovanou operaci.");
                return;
            }


            string operace = operation.Name;
            string type;
            // A missing attribute is kept as null; only type is checked for every operation, the
            // others only where an operation needs them.
            if (operation.Attributes["type"] == null)
                type = null;
            else
                type = operation.Attributes["type"].InnerText;

            string id;
            if (operation.Attributes["id"] == null)
                id = null;
            else
                id = operation.Attributes["id"].InnerText;

            string from;
            if (operation.Attributes["from"] == null)
                from = null;
            else
                from = operation.Attributes["from"].InnerText;

            string to;
            if (operation.Attributes["to"] == null)
                to = null;
            else
                to = operation.Attributes["to"].InnerText;
            if (operace != "newdoc" && operace != "updatedoc" && operace != "getdoc" && operace != "listdoc" && operace != "deletedoc")
            {
                SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Požadovaná operace není správného typu.");
                return;

            }

            if (type == null)
            {
                SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Operace nemá uveden atribut type.");
                return;
            }
            try
            {
                // newdoc accepts eight types, and ETDU and Manifest both go to ImportDoklad with
                // different TypDokladu values. The false argument is the flag that updatedoc
                // passes as true.
                if (operace == "newdoc")
                {
                    switch (type)
                    {
                        case "tranzitprijaty":
                            ImportTcpP(ea.Název, operation, false);
                            break;
                        case "tranzitvydany":
                            ImportTcpV(ea.Název, operation, false);
                            break;
                        case "vyvoz":
                            ImportVyvoz(ea.Název, operation, false);
                            break;
                        case "vystup":
                            ImportVystup(ea.Název, operation, false);
                            break;
                        case "dovozSD":
                            ImportDovozSD(ea.Název, operation, false);
                            break;
                        case "dovozCP":
                            ImportDovozCP(ea.Název, operation, false);
                            break;
                        case "ETDU":
                            ImportDoklad(ea.Název, operation, false, TypDokladu.ETD);
                            break;
                        case "Manifest":
                            ImportDoklad(ea.Název, operation, false, TypDokladu.Manifest);
                            break;
                        default:
                            SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut type ma chybnou hodnotu.");
                            return;
                    }
                }
                else if (operace == "updatedoc")
                {
                    // updatedoc accepts only five types; dovozSD, ETDU and Manifest get the type
                    // error here.
                    switch (type)
                    {
                        case "tranzitprijaty":
                            ImportTcpP(ea.Název, operation, true);
                            break;
                        case "tranzitvydany":
                            ImportTcpV(ea.Název, operation, true);
                            break;
                        case "vyvoz":
                            ImportVyvoz(ea.Název, operation, true);
                            break;
                        case "vystup":
                            ImportVystup(ea.Název, operation, true);
                            break;
                        case "dovozCP":
                            ImportDovozCP(ea.Název, operation, true);
                            break;
                        default:
                            SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut type ma chybnou hodnotu.");
                            return;

                    }
                }
                else if (operace == "getdoc")
                {
                    // getdoc needs an id that Convert.ToInt32 accepts, such as '125'; '12a' or a
                    // value beyond the int range gets the id error.
                    if (id == null)
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut id musi byt uveden.");
                        return;

                    }
                    int idd;
                    try
                    {
                        idd = Convert.ToInt32(id);
                    }
                    catch
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut id nelze prevest na cislo.");
                        return;
                    }

                    switch (type)
                    {
                        case "tranzitprijaty":
                            // Every Get call here receives 'exist' as its first argument.
                            GetTcpP("exist", ea.Název, idd);
                            break;
                        case "tranzitvydany":
                            GetTcpV("exist", ea.Název, idd);
                            break;
                        case "vyvoz":
                            GetVyvoz("exist", ea.Název, idd);
                            break;
                        case "vystup":
                            GetVystup("exist", ea.Název, idd);
                            break;
                        default:
                            SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut type ma chybnou hodnotu.");
                            return;
                    }
                }
                else if (operace == "listdoc")
                {
                    {
                        // Both from and to must be present before either is converted.
                        if (from == null)
                        {
                            SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut from musi byt uveden.");
                            return;
                        }
                        if (to == null)
                        {
                            SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut to musi byt uveden.");
                            return;
                        }
                    }
                    DatumCas dateFrom;
                    try
                    {
                        // The implicit conversion to DatumCas does the parsing; any exception it
                        // throws gets the from error.
                        dateFrom = from;
                    }
                    catch
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut from nelze převést na datum čas.");
                        return;
                    }

                    DatumCas dateTo;
                    try
                    {
                        dateTo = to;
                        // The end is moved one day later, so a 'to' at midnight of one day is
                        // passed on as midnight of the next.
                        DateTime t = (DateTime)dateTo;
                        t = t.AddDays(1);
                        dateTo = t;
                    }
                    catch
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut to nelze převést na datum čas.");
                        return;
                    }

                    // Only these four types can be listed; the dovoz and document types get the
                    // type error.
                    if (type == "tranzitprijaty" || type == "tranzitvydany" || type == "vystup" || type == "vyvoz")
                    {
                        ListAll(type, ea.Název, dateFrom, dateTo);
                    }
                    else
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut type ma chybnou hodnotu.");
                        return;
                    }
                }
                else if (operace == "deletedoc")
                {
                    // deletedoc checks its id exactly as getdoc does.
                    if (id == null)
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut id musi byt uveden.");
                        return;

                    }
                    int idd;
                    try
                    {
                        idd = Convert.ToInt32(id);
                    }
                    catch
                    {
                        SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut id nelze prevest na cislo.");
                        return;
                    }
                    // Here an unknown type breaks out of the switch instead of returning, with the
                    // same error reply.
                    switch (type)
                    {
                        case "tranzitprijaty":
                            VymazTcpP(ea.Název, idd);
                            break;
                        case "tranzitvydany":
                            VymazTcpV(ea.Název, idd);
                            break;
                        case "vyvoz":
                            VymazVyvoz(ea.Název, idd);
                            break;
                        case "vystup":
                            VymazVystup(ea.Název, idd);
                            break;
                        default:
                            SendMessageToExpeditors("error", null, ea.Název, -1, "Error: Atribut type ma chybnou hodnotu.");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SendMessageToExpeditors("error", null, ea.Název, -1, "Error: " + ex.Message);
            }
        }
    }
}

namespace ZallaDor.Ncts.Klient
{
    public delegate void UČíselníkyEventHandler(object sender, UČíselníkyEventArgs args);

    /// <summary>Typ akce, který server zapisuje do logu při přihlášení (Database.ZapišDoLogu).</summary>
    public enum AkceVlogu
    {
        /// <summary>
        /// The first value is taken from LogTypAkce; Prihlaseni is the fixed number 259.
        /// </summary>
        NeplatnaPristupoveJmenoNeboHeslo = LogTypAkce.PokusNeopravnenehoPristupu,
        Prihlaseni = 259
    }

    /// <summary>Úroveň chyby, kterou server zapisuje do logu jako typ akce.</summary>
    public enum ChybaLevel
    {
        kritickáChyba = LogTypAkce.Chyba
    }

    /// <summary>
    /// The server's state: the database and code lists it works on, its configuration, the change
    /// events every connection subscribes to, the watchers of the incoming folders and the timers.
    /// </summary>
    public partial class AppServer : MarshalByRefObject, IAppServer
    {
        #region vnitřní proměnné

        /// <summary>
        /// Used by every handler; set once in the constructor and also published as DatabaseRef.db.
        /// </summary>
        internal Databáze db;
        /// <summary>
        /// Loaded for the current date in the constructor and passed to the import tools and the
        /// hourly update.
        /// </summary>
        internal Ciselniky Číselníky;
        internal System.Data.DataSet uživatelskéČíselníky;
        /// <summary>
        /// Read by key throughout; a missing key reads as null.
        /// </summary>
        public Config config;
        private readonly string konfiguracniSoubor;

        /// <summary>
        /// True when DirServerImportMsg is configured; the constructor then starts its trigger
        /// watcher.
        /// </summary>
        internal bool serverImport;
        /// <summary>
        /// True when DirFromExternal is configured, which starts the request-file watcher.
        /// </summary>
        internal bool EXPEDITORS;

        /// <summary>
        /// Maps a connection UUID to the text written by SetLastConnectTime: the licence type and
        /// id padded to 10 and 4 characters around '#'.
        /// </summary>
        private readonly Dictionary<Guid, string> ConnInfo = new Dictionary<Guid, string>();
        /// <summary>
        /// Maps a connection UUID to when SetLastConnectTime last heard from it;
        /// DelExperiedClientInfos drops entries older than six minutes.
        /// </summary>
        private readonly Dictionary<Guid, DateTime> ConnLastTime = new Dictionary<Guid, DateTime>();

        /// <summary>
        /// Filled once in the constructor by NajdiModulyPříchozíchZpráv; an empty array when no
        /// modules load.
        /// </summary>
        private ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule[] ModulyPříchozíchZpráv;

        /// <summary>
        /// Null-checked wherever it is used; the licence methods act only while it reports itself
        /// enabled.
        /// </summary>
        private OptionalLicenceObservation licenceObservation;
        private System.Timers.Timer timerLicenceHousekeeping;
        private System.Timers.Timer timerAutoUpdateCiselniky;
        private System.Timers.Timer timerUpdateDovozSD_NEv;
        /// <summary>
        /// Set while the code-list updater is being started, so a second callback during that time
        /// skips its run.
        /// </summary>
        private bool isRunningAutoUpdateCiselniky;

        private HlídačPříchozíchSouborů hlídač;
        private HlídačPříchozíchSouborů hlídačTest;
        private HlídačPříchozíchSouborů hlídačImport;
        private HlídačPříchozíchSouborů triggerServerImport;
        private HlídačPříchozíchSouborů triggerServerImport2;
        private HlídačPříchozíchSouborů triggerServerImport3;

        private ServerImportExternal serverImportExternal;
        private ServerExportExternal serverExportExternal;
        private RenvoVo.ServerExportRenvoVo serverExportRenvoVo;
        private ServerExportExternal serverExportVystup;
        private ExportImportBridge.Export.IExportEngine eiBridgeExporter;
        internal bool serverImport2;
        internal bool serverImport3;
        private System.Data.DataTable notificationTable;

        private const string ECR2NAMESPACE = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0";
        private const string ECR3NAMESPACE = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0";

        #endregion

        #region události

        /// <summary>
        /// Change events that connections subscribe to. Each is raised only through its On method
        /// below, which removes subscribers that fail.
        /// </summary>
        internal event VyvozSeznamEventHandler NovéVyvoz;
        internal event VyvozSeznamEventHandler ZměnaVyvoz;
        internal event VyvozSeznamEventHandler SmazáníVyvoz;
        internal event IntrastatSeznamEventHandler RefreshIntrastat;
        internal event DovozSeznamEventHandler NovéDovoz;
        internal event DovozSeznamEventHandler ZměnaDovoz;
        internal event DovozSeznamEventHandler SmazáníDovoz;
        internal event DokladSeznamEventHandler NovyDoklad;
        internal event DokladSeznamEventHandler ZmenaDoklad;
        internal event DokladSeznamEventHandler SmazaniDoklad;
        internal event CMRSeznamEventHandler NovéCMR;
        internal event CMRSeznamEventHandler ZměnaCMR;
        internal event CMRSeznamEventHandler SmazáníCMR;
        internal event ZarukySeznamEventHandler NovéZaruky;
        internal event ZarukySeznamEventHandler ZměnaZaruky;
        internal event ZarukySeznamEventHandler SmazáníZaruky;
        internal event DocumentToAutoSendEventHandler DocumentToAutoSend;
        internal event EUR1SeznamEventHandler NovéEUR1;
        internal event EUR1SeznamEventHandler ZměnaEUR1;
        internal event EUR1SeznamEventHandler SmazáníEUR1;
        internal event TcpSeznamEventHandler NovéTcp;
        internal event TcpSeznamEventHandler ZměnaTcp;
        internal event TcpSeznamEventHandler SmazáníTcp;
        internal event DocListEventHandler UpdateDoc;
        internal event ZprávaEventHandler NováZpráva;
        internal event ZprávaEventHandler ZměnaZprávy;
        internal event ZprávaEventHandler SmazáníZprávy;
        internal event UČíselníkyEventHandler ZměnaUČíselníků;

        /// <summary>
        /// Each event is passed by ref, so SafeInvokeEvent can remove a failing subscriber from
        /// that event's own delegate field.
        /// </summary>
        internal void OnNovéVyvoz(VyvozSeznamEventArgs ea) { SafeInvokeEvent(ref NovéVyvoz, ea); }
        internal void OnZměnaVyvoz(VyvozSeznamEventArgs ea) { SafeInvokeEvent(ref ZměnaVyvoz, ea); }
        internal void OnSmazáníVyvoz(VyvozSeznamEventArgs ea) { SafeInvokeEvent(ref SmazáníVyvoz, ea); }
        internal void OnRefreshIntrastat(IntrastatSeznamEventArgs ea) { SafeInvokeEvent(ref RefreshIntrastat, ea); }
        internal void OnNovéDovoz(DovozSeznamEventArgs ea) { SafeInvokeEvent(ref NovéDovoz, ea); }
        internal void OnZměnaDovoz(DovozSeznamEventArgs ea) { SafeInvokeEvent(ref ZměnaDovoz, ea); }
        internal void OnSmazaniDovoz(DovozSeznamEventArgs ea) { SafeInvokeEvent(ref SmazáníDovoz, ea); }
        internal void OnNovyDoklad(DokladSeznamEventArgs ea) { SafeInvokeEvent(ref NovyDoklad, ea); }
        internal void OnZmenaDoklad(DokladSeznamEventArgs ea) { SafeInvokeEvent(ref ZmenaDoklad, ea); }
        internal void OnSmazaniDoklad(DokladSeznamEventArgs ea) { SafeInvokeEvent(ref SmazaniDoklad, ea); }
        internal void OnNovéCMR(CMRSeznamEventArgs ea) { SafeInvokeEvent(ref NovéCMR, ea); }
        internal void OnZměnaCMR(CMRSeznamEventArgs ea) { SafeInvokeEvent(ref ZměnaCMR, ea); }
        internal void OnSmazaniCMR(CMRSeznamEventArgs ea) { SafeInvokeEvent(ref SmazáníCMR, ea); }
        internal void OnNovéZaruky(ZarukySeznamEventArgs ea) { SafeInvokeEvent(ref NovéZaruky, ea); }
        internal void OnZměnaZaruky(ZarukySeznamEventArgs ea) { SafeInvokeEvent(ref ZměnaZaruky, ea); }
        internal void OnSmazaniZaruky(ZarukySeznamEventArgs ea) { SafeInvokeEvent(ref SmazáníZaruky, ea); }
        internal void OnDocumentToAutoSend(DocumentToAutoSendEventArgs ea) { SafeInvokeEvent(ref DocumentToAutoSend, ea); }
        internal void OnNovéEUR1(EUR1SeznamEventArgs ea) { SafeInvokeEvent(ref NovéEUR1, ea); }
        internal void OnZměnaEUR1(EUR1SeznamEventArgs ea) { SafeInvokeEvent(ref ZměnaEUR1, ea); }
        internal void OnSmazaniEUR1(EUR1SeznamEventArgs ea) { SafeInvokeEvent(ref SmazáníEUR1, ea); }
        internal void OnNovéTcp(TcpSeznamEventArgs ea) { SafeInvokeEvent(ref NovéTcp, ea); }
        internal void OnZměnaTcp(TcpSeznamEventArgs ea) { SafeInvokeEvent(ref ZměnaTcp, ea); }
        internal void OnSmazáníTcp(TcpSeznamEventArgs ea) { SafeInvokeEvent(ref SmazáníTcp, ea); }
        internal void OnUpdateDoc(DocListEventArgs ea) { SafeInvokeEvent(ref UpdateDoc, ea); }
        internal void OnNováZpráva(ZprávaEventArgs ea) { SafeInvokeEvent(ref NováZpráva, ea); }
        internal void OnZměnaZprávy(ZprávaEventArgs ea) { SafeInvokeEvent(ref ZměnaZprávy, ea); }
        internal void OnSmazáníZprávy(ZprávaEventArgs ea) { SafeInvokeEvent(ref SmazáníZprávy, ea); }
        internal void OnZměnaUČíselníků(UČíselníkyEventArgs ea) { SafeInvokeEvent(ref ZměnaUČíselníků, ea); }

        /// <summary>
        /// Calls each subscriber (a client's connection) on its own, as AppServerConnection.SafeInvokeEvent does: one
        /// whose call fails (its client ended without logging out) is unsubscribed and logged, and the subscribers
        /// after it still get the event.
        /// </summary>
        private void SafeInvokeEvent<T>(ref T eventHandler, EventArgs ea) where T : Delegate
        {
            if (eventHandler != null)
            {
                // GetInvocationList returns a copy, so removing a delegate inside the loop does
                // not disturb the iteration.
                foreach (Delegate ev in eventHandler.GetInvocationList())
                {
                    try
                    {
                        // DynamicInvoke wraps a subscriber's exception in
                        // TargetInvocationException, which is why the log uses the inner exception
                        // when there is one.
                        ev.DynamicInvoke(this, ea);
                    }
                    catch (Exception exception)
                    {
                        eventHandler = (T)Delegate.Remove(eventHandler, ev);
                        // The user id is logged when the subscriber belongs to an
                        // AppServerConnection; otherwise -1 is logged.
                        ZapišDoLogu(ev.Target is AppServerConnection asc ? asc.getUživatel().Id : -1, "Odregistrování události neexistujícího připojení. Popis: " + (exception.InnerException ?? exception).ToString(), LogTypAkce.Chyba);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Reads the configuration, opens the database named by the Db* keys, loads the code lists
        /// and the incoming-message modules, starts the watchers of the incoming folders and the
        /// timers.
        /// </summary>
        public AppServer(bool manualScan, string konfiguracniSoubor)
        {
            this.konfiguracniSoubor = konfiguracniSoubor;
            config = new Config(konfiguracniSoubor);

            // Only DbType MSSQL is accepted; any other value, or none, stops construction with an
            // exception.
            if (config["DbType"] != "MSSQL")
                throw new ApplicationException("Chyba v konfiguračním souboru (element DbType).");
            // DbTimeout is optional; when given, it must convert to int or construction fails.
            db = config["DbTimeout"] != null
                ? new MSSQL(config["DbSource"], config["DbName"], config["DbUserId"], config["DbPassword"], Convert.ToInt32(config["DbTimeout"]))
                : new MSSQL(config["DbSource"], config["DbName"], config["DbUserId"], config["DbPassword"]);
            if (RefTableEnabled())
                db.SetRefTableEnabled(true);
            // The EF layer (062's PostLineContext) opens its connections with this database's settings.
            DatabaseRef.db = db;

            // Code lists and user code lists are loaded before the watchers start. A watcher can
            // hand on a file before the constructor returns: FSWatcherImport scans on the thread
            // pool, and ManualScanImport's first scan runs at once.
            Číselníky = db.NačtiČíselníky(DateTime.Now, "");
            uživatelskéČíselníky = db.NačtiUživatelskéČíselníky();

            // An empty or missing key leaves the feature off.
            serverImport = !string.IsNullOrEmpty(config["DirServerImportMsg"]);
            EXPEDITORS = !string.IsNullOrEmpty(config["DirFromExternal"]);

            NajdiModulyPříchozíchZpráv();

            // Each watcher is subscribed and started inside SpustHlídač; a missing folder key
            // leaves the field null.
            hlídač = SpustHlídač(manualScan, config["DirFromVAN"], hlídač_NovýSoubor);
            hlídačTest = SpustHlídač(manualScan, config["DirFromTestVAN"], hlídač_NovýSouborTest);
            if (EXPEDITORS)
                hlídačImport = SpustHlídač(manualScan, config["DirFromExternal"], hlídač_NovýSouborImport);
            if (serverImport)
                triggerServerImport = SpustHlídač(manualScan, config["DirServerImportMsg"], trigger_NewFileServerImport);
            // ServerImport2/ServerImport3: their definitions (ServerImDef002.xml, ServerImDef003.xml beside the program) name
            // the folder each watches; the RenvoVo parcels' import (ServerDovozZNH001) writes the parcels' states to its dirState.
            var import2 = new ServerImport2(Číselníky, db, this);
            // The import definition decides whether the trigger runs: a null dirIn leaves it off.
            serverImport2 = import2.dirIn != null;
            if (serverImport2)
                triggerServerImport2 = SpustHlídač(manualScan, import2.dirIn, trigger_NewFileServerImport2);
            var import3 = new ServerImport3(Číselníky, db, this);
            serverImport3 = import3.dirIn != null;
            if (serverImport3)
                triggerServerImport3 = SpustHlídač(manualScan, import3.dirIn, trigger_NewFileServerImport3);
            // The RenvoVo export is created on dirState only when the third import's code is
            // ServerDovozZNH001 and it names a dirState.
            if (import3.code == "ServerDovozZNH001" && import3.dirState != null)
                serverExportRenvoVo = new RenvoVo.ServerExportRenvoVo(import3.dirState);
            // External import (CZ529C, Declaration XML) owned by the UserNameForExternal user; external exports (Charge XML, CC029C copies).
            if (!string.IsNullOrEmpty(config["DirServerImportExternal"]))
            {
                Directory.CreateDirectory(config["DirServerImportExternal"]);
                // With UserNameForExternal set, the imports get the master user's id; otherwise -1
                // is passed.
                serverImportExternal = new ServerImportExternal(this, manualScan, config["DirServerImportExternal"], config["DirServerImportExternalArchiv"],
                    config["UserNameForExternal"] != null ? GetMasterUser().Id : -1);
            }
            if (!string.IsNullOrEmpty(config["DirServerExportExternal"]))
                serverExportExternal = new ServerExportExternal(Directory.CreateDirectory(config["DirServerExportExternal"]).FullName);
            if (!string.IsNullOrEmpty(config["DirServerExportVystup"]))
                serverExportVystup = new ServerExportExternal(Directory.CreateDirectory(config["DirServerExportVystup"]).FullName);

            // Exports by the rules of ExportImportRules.yaml beside the program; without the file there is none.
            eiBridgeExporter = ExportImportBridge.Export.ExportEngineFactory.Create(Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ExportImportBridge.Extensions.Constants.FILE_RULES_NAME));

            // The connection string is passed as a function for the observation to call, and its
            // log text goes to Log.Write.
            licenceObservation = OptionalLicenceObservation.Start(() => GetConnectionString(),
                config["LOEnabled"], config["ZallaDorClientIdentityProviderType"], message => Log.Write(message));
            // Every 60000 ms the housekeeping callback asks the database to mark expired licence
            // sessions.
            timerLicenceHousekeeping = new System.Timers.Timer(60000);
            timerLicenceHousekeeping.Elapsed += OznacExpirovaneLicenceRelace;
            timerLicenceHousekeeping.Start();

            // Only the exact text 'true' turns on the hourly update; 'True' does not.
            if (config["AutoSetDovozSD_NEv"] == "true")
            {
                timerUpdateDovozSD_NEv = new System.Timers.Timer(3600000);
                timerUpdateDovozSD_NEv.Elapsed += UpdateDovozSD_NEv;
                timerUpdateDovozSD_NEv.Start();
            }

            timerAutoUpdateCiselniky = new System.Timers.Timer();
            // AutoReset is off because each run reschedules the timer itself for the next night.
            timerAutoUpdateCiselniky.AutoReset = false;
            timerAutoUpdateCiselniky.Elapsed += AutoUpdateCiselniky;
            SetIntervalAndRunAutoUpdateTimer(runNow: false);
        }

        /// <summary>
        /// Watches one folder (a missing key watches nothing): by polling when ManualScan is set,
        /// otherwise through a FileSystemWatcher.
        /// </summary>
        private HlídačPříchozíchSouborů SpustHlídač(bool manualScan, string adresář, HlídačPříchozíchSouborů.NovýSouborEventHandler handler)
        {
            // A null or empty folder gives no watcher, and the caller keeps a null field.
            if (string.IsNullOrEmpty(adresář))
                return null;
            // Creates the folder when missing, so the watcher starts on an existing directory.
            Directory.CreateDirectory(adresář);
            HlídačPříchozíchSouborů h = manualScan ? (HlídačPříchozíchSouborů)new ManualScanImport(adresář) : new FSWatcherImport(adresář);
            // The handler is attached before ZačniHlídat, so files found by the first scan reach
            // it.
            h.NovýSoubor += handler;
            h.ZačniHlídat();
            Log.Write(string.Format("Hlídám adresář {0}.", adresář));
            return h;
        }

        /// <summary>
        /// The code-list update runs once a day at night; runNow runs it at once as well.
        /// </summary>
        private void SetIntervalAndRunAutoUpdateTimer(bool runNow)
        {
            // The next run is at 01:00 tomorrow. At 14:30 the interval is 10.5 hours, 37,800,000
            // ms; at 00:30 it is 24.5 hours, since today's 01:00 is never chosen. The 1000 ms
            // floor keeps the interval positive.
            DateTime další = DateTime.Today.AddDays(1).AddHours(1);
            timerAutoUpdateCiselniky.Interval = Math.Max(1000, (další - DateTime.Now).TotalMilliseconds);
            timerAutoUpdateCiselniky.Start();
            // runNow also runs the callback on the caller's thread, in addition to arming the
            // timer.
            if (runNow)
                AutoUpdateCiselniky(timerAutoUpdateCiselniky, null);
        }

        /// <summary>
        /// Text of a Base64 value written in windows-1250 (the older signed messages, passwords of the notification setting).
        /// </summary>
        internal static string Base64Decode(string obsah)
        {
            // Convert.FromBase64String throws FormatException for text that is not valid Base64.
            return System.Text.Encoding.GetEncoding(1250).GetString(Convert.FromBase64String(obsah));
        }

        /// <summary>
        /// Renders the XML through the XSL template "&lt;názevŠablony&gt;.xsl" of Templates.dll,
        /// which sits beside the executing assembly.
        /// </summary>
        internal string XsltTransform(XmlDocument doc, string názevŠablony)
        {
            System.Resources.ResourceManager manager = null;
            try
            {
                // Templates.dll is loaded from beside the executing assembly on each call. The
                // template is the string resource named after it plus '.xsl' in the
                // Templates.templates resources.
                manager = new System.Resources.ResourceManager("Templates.templates", Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
                string template = manager.GetString(názevŠablony + ".xsl");
                // A missing or empty template is an error; like every failure here, it is rethrown
                // as an ApplicationException naming the template.
                if (string.IsNullOrEmpty(template)) throw new ApplicationException("Šablona je prázdná.");
                XmlDocument style = new XmlDocument();
                style.LoadXml(template);
                System.Xml.Xsl.XslCompiledTransform xslt = new System.Xml.Xsl.XslCompiledTransform();
                xslt.Load(style);
                System.Text.StringBuilder s = new System.Text.StringBuilder();
                // The result is the transformed output as text; no argument list is passed.
                xslt.Transform(doc, null, new StringWriter(s));
                return s.ToString();
            }
            catch (Exception e)
            {
                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + e.ToString());
            }
            finally
            {
                // The resource sets are released even when the transform fails.
                if (manager != null) manager.ReleaseAllResources();
            }
        }
    }
}

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Watches one folder and raises NovýSoubor for each file that arrives in it. A file whose name
    /// starts with '@' is a message parked until an earlier one arrives; it is handed on only once
    /// it is renamed back.
    /// </summary>
    public abstract class HlídačPříchozíchSouborů : IDisposable
    {
        public class NovýSouborEventArgs : EventArgs
        {
            /// <summary>
            /// The bare file name, used in replies and log lines; NázevSCestou holds the full path.
            /// </summary>
            public string Název;
            public string NázevSCestou;

            public NovýSouborEventArgs(string názevSCestou)
            {
                NázevSCestou = názevSCestou;
                Název = Path.GetFileName(názevSCestou);
            }
        }

        public delegate void NovýSouborEventHandler(object sender, NovýSouborEventArgs ea);

        public event NovýSouborEventHandler NovýSoubor;

        /// <summary>
        /// The folder passed in by SpustHlídač, which has already created it.
        /// </summary>
        protected readonly string adresář;

        protected HlídačPříchozíchSouborů(string adresář)
        {
            this.adresář = adresář;
        }

        public abstract void ZačniHlídat();

        /// <summary>Stops raising NovýSoubor.</summary>
        public abstract void PřestaňHlídat();

        public abstract void Dispose();

        /// <summary>
        /// Called by both watchers for each candidate file. Names starting with '@' are parked
        /// messages and are skipped, and so are files that no longer exist, so a file reported
        /// twice is handed on again only if the first handling left it in place. A handler's
        /// exception is logged, and the watcher keeps running.
        /// </summary>
        protected void OnNovýSoubor(string názevSCestou)
        {
            if (Path.GetFileName(názevSCestou).StartsWith("@") || !File.Exists(názevSCestou))
                return;
            try
            {
                NovýSoubor?.Invoke(this, new NovýSouborEventArgs(názevSCestou));
            }
            catch (Exception e)
            {
                Log.Write(string.Format("Chyba při zpracování souboru {0}: {1}", názevSCestou, e));
            }
        }
    }

    /// <summary>
    /// Scans the folder every few seconds and hands on the files found there, one at a time.
    /// </summary>
    public class ManualScanImport : HlídačPříchozíchSouborů
    {
        /// <summary>
        /// Fires on a thread-pool thread, first at once and then every 5000 ms.
        /// </summary>
        private System.Threading.Timer timer;
        /// <summary>
        /// Holds 1 while a scan runs. Interlocked makes a tick that finds a scan running return at
        /// once, so scans never overlap.
        /// </summary>
        private int běží;

        public ManualScanImport(string adresář) : base(adresář) { }

        public override void ZačniHlídat()
        {
            timer = new System.Threading.Timer(Prohledej, null, 0, 5000);
        }

        private void Prohledej(object state)
        {
            if (Interlocked.Exchange(ref běží, 1) == 1)
                return;
            try
            {
                // Every file still in the folder is handed on at each scan, so a file its handler
                // leaves in place is handed on again five seconds later.
                foreach (string soubor in Directory.GetFiles(adresář))
                    OnNovýSoubor(soubor);
            }
            catch (Exception e)
            {
                Log.Write(string.Format("Chyba při prohledávání adresáře {0}: {1}", adresář, e));
            }
            finally
            {
                Interlocked.Exchange(ref běží, 0);
            }
        }

        public override void PřestaňHlídat()
        {
            // Only suspends the timer; a scan already under way finishes.
            timer?.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        public override void Dispose()
        {
            timer?.Dispose();
        }
    }

    /// <summary>
    /// Hands on the files already in the folder, then each file created in it or renamed into it.
    /// </summary>
    public class FSWatcherImport : HlídačPříchozíchSouborů
    {
        private FileSystemWatcher watcher;
        private readonly object zámek = new object();

        public FSWatcherImport(string adresář) : base(adresář) { }

        public override void ZačniHlídat()
        {
            watcher = new FileSystemWatcher(adresář);
            // Renamed is what hands on parked '@' files when they are renamed back; changes to an
            // existing file are not watched.
            watcher.Created += (s, e) => Předej(e.FullPath);
            watcher.Renamed += (s, e) => Předej(e.FullPath);
            watcher.EnableRaisingEvents = true;
            // Files already in the folder are handed on from the thread pool after events are
            // enabled, so a file arriving meanwhile may be reported twice. OnNovýSoubor's
            // existence check skips it when the first handling has removed it.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                foreach (string soubor in Directory.GetFiles(adresář))
                    Předej(soubor);
            });
        }

        private void Předej(string soubor)
        {
            // The lock makes this watcher hand on one file at a time, whether it came from an
            // event or from the start-up scan.
            lock (zámek)
            {
                // The writer may still hold the file; wait until it can be opened.
                for (int i = 0; i < 50; i++)
                {
                    try
                    {
                        // Opening with FileShare.None succeeds only when no other handle is open.
                        // After 50 failures, about five seconds at 100 ms each, the file is handed
                        // on anyway; a file that has disappeared is dropped.
                        using (File.Open(soubor, FileMode.Open, FileAccess.Read, FileShare.None)) { }
                        break;
                    }
                    catch (FileNotFoundException) { return; }
                    catch (IOException) { Thread.Sleep(100); }
                }
                OnNovýSoubor(soubor);
            }
        }

        public override void PřestaňHlídat()
        {
            // Events stop, but a start-up scan still queued on the thread pool runs to its end.
            if (watcher != null)
                watcher.EnableRaisingEvents = false;
        }

        public override void Dispose()
        {
            watcher?.Dispose();
        }
    }
}
