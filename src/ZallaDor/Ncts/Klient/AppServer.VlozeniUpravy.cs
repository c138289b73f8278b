/*
 * Stores new and changed customs documents through db, then raises list events so clients can
 * refresh their views. Most methods call db first and then raise an event. The event args put the
 * document Id in the slot for its document kind, put -1 in every other slot, and add the owner id
 * and workplace. Some updates then hand the saved document to the expeditors or to the
 * ServerImport, ServerImport2 or ServerImport3 outputs, each switched on by its own flag. DovozSO
 * changes also keep a DDovozCP substitute row in step through Queries. A new CMR takes its number
 * from a counter kept in the config file, under a lock.
 */
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz_V2;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.RozmetaciStanice;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.VyvozEUR1;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.TDD;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.FED;
using ZallaDor.Ncts.Klient.Transit_V2;
using ZallaDor.Common;
using System.IO;
using ZallaDor.Ncts.Klient.ETD;
using System.Data;
using ExportImportBridge.Export;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Server comunication with Client application
    /// </summary>
    public partial class AppServer : MarshalByRefObject, IAppServer
    {     
        #region Vývoz - Novy
        /// <summary>
        /// Returns db.VložVyvoz's result unchanged, and raises the event whatever that result
        /// reports. In VyvozSeznamEventArgs the first slot is an export, the second an accompanying
        /// (Doprovodny) document and the third a route or EXS document. The workplace is read
        /// through a cast to VyvozVystupData, so the object passed must be of that type, or the
        /// cast throws after the row is already stored.
        /// </summary>
        internal UpravaVysledek VložVyvoz(
            VyvozData vyvoz, bool generovatUdálost)
        {
           UpravaVysledek res = db.VložVyvoz(vyvoz);

           // With generovatUdálost false the row is stored, but connected clients are not told
           // about the new document.
           if (generovatUdálost)
           {
              // The slot that holds the Id in the event args tells clients which kind of document
              // changed. -1 means "not this kind".
              OnNovéVyvoz(new VyvozSeznamEventArgs((int)(vyvoz).Id,
                -1,-1,(int)(vyvoz).VlastnikId,((VyvozVystupData)vyvoz).VlastnikPracoviste));
           }

           return res;
        }
        #endregion

        #region Dovoz - Novy

        /// <summary>
        /// DovozSeznamEventArgs has four document slots: SVP in the first, ESD in the second, SD in
        /// the third, and CP, ZV, SO and plain Dovoz all in the fourth.
        /// </summary>
        internal void VlozDovozESD(ref DovozESD dovozESD)
        {
            db.VlozDovozESD(ref dovozESD);
            // The event is raised after db.VlozDovozESD, because the ref call fills in the Id that
            // the event carries.
            OnNovéDovoz(new DovozSeznamEventArgs(-1, (int)dovozESD.Id, -1, -1, (int)dovozESD.VlastnikId, dovozESD.VlastnikPracoviste));
        }

        #endregion Dovoz - Novy

        #region Doklad - Novy
        /// <summary>
        /// doklad is passed by ref so that db can fill it in, for example with its new Id, before
        /// the event reads it. Each branch casts to the type that belongs to typDokladu, so an
        /// object that does not match throws InvalidCastException after the insert has already run.
        /// DokladSeznamEventArgs slots are ETD, ETDEasy, Manifest, then ZNH or ZD.
        /// </summary>
        internal UpravaVysledek VlozDoklad(ref object doklad, TypDokladu typDokladu)
        {
            UpravaVysledek res = db.VlozDoklad(ref doklad, typDokladu);

            // Only these five document types raise an event. Any other typDokladu is stored
            // without telling clients.
            if (typDokladu == TypDokladu.ETD)
            {
                ETD.ETD etd = (ETD.ETD)doklad;
                OnNovyDoklad(new DokladSeznamEventArgs((int)etd.Id, -1, -1, -1, (int)etd.VlastnikId, etd.VlastnikPracoviste));
            }

            // ETDEasy is stored as the same ETD.ETD class as ETD, so only the slot (second instead
            // of first) tells clients which one it is.
            if (typDokladu == TypDokladu.ETDEasy)
            {
                ETD.ETD etd = (ETD.ETD)doklad;
                OnNovyDoklad(new DokladSeznamEventArgs(-1, (int)etd.Id, -1, -1, (int)etd.VlastnikId, etd.VlastnikPracoviste));
            }

            // Manifest Ids go in the third slot.
            if (typDokladu == TypDokladu.Manifest)
            {
                Manifest.Manifest manif = (Manifest.Manifest)doklad;
                OnNovyDoklad(new DokladSeznamEventArgs(-1, -1, (int)manif.Id, -1, (int)manif.VlastnikId, manif.VlastnikPracoviste));
            }

            if (typDokladu == TypDokladu.DovozZNH)
            {
                Dovoz_ZNH.DovozZNH znh = (Dovoz_ZNH.DovozZNH)doklad;
                // ZNH and ZD use the same fourth slot, so clients cannot tell them apart by
                // position.
                OnNovyDoklad(new DokladSeznamEventArgs(-1, -1, -1, (int)znh.Id, (int)znh.VlastnikId, znh.VlastnikPracoviste));
            }

            if (typDokladu == TypDokladu.ZD)
            {
                Dovoz_ZD.DovozZD zd = (Dovoz_ZD.DovozZD)doklad;
                OnNovyDoklad(new DokladSeznamEventArgs(-1, -1, -1, (int)zd.Id, (int)zd.VlastnikId, zd.VlastnikPracoviste));
            }

            return res;
        }
        #endregion

        #region Dovoz - SVP - Novy
        /// <summary>
        /// SVP is the only import kind that uses the first slot.
        /// </summary>
        internal void VlozDovozSVP(ref DovozSVP DovozSVP)
        {
            db.VlozDovozSVP(ref DovozSVP);
            OnNovéDovoz(new DovozSeznamEventArgs((int)DovozSVP.Id, -1, -1, -1, (int)DovozSVP.VlastnikId, DovozSVP.VlastnikPracoviste));
        }
        #endregion

        #region Dovoz - SD - Novy
        /// <summary>
        /// The SD Id goes in the third slot and is read after the ref call, once db has set it.
        /// </summary>
        internal void VlozDovozSD(ref DovozSD dovozSD)
        {
            db.VlozDovozSD(ref dovozSD);
            OnNovéDovoz(new DovozSeznamEventArgs(-1, -1, (int)dovozSD.Id, -1, (int)dovozSD.VlastnikId, dovozSD.VlastnikPracoviste));
        }
        #endregion

        #region Najdi
        /// <summary>
        /// Passes the search straight to db and returns its table. The JCZ text and the date range
        /// are not checked here.
        /// </summary>
        internal DataTable NajdiDovozSDJCZ(string jcz, DateTime datumOd, DateTime datumDo)
        {
            return db.NajdiDovozSDJCZ(jcz, datumOd, datumDo);
        }
        #endregion
        /// <summary>
        /// Hands the SQL text to db unchanged and returns the resulting table, with no event.
        /// </summary>
        internal DataTable NactiSeznamId(string SQL)
        {
            return db.NactiSeznamId(SQL);
        }

        #region Dovoz - CP - Novy
        /// <summary>
        /// The object is not passed by ref, so the Id in the event is whatever db set on the object
        /// it was given. The event is raised whatever res reports.
        /// </summary>
        internal UpravaVysledek VlozDovozCP(Dovoz_CP.DovozCP dovozCP)
        {
            UpravaVysledek res = db.VlozDovozCP(dovozCP);
            OnNovéDovoz(new DovozSeznamEventArgs(-1, -1, -1, (int)dovozCP.Id, (int)dovozCP.VlastnikId, dovozCP.VlastnikPracoviste));
            return res;
        }
        #endregion

        #region Dovoz - ZV - Novy
        /// <summary>
        /// ZV shares the fourth slot with CP and SO, so clients cannot tell these kinds apart by
        /// position.
        /// </summary>
        internal void VlozDovozZV(ref DovozZV dovozZV)
        {
            db.VlozDovozZV(ref dovozZV);
            OnNovéDovoz(new DovozSeznamEventArgs(-1, -1, -1, (int)dovozZV.Id, (int)dovozZV.VlastnikId, dovozZV.VlastnikPracoviste));
        }
        #endregion

        #region Dovoz - SO - Novy
        /// <summary>
        /// Order here: save, then notify clients, then create the DDovozCP substitute row (zalozit
        /// true).
        /// </summary>
        internal void VlozDovozSO(ref DovozSO dovozSO)
        {
            db.VlozDovozSO(ref dovozSO);
            OnNovéDovoz(new DovozSeznamEventArgs(-1, -1, -1, (int)dovozSO.Id, (int)dovozSO.VlastnikId, dovozSO.VlastnikPracoviste));
            // Any error in this step is logged inside the method and does not reach the caller.
            // The SO stays saved and its event stays sent.
            SynchronizujZastupnyRadekOdpisuZR(dovozSO, true);
        }
        #endregion

        #region Vystup - EXS - Novy
        /// <summary>
        /// VyvozSeznamEventArgs has three document slots, so the EXS Id in the third comes before
        /// owner and workplace.
        /// </summary>
        internal void VlozVystupEXS(ref VystupEXS vystupEXS)
        {
            db.VlozVystupEXS(ref vystupEXS);
            OnNovéVyvoz(new VyvozSeznamEventArgs(-1, -1, (int)vystupEXS.Id, (int)vystupEXS.VlastnikId, vystupEXS.VlastnikPracoviste));
        }
        #endregion
        #region VývozCMR - Novy

        /// <summary>
        /// The lock object is static, so one lock is shared by every AppServer in the process. It
        /// makes the read, increment and write-back of CMR_NP2 a single step, so two parallel
        /// inserts cannot read the same counter value.
        /// </summary>
        private static readonly object cmrCitacZamek = new object();

        internal void VlozCMR(ref CMR cmr)
        {
            //pokud je na v ini vyplnen 1. dil zakladniho cisla, secti 2. dil s aktualni hodnotou a vloz zpet do inicka
            lock (cmrCitacZamek)
            {
            // A missing key gives null, and the next two lines turn that into an empty string so
            // that the Length tests below are safe.
            string np1 = config["CMR_NP1"];
            string np2 = config["CMR_NP2"];
            np1 = (np1 == null) ? "" : np1;
            np2 = (np2 == null) ? "" : np2;

            // With both parts empty, EvidencniCislo is left as the caller sent it and nothing is
            // written to the config.
            if ((np1.Length > 0) || (np2.Length >0))
            {
                //1. sestaveni nàvrhu Ev. èísla
                cmr.EvidencniCislo = np1 + np2;

                //2. vypocet hodnoty pro dalsi dokument
                decimal pocitadlo;
                // This starting value is overwritten by TryParse whether the parse works or not.
                pocitadlo = 0;

                // If NP2 is not a number (for example empty while NP1 is set), the note still gets
                // NP1 + NP2, but the counter stays the same. Every later note then gets the same
                // number.
                if (decimal.TryParse(np2,out pocitadlo))
                {
                        // Example: NP1 "CMR", NP2 "0099" gives the number "CMR0099", and "0100" is
                        // stored for the next note.
                        pocitadlo = pocitadlo + 1;
                        // decimal keeps the scale it was parsed with and drops leading zeros. The
                        // padding loop below restores those zeros, for example 99 + 1 gives "100",
                        // which is padded to "0100".
                        string sPocitadlo = pocitadlo.ToString().Trim();
                        // Zeros are added on the left until the stored value is as long as the old
                        // NP2, so the fixed width is kept. When the counter outgrows that width,
                        // for example "9999" to "10000", the value gets longer and is not cut.
                        while (sPocitadlo.Length < np2.Length)
                            sPocitadlo = "0" + sPocitadlo;//doplni nuly pred èíslo

                        //3. zápis do inicka
                        string dir = Path.GetDirectoryName(Application.ExecutablePath);
                        // The path is built from the folder of the running executable, not from
                        // the folder of konfiguracniSoubor.
                        char sep = Path.DirectorySeparatorChar;
                        // The new counter goes into AppServer.exe.config beside the executable.
                        // The config is then reloaded from konfiguracniSoubor, so the next call
                        // reads the new value only if both name the same file.
                        ZapišHodnotuDoKonfiguračníhoSouboru(dir + sep.ToString() + "AppServer.exe.config", "CMR_NP2", sPocitadlo);
                        // The whole config object is replaced, so every value is re-read from the
                        // file, not just the CMR counter.
                        config = new Config(konfiguracniSoubor);
                }
            }
            }

            // The number is set before the insert, so the stored note already carries it. The
            // counter is advanced even if this insert then fails.
            db.VlozCMR(ref cmr);
            // CMRSeznamEventArgs has one document slot. The event follows the insert so that
            // cmr.Id is already set.
            OnNovéCMR(new CMRSeznamEventArgs((int)cmr.Id, (int)cmr.VlastnikId, cmr.VlastnikPracoviste));
        }
        #endregion

        #region Žádost o náhradu vývozního cla - Novy
        /// <summary>
        /// ZarukySeznamEventArgs has two slots: a refund request (ZarukyDotaz) goes in the first, a
        /// code registration in the second.
        /// </summary>
        internal void VlozZarukyDotaz(ref ZarukyDotaz zarukyDotaz)
        {
            db.VlozZarukyDotaz(ref zarukyDotaz);
            OnNovéZaruky(new ZarukySeznamEventArgs((int)zarukyDotaz.Id, -1, (int)zarukyDotaz.VlastnikId, zarukyDotaz.VlastnikPracoviste));
        }
        #endregion
        #region Potvrzení o registraci kódu u žadatela - Novy
        internal void VlozZarukyRegKod(ref ZarukyRegKod zarukyRegKod)
        {
            db.VlozZarukyRegKod(ref zarukyRegKod);
            OnNovéZaruky(new ZarukySeznamEventArgs(-1, (int)zarukyRegKod.Id, (int)zarukyRegKod.VlastnikId, zarukyRegKod.VlastnikPracoviste));
        }
        #endregion

        #region VývozEUR1 - Novy
        /// <summary>
        /// EUR1SeznamEventArgs has one slot, filled after the ref insert sets eur1.Id.
        /// </summary>
        internal void VlozEUR1(ref EUR1 eur1)
        {
            db.VlozEUR1(ref eur1);
            OnNovéEUR1(new EUR1SeznamEventArgs((int)eur1.Id, (int)eur1.VlastnikId, eur1.VlastnikPracoviste));
        }
        #endregion

        #region TCP - Novy

        /// <summary>
        /// In TcpSeznamEventArgs the first slot is issued TCP and the second received TCP. New
        /// documents are sent with TypOperace.Undefined, not Create.
        /// </summary>
        internal UpravaVysledek VložTcpVydané(TcpVydane Tcp)
        {
           UpravaVysledek res = db.VložTcpVydané(Tcp);
                // This overload always raises the event. The overload below can leave it out.
                OnNovéTcp(new TcpSeznamEventArgs((int)Tcp.Id, -1, 
                    (int)Tcp.VlastnikId, 
                    Tcp.VlastnikPracoviste, TypOperace.Undefined));
           return res;
        }

        /// <summary>
        /// This has the same save as the overload above; only the event depends on
        /// generovatUdálost.
        /// </summary>
        internal UpravaVysledek VložTcpVydané(TcpVydane Tcp, bool generovatUdálost)
        {
           UpravaVysledek res = db.VložTcpVydané(Tcp);

           if (generovatUdálost)
           {
                OnNovéTcp(new TcpSeznamEventArgs((int)Tcp.Id, -1, 
                    (int)Tcp.VlastnikId, 
                    Tcp.VlastnikPracoviste, TypOperace.Undefined));
           }

           return res;
        }


        /// <summary>
        /// Returns the int that db gives for the MRN lookup of issued TCP, without changing it.
        /// </summary>
        internal int NajdiTcpVydanéSMrn(string mrn)
        {
            return db.NajdiTcpVydanéSMrn(mrn);
        }

        /// <summary>
        /// Received TCP counterpart of the lookup above, also passed straight through from db.
        /// </summary>
        internal int NajdiTcpPřijatéSMrn(string mrn)
        {
            return db.NajdiTcpPřijatéSMrn(mrn);
        }

        /// <summary>
        /// A plain output document uses the second (accompanying) slot of the export event args.
        /// </summary>
        internal void VložVystup(ref VystupData vystup)
        {
            db.VložVystup(ref vystup);
            OnNovéVyvoz(new VyvozSeznamEventArgs(-1, 
                (int)vystup.Id, -1, (int)vystup.VlastnikId, vystup.VlastnikPracoviste));
        }

        /// <summary>
        /// The event is raised after the ref insert, because that call fills in Tcp.Id.
        /// </summary>
        internal void VložTcpPřijaté(ref TcpPrijate Tcp)
        {
            db.VložTcpPřijaté(ref Tcp);
            OnNovéTcp(new TcpSeznamEventArgs(-1, (int)Tcp.Id, (int)Tcp.VlastnikId, Tcp.VlastnikPracoviste, TypOperace.Undefined));
        }



        #endregion

        #region Vývoz - Uprav
        /// <summary>
        /// The steps run in a fixed order: save, notify clients, expeditors, ServerImport,
        /// ServerImport3. ServerImport.DocumentChanged is not inside a try, so an exception there
        /// reaches the caller after the save and the event, and ServerImport3 is then skipped.
        /// </summary>
        internal UpravaVysledek UpravVyvoz(VyvozData vyvoz)
        {            
                UpravaVysledek res = db.UpravVyvoz(vyvoz);
            // Clients are notified first. The optional expeditors and import outputs follow in
            // that order, after the document is already saved.
            OnZměnaVyvoz(new VyvozSeznamEventArgs((int)vyvoz.Id, -1, -1,
                (int)vyvoz.VlastnikId, vyvoz.VlastnikPracoviste));

            // EXPEDITORS is a flag of this class; when it is false, expeditors hear nothing about
            // the change.
            if (EXPEDITORS) SendStateChangedToExpeditors(vyvoz);
            
            if (serverImport) ServerImport.DocumentChanged(vyvoz, config["DirServerImportOut"], db, Číselníky);
            // A new ServerImport3 is built for each change. Its failure is logged with the message
            // only and does not change the returned result.
            if (serverImport3)
            {
                try
                {
                    ServerImport3 serverImport3 = new ServerImport3(Číselníky, db, this);
                    serverImport3.DocumentChanged(vyvoz);
                }
                catch (Exception e)
                {
                    Log.Write("Error:Im3: " + e.Message);
                }
            }
            return res;
        }
        #endregion

        #region Dovoz - Uprav
       /// <summary>
       /// The ESD change event uses the second import slot, the same slot as the insert.
       /// </summary>
       internal void UpravDovozESD(ref DovozESD dovozESD)
        {
            db.UpravDovozESD(ref dovozESD);
            OnZměnaDovoz(new DovozSeznamEventArgs(-1, (int)dovozESD.Id, -1, -1, (int)dovozESD.VlastnikId, dovozESD.VlastnikPracoviste));
        }

        #endregion
        #region Doklady - Uprav
        /// <summary>
        /// Mirrors VlozDoklad with change events: the same five types and slots, and the same rule
        /// that doklad must match typDokladu for the cast to work.
        /// </summary>
        internal UpravaVysledek UpravDoklad(ref object doklad, TypDokladu typDokladu)
        {
            UpravaVysledek res = db.UpravDoklad(ref doklad, typDokladu);

            if (typDokladu == TypDokladu.ETD)
            {
                ETD.ETD etd = (ETD.ETD)doklad;
                OnZmenaDoklad(new DokladSeznamEventArgs((int)etd.Id, -1, -1, -1, (int)etd.VlastnikId, etd.VlastnikPracoviste));
            }

            if (typDokladu == TypDokladu.ETDEasy)
            {
                ETD.ETD etd = (ETD.ETD)doklad;
                OnZmenaDoklad(new DokladSeznamEventArgs(-1, (int)etd.Id, -1, -1, (int)etd.VlastnikId, etd.VlastnikPracoviste));
            }

            if (typDokladu == TypDokladu.Manifest)
            {
                Manifest.Manifest manif = (Manifest.Manifest)doklad;
                OnZmenaDoklad(new DokladSeznamEventArgs(-1, -1, (int)manif.Id, -1, (int)manif.VlastnikId, manif.VlastnikPracoviste));
            }

            if (typDokladu == TypDokladu.DovozZNH)
            {
                // The cast happens after db.UpravDoklad, so an object of the wrong type fails only
                // after the update is stored.
                Dovoz_ZNH.DovozZNH znh = (Dovoz_ZNH.DovozZNH)doklad;
                OnZmenaDoklad(new DokladSeznamEventArgs(-1, -1, -1, (int)znh.Id, (int)znh.VlastnikId, znh.VlastnikPracoviste));
                // Of the document types here, only ZNH is passed to ServerImport.
                if (serverImport) ServerImport.DocumentChanged(znh, config["DirServerImportOut"], db, Číselníky);
            }

            if (typDokladu == TypDokladu.ZD)
            {
                Dovoz_ZD.DovozZD zd = (Dovoz_ZD.DovozZD)doklad;
                OnZmenaDoklad(new DokladSeznamEventArgs(-1, -1, -1, (int)zd.Id, (int)zd.VlastnikId, zd.VlastnikPracoviste));
            }             

            return res;
        }
        #endregion

        #region DovozSVP - Uprav
        /// <summary>
        /// SVP updates use the first import slot, as in VlozDovozSVP.
        /// </summary>
        internal void UpravDovozSVP(ref DovozSVP DovozSVP)
        {
            db.UpravDovozSVP(ref DovozSVP);
            OnZměnaDovoz(new DovozSeznamEventArgs((int)DovozSVP.Id, -1, -1,-1, (int)DovozSVP.VlastnikId, DovozSVP.VlastnikPracoviste));
        }
        #endregion

        #region DovozSD - Uprav
        /// <summary>
        /// The result from db comes back unchanged, and the event is raised whatever it reports.
        /// </summary>
        internal UpravaVysledek UpravDovozSD(ref DovozSD dovozSD)
        {
            UpravaVysledek res = db.UpravDovozSD(ref dovozSD);                   
            OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, (int)dovozSD.Id, -1, (int)dovozSD.VlastnikId, dovozSD.VlastnikPracoviste));
            return res;
        }
        #endregion

        #region DovozCP - Uprav
        /// <summary>
        /// The order is save, notify, then ServerImport. An exception from ServerImport reaches the
        /// caller after the update is stored and the event is sent.
        /// </summary>
        internal UpravaVysledek UpravDovozCP(Dovoz_CP.DovozCP dovozCP)
        {            
            UpravaVysledek res = db.UpravDovozCP(dovozCP);
                OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1,-1, (int)dovozCP.Id, (int)dovozCP.VlastnikId, dovozCP.VlastnikPracoviste));                            
                if (serverImport) ServerImport.DocumentChanged(dovozCP, config["DirServerImportOut"], db, Číselníky);
            return res;
        }
        #endregion

        /// <summary>
        /// Passes a state change on to the external exporters. A null item is ignored.
        /// </summary>
        public void NotifyStateChanged(object item)
        {
            if (item == null) return;

            // The outer catch logs the full exception text through interpolation, while the Im2
            // and Im3 handlers elsewhere in this class log only Message. No exception from this
            // method reaches the caller.
            try
            {
                // A CC029C message goes only to serverExportVystup, and the other exporters never
                // see it. Any exception from that exporter falls through to the outer catch.
                if (item is ZprávaE_REL_TRA_CC029C)
                {
                    // If serverExportVystup is null, a CC029C message goes nowhere, because the
                    // return comes before the other exporters.
                    serverExportVystup?.ExportItem(item);
                    return;
                }

                // Each exporter has its own try/catch, so a failure in one is logged and the next
                // one still runs. Exporters that are not set up (null) are skipped.
                try
                {
                    // The three exporters run in a fixed order, and each one is called only if it
                    // is set.
                    serverExportExternal?.ExportItem(item);
                }
                catch (Exception ex)
                {
                    Log.Write($"AppServer.NotifyStateChanged: serverExportExternal failed: {ex}");
                }

                try
                {
                    serverExportRenvoVo?.Export(item);
                }
                catch (Exception ex)
                {
                    Log.Write($"AppServer.NotifyStateChanged: serverExportRenvoVo failed: {ex}");
                }

                try
                {
                    eiBridgeExporter?.ProcessExport(item);
                }
                catch (Exception ex)
                {
                    Log.Write($"AppServer.NotifyStateChanged: ExportImportBridge.Export.ProcessExport: {ex}");
                }
            }
            catch (Exception ex)
            {
                Log.Write($"AppServer.NotifyStateChanged: unexpected error: {ex}");
            }
        }


       #region Info        
        /// <summary>
        /// Events from Info updates carry no owner (-1) and no workplace (""). Types not listed in
        /// the switch are updated without any event.
        /// </summary>
        internal void UpravInfo(int Id, string info, TypDokladu typDokladu, string info2 = "", string info3 = "", string info4 = "", string info5 = "", string info6 = "", string info7 = "", string info8 = "", string info9 = "")
        {
            // The database update runs for every typDokladu, even those that get no event below.
            db.UpravInfo(Id, info, typDokladu, info2, info3, info4, info5, info6, info7, info8, info9);

            // Each case puts Id in the slot its type uses elsewhere. For example, DovozSD goes in
            // the third import slot, and plain Dovoz in the fourth.
            switch (typDokladu)
            {
                case TypDokladu.Dovoz:
                    OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, -1, Id, -1, ""));
                    break;
                case TypDokladu.DovozSD:
                    OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, Id, -1, -1, ""));
                    break;
                case TypDokladu.Vyvoz:
                    // The export args take five values, so the order here is export, accompanying,
                    // route, owner, workplace.
                    OnZměnaVyvoz(new VyvozSeznamEventArgs(Id, -1, -1, -1, ""));     
                    break;
                case TypDokladu.Doprovodny:
                    OnZměnaVyvoz(new VyvozSeznamEventArgs(-1, Id, -1, -1, ""));
                    break;
                case TypDokladu.TCPVydane:
                     OnZměnaTcp(new TcpSeznamEventArgs(Id, -1, -1, "", TypOperace.Undefined));
                    break;
                case TypDokladu.TCPPrijate:
                     OnZměnaTcp(new TcpSeznamEventArgs(-1, Id, -1, "", TypOperace.Undefined));
                    break;
                case TypDokladu.DovozZNH:
                    OnZmenaDoklad(new DokladSeznamEventArgs(-1, -1, -1, Id, -1, ""));
                    break;
            }
        }

        /// <summary>
        /// Compared with UpravInfo, this also covers VyvozCesta (third export slot). For plain
        /// Dovoz it also updates the flag on the DDovozCP substitute row, passing the same id on as
        /// the DovozSO id.
        /// </summary>
        internal void UpravKopieZakazana(int id, bool kopieZakazana, TypDokladu typDokladu)
        {
            db.UpravKopieZakazana(id, kopieZakazana, typDokladu);

            switch (typDokladu)
            {
                case TypDokladu.Dovoz:
                    OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, -1, id, -1, ""));
                    // A failure here is logged inside the helper and does not undo the stored flag
                    // or the event above.
                    SynchronizujKopieZakazanaZastupnehoRadkuOdpisuZR(id, kopieZakazana);
                    break;
                case TypDokladu.DovozSD:
                    OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, id, -1, -1, ""));
                    break;
                case TypDokladu.Vyvoz:
                    OnZměnaVyvoz(new VyvozSeznamEventArgs(id, -1, -1, -1, ""));
                    break;
                case TypDokladu.Doprovodny:
                    OnZměnaVyvoz(new VyvozSeznamEventArgs(-1, id, -1, -1, ""));
                    break;
                case TypDokladu.VyvozCesta:
                    OnZměnaVyvoz(new VyvozSeznamEventArgs(-1, -1, id, -1, ""));
                    break;
                case TypDokladu.TCPVydane:
                    OnZměnaTcp(new TcpSeznamEventArgs(id, -1, -1, "", TypOperace.Undefined));
                    break;
                case TypDokladu.TCPPrijate:
                    OnZměnaTcp(new TcpSeznamEventArgs(-1, id, -1, "", TypOperace.Undefined));
                    break;
                case TypDokladu.DovozZNH:
                    OnZmenaDoklad(new DokladSeznamEventArgs(-1, -1, -1, id, -1, ""));
                    break;
            }
        }
        /// <summary>
        /// Gives back db's answer directly, with no event.
        /// </summary>
        internal bool CheckIsActive(int id, TypDokladu typDokladu)
        {
            return db.CheckIsActive(id, typDokladu);
        }
        /// <summary>
        /// This always raises in the fourth import slot, because the method has no typDokladu to
        /// choose a slot by.
        /// </summary>
        internal void UpravUhrazeniCD(int Id, string UhrazeniCD)
        {
            db.UpravUhrazeniCD(Id, UhrazeniCD);
            OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, -1, Id, -1, ""));
        }      

        /// <summary>
        /// The period is stored for any typDokladu, but only DovozZNH raises a change event.
        /// </summary>
        internal void UpravObdobi(int Id, string obdobi, TypDokladu typDokladu)
        {
            db.UpravObdobi(Id, obdobi, typDokladu);

            switch (typDokladu)
            {
                case TypDokladu.DovozZNH:
                    OnZmenaDoklad(new DokladSeznamEventArgs(-1, -1, -1, Id, -1, ""));
                    break;
            }
        }

        /// <summary>
        /// Read-only lookups, this one and those below: each returns db's string unchanged and
        /// raises no event.
        /// </summary>
        internal string GetInfo(int Id, TypDokladu typDokladu)
        {
            return db.GetInfo(Id, typDokladu);
        }

        internal string GetUhrazeniCD(int Id)
        {
            return db.GetUhrazeniCD(Id);
        }
        internal string GetInfo2(int Id, TypDokladu typDokladu)
        {
            return db.GetInfo2(Id, typDokladu);
        }

        /// <summary>
        /// Vraci PZS_Prefix
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="typDokladu"></param>
        /// <returns></returns>
        internal string GetPZS_Prefix(int Id, TypDokladu typDokladu)
        {
            return db.GetPZS_Prefix(Id, typDokladu);
        }
        #endregion Info

        #region Dovoz - ZV - Uprav
        /// <summary>
        /// ZV changes use the fourth import slot and carry the document's real owner and workplace,
        /// unlike Info updates.
        /// </summary>
        internal void UpravDovozZV(ref DovozZV dovozZV)
        {
            db.UpravDovozZV(ref dovozZV);
            OnZměnaDovoz(new DovozSeznamEventArgs(-1,-1,-1, (int)dovozZV.Id, (int)dovozZV.VlastnikId, dovozZV.VlastnikPracoviste));
        }
        #endregion

        #region Dovoz - SO - Uprav
        /// <summary>
        /// The same sync as in VlozDovozSO, but with zalozit false, so the substitute row is
        /// updated and not created.
        /// </summary>
        internal void UpravDovozSO(ref DovozSO dovozSO)
        {
            db.UpravDovozSO(ref dovozSO);
            OnZměnaDovoz(new DovozSeznamEventArgs(-1,-1,-1, (int)dovozSO.Id, (int)dovozSO.VlastnikId, dovozSO.VlastnikPracoviste));
            SynchronizujZastupnyRadekOdpisuZR(dovozSO, false);
        }

        /// <summary>
        /// The SO state and previous state are mapped to DDovozCP write-off states through
        /// ZDovozSOStav before they are saved. An owner or declaration date that is not set (IsSet
        /// false) is passed as null rather than as a default value.
        /// </summary>
        private void SynchronizujZastupnyRadekOdpisuZR(DovozSO dovozSO, bool zalozit)
        {
            try
            {
                // The query returns the Id of the DDovozCP row it wrote, and that Id is what the
                // event below announces.
                int? docId = Queries.DDovozCPUlozZastupnyRadekOdpisuZR(
                    (int)dovozSO.Id,
                    zalozit,
                    (int)DDovoz_CP.DDovozCPStavOdpisZR.ZDovozSOStav(dovozSO.Stav),
                    (int)DDovoz_CP.DDovozCPStavOdpisZR.ZDovozSOStav(dovozSO.PredchoziStav),
                    dovozSO.Nazev,
                    dovozSO.H01,
                    dovozSO.H02,
                    dovozSO.VlastnikId.IsSet ? (long?)dovozSO.VlastnikId : null,
                    dovozSO.VlastnikPracoviste,
                    dovozSO.DeklaracePodana.IsSet ? (DateTime?)dovozSO.DeklaracePodana : null);

                // A null docId means no row was touched, so no event is raised.
                if (docId != null)
                {
                    // The event has no user (-1) and null in its third argument. zalozit chooses
                    // between Create and Update, so clients can add the row or refresh it.
                    OnUpdateDoc(new DocListEventArgs(
                        (int)docId,
                        -1,
                        null,
                        zalozit ? TypOperace.Create : TypOperace.Update,
                        TypDokladu.DDovozCP));
                }
            }
            catch (Exception ex)
            {
                Log.Write($"Error: SynchronizujZastupnyRadekOdpisuZR (DovozSO Id {dovozSO.Id}): {ex}");
            }
        }

        /// <summary>
        /// Only the flag on the substitute row is changed; a null docId means nothing was written
        /// and no event is raised.
        /// </summary>
        private void SynchronizujKopieZakazanaZastupnehoRadkuOdpisuZR(int dovozSOId, bool kopieZakazana)
        {
            try
            {
                int? docId = Queries.DDovozCPNastavKopieZakazanaZastupnehoRadkuOdpisuZR(dovozSOId, kopieZakazana);
                if (docId != null)
                {
                    OnUpdateDoc(new DocListEventArgs(
                        (int)docId,
                        -1,
                        null,
                        TypOperace.Update,
                        TypDokladu.DDovozCP));
                }
            }
            catch (Exception ex)
            {
                Log.Write($"Error: SynchronizujKopieZakazanaZastupnehoRadkuOdpisuZR (DovozSO Id {dovozSOId}): {ex}");
            }
        }

        /// <summary>
        /// Announces a Delete only when the query reports a removed row.
        /// </summary>
        private void SmazZastupnyRadekOdpisuZR(int dovozSOId)
        {
            try
            {
                // A database error is logged with the DovozSO Id and is not passed on to the
                // caller.
                int? docId = Queries.DDovozCPSmazZastupnyRadekOdpisuZR(dovozSOId);
                if (docId != null)
                {
                    OnUpdateDoc(new DocListEventArgs(
                        (int)docId,
                        -1,
                        null,
                        TypOperace.Delete,
                        TypDokladu.DDovozCP));
                }
            }
            catch (Exception ex)
            {
                Log.Write($"Error: SmazZastupnyRadekOdpisuZR (DovozSO Id {dovozSOId}): {ex}");
            }
        }
        #endregion

        #region Vystup - EXS - Uprav
       /// <summary>
       /// The order is save, notify through the third export slot, then ServerImport. That last
       /// call is not inside a try.
       /// </summary>
       internal void UpravVystupEXS(ref VystupEXS vystupEXS)
        {
            db.UpravVystupEXS(ref vystupEXS);
            OnZměnaVyvoz(new VyvozSeznamEventArgs(-1,-1,(int)vystupEXS.Id, (int)vystupEXS.VlastnikId, vystupEXS.VlastnikPracoviste));
            if (serverImport) ServerImport.DocumentChanged(vystupEXS, config["DirServerImportOut"], db, Číselníky);
        }
        #endregion

        #region VývozCMR - Uprav

        /// <summary>
        /// Unlike VlozCMR, an update does not touch the counter, so the stored EvidencniCislo is
        /// kept as it is.
        /// </summary>
        internal void UpravCMR(ref CMR cmr)
        {
            db.UpravCMR(ref cmr);
            OnZměnaCMR(new CMRSeznamEventArgs((int)cmr.Id, (int)cmr.VlastnikId, cmr.VlastnikPracoviste));            
        }
        #endregion

        #region Žádost o náhradu vývozního cla - Uprav
        /// <summary>
        /// The update event uses the same first Zaruky slot as the insert.
        /// </summary>
        internal void UpravZarukyDotaz(ref ZarukyDotaz zarukyDotaz)
        {
            db.UpravZarukyDotaz(ref zarukyDotaz);
            OnZměnaZaruky(new ZarukySeznamEventArgs((int)zarukyDotaz.Id, -1, (int)zarukyDotaz.VlastnikId, zarukyDotaz.VlastnikPracoviste));
        }
        #endregion

        #region Potvrzení o registraci kódu u žadatela - Uprav
        /// <summary>
        /// Code registrations stay in the second Zaruky slot when updated.
        /// </summary>
        internal void UpravZarukyRegKod(ref ZarukyRegKod zarukyRegKod)
        {
            db.UpravZarukyRegKod(ref zarukyRegKod);
            OnZměnaZaruky(new ZarukySeznamEventArgs(-1, (int)zarukyRegKod.Id, (int)zarukyRegKod.VlastnikId, zarukyRegKod.VlastnikPracoviste));
        }
        #endregion

        #region VývozEUR1 - Uprav
        /// <summary>
        /// EUR1 updates raise their own EUR1 change event, with one slot.
        /// </summary>
        internal void UpravEUR1(ref EUR1 eur1)
        {
            db.UpravEUR1(ref eur1);
            OnZměnaEUR1(new EUR1SeznamEventArgs((int)eur1.Id, (int)eur1.VlastnikId, eur1.VlastnikPracoviste));
        }
        #endregion


        #region TCP - Uprav

        /// <summary>
        /// The order is save, notify, expeditors, ServerImport, ServerImport2. Only the
        /// ServerImport2 step is inside a try, so an exception from ServerImport reaches the caller
        /// and ServerImport2 does not run.
        /// </summary>
        internal UpravaVysledek UpravTcpVydané(TcpVydane Tcp)
        {
            UpravaVysledek res = db.UpravTcpVydané(Tcp);
            OnZměnaTcp(new TcpSeznamEventArgs((int)Tcp.Id, -1, 
                (int)Tcp.VlastnikId, 
                Tcp.VlastnikPracoviste, TypOperace.Undefined));

            if (EXPEDITORS) SendStateChangedToExpeditors(Tcp);

            if (serverImport) ServerImport.DocumentChanged(Tcp, config["DirServerImportOut"], db, Číselníky);
            // A new ServerImport2 is built for each change. Its errors are logged and do not
            // affect the returned result.
            if (serverImport2)
            {
                try
                {
                    // A new ServerImport2 is given Číselníky, db and this server, so it can raise
                    // events of its own through this object.
                    ServerImport2 serverImport2 = new ServerImport2(Číselníky, db, this);
                    serverImport2.DocumentChanged(Tcp);
                }
                catch (Exception ex)
                {
                    Log.Write("Error:Im2: " + ex.Message);
                }
            }

            return res;

        }

        /// <summary>
        /// The document list event is always raised. The import exports need a real id, and -1 or
        /// less skips them.
        /// </summary>
        internal void RaiseDocListInvalid(int id, TypOperace typOperace, TypDokladu typDokladu, int userId = -1,
            string chargeLines = "", string documents = "", bool release = false)
        {
            // The event carries the given userId. Both this event and the exports below run even
            // though nothing is stored here.
            OnUpdateDoc(new DocListEventArgs(id, userId, null, typOperace, typDokladu));

            // Each branch tests typDokladu on its own. Only a matching type does any work, and
            // every other type gets just the event above.
            if (serverImport && id > -1)
            {
                if (typDokladu == TypDokladu.TcpV) ServerImport.DocumentChangedTcpV(id, config["DirServerImportOut"], db, Číselníky);
                if (typDokladu == TypDokladu.VVyvoz) ServerImport.DocumentChangedVVyvoz(id, config["DirServerImportOut"], db, Číselníky);
                if (typDokladu == TypDokladu.VyvozEXS) ServerImport.DocumentChangedVVystup(id, config["DirServerImportOut"], db, Číselníky);
                // chargeLines, documents and release are used only by the DDovozCP and DDovozZNH
                // outputs.
                if (typDokladu == TypDokladu.DDovozCP)
                    ServerImport.DocumentChangedDDovozCP(id, config["DirServerImportOut"], db, Číselníky, chargeLines, documents, release);
                if (typDokladu == TypDokladu.DDovozZNH)
                    ServerImport.DocumentChangedDDovozZNH(id, config["DirServerImportOut"], db, Číselníky, chargeLines, documents, release);
            }
            // ServerImport3 only reacts to VVyvoz documents here.
            if (serverImport3 && id > -1)
            {
                // The id alone is passed on, so ServerImport3 has to load the document itself.
                if (typDokladu == TypDokladu.VVyvoz)
                {
                    try
                    {
                        ServerImport3 serverImport3 = new ServerImport3(Číselníky, db, this);
                        serverImport3.DocumentChanged(id);
                    }catch (Exception e)
                    {
                        Log.Write("Error:Im3: " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the server's local time so that clients share one clock.
        /// </summary>
        internal DateTime AppServerNow()
        {
            // DateTime.Now is the server's local time with its zone and daylight shifts, not UTC.
            return DateTime.Now;
        }

       /// <summary>
       /// The change event uses the second TCP slot, which is kept for received TCP.
       /// </summary>
       internal void UpravTcpPřijaté(ref TcpPrijate Tcp)
        {
            db.UpravTcpPřijaté(ref Tcp);
            OnZměnaTcp(new TcpSeznamEventArgs(-1, (int)Tcp.Id,
                (int)Tcp.VlastnikId, 
                Tcp.VlastnikPracoviste, TypOperace.Undefined));

            // Unlike UpravTcpVydané, received TCP goes only to the expeditors and is not passed to
            // the import outputs.
            if (EXPEDITORS) SendStateChangedToExpeditors(Tcp);
        }

        #endregion

    }
}
