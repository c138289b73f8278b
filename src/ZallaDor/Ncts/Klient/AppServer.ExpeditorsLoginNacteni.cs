/*
 * Imports XML documents into stored records, deletes draft records, handles back-end login and
 * passes many reads and deletes through to the `db` layer. The import methods all follow one path:
 * require a `root` element, copy the XML into a fresh `XmlDocument`, build a domain object with
 * the shared code lists (`Číselníky`), clear fields that are not taken over, store the object and
 * send a notification. The internal delete methods load a record first, delete it, then raise a
 * list event carrying the loaded id and owner. `Login` filters the user's permission flags and
 * subscribes the new connection to the server's events. `CestaVeSlozce` keeps every file name read
 * or written here inside its folder.
 */
namespace ZallaDor.Ncts.Klient
{
    using ZallaDor.Common;
    using ZallaDor.Ncts.Klient.Dovoz_CP;
    using ZallaDor.Ncts.Klient.ETD;
    using ZallaDor.Ncts.Klient.Manifest;
    using ZallaDor.Ncts.Klient.Tcp;
    using ZallaDor.Ncts.Klient.Vyvoz;
    using ZallaDor.Ncts.Klient.VyvozCMR;
    using ZallaDor.Ncts.Klient.VyvozEUR1;
    using ZallaDor.Ncts.Klient.Vystup_EXS;
    using ZallaDor.Ncts.Klient.Zaruky;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using DovozReport;
    using Dovoz_SVP;
    using ZallaDor.Ncts.Klient.Dovoz_ZNH;
    using ZallaDor.Ncts.Klient.Dovoz_ZD;
    using ZallaDor.Ncts.Klient.Dovoz_ZV;
    using ZallaDor.Ncts.Klient.Dovoz_SO;
    using System.ServiceProcess;
    using ZallaDor.Ncts.Klient.Dovoz;
    using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;

    public partial class AppServer : MarshalByRefObject, IAppServer
    {
        /// <summary>
        /// Builds a DovozCP from the received XML, optionally enriched from a template, then either
        /// updates the stored record or inserts a new one. Throws ApplicationException when the
        /// node has no `root` child element.
        /// </summary>
        private void ImportDovozCP(String filename, XmlNode doc, Boolean update)
        {
            if (doc["root"] == null) { throw new ApplicationException("Nesprávná struktura xml dokumentu."); }

            // The node's inner XML, which includes the `root` element, is copied into a new
            // document, so the caller's node is never modified.
            XmlDocument _doc = new XmlDocument();
            _doc.InnerXml = doc.InnerXml;
            DovozCP dov = null;
            // Any exception in the template step is swallowed and the import goes on with the XML
            // as received. `_doc` is only reassigned at the very end of the block, so a failure
            // part way through discards all template work.
            try
            {
                // The text of the first `Default` element anywhere in the input names a template
                // file, `<text>.xml`, in the executable's folder. A missing or empty element skips
                // the whole enrichment step.
                XmlNode defaultNode = doc.SelectSingleNode("//Default");
                if (defaultNode != null && defaultNode.InnerText.Length > 0)
                {
                    XmlDocument defaultDoc = new XmlDocument();
                    // CestaVeSlozce throws ArgumentException for a name that leads outside the
                    // folder, such as `..\x`. That exception lands in the empty catch, so such
                    // input is simply imported without the template.
                    defaultDoc.Load(CestaVeSlozce(Path.GetDirectoryName(Application.ExecutablePath), defaultNode.InnerText + ".xml"));
                    DovozCP defaultXmlData = new DovozCP(this.Číselníky, defaultDoc);
                    // The template must have at least one G line, because `G[0]` is read. The loop
                    // appends one clone of that first line for every `G` element in the input
                    // beyond the first. For example, 3 input lines add clones numbered G01 = 2 and
                    // 3. The count takes `G` elements at any depth.
                    for (int i = 2; i <= _doc.SelectNodes("//G").Count; i++)
                    {
                        // DeepCopy gives every added line its own object, so setting G01 here does
                        // not change the template's first line.
                        G g = (G)defaultXmlData.G[0].DeepCopy();
                        g.G01 = i;
                        defaultXmlData.G.Add(g);
                    }
                    // Both trees are passed to UpdateOriginalXml, and the result is then read back
                    // from `xDocumentOriginal.Root`. The code therefore relies on that call
                    // changing the original root in place.
                    System.Xml.Linq.XDocument xDocumentOriginal = _doc.ToXDocument();
                    System.Xml.Linq.XElement xElementDefault = defaultXmlData.ToXml("root").ToXDocument().Root;

                    ZpravaZGrcDovoz zpravaZGrcDovoz = new ZpravaZGrcDovoz();
                    zpravaZGrcDovoz.UpdateOriginalXml(xDocumentOriginal.Root, xElementDefault);

                    // The root still belongs to `xDocumentOriginal`. LINQ to XML therefore copies
                    // it into the new XDocument rather than moving it.
                    var updatedOriginalDoc = new System.Xml.Linq.XDocument(xDocumentOriginal.Root);
                    DovozCP defaultXmlData2 = new DovozCP(this.Číselníky, updatedOriginalDoc.ToXmlDocument());
                    // The exchange rate is looked up from the code lists using TRAN01 and is cast
                    // to DesetinneCislo.
                    defaultXmlData2.DV111BExchangeRate = (DesetinneCislo)this.Číselníky.GetExchangeRate(defaultXmlData2.TRAN01);

                    foreach (G gLine in defaultXmlData2.G)
                    {
                        // The goods code joins GZB01 and GZB02, with null read as empty. For
                        // example, `8471` and `30` give `847130`, and null with `30` gives `30`.
                        String prodejniZbozi = (gLine.GZB01 != null ? gLine.GZB01 : "") + (gLine.GZB02 != null ? gLine.GZB02 : "");
                        // The HS description and a `;` are put in front of the line's existing G04
                        // text.
                        gLine.G04 = this.Číselníky.GetHSDescription(prodejniZbozi) + ";" + gLine.G04;
                        // When the supplementary unit is `NAR` and its quantity is set, ` ;ks `
                        // and the quantity are appended to the description.
                        if (gLine.GMJZ01 == "NAR")
                        {
                            if (gLine.GMJZ02.IsSet)
                                gLine.G04 += " ;ks " + gLine.GMJZ02.ToString();
                        }

                        // The measurement unit comes from the code list for the goods code. For
                        // `KGM`, the quantity is taken from G08. For `NAR`, it is taken from
                        // GMJZ02, but only when the supplementary unit is also `NAR`. GMJ01 holds
                        // one value, so at most one of the two assignments runs.
                        gLine.GMJ01 = this.Číselníky.GetHSMeasurementUnit(prodejniZbozi);
                        if (gLine.GMJ01 == "KGM" && gLine.G08.IsSet)
                            gLine.GMJ02 = gLine.G08;
                        if (gLine.GMJ01 == "NAR" && gLine.GMJZ01 == "NAR" && gLine.GMJZ02.IsSet)
                            gLine.GMJ02 = gLine.GMJZ02;
                    }
                    _doc = defaultXmlData2.ToXml("root");
                }
            }
            catch (Exception)
            {
            }

            // The final object is built from the enriched XML when the template step succeeded,
            // and otherwise from the plain copy. H01 and H02 are then cleared whatever the input
            // held.
            dov = new DovozCP(this.Číselníky, _doc);
            dov.H01 = null;
            dov.H02 = null;
            // On update, the id taken from the XML selects the record to change, and an `updated`
            // message is sent. Otherwise the master user becomes the owner, with an empty
            // workstation.
            if (update)
            {
                UpravDovozCP(dov);
                this.SendMessageToExpeditors("docdata", "updated", filename, (int)dov.Id, "Byl upraven doklad typu DovozCP");
            }
            else
            {
                Uživatel uživatel = this.GetMasterUser();
                // Unsetting the id makes the insert create a new record. The id passed to
                // GetDovozCP is read from `dov` after VlozDovozCP returns.
                dov.Id.UnSet();
                dov.Stav = DovozCPStav.Pořizováno;
                dov.VlastnikId = uživatel.Id;
                dov.VlastnikPracoviste = "";

                VlozDovozCP(dov);

                this.GetDovozCP("created", filename, (int)dov.Id);
            }
        }

        /// <summary>
        /// Resolves `nazevSouboru` against `slozka` and returns the full path. Throws
        /// ArgumentException when the result is not inside the folder.
        /// </summary>
        private static String CestaVeSlozce(String slozka, String nazevSouboru)
        {
            // The folder is normalised to a full path ending in a separator. Without the
            // separator, folder `C:\App` would also accept `C:\AppOther\x.xml`, because that text
            // starts with `C:\App`.
            String zaklad = Path.GetFullPath(slozka);
            if (!zaklad.EndsWith(Path.DirectorySeparatorChar.ToString()))
                zaklad += Path.DirectorySeparatorChar;
            // Path.Combine returns the second part alone when it is rooted, and GetFullPath
            // resolves `..`. For example, folder `C:\App` with `..\cfg.xml` gives `C:\cfg.xml`.
            // That path does not start with `C:\App\`, so it is rejected. The comparison ignores
            // case.
            String cesta = Path.GetFullPath(Path.Combine(zaklad, nazevSouboru));
            if (!cesta.StartsWith(zaklad, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Neplatný název souboru.", "nazevSouboru");
            return cesta;
        }

        /// <summary>
        /// Inserts a new ETD (export or import) or Manifest record from XML, owned by the master
        /// user, and sends a `created` notification. Any other TypDokladu passes the root check and
        /// then does nothing.
        /// </summary>
        private void ImportDoklad(string filename, XmlNode doc, Boolean update, TypDokladu typdokladu)
        {
            if (doc["root"] == null) { throw new ApplicationException("Nesprávná struktura xml dokumentu."); }

            if (typdokladu == TypDokladu.ETD_Export || typdokladu == TypDokladu.ETD_Import)
            {
                XmlDocument _doc = new XmlDocument();
                _doc.InnerXml = doc.InnerXml;
                ETD.ETD etd = new ETD.ETD(this.Číselníky, _doc);
                etd.H02 = null;
                Uživatel uživatel = this.GetMasterUser();
                etd.Id.UnSet();
                etd.VlastnikId = uživatel.Id;
                etd.VlastnikPracoviste = "";
                // An exported ETD is stored with status Pozastaveno, and an imported one with
                // Pořizováno. Both go through VlozDoklad, whose ref parameter is typed object,
                // which is why the document is first held in an object variable.
                if (typdokladu == TypDokladu.ETD_Export)
                {
                    etd.Stav = ETDStav.Pozastaveno;
                    object dokladExport = etd;
                    this.VlozDoklad(ref dokladExport, TypDokladu.ETD_Export);
                }
                if (typdokladu == TypDokladu.ETD_Import)
                {
                    etd.Stav = ETDStav.Pořizováno;
                    object dokladImport = etd;
                    this.VlozDoklad(ref dokladImport, TypDokladu.ETD_Import);
                }
                this.GetDoklad("created", filename, (int)etd.Id, typdokladu);
            }
            // A Manifest always starts in Pořizováno, with a fresh id and the master user as
            // owner.
            if (typdokladu == TypDokladu.Manifest)
            {
                XmlDocument _doc = new XmlDocument();
                _doc.InnerXml = doc.InnerXml;
                Manifest.Manifest manifest = new Manifest.Manifest(this.Číselníky, _doc);
                Uživatel uživatel = this.GetMasterUser();
                manifest.Id.UnSet();
                manifest.VlastnikId = uživatel.Id;
                manifest.VlastnikPracoviste = "";
                manifest.Stav = ManifestStav.Pořizováno;
                object dokladManifest = manifest;
                VlozDoklad(ref dokladManifest, TypDokladu.Manifest);
                this.GetDoklad("created", filename, (int)manifest.Id, TypDokladu.Manifest);
            }
        }

        private void ImportVystup(String filename, XmlNode doc, Boolean update)
        {
            if (doc["root"] == null) { throw new ApplicationException("Nesprávná struktura xml dokumentu."); }

            XmlDocument _doc = new XmlDocument();
            _doc.InnerXml = doc.InnerXml;
            VystupData novyVystup = new VystupData(this.Číselníky, _doc);
            VystupStav puvodniStav = novyVystup.Stav;
            // Every update stores the record as Porizovano, with owner 0 and an empty workstation.
            // H02 is cleared on both paths.
            novyVystup.Stav = VystupStav.Porizovano;
            novyVystup.VlastnikId = 0;
            novyVystup.VlastnikPracoviste = "";
            novyVystup.H02 = null;
            if (update)
            {
                this.UpravVystup(ref novyVystup);
                this.SendMessageToExpeditors("docdata", "updated", filename, (int)novyVystup.Id, "Byl upraven doklad typu výstup");
            }
            else
            {
                Uživatel uživatel = this.GetMasterUser();
                novyVystup.Id.UnSet();
                novyVystup.Stav = VystupStav.Porizovano;

                // On insert, only a source status of Zastaveno survives. Any other status becomes
                // Porizovano. For example, an XML status of Zastaveno stays Zastaveno, while any
                // other value is replaced.
                if (puvodniStav == VystupStav.Zastaveno)
                    novyVystup.Stav = VystupStav.Zastaveno;

                novyVystup.VlastnikId = uživatel.Id;
                novyVystup.VlastnikPracoviste = "";

                this.VložVystup(ref novyVystup);

                this.GetVystup("created", filename, (int)novyVystup.Id);
            }
        }

        /// <summary>
        /// Deletes an issued transit record on an expeditor request. Each call sends exactly one
        /// message: an `error` if the active record is not found, if it is not in Pořizováno, or if
        /// the delete throws, and otherwise `deleted`. Unlike SmažTcpVydané further down, no list
        /// event is raised.
        /// </summary>
        private void VymazTcpV(String filename, int id)
        {
            // Only an active record is loaded here. A null result means the id is unknown or not
            // active.
            TcpVydane tcp = this.db.NačtiAktivniTcpVydané(id, this.Číselníky);
            if (tcp == null)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen");
                return;
            }
            if (tcp.Stav != TcpVydaneStav.Pořizováno)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad není ve stavu pořizováno");
                return;
            }
            try
            {
                this.db.SmažTcpVydané(id);
            }
            catch
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Doklad se nepodařilo vymazat");
                return;
            }
            this.SendMessageToExpeditors("deleted", null, filename, id, "Byl vymazán doklad typu tranzit vydaný");
        }

        /// <summary>
        /// Same checks and messages as VymazTcpV, applied to a received transit record.
        /// </summary>
        private void VymazTcpP(String filename, int id)
        {
            TcpPrijate tcp = this.db.NačtiAktivniTcpPřijaté(id, this.Číselníky);
            if (tcp == null)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen");
                return;
            }
            if (tcp.Stav != TcpPrijateStav.Pořizováno)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad není ve stavu pořizováno");
                return;
            }
            try
            {
                this.db.SmažTcpPřijaté(id);
            }
            catch
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Doklad se nepodařilo vymazat");
                return;
            }
            this.SendMessageToExpeditors("deleted", null, filename, id, "Byl vymazán doklad typu tranzit přijatý");
        }

        /// <summary>
        /// Same checks and messages as VymazTcpV, applied to an export record.
        /// </summary>
        private void VymazVyvoz(String filename, int id)
        {
            VyvozData vyvoz = this.db.NačtiAktivniVyvoz(id, this.Číselníky);
            if (vyvoz == null)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen");
                return;
            }
            if (vyvoz.Stav != VyvozStav.Pořizováno)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad není ve stavu pořizováno");
                return;
            }
            try
            {
                this.db.SmažVyvoz(id);
            }
            catch
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Doklad se nepodařilo vymazat");
                return;
            }
            this.SendMessageToExpeditors("deleted", null, filename, id, "Byl vymazán doklad typu vývoz");
        }

        /// <summary>
        /// Same checks and messages as VymazTcpV, applied to a výstup record, whose draft status is
        /// spelled Porizovano.
        /// </summary>
        private void VymazVystup(String filename, int id)
        {
            VystupData vystup = this.db.NačtiAktivniVystup(id, this.Číselníky);
            if (vystup == null)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad nebyl nalezen");
                return;
            }
            if (vystup.Stav != VystupStav.Porizovano)
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Požadovaný doklad není ve stavu pořizováno");
                return;
            }
            try
            {
                this.db.SmažVystup(id);
            }
            catch
            {
                this.SendMessageToExpeditors("error", null, filename, id, "Error: Doklad se nepodařilo vymazat");
                return;
            }
            this.SendMessageToExpeditors("deleted", null, filename, id, "Byl vymazán doklad typu výstup");
        }

        public String NačtiLoginUživatele(int id)
        {
            return db.NačtiLoginUživatele(id);
        }

        /// <summary>
        /// Returns a connection for a valid back-end user, or null. Null is returned without an
        /// exception when the user is not found, lacks the BackEnd flag or is inactive. Failed
        /// attempts are logged under user id -1.
        /// </summary>
        public IAppServerConnection Login(String Login, String Heslo)
        {
            Uživatel uživatel = db.NačtiUživatele(Login, Heslo);
            if (uživatel == null || (uživatel.Oprávnění & Oprávnění.BackEnd) == 0 || !uživatel.Aktivní)
            {
                db.ZapišDoLogu(-1, "Nepodařilo se přihlásit uživatele '" + Login + "' Pravděpodobně neplatné jméno nebo heslo či zakázaný přístup.", (int)AkceVlogu.NeplatnaPristupoveJmenoNeboHeslo);
                return null;
            }

            // Permission flags are adjusted on the loaded user object only. When EXPEDITORS is
            // set, users holding Externí keep their flags unchanged. Among the other users, the
            // one whose login matches config `UserNameForExternal` gains the listed module flags.
            // The comparison uses ToUpper on both sides, so it ignores case.
            if (EXPEDITORS)
            {
                if ((uživatel.Oprávnění & Oprávnění.Externí) == 0)
                {
                    var login = this.config["UserNameForExternal"];
                    if (login != null)
                    {
                        if (uživatel.Login.ToUpper() == login.ToUpper())
                        {
                            uživatel.Oprávnění |= Oprávnění.Vystup | Oprávnění.Manifest | Oprávnění.PodacíListDovoz | Oprávnění.DovozCP | Oprávnění.CMR | Oprávnění.Intrastat | Oprávnění.DovozSVP | Oprávnění.FVS |
                                Oprávnění.Fakturace | Oprávnění.VystupZNH | Oprávnění.VystupZVv | Oprávnění.VystupZVz | Oprávnění.QrKody;
                        }
                        else
                        {
                            // ANDing with the complement clears only UctySpedic and keeps every
                            // other bit. A user without that flag is unchanged.
                            var oprawnení = Oprávnění.UctySpedic;
                            oprawnení = ~oprawnení;
                            uživatel.Oprávnění &= oprawnení;
                        }
                    }
                    else
                    {
                        var oprawnení = Oprávnění.UctySpedic;
                        oprawnení = ~oprawnení;
                        uživatel.Oprávnění &= oprawnení;
                    }
                }
            }
            else
            {
                // When EXPEDITORS is off, every user who gets this far loses UctySpedic.
                var oprawnení = Oprávnění.UctySpedic;
                oprawnení = ~oprawnení;
                uživatel.Oprávnění &= oprawnení;
            }

            // The language setting is forced to `CS` for every login, whatever is stored.
            uživatel.Nastavení.Jazyk = "CS";
            db.ZapišDoLogu(uživatel.Id, "Uživatel '" + Login + "' se přihlásil do systému.", (int)AkceVlogu.Prihlaseni);
            // The new connection is subscribed to every server list event and to message and
            // code-list changes. Each login therefore adds one handler per event, and the server's
            // delegates keep a reference to each connection.
            AppServerConnection asc = new AppServerConnection(uživatel, this, this.Číselníky);

            this.NovéVyvoz += new VyvozSeznamEventHandler(asc.AppServer_NovéVyvoz);
            this.ZměnaVyvoz += new VyvozSeznamEventHandler(asc.AppServer_ZměnaVyvoz);
            this.SmazáníVyvoz += new VyvozSeznamEventHandler(asc.AppServer_SmazáníVyvoz);

            this.RefreshIntrastat += new IntrastatSeznamEventHandler(asc.AppServer_RefreshIntrastatGrid);

            this.NovéDovoz += new DovozSeznamEventHandler(asc.AppServer_NovéDovoz);
            this.ZměnaDovoz += new DovozSeznamEventHandler(asc.AppServer_ZměnaDovoz);
            this.SmazáníDovoz += new DovozSeznamEventHandler(asc.AppServer_SmazáníDovoz);

            this.NovyDoklad += new DokladSeznamEventHandler(asc.AppServer_NovyDoklad);
            this.ZmenaDoklad += new DokladSeznamEventHandler(asc.AppServer_ZmenaDoklad);
            this.SmazaniDoklad += new DokladSeznamEventHandler(asc.AppServer_SmazaniDoklad);

            this.NovéCMR += new CMRSeznamEventHandler(asc.AppServer_NovéCMR);
            this.ZměnaCMR += new CMRSeznamEventHandler(asc.AppServer_ZměnaCMR);
            this.SmazáníCMR += new CMRSeznamEventHandler(asc.AppServer_SmazáníCMR);

            this.NovéZaruky += new ZarukySeznamEventHandler(asc.AppServer_NovéZaruky);
            this.ZměnaZaruky += new ZarukySeznamEventHandler(asc.AppServer_ZměnaZaruky);
            this.SmazáníZaruky += new ZarukySeznamEventHandler(asc.AppServer_SmazáníZaruky);

            this.DocumentToAutoSend += new DocumentToAutoSendEventHandler(asc.AppServer_DocumentToAutoSend);

            this.NovéEUR1 += new EUR1SeznamEventHandler(asc.AppServer_NovéEUR1);
            this.ZměnaEUR1 += new EUR1SeznamEventHandler(asc.AppServer_ZměnaEUR1);
            this.SmazáníEUR1 += new EUR1SeznamEventHandler(asc.AppServer_SmazáníEUR1);

            this.NovéTcp += new TcpSeznamEventHandler(asc.AppServer_NovéTcp);
            this.ZměnaTcp += new TcpSeznamEventHandler(asc.AppServer_ZměnaTcp);
            this.SmazáníTcp += new TcpSeznamEventHandler(asc.AppServer_SmazáníTcp);

            this.UpdateDoc += new DocListEventHandler(asc.AppServer_RiceUpdate);

            this.NováZpráva += new ZprávaEventHandler(asc.AppServer_NováZpráva);
            this.ZměnaZprávy += new ZprávaEventHandler(asc.AppServer_ZměnaZprávy);
            this.SmazáníZprávy += new ZprávaEventHandler(asc.AppServer_SmazáníZprávy);

            this.ZměnaUČíselníků += new UČíselníkyEventHandler(asc.AppServer_ZměnaUČíselníků);
            return asc;
        }

        public String GetConnectionString()
        {
            return db.GetConnectionString();
        }

        /// <summary>
        /// Saves HTML beside the source file. The name is derived by replacing every `.xml` in the
        /// path with `.htm`. A null file name returns at once, and any write error is swallowed.
        /// </summary>
        public void UlozDPHInfo(String html, String mrn, VyvozData vyvoz, String fileName)
        {
            if (fileName == null) { return; }
            fileName = fileName.Replace(".xml", ".htm");
            StreamWriter sw = null;
            try
            {
                // File.CreateText writes UTF-8, so a `charset=utf-16` declaration in the markup is
                // rewritten to match the actual encoding.
                html = html.Replace("charset=utf-16", "charset=utf-8");
                sw = File.CreateText(fileName);
                sw.Write(html);
            }
            catch
            {
            }
            finally
            {
                // The close has its own try, so a failing Close cannot throw out of the finally.
                try
                {
                    if (sw != null)
                    { // clean up
                        sw.Close();
                        sw = null;
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Writes the message text to a file only when config `SaveDPHToXml` is absent or equals
        /// `true` in any case. For example, `False` skips the write, while a missing key writes.
        /// FileMode.Create overwrites an existing file. Only IOException is caught and logged, so
        /// other exceptions propagate to the caller.
        /// </summary>
        public void UlozDPHXML(String zprava, String nazevSouboru)
        {
            if ((this.config["SaveDPHToXml"] != null && this.config["SaveDPHToXml"].ToLower() != "true") || nazevSouboru == null)
                return;

            try
            {
                using (StreamWriter outputFile = new StreamWriter(File.Open(nazevSouboru, FileMode.Create, FileAccess.Write)))
                {
                    outputFile.Write(zprava);
                    outputFile.Close();
                }
            }
            catch (IOException)
            {
                Log.Write(string.Format("UlozDPHXML - Nepodařilo se uložit rozšifrovanou zprávu {0}.", nazevSouboru));
            }
        }

        internal DataTable NačtiSeznamTcpVydané(Uživatel uživatel, Filtr filtr)
        {
            return this.db.NačtiSeznamTcpVydané(uživatel, filtr);
        }

        internal DataTable NačtiSeznamTcpPřijaté(Uživatel uživatel, Filtr filtr)
        {
            return this.db.NačtiSeznamTcpPřijaté(uživatel, filtr);
        }

        internal void SmažVyvoz(int Id)
        {
            var VV = db.NačtiVyvoz(Id, this.Číselníky);
            this.db.SmažVyvoz(Id);
            this.OnSmazáníVyvoz(new VyvozSeznamEventArgs((int)VV.Id, -1, -1, (int)VV.VlastnikId, VV.VlastnikPracoviste));
        }

        /// <summary>
        /// In DovozSeznamEventArgs, the slots are SVP first, ESD second, SD third and CP fourth. A
        /// -1 fills the unused slots.
        /// </summary>
        internal void SmazDovozESD(int Id)
        {
            var doklad = this.db.NactiDovozESD(Id, this.Číselníky);
            this.db.SmazDovozESD(Id);
            this.OnSmazaniDovoz(new DovozSeznamEventArgs(-1, (int)doklad.Id, -1, -1, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
        }

        /// <summary>
        /// Handles ETD import, ETD export, Manifest, DovozZNH and DovozZD. Any other type loads
        /// nothing, deletes nothing and raises no event. The event slots are ETD import, ETD
        /// export, Manifest, and a fourth slot shared by DovozZNH and DovozZD.
        /// </summary>
        internal void SmazDoklad(int Id, TypDokladu typDokladu)
        {
            if (typDokladu == TypDokladu.ETD_Import)
            {
                var doklad = this.db.NactiDoklad(Id, TypDokladu.ETD_Import, this.Číselníky) as ETD.ETD;
                this.db.SmazDoklad(Id, typDokladu);
                this.OnSmazaniDoklad(new DokladSeznamEventArgs((int)doklad.Id, -1, -1, -1, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
            }
            if (typDokladu == TypDokladu.ETD_Export)
            {
                var doklad = this.db.NactiDoklad(Id, TypDokladu.ETD_Export, this.Číselníky) as ETD.ETD;
                this.db.SmazDoklad(Id, typDokladu);
                this.OnSmazaniDoklad(new DokladSeznamEventArgs(-1, (int)doklad.Id, -1, -1, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
            }
            if (typDokladu == TypDokladu.Manifest)
            {
                var doklad = this.db.NactiDoklad(Id, TypDokladu.Manifest, this.Číselníky) as Manifest.Manifest;
                this.db.SmazDoklad(Id, typDokladu);
                this.OnSmazaniDoklad(new DokladSeznamEventArgs(-1, -1, (int)doklad.Id, -1, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
            }
            if (typDokladu == TypDokladu.DovozZNH)
            {
                var doklad = this.db.NactiDoklad(Id, TypDokladu.DovozZNH, this.Číselníky) as DovozZNH;
                this.db.SmazDoklad(Id, typDokladu);
                this.OnSmazaniDoklad(new DokladSeznamEventArgs(-1, -1, -1, (int)doklad.Id, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
            }
            if (typDokladu == TypDokladu.DovozZD)
            {
                var doklad = this.db.NactiDoklad(Id, TypDokladu.DovozZD, this.Číselníky) as DovozZD;
                this.db.SmazDoklad(Id, typDokladu);
                this.OnSmazaniDoklad(new DokladSeznamEventArgs(-1, -1, -1, (int)doklad.Id, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
            }
        }

        internal void SmazDovozSVP(int Id)
        {
            var doklad = this.db.NactiDovozSVP(Id, this.Číselníky);
            this.db.SmazDovozSVP(Id);
            this.OnSmazaniDovoz(new DovozSeznamEventArgs((int)doklad.Id, -1, -1, -1, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
        }

        internal void SmazDovozSD(int Id)
        {
            var doklad = this.db.NactiDovozSD(Id, this.Číselníky);
            this.db.SmazDovozSD(Id);
            this.OnSmazaniDovoz(new DovozSeznamEventArgs(-1, -1, (int)doklad.Id, -1, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
        }

        /// <summary>
        /// After the event, SmazZastupnyRadekOdpisuZR is also called with the same id.
        /// </summary>
        internal void SmazDovozCP(int Id)
        {
            var doklad = this.db.NactiDovozCP(Id, this.Číselníky);
            this.db.SmazDovozCP(Id);
            this.OnSmazaniDovoz(new DovozSeznamEventArgs(-1, -1, -1, (int)doklad.Id, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
            this.SmazZastupnyRadekOdpisuZR(Id);
        }

        internal void SmazVystupEXS(int Id)
        {
            var doklad = this.db.NactiVystupEXS(Id, this.Číselníky);
            this.db.SmazVystupEXS(Id);
            this.OnSmazáníVyvoz(new VyvozSeznamEventArgs(-1, -1, (int)doklad.Id, (int)doklad.VlastnikId, doklad.VlastnikPracoviste));
        }

        /// <summary>
        /// Raises only the refresh event, with -1 and null for its last two arguments. Nothing is
        /// read or deleted.
        /// </summary>
        internal void RefreshIntrastatGrid(int Id, TypOperace typOperace)
        {
            this.OnRefreshIntrastat(new IntrastatSeznamEventArgs(Id, typOperace, -1, null));
        }

        internal void OdesliIntrastat(String zprava, String fileName)
        {
            this.OdesliCsvZprávu(zprava, fileName);
        }

        internal void SmazCMR(int Id)
        {
            var cmr = this.db.NactiCMR(Id, this.Číselníky);
            this.db.SmazCMR(Id);
            this.OnSmazaniCMR(new CMRSeznamEventArgs((int)cmr.Id, (int)cmr.VlastnikId, cmr.VlastnikPracoviste));
        }

        internal void SmazZarukyDotaz(int Id)
        {
            var zaruky = this.db.NactiZarukyDotaz(Id, this.Číselníky);
            this.db.SmazZarukyDotaz(Id);
            this.OnSmazaniZaruky(new ZarukySeznamEventArgs((int)zaruky.Id, -1, (int)zaruky.VlastnikId, zaruky.VlastnikPracoviste));
        }

        internal void SmazZarukyRegKod(int Id)
        {
            var zaruky = this.db.NactiZarukyRegKod(Id, this.Číselníky);
            this.db.SmazZarukyRegKod(Id);
            this.OnSmazaniZaruky(new ZarukySeznamEventArgs(-1, (int)zaruky.Id, (int)zaruky.VlastnikId, zaruky.VlastnikPracoviste));
        }

        internal void SmazEUR1(int Id)
        {
            var eur = this.db.NactiEUR1(Id, this.Číselníky);
            this.db.SmazEUR1(Id);
            this.OnSmazaniEUR1(new EUR1SeznamEventArgs((int)eur.Id, (int)eur.VlastnikId, eur.VlastnikPracoviste));
        }

        /// <summary>
        /// The transit event puts the issued id first and the received id second. The operation
        /// type is passed as -1 cast to TypOperace.
        /// </summary>
        internal void SmažTcpVydané(int Id)
        {
            var tcp = this.db.NačtiTcpVydané(Id, this.Číselníky);
            this.db.SmažTcpVydané(Id);
            this.OnSmazáníTcp(new TcpSeznamEventArgs((int)tcp.Id, -1, (int)tcp.VlastnikId, tcp.VlastnikPracoviste, unchecked((TypOperace)(-1))));
        }

        internal void SmažTcpPřijaté(int Id)
        {
            var tcp = this.db.NačtiTcpPřijaté(Id, this.Číselníky);
            this.db.SmažTcpPřijaté(Id);
            this.OnSmazáníTcp(new TcpSeznamEventArgs(-1, (int)tcp.Id, (int)tcp.VlastnikId, tcp.VlastnikPracoviste, unchecked((TypOperace)(-1))));
        }

        internal void SmažVystup(int Id)
        {
            var VV = db.NačtiVystup(Id, this.Číselníky);
            this.db.SmažVystup(Id);
            this.OnSmazáníVyvoz(new VyvozSeznamEventArgs(-1, (int)VV.Id, -1, (int)VV.VlastnikId, VV.VlastnikPracoviste));
        }

        internal VyvozData NačtiVyvoz(int Id)
        {
            return this.db.NačtiVyvoz(Id, this.Číselníky);
        }

        internal TcpVydane NačtiTcpVydané(int Id)
        {
            return this.db.NačtiTcpVydané(Id, this.Číselníky);
        }

        internal TcpPrijate NačtiTcpPřijaté(int Id)
        {
            return this.db.NačtiTcpPřijaté(Id, this.Číselníky);
        }

        internal VystupData NačtiVystup(int Id)
        {
            return this.db.NačtiVystup(Id, this.Číselníky);
        }

        internal DovozESD NactiDovozESD(int Id)
        {
            return this.db.NactiDovozESD(Id, this.Číselníky);
        }

        internal object NactiDoklad(int Id, TypDokladu typDokladu)
        {
            return this.db.NactiDoklad(Id, typDokladu, this.Číselníky);
        }

        internal DovozSVP NactiDovozSVP(int Id)
        {
            return this.db.NactiDovozSVP(Id, this.Číselníky);
        }

        internal DovozSD NactiDovozSD(int Id)
        {
            return this.db.NactiDovozSD(Id, this.Číselníky);
        }

        internal DovozCP NactiDovozCP(int Id)
        {
            return this.db.NactiDovozCP(Id, this.Číselníky);
        }

        internal DovozZV NactiDovozZV(int Id)
        {
            return this.db.NactiDovozZV(Id, this.Číselníky);
        }

        internal DovozSO NactiDovozSO(int Id)
        {
            return this.db.NactiDovozSO(Id, this.Číselníky);
        }
        
        internal DateTime NactiNaposledyUpraveno(TypDokladu typDokladu, int id)
        {
            return this.db.NactiNaposledyUpraveno(typDokladu, id);
        }

        /// <summary>
        /// Reads `&lt;name&gt;.vt.xml` from the ValidationTemplates folder under the startup path.
        /// CestaVeSlozce rejects any name that leads outside that folder. Every doubled apostrophe
        /// is turned into a double quote, so `a=''x''` becomes `a="x"`.
        /// </summary>
        internal String NactiValidationTemplate(String validationTemplateName)
        {
            String validationTemplate = null;
            using (StreamReader reader = new StreamReader(CestaVeSlozce(Path.Combine(Application.StartupPath, "ValidationTemplates"), string.Format("{0}.vt.xml", validationTemplateName))))
            {
                validationTemplate = reader.ReadToEnd();
            }

            return validationTemplate.Replace("''", "\"");
        }

        /// <summary>
        /// Same as NactiValidationTemplate, but reads the `.vc.xml` file.
        /// </summary>
        internal String NactiValidationConstrains(String validationConstrainsName)
        {
            String validationConstrains = null;
            using (StreamReader reader = new StreamReader(CestaVeSlozce(Path.Combine(Application.StartupPath, "ValidationTemplates"), string.Format("{0}.vc.xml", validationConstrainsName))))
            {
                validationConstrains = reader.ReadToEnd();
            }

            return validationConstrains.Replace("''", "\"");
        }

        /// <summary>
        /// Overwrites `&lt;name&gt;.vc.xml`, since append is false. The text is written as given,
        /// without the `''` conversion that the read methods apply.
        /// </summary>
        internal void UlozValidationConstrains(String validationConstrainsName, String validationConstrainsData)
        {
            using (StreamWriter w = new StreamWriter(CestaVeSlozce(Path.Combine(Application.StartupPath, "ValidationTemplates"), string.Format("{0}.vc.xml", validationConstrainsName)), false))
                w.Write(validationConstrainsData);
        }

        internal VystupEXS NactiVystupEXS(int Id)
        {
            return this.db.NactiVystupEXS(Id, this.Číselníky);
        }

        internal CMR NactiCMR(int Id)
        {
            return this.db.NactiCMR(Id, this.Číselníky);
        }

        internal ZarukyDotaz NactiZarukyDotaz(int Id)
        {
            return this.db.NactiZarukyDotaz(Id, this.Číselníky);
        }

        internal ZarukyRegKod NactiZarukyRegKod(int Id)
        {
            return this.db.NactiZarukyRegKod(Id, this.Číselníky);
        }

        internal EUR1 NactiEUR1(int Id)
        {
            return this.db.NactiEUR1(Id, this.Číselníky);
        }

        /// <summary>
        /// Inserts the record, then raises the new-export event using the id read from `vyvoz`
        /// after the insert, and returns the database result.
        /// </summary>
        internal UpravaVysledek VložVyvoz(VyvozData vyvoz)
        {
            var res = db.VložVyvoz(vyvoz);
            this.OnNovéVyvoz(new VyvozSeznamEventArgs((int)vyvoz.Id, -1, -1, (int)vyvoz.VlastnikId, vyvoz.VlastnikPracoviste));
            return res;
        }
    }
}
