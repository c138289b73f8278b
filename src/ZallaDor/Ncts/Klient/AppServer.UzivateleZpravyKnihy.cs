/*
 * Routes client requests for users, messages, address-book and filter tables, subject IDs,
 * guarantees, registers and templates to the shared database object db. It also keeps the cached
 * user code-list DataSet uživatelskéČíselníky up to date. Every add, edit or delete of a user
 * code-list row follows the same order: write to db, reload only that table into the cache, then
 * raise OnZměnaUČíselníků with the fresh table. Storing a message writes it, raises OnNováZpráva,
 * feeds the enabled server-import paths and then sends a notification. Exit info sends XML, may
 * feed server import and then tries to print an EXS PDF, and time stamping runs TSALineEngine once
 * for each matching input file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using BRADATIA.TimeStamper;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServer : MarshalByRefObject, IAppServer
    {
        /// <summary>
        /// Sends the exit message with code "D_I_VYST" under the MRN in H01. When serverImport is
        /// on, it also builds a CZ618A message record for server import. For that step vystup must
        /// be a VyvozVystupData, because the cast throws for any other subtype and printing is then
        /// not reached.
        /// </summary>
        internal void OdešliInfoOVystupu(string zpráva, Vyvoz.VystupData vystup)
        {
            OdesliXmlZprávu(zpráva, vystup.H01, "D_I_VYST");

            if (this.serverImport)
            {
                ServerImport.NewDocumentMsg(new Common.Zpráva() { Mrn = vystup.H01, PodepsanaZprava = zpráva, VystupId = (int)((Vyvoz.VyvozVystupData)vystup).Id, TypZpravy = "CZ618A" }, config["DirServerImportOut"], db, config["DirServerImportMsg"], Číselníky);
            }

            // TiskEXS catches its own exceptions, so a failed print does not undo or interrupt the
            // send and import steps above.
            TiskEXS(zpráva, vystup.CRES15, vystup.Id, vystup.H01, db);
        }

        /// <summary>
        /// Prints the EXS document that matches the MRN. Any id below zero means no match, and then
        /// nothing happens. The loaded record gets the exit date written into CRES15 before it goes
        /// through UpravVystupEXS and is printed. The ref argument lets UpravVystupEXS replace the
        /// record that is then used for the file name and the print.
        /// </summary>
        private void TiskEXS(string zpráva, ZallaDor.Common.Datum datumVystupu, ZallaDor.Common.CeleCislo vystupId, string mrn, Databáze db)
        {
            try
            {
                int id = db.NajdiVystupEXSSMrn(mrn);
                if (id > -1)
                {
                    Vystup_EXS.VystupEXS doklad = db.NactiVystupEXS(id, Číselníky);
                    doklad.CRES15 = datumVystupu;
                    this.UpravVystupEXS(ref doklad);
                    // The printer needs a back-reference to this server and the shared config
                    // before TiskVDD is called.
                    ZpravaZGrcVyvoz zgrp = new ZpravaZGrcVyvoz();
                    zgrp.páťa = this;
                    zgrp.Config = config;

                    var soubor = GetEXSPdfFileName(doklad);
                    // An empty file name skips printing. A set exit date is passed as eight digits
                    // (year, month, day) and an unset one as null.
                    if (!string.IsNullOrEmpty(soubor))
                        zgrp.TiskVDD(doklad, soubor, datumVystupu.IsSet ? datumVystupu.ToString("yyyyMMdd") : null, true);
                }
            }
            catch (Exception Ex)
            {
                // Logging sits in its own try with an empty catch, so a failing log write cannot
                // throw out of TiskEXS either.
                try
                {
                    ZallaDor.Common.Log.Write("Došlo k chybě při tisku EXS: " + Ex.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the EXS PDF path from the subject ID, the MRN and the owner's login. With TCR07
        /// "X1" and TCR01 "M9", the prefix becomes "X1_M9". When TCR07 is null, the MRN is used
        /// alone, and a null MRN becomes "".
        /// </summary>
        private string GetEXSPdfFileName(Vystup_EXS.VystupEXS doklad)
        {
            string idSubjektu = "";
            string MRN = "";
            ZallaDor.Common.CeleCislo vyvozceId = -1;
            string jmeno = "";

            if (doklad != null)
            {
                MRN = doklad.TCR01;
                idSubjektu = doklad.TCR07;
                vyvozceId = doklad.VlastnikId;
            }

            if (MRN == null)
                MRN = "";

            if (idSubjektu != null)
                MRN = string.Format("{0}_{1}", idSubjektu, MRN);

            // vyvozceId stays -1 only when doklad is null. Otherwise it is the record owner's id,
            // which supplies the login that goes into the file name.
            jmeno = NačtiLoginUživatele((int)vyvozceId);

            // Reuses the VDD file-name builder. Replace acts on every occurrence of "VDD " in the
            // returned string, including any in the directory part taken from DirVDDvPDF.
            return PřijetíZprávy.SestavNazevPdfVDD(MRN, jmeno, config["DirVDDvPDF"], doklad.H01).Replace("VDD ", "EXS ");
        }

        internal void OdešliInfoOVykládce(string zpráva, Tcp.TcpPrijate tcp)
        {
            // Unloading info goes out under the record's H01 with code "D_I_VYK".
            OdesliXmlZprávu(zpráva, tcp.H01, "D_I_VYK");
        }

        internal void OdešliVyjádřeníKŘešeníNesrovnalostí(string zpráva, Tcp.TcpVydane tcp)
        {
            // Uses the same "D_I_VYK" code and H01 key as the unloading info above, only with an
            // issued transit record.
            OdesliXmlZprávu(zpráva, tcp.H01, "D_I_VYK");
        }

        internal void OdešliDotazNaOvěřeníSP(string zpráva, Tcp.TcpVydane tcp)
        {
            // Keyed by H02 rather than H01, with code "D_I_SP".
            OdesliXmlZprávu(zpráva, tcp.H02, "D_I_SP");
        }

        /// <summary>
        /// User methods pass straight through to db. Unlike the code-list methods further down,
        /// they neither refresh a cache nor raise an event.
        /// </summary>
        internal DataTable NačtiSeznamUživatelů()
        {
            return db.NačtiSeznamUživatelů();
        }

        internal Uživatel NačtiUživatele(string Login)
        {
            // The second argument to db.NačtiUživatele is always null here.
            return db.NačtiUživatele(Login, null);
        }

        internal string GetPwdHash(string pwd, string guid)
        {
            return db.GetPwdHash(pwd,guid);
        }

        internal void UpravUživatele(Uživatel u)
        {
            db.UpravUživatele(u);
        }

        internal void SmažUživatele(int id)
        {
            db.SmažUživatele(id);
        }

        internal void VložUživatele(ref Uživatel u)
        {
            db.VložUživatele(ref u);
        }

        internal bool OvěřLogin(string Login)
        {
            return db.OvěřLogin(Login);
        }

        /// <summary>
        /// The insert runs first, and the event then reads z.Id, so listeners get whatever Id the
        /// insert leaves on z. A missing recipient is reported as -1. Exceptions from the insert or
        /// from server import propagate and skip the notification.
        /// </summary>
        internal void VložZprávu(Common.Zpráva z)
        {
            db.VložZprávu(z);
            OnNováZpráva(new ZprávaEventArgs(z.Id, (int)z.AdresátId.GetValueOrDefault(-1)));
            if (this.serverImport)
            {
                ServerImport.NewDocumentMsg(z, config["DirServerImportOut"], db, config["DirServerImportMsg"], Číselníky);
            }
            // Every message except type CZ598C goes through a new ServerImport3 instance. Its
            // failures are logged with the message text only and do not stop SendNotification.
            if (this.serverImport3 && z.TypZpravy != "CZ598C")
            {
                try
                {
                    var i3 = new ServerImport3(Číselníky, db, this);
                    i3.NewDocumentMsg(z);
                }
                catch (Exception Ex)
                {
                    ZallaDor.Common.Log.Write("Error:Im3: " + Ex.Message);
                }
            }
            SendNotification(z);
        }

        internal Common.Zpráva NačtiZprávu(int id)
        {
            return db.NačtiZprávu(id);
        }

        internal void SmažZprávu(int id)
        {
            // The message is read before it is deleted, so the event can still carry its Id and
            // recipient.
            Common.Zpráva z = db.NačtiZprávu(id);
            db.SmažZprávu(id);
            OnSmazáníZprávy(new ZprávaEventArgs(z.Id, (int)z.AdresátId.GetValueOrDefault(-1)));
        }

        internal void OznačZprávuJakoPřečtenou(int id)
        {
            // The message is read first to get the recipient for the change event, in the same
            // order as SmažZprávu.
            Common.Zpráva z = db.NačtiZprávu(id);
            db.OznačZprávuJakoPřečtenou(id);
            OnZměnaZprávy(new ZprávaEventArgs(z.Id, (int)z.AdresátId.GetValueOrDefault(-1)));
        }

        internal void OznačVšechnyZprávyJakoPřečtené()
        {
            // No change event is raised here, so listeners learn of the bulk update only by
            // reloading.
            db.OznačVšechnyZprávyJakoPřečtené();
        }

        internal DataTable NačtiSeznamZpráv(int uživatelId)
        {
            return db.NačtiSeznamZpráv(uživatelId);
        }

        internal DataTable NačtiSeznamZpráv(int uživatelId, FiltrZprav filtrZprav)
        {
            return db.NačtiSeznamZpráv(uživatelId, filtrZprav);
        }

        internal int VraťPočetNepřečtenýchZpráv(int uživatelId)
        {
            return db.VraťPočetNepřečtenýchZpráv(uživatelId);
        }

        internal Dictionary<int, int> VraťPočetNepřečtenýchZprávPodleTypu(int uživatelId)
        {
            return db.VraťPočetNepřečtenýchZprávPodleTypu(uživatelId);
        }

        internal int VratPocetNeprectenychZprav(FiltrZprav filtrZprav)
        {
            return db.VratPocetNeprectenychZprav(filtrZprav);
        }

        internal int ZapišDoLogu(int uživatelId, string popis, LogTypAkce typ)
        {
            // The LogTypAkce value is stored as its underlying int.
            return db.ZapišDoLogu(uživatelId, popis, (int)typ);
        }

        internal void PřidejAdresu(ref Adresa a)
        {
            // After the insert, only the v_Adresar table of the cache is reloaded. The event then
            // hands out that reloaded table.
            db.PřidejAdresu(ref a);
            db.NačtiUživatelskéČíselníky("v_Adresar", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_Adresar", uživatelskéČíselníky.Tables["v_Adresar"]));
        }

        /// <summary>
        /// Inserts all addresses first, then reloads the table and raises the event once. If an
        /// insert throws partway, the earlier inserts stay written but no refresh or event follows.
        /// </summary>
        internal void PřidejAdresy(ref Adresa[] ar)
        {
            foreach (Adresa adresa in ar)
            {
                // A foreach variable cannot be passed by ref, so each element is copied to a.
                // Anything db writes back through ref lands in a, not in the array slot.
                Adresa a = adresa;
                db.PřidejAdresu(ref a);
            }
            db.NačtiUživatelskéČíselníky("v_Adresar", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_Adresar", uživatelskéČíselníky.Tables["v_Adresar"]));
        }

        internal void UpravAdresu(Adresa a)
        {
            db.UpravAdresu(a);
            db.NačtiUživatelskéČíselníky("v_Adresar", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_Adresar", uživatelskéČíselníky.Tables["v_Adresar"]));
        }

        internal void SmažAdresu(int id)
        {
            db.SmažAdresu(id);
            db.NačtiUživatelskéČíselníky("v_Adresar", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_Adresar", uživatelskéČíselníky.Tables["v_Adresar"]));
        }

        internal void PřidejTSFilter(ref TSFilter f)
        {
            // The v_CasovaRazitkaFiltr table is what CanTimeStamp reads. Reloading it here lets
            // the next check see the new filter.
            db.PřidejTSFilter(ref f);
            db.NačtiUživatelskéČíselníky("v_CasovaRazitkaFiltr", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_CasovaRazitkaFiltr", uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"]));
        }

        internal void UpravTSFilter(TSFilter f)
        {
            db.UpravTSFilter(f);
            db.NačtiUživatelskéČíselníky("v_CasovaRazitkaFiltr", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_CasovaRazitkaFiltr", uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"]));
        }

        internal void SmažTSFilter(int id)
        {
            db.SmažTSFilter(id);
            db.NačtiUživatelskéČíselníky("v_CasovaRazitkaFiltr", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("v_CasovaRazitkaFiltr", uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"]));
        }

        /// <summary>
        /// Says whether messages of this type from this EORI may be time-stamped, based on the
        /// cached timestamp filter table. It returns false when the table is empty or has no row
        /// for the EORI. It also returns false on any exception, for example a missing table.
        /// </summary>
        internal bool CanTimeStamp(string EORI, string messageType)
        {
            try
            {
                DataTable filtry = uživatelskéČíselníky.Tables["v_CasovaRazitkaFiltr"];
                if (filtry.Rows.Count == 0)
                    return false;
                // The first row with this EORI is taken; an empty or repeated EORI in another row
                // does not stop the lookup.
                DataRow filtr = filtry.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(r["EORI"].ToString(), EORI, StringComparison.OrdinalIgnoreCase));
                if (filtr != null)
                {
                    string typyZprav = filtr["Messages"].ToString();
                    // IndexOf is a substring test. With Messages "CZ415A,CZ515A" and messageType
                    // "CZ515A", it finds index 7 and returns true, and a fragment such as "515"
                    // would also match. A null messageType throws inside the try and ends as
                    // false.
                    return typyZprav != null && typyZprav.IndexOf(messageType) > -1;
                }
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// Time-stamps every file in TSDirInput whose name is longer than six characters, starts
        /// with "CZ", has its first "A " at index 5 and ends in ".xml". For "CZ415A 123.xml", 'A'
        /// is at 5 and a space at 6, so the file matches. It goes to TSDirOutput\CZ415A, the first
        /// six characters of the name.
        /// </summary>
        public string TimeStampAllValidFilesFromInputDir()
        {
            string message = "";
            var inputDir = config["TSDirInput"].ToString();
            var outputDir = config["TSDirOutput"].ToString();
            try
            {
                foreach (var file in Directory.GetFiles(inputDir)
                    .Select(file => new { file, fileName = Path.GetFileName(file) })
                    .Where(a => a.fileName.Length > 6 && a.fileName.StartsWith("CZ") && a.fileName.IndexOf("A ") == 5 && a.fileName.EndsWith(".xml")).Select(a => a.file))
                {
                    // Processing stops at the first failing file, and that file's message is
                    // returned after being logged.
                    if (!DoTimeStampFile(file, Path.Combine(outputDir, Path.GetFileName(file).Substring(0, 6)), out message))
                    {
                        ZallaDor.Common.Log.Write(string.Format("TimeStampAllValidFilesFromInputDir: {0}{1}", Environment.NewLine, message));
                        return message;
                    }
                    // A success's console output is discarded. A run in which every file succeeds,
                    // or no file matches, returns "".
                    message = "";
                }
            }
            catch (Exception ex)
            {
                // Errors such as a missing input folder give a message with the folder name and
                // the full exception text. Files stamped before the error stay stamped.
                message = string.Format("TimeStampAllValidFilesFromInputDir: Chyba při práci se soubory ve složce {1}: {0}{2}", Environment.NewLine, inputDir, ex.ToString());
                ZallaDor.Common.Log.Write(message);
            }
            return message;
        }

        /// <summary>
        /// Time-stamps one file with a fresh AppConfig and TSALineEngine, which the using block
        /// disposes. It returns true only when TimeStampFile returns 0. The message accumulates
        /// text, so a note about an output-folder fallback stays in front of the engine output.
        /// </summary>
        internal bool DoTimeStampFile(string fileName, string outputDir, out string message)
        {
            message = "";
            bool success = true;
            try
            {
                AppConfig cfg = new AppConfig();

                using (TSALineEngine eng = new TSALineEngine(cfg))
                {
                    try
                    {
                        if (!Directory.Exists(outputDir))
                        {
                            try
                            {
                                Directory.CreateDirectory(outputDir);
                            }
                            catch (Exception Ex)
                            {
                                message = string.Format("Nepodařilo se najít ani vytvořit výstupní složku {1}.{0}Pro dokončení operace se použije vstupní složka.{0}Podrobnosti: {2}{0}", Environment.NewLine, outputDir, Ex.Message);
                                // When the output folder can neither be found nor created, the
                                // stamped file is written next to the input file instead.
                                outputDir = Path.GetDirectoryName(fileName);
                            }
                        }
                        int i = eng.TimeStampFile(fileName, outputDir);
                        success = i == 0;
                        if (success)
                            message += string.Format("{1}{0}", Environment.NewLine, eng.ConsoleOutput);
                        else
                            message += string.Format("Číslo chyby: {1}{0}Podrobnosti: {2}{0}", Environment.NewLine, i, eng.ConsoleOutput);
                    }
                    catch (Exception Ex)
                    {
                        success = false;
                        // Failures while stamping keep the full exception text.
                        message += Ex.ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                success = false;
                // Failures while creating the config or engine keep only Ex.Message.
                message += string.Format("Nepodařilo se inicializovat TimeStamperEngine.{0}Podrobnosti: {1}", Environment.NewLine, Ex.Message);
            }
            return success;
        }

        internal DataSet NačtiUživatelskéČíselníky()
        {
            // Returns the cached DataSet instance itself. Callers therefore see the tables that
            // later reloads in this class replace.
            return this.uživatelskéČíselníky;
        }

        internal int PřidejIdSubjektu(string idSubjektu, string čísloJednacíhoPovolení, string kódovéČíslo, string poznámka, string pracoviste)
        {
            // The new row's id from db is returned only after the cache reload and the event, so a
            // listener may already see the row when the caller gets the id.
            var Id = db.PřidejIdSubjektu(idSubjektu, čísloJednacíhoPovolení, kódovéČíslo, poznámka, pracoviste);
            db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsIdSubjektu", uživatelskéČíselníky.Tables["ucsIdSubjektu"]));
            return Id;
        }

        internal void UpravIdSubjektu(int id, string idSubjektu, string čísloPovolení, string kódovéČíslo, string poznámka, string pracoviste)
        {
            this.db.UpravIdSubjektu(id, idSubjektu, čísloPovolení, kódovéČíslo, poznámka, pracoviste);
            db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsIdSubjektu", uživatelskéČíselníky.Tables["ucsIdSubjektu"]));
        }

        internal void SmažIdSubjektu(int id)
        {
            db.SmažIdSubjektu(id);
            db.NačtiUživatelskéČíselníky("ucsIdSubjektu", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsIdSubjektu", uživatelskéČíselníky.Tables["ucsIdSubjektu"]));
        }

        /// <summary>
        /// Follows the same write, reload and notify order on the ucsKodSchvalenehoUZ table,
        /// returning the id from db.
        /// </summary>
        internal int PřidejKódSchválenéhoUZ(string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu)
        {
            var Id = db.PřidejKódSchválenéhoUZ(kódSchválenéhoUZ, poznámka, pracoviste, cisloPovoleniSkladu);
            db.NačtiUživatelskéČíselníky("ucsKodSchvalenehoUZ", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsKodSchvalenehoUZ", uživatelskéČíselníky.Tables["ucsKodSchvalenehoUZ"]));
            return Id;
        }

        internal void UpravKódSchválenéhoUZ(int id, string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu)
        {
            this.db.UpravKódSchválenéhoUZ(id, kódSchválenéhoUZ, poznámka, pracoviste, cisloPovoleniSkladu);
            db.NačtiUživatelskéČíselníky("ucsKodSchvalenehoUZ", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsKodSchvalenehoUZ", uživatelskéČíselníky.Tables["ucsKodSchvalenehoUZ"]));
        }

        internal void SmažKódSchválenéhoUZ(int id)
        {
            db.SmažKódSchválenéhoUZ(id);
            db.NačtiUživatelskéČíselníky("ucsKodSchvalenehoUZ", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsKodSchvalenehoUZ", uživatelskéČíselníky.Tables["ucsKodSchvalenehoUZ"]));
        }

        /// <summary>
        /// The same pattern applied to the ucsCisloPovoleniSkladu table.
        /// </summary>
        internal int PridejCisloPovoleniSkladu(string cisloPovoleniSkladu, string poznamka, string pracoviste)
        {
            var Id = db.PridejCisloPovoleniSkladu(cisloPovoleniSkladu, poznamka, pracoviste);
            db.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsCisloPovoleniSkladu", uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"]));
            return Id;
        }

        internal void UpravCisloPovoleniSkladu(int id, string cisloPovoleniSkladu, string poznamka, string pracoviste)
        {
            this.db.UpravCisloPovoleniSkladu(id, cisloPovoleniSkladu, poznamka, pracoviste);
            db.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsCisloPovoleniSkladu", uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"]));
        }

        internal void SmazCisloPovoleniSkladu(int id)
        {
            db.SmazCisloPovoleniSkladu(id);
            db.NačtiUživatelskéČíselníky("ucsCisloPovoleniSkladu", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsCisloPovoleniSkladu", uživatelskéČíselníky.Tables["ucsCisloPovoleniSkladu"]));
        }

        /// <summary>
        /// Before saving, looks up the guarantee type in the zajdl_ko_ncts code list and stores the
        /// first match's POPIS as the description. No match saves an empty description.
        /// </summary>
        internal int PřidejZajištění(Tcp.Zajištění z)
        {
            string popis = string.Empty;
            DataRow[] rows = Číselníky.Tables["zajdl_ko_ncts"].Select("ZAJDL_KO_NCTS = '" + z.Typ + "'");
            if (rows.Length > 0)
                popis = rows[0]["POPIS"].ToString();
            int id = db.PřidejZajištění(z, popis);
            db.NačtiUživatelskéČíselníky("ucsZajisteni", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsZajisteni", uživatelskéČíselníky.Tables["ucsZajisteni"]));
            return id;
        }

        internal void UpravZajištění(Tcp.Zajištění z)
        {
            string popis = string.Empty;
            // Resolves the description the same way as PřidejZajištění, so an edit keeps the
            // description in step with a changed type.
            DataRow[] rows = Číselníky.Tables["zajdl_ko_ncts"].Select("ZAJDL_KO_NCTS = '" + z.Typ + "'");
            if (rows.Length > 0)
                popis = rows[0]["POPIS"].ToString();
            db.UpravZajištění(z, popis);
            db.NačtiUživatelskéČíselníky("ucsZajisteni", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsZajisteni", uživatelskéČíselníky.Tables["ucsZajisteni"]));
        }

        internal void SmažZajištění(int id)
        {
            db.SmažZajištění(id);
            db.NačtiUživatelskéČíselníky("ucsZajisteni", ref uživatelskéČíselníky);
            OnZměnaUČíselníků(new UČíselníkyEventArgs("ucsZajisteni", uživatelskéČíselníky.Tables["ucsZajisteni"]));
        }

        /// <summary>
        /// The lookup overloads read from db and leave the cache untouched.
        /// </summary>
        internal Tcp.Zajištění NačtiZajištění(int id)
        {
            return db.NačtiZajištění(id);
        }

        internal Tcp.Zajištění NačtiZajištění(string typ, string grn, string jinéOznačení)
        {
            return db.NačtiZajištění(typ, grn, jinéOznačení);
        }

        /// <summary>
        /// Loads the named table into the DataSet the caller passes. No event is raised, and the
        /// shared cache changes only if the caller passes it in.
        /// </summary>
        internal void NačtiUživatelskéČíselníky(string názevTabulky, ref DataSet původníČíselníky)
        {
            db.NačtiUživatelskéČíselníky(názevTabulky, ref původníČíselníky);
        }

        /// <summary>
        /// Register reads, by id list, by completion flag, by date range or by filter, are direct
        /// db queries with no caching.
        /// </summary>
        internal DataTable NačtiKnihuTcpV(int[] tcpId)
        {
            return db.NačtiKnihuTcpV(tcpId);
        }

        internal DataTable NačtiKnihuTcpV(bool jenUkončené)
        {
            return db.NačtiKnihuTcpV(jenUkončené);
        }

        internal DataTable NačtiKnihuTcpV(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            return db.NačtiKnihuTcpV(jenUkončené, počátečníDatum, koncovéDatum);
        }

        internal DataTable NačtiKnihuTcpV(Databáze.FiltrKnihy filtrKnihy)
        {
            return db.NačtiKnihuTcpV(filtrKnihy);
        }

        internal DataTable NačtiKnihuTcpP(int[] tcpId, TypDokladu typDokladu)
        {
            return db.NačtiKnihuTcpP(tcpId, typDokladu);
        }

        internal DataTable NačtiKnihuTcpP(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum, TypDokladu typDokladu)
        {
            return db.NačtiKnihuTcpP(stavDokladu, počátečníDatum, koncovéDatum, typDokladu);
        }

        internal DataTable NačtiKnihuTcpP(bool jenUkončené, TypDokladu typDokladu)
        {
            return db.NačtiKnihuTcpP(jenUkončené, typDokladu);
        }

        internal DataTable NačtiKnihuTcpP(Databáze.FiltrKnihy filtrKnihy)
        {
            return db.NačtiKnihuTcpP(filtrKnihy);
        }

        internal DataTable NačtiKnihuVyvoz(int[] Id)
        {
            return db.NačtiKnihuVyvoz(Id);
        }

        internal DataTable NačtiKnihuVyvoz(bool jenUkončené)
        {
            return db.NačtiKnihuVyvoz(jenUkončené);
        }

        internal DataTable NačtiKnihuVyvoz(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            return db.NačtiKnihuVyvoz(stavDokladu, počátečníDatum, koncovéDatum);
        }

        internal DataTable NačtiKnihuVyvoz(Databáze.FiltrKnihy filtrKnihy)
        {
            return db.NačtiKnihuVyvoz(filtrKnihy);
        }

        internal DataTable NačtiKnihuVystup(int[] tcpId)
        {
            return db.NačtiKnihuVystup(tcpId);
        }

        internal DataTable NačtiKnihuVystup(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            return db.NačtiKnihuVystup(jenUkončené, počátečníDatum, koncovéDatum);
        }

        internal DataTable NačtiKnihuVystup(bool jenUkončené)
        {
            return db.NačtiKnihuVystup(jenUkončené);
        }

        internal DataTable NačtiKnihuVystup(Databáze.FiltrKnihy filtrKnihy)
        {
            return db.NačtiKnihuVystup(filtrKnihy);
        }

        internal DataTable NactiKnihuDovozCP(int[] Id)
        {
            return db.NactiKnihuDovozCP(Id);
        }

        internal DataTable NactiKnihuDovozCP(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum, string varianta = "")
        {
            return db.NactiKnihuDovozCP(stavDokladu, počátečníDatum, koncovéDatum, varianta);
        }

        internal DataTable NactiKnihuDovozSD(int[] Id)
        {
            return db.NactiKnihuDovozSD(Id);
        }

        internal DataTable NactiKnihuDovozSD(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum)
        {
            return db.NactiKnihuDovozSD(stavDokladu, počátečníDatum, koncovéDatum);
        }

        internal string NačtiStručněLog()
        {
            return db.NačtiStručněLog();
        }

        internal Tcp.ZáznamVyužitíZáruky NačtiVyužitíZáruky(int id)
        {
            return db.NačtiVyužitíZáruky(id);
        }

        /// <summary>
        /// Insert and update return the record that db hands back, so callers should use the return
        /// value rather than the object they passed in.
        /// </summary>
        internal Tcp.ZáznamVyužitíZáruky VložVyužitíZáruky(Tcp.ZáznamVyužitíZáruky záznam)
        {
            return db.VložVyužitíZáruky(záznam);
        }

        internal Tcp.ZáznamVyužitíZáruky UpravVyužitíZáruky(Tcp.ZáznamVyužitíZáruky záznam)
        {
            return db.UpravVyužitíZáruky(záznam);
        }

        /// <summary>
        /// Both delete overloads pass a reason to db along with the record or its id.
        /// </summary>
        internal void VymažVyužitíZáruky(Tcp.ZáznamVyužitíZáruky záznam, string důvod)
        {
            db.VymažVyužitíZáruky(záznam, důvod);
        }

        internal void VymažVyužitíZáruky(int id, string důvod)
        {
            db.VymažVyužitíZáruky(id, důvod);
        }

        /// <summary>
        /// The overloads with a time ask db for the guarantee balance at that moment, and the
        /// others ask for it without one.
        /// </summary>
        internal decimal ZjistiStavZáruky(Tcp.Zajištění zajištění)
        {
            return db.ZjistiStavZáruky(zajištění);
        }

        internal decimal ZjistiStavZáruky(int id)
        {
            return db.ZjistiStavZáruky(id);
        }

        internal decimal ZjistiStavZáruky(int id, DateTime čas)
        {
            return db.ZjistiStavZáruky(id, čas);
        }

        internal decimal ZjistiStavZáruky(Tcp.Zajištění zajištění, DateTime čas)
        {
            return db.ZjistiStavZáruky(zajištění, čas);
        }

        /// <summary>
        /// Usage lists come from db for a guarantee object or its id, optionally bounded by a date
        /// and time.
        /// </summary>
        internal Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Tcp.Zajištění zajištění)
        {
            return db.ZjistiVyužitíZáruky(zajištění);
        }

        internal Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id)
        {
            return db.ZjistiVyužitíZáruky(id);
        }

        internal Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Tcp.Zajištění zajištění, DateTime datumČas)
        {
            return db.ZjistiVyužitíZáruky(zajištění, datumČas);
        }

        internal Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id, DateTime datumČas)
        {
            return db.ZjistiVyužitíZáruky(id, datumČas);
        }

        /// <summary>
        /// Each finder returns the id of the latest message that db links to the given record or
        /// MRN.
        /// </summary>
        internal int NajdiPosledníZprávuKTcpV(int id)
        {
            return db.NajdiPosledníZprávuKTcpV(id);
        }

        internal int NajdiPosledníZprávuKTcpP(int id)
        {
            return db.NajdiPosledníZprávuKTcpP(id);
        }

        internal int NajdiPosledníZprávuKVyvoz(int id)
        {
            return db.NajdiPosledníZprávuKVyvoz(id);
        }

        internal int NajdiPosledníZprávuKVystup(int id)
        {
            return db.NajdiPosledníZprávuKVystup(id);
        }

        internal int NajdiPosledníZprávuKDovozESD(int id)
        {
            return db.NajdiPosledníZprávuKDovozESD(id);
        }

        internal int NajdiPosledníZprávuKDokladu(int id, TypDokladu typDokladu)
        {
            return db.NajdiPosledníZprávuKDokladu(id, typDokladu);
        }

        internal int NajdiPosledníZprávuKDovozSVP(int id)
        {
            return db.NajdiPosledníZprávuKDovozSVP(id);
        }

        internal int NajdiPosledníZprávuKDovozSD(int id)
        {
            return db.NajdiPosledníZprávuKDovozSD(id);
        }

        internal int NajdiPosledníZprávuKDovozDU(int id)
        {
            return db.NajdiPosledníZprávuKDovozDU(id);
        }

        internal int NajdiPosledníZprávuKDDovozZNH(int id)
        {
            return db.NajdiPosledníZprávuKDDovozZNH(id);
        }

        internal int NajdiPosledníZprávuKDDovozCP(int id)
        {
            return db.NajdiPosledníZprávuKDDovozCP(id);
        }

        internal int NajdiPosledníZprávuKDovozPN(int id)
        {
            return db.NajdiPosledníZprávuKDovozPN(id);
        }

        internal int NajdiPosledníZprávuKDovozCP(int id)
        {
            return db.NajdiPosledníZprávuKDovozCP(id);
        }

        internal int NajdiPosledníZprávuPodleMRN(string MRN)
        {
            return db.NajdiPosledníZprávuPodleMRN(MRN);
        }

        internal int NajdiPosledniZpravuKVystupEXS(int id)
        {
            return db.NajdiPosledniZpravuKVystupEXS(id);
        }

        /// <summary>
        /// Performance, billing and deposit reports are db queries filtered by date range, filter
        /// code and user id.
        /// </summary>
        internal DataTable VýkonUživatelů(TypDokladu typDokladu,
            DateTime počátečníDatum, DateTime koncovéDatum,
            int filtrVýkonu, string jmenoUzivatele, int uživatelId)
        {
            return db.VýkonUživatelů(typDokladu, počátečníDatum, koncovéDatum, filtrVýkonu, jmenoUzivatele, uživatelId);
        }

        internal DataTable FakturacePoplatkůTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, string tinPříjemce, int uživatelId)
        {
            return db.FakturacePoplatkůTcpVydané(počátečníDatum, koncovéDatum, tinPříjemce, uživatelId);
        }

        internal DataTable EvidenceZálohTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, int filtrEvidence, int uživatelId)
        {
            return db.EvidenceZálohTcpVydané(počátečníDatum, koncovéDatum, filtrEvidence, uživatelId);
        }

        /// <summary>
        /// Loading a template passes the national code lists to db. Saving a template does not.
        /// </summary>
        internal Tcp.TcpVydane NačtiŠablonuTcpVydané(int uzivatelId)
        {
            return db.NačtiŠablonuTcpVydané(Číselníky, uzivatelId);
        }

        internal void UpravŠablonuTcpVydané(Tcp.TcpVydane TcpV, int uzivatelId)
        {
            db.UpravŠablonuTcpVydané(TcpV, uzivatelId);
        }

        internal void UpravŠablonuVyvoz(Vyvoz.VyvozData vyvoz, int uzivatelId)
        {
            db.UpravŠablonuVyvoz(vyvoz, uzivatelId);
        }

        internal Vyvoz.VyvozData NačtiŠablonuVyvoz(int uzivatelId)
        {
            return db.NačtiŠablonuVyvoz(Číselníky, uzivatelId);
        }

        internal Vyvoz.VystupData NačtiŠablonuVystup(int uzivatelId)
        {
            return db.NačtiŠablonuVystup(Číselníky, uzivatelId);
        }
    }
}
