/*
 * Handles the save, check and tariff-lookup actions of the import declaration form, all working on
 * the shared declaration object dovoz and the code-list set cis. Saving moves dovoz to a follow-up
 * state, copies the form into it with UpdateDovoz, serialises it and sends it to Páťa for insert
 * or update. It then stores attachments and sends the declaration a second time. The check buttons
 * build an HTML report, either from KontrolaDovozCP or from a schematron file next to the
 * executable, and show it in one non-modal BrowserForm tracked by bf and formKontrolaShown. The
 * WebTaric actions map goods items to an IMPORTT3 document, render it through an XSL template from
 * Templates.dll, and can write codes picked in the browser back into the items.
 */
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using SchemaValidation;
using SourceGrid;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using TARICObjects;
using TARICObjects.TARIC3CZ;
using TARIC3CZ = TARICObjects.TARIC3CZ;
using TARICObjects_ImportT3;
using ValidationHelpers;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    /// <summary>
    /// Summary description for FormDovozCP.
    /// </summary>
    public partial class FormDovozCP : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Returns true only when the server save and the attachment step both succeed, and false
        /// after a refusal message or a failed attachment save. An exception other than the
        /// ApplicationException caught around the update propagates to the caller, after the
        /// finally block has reset the cursor.
        /// </summary>
        private bool Uložit()
        {
            try
            {
                // Refusal happens before any state change, form copy or server call, so dovoz is
                // left untouched.
                if (dovoz.Status == null && status == "D")
                {
                    XtraMessageBox.Show("Tento dovozCP nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                Cursor = Cursors.WaitCursor;

                // A new declaration is captured as Pořizováno, which is also recorded as its
                // PredchoziStav.
                if ((dovoz.Stav == DovozCPStav.Pořizováno) || (dovoz.Stav == DovozCPStav.Nespecifikovano))
                {
                    if (dovoz.Stav == DovozCPStav.Nespecifikovano)
                    {
                        dovoz.PredchoziStav = DovozCPStav.Pořizováno;
                    }
                    dovoz.Stav = DovozCPStav.Pořizováno;
                }
                else
                    if ((dovoz.Stav == DovozCPStav.ŽádáNáležitosti) || (dovoz.Stav == DovozCPStav.ŽádostOPotvrzení) || (dovoz.Stav == DovozCPStav.ŽádostOStornování) || (dovoz.Stav == DovozCPStav.ŽádáOpravu) || (dovoz.Stav == DovozCPStav.Kontrola))
                    {
                        dovoz.Stav = DovozCPStav.ŽádostOStornování;
                    }
                    else
                        if ((dovoz.Stav == DovozCPStav.Registrováno) || (dovoz.Stav == DovozCPStav.PrůběhEV))
                        {
                            dovoz.Stav = DovozCPStav.PrůběhEV;
                        }

                // Runs after the state change and before owner and file number are set, so those
                // fields come from this code rather than from the form controls.
                UpdateDovoz();

                // Owner and workplace are overwritten on every save, so the user who saves last
                // becomes the owner.
                dovoz.VlastnikId = (CeleCislo)Uživatel.Id;
                dovoz.VlastnikPracoviste = Uživatel.Pracoviště;

                DoplnFILENUMBER(ref dovoz);

                // obsahDokladu holds the exact XML sent to the server, and a copy is written to a
                // fixed local path.
                obsahDokladu = dovoz.ToString();
                DokladyHelper.WriteStringToFile(obsahDokladu, "c:\\temp\\dovoz.xml");

                // A set Id means the record already exists on the server and is updated; otherwise
                // it is inserted, unless the form works as a template.
                if (dovoz.Id.IsSet)
                {
                    try
                    {
                        UpravaVysledek upravaVysledek = Páťa.UpravDovozCP(obsahDokladu);
                        dovoz.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
                    }
                    catch (System.ApplicationException)
                    {
                        XtraMessageBox.Show("Tento dovozCP již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    // In template mode nothing is sent to the server; dovoz is replaced by an
                    // object parsed back from its own XML with the code lists in cis.
                    if (šablona)
                    {
                        dovoz = DovozCP.Parse(cis, obsahDokladu);
                    }
                    else
                    {
                        UpravaVysledek upravaVysledek = Páťa.VlozDovozCP(obsahDokladu);

                        // The insert result supplies the new Id, and its timestamp fills both
                        // Vytvoreno and NaposledyUpraveno.
                        dovoz.Id = (CeleCislo)upravaVysledek.Id;
                        dovoz.Vytvoreno = upravaVysledek.NaposledyUpraveno;
                        dovoz.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
                    }
                }

                OnDocumentSavedOrClosed((int)dovoz.Id);

                // Attachments are stored only after the insert or update. On success, file paths
                // are removed from dovoz, the grid is refreshed, the declaration is sent again so
                // the server copy holds no paths, and the attachment count is set for the Id. On
                // failure the record stays saved but false is returned.
                if (UlozPrilohy(ref dovoz))
                {
                    OdstranFilePath(ref dovoz);
                    UpdateGridPredlozeneDoklady();
                    UpravaVysledek upravaVysledek2 = Páťa.UpravDovozCP(dovoz.ToString());
                    dovoz.NaposledyUpraveno = upravaVysledek2.NaposledyUpraveno;
                    Páťa.NastavPocetPriloh((int)dovoz.Id, TypDokladu.DovozCP);
                }
                else
                {
                    return false;
                }
                // Refreshes obsahDokladu with the state after the second update.
                obsahDokladu = dovoz.ToString();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return true;
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            // The save result is ignored; messages have already been shown inside Uložit.
            Uložit();
        }

        /// <summary>
        /// When SchDovozCP.sch is present beside the executable, the schematron check replaces this
        /// one; otherwise KontrolaDovozCP builds the report from the form's current data.
        /// </summary>
        private void btnKontrola_Click(object sender, EventArgs e)
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            char a = Path.DirectorySeparatorChar;

            //pokud existuje schematron, udělej kontrolu nyní schematronem      
            if (File.Exists(path + a + "SchDovozCP.sch"))
            {
                btnKontrolaSch_Click(sender, e);
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                UpdateDovoz();

                var KontrolaDovozCP = new KontrolaDovozCP(dovoz, cis, Uživatel);

                // Only one report window is open at a time: an earlier one is closed and disposed
                // before the new one is created.
                if (formKontrolaShown)
                {
                    bf.Close();
                    bf.Dispose();
                    BringToFront();
                    formKontrolaShown = false;
                }

                // Setting ActivateNZP002 or ActivateNZP004 to "true", ignoring case and
                // surrounding spaces, removes that code from the static deactivatedRules string,
                // so the rule runs again. The removal lasts for the rest of the process, not just
                // this check.
                if ((ConfigurationSettings.AppSettings["ActivateNZP002"] != null) && (ConfigurationSettings.AppSettings["ActivateNZP002"].ToLower().Trim() == "true"))
                    DovozCPValidate.deactivatedRules = DovozCPValidate.deactivatedRules.Replace("NZP002", "");

                if ((ConfigurationSettings.AppSettings["ActivateNZP004"] != null) && (ConfigurationSettings.AppSettings["ActivateNZP004"].ToLower().Trim() == "true"))
                    DovozCPValidate.deactivatedRules = DovozCPValidate.deactivatedRules.Replace("NZP004", "");

                bf = new BrowserForm(KontrolaDovozCP.HtmlReport, false);

                bf.Name = "bf";
                bf.Text = "Výsledek kontroly";
                bf.Icon = Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 800;
                bf.Height = 600;
                bf.StartPosition = FormStartPosition.CenterParent;
                // The Closed handler clears formKontrolaShown when the user closes the window, so
                // the next check does not close it a second time.
                bf.Closed += this.formKontrola_Closed;
                bf.Show();
                formKontrolaShown = true;

                return;
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user sees only its message.
                Log.Write($"Při kontrole dokladu došlo k následující chybě: {ex.ToString()}");
                XtraMessageBox.Show($"Při kontrole dokladu došlo k neočekávané chybě{Environment.NewLine}{ex.Message}{Environment.NewLine}{Environment.NewLine}Podrobnosti najdete v logovacím souboru aplikace. ",
                    "Kontrola dokladu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the schematron from the executable's folder and validates the XML of the freshly
        /// updated declaration against it. The result is turned into HTML using DovozCPDictionary
        /// and the cs_podminky table with its KOD and POPIS columns, then shown in the shared
        /// report window.
        /// </summary>
        private void btnKontrolaSch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                UpdateDovoz();

                XmlDocument schema = new XmlDocument();
                {
                    string path = Path.GetDirectoryName(Application.ExecutablePath);
                    char a = Path.DirectorySeparatorChar;
                    schema.Load(path + a + "SchDovozCP.sch");
                }

                //kontrola schematronem 
                XmlDocument doc = new XmlDocument();
                // UpdateDovoz ran first, so the validated XML matches the controls and not the
                // last saved state.
                doc.LoadXml(dovoz.ToString());

                var vr = SchemaValidation.SchemaValidation.SchematronValidation(doc, schema);
                DataTable dt_podminky = Ciselniky.CreateOptional(cis.Tables["cs_podminky"], new string[] { "KOD", "POPIS" });
                var html = SchemaValidation.SchemaValidation.ValidationResultToHtml(vr, ValidationHelpers.DovozCPDictionary.Get, dt_podminky);

                // Same single-window rule as the non-schematron check.
                if (formKontrolaShown)
                {
                    bf.Close();
                    bf.Dispose();
                    BringToFront();
                    formKontrolaShown = false;
                }

                bf = new BrowserForm(html, false);

                bf.Name = "bf";
                bf.Text = "Výsledek kontroly";
                bf.Icon = Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 800;
                bf.Height = 600;
                bf.StartPosition = FormStartPosition.CenterParent;
                bf.Closed += this.formKontrola_Closed;
                bf.Show();
                formKontrolaShown = true;

                return;
            }
            catch (Exception ex)
            {
                Log.Write($"Při kontrole dokladu došlo k následující chybě: {ex.ToString()}");
                XtraMessageBox.Show($"Při kontrole dokladu došlo k neočekávané chybě{Environment.NewLine}{ex.Message}{Environment.NewLine}{Environment.NewLine}Podrobnosti najdete v logovacím souboru aplikace. ",
                    "Kontrola dokladu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks up názevŠablony plus ".xsl" in the Templates.templates resources of Templates.dll,
        /// in the executing assembly's folder, and applies it to xml, returning the output text;
        /// "T3Import" reads "T3Import.xsl". A missing or empty template, or any load or transform
        /// error, is rethrown as ApplicationException carrying the template name and the inner
        /// exception text.
        /// </summary>
        public string Transform(XmlDocument xml, string názevŠablony)
        {
            XslTransform t = new XslTransform();

            StringBuilder sb = new StringBuilder();
            ResourceManager rm = null;
            try
            {
                string sablona;
                rm = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
                sablona = rm.GetString(názevŠablony + ".xsl");
                if (sablona == null || sablona.Length == 0)
                    throw new ApplicationException("Šablona je prázdná.");


                XmlDocument doc = new XmlDocument();
                doc.LoadXml(sablona);

                t.Load(doc, null, null);
                t.Transform(xml, null, new StringWriter(sb), null);

                // The resource manager is released on both the success and the error path.
                if (rm != null)
                    rm.ReleaseAllResources();

                return sb.ToString();
            }
            catch (Exception e)
            {
                if (rm != null)
                    rm.ReleaseAllResources();

                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + e.ToString());
            }
        }

        /// <summary>
        /// Returns an empty string for null; otherwise returns the XmlSerializer output of the
        /// IMPORTT3 object, with any error wrapped in a new Exception.
        /// </summary>
        public static string Serialize(IMPORTT3 value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            try
            {
                var xmlserializer = new XmlSerializer(typeof(IMPORTT3));
                var stringWriter = new StringWriter();
                using (var writer = XmlWriter.Create(stringWriter))
                {
                    xmlserializer.Serialize(writer, value);
                    return stringWriter.ToString();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("An error occurred", ex);
            }
        }

        /// <summary>
        /// Builds the WebTaric document without showing it, then adds a GPD row to a goods item for
        /// each CERT code under it that appears in the listed codes. It ends by refreshing the
        /// controls from dovoz.
        /// </summary>
        private void btnDopCert_Click(object sender, EventArgs e)
        {

            XmlDocument doc = WebTaricActivate(false);
            // Comma-separated codes checked with IndexOf against each CERT element's text.
            string kontrolovaneNeplatne = "Y069,Y950,Y053,Y930,Y904,Y922,Y906,Y900,Y032,Y904,Y923,0001,0029,0052,Y901,Y953,Y926,0004,Y924,Y986,Y955,Y125,Y120,Y956,Y123,Y124,Y976";
            try
            {
                foreach (XmlNode nodePolZbozi in doc.SelectNodes("//GOODS"))
                {
                    // P32 carries the item number written from G01 by WebTaricActivate. An item
                    // without P32, or with a number outside 1..G.Count, is skipped; P32 "3" maps
                    // to dovoz.G[2].
                    int iPoradiZbozi = -1;
                    XmlNode nodePoradiZbozi = nodePolZbozi.SelectSingleNode("P32");
                    if (nodePoradiZbozi != null)
                        iPoradiZbozi = Convert.ToInt32(nodePoradiZbozi.InnerText);

                    if (iPoradiZbozi > 0 && iPoradiZbozi <= dovoz.G.Count)
                    {
                        foreach (XmlNode nodeCert in nodePolZbozi.SelectNodes(".//CERT"))
                        {
                            if (kontrolovaneNeplatne.IndexOf(nodeCert.InnerText) >= 0)
                            {
                                //musí vložit dodatečných osvědčení
                                ZallaDor.Ncts.Klient.Dovoz_CP.G polozkaZbozi = dovoz.G[iPoradiZbozi - 1] as ZallaDor.Ncts.Klient.Dovoz_CP.G;
                                // GPD00 is computed before the add, so a list with two rows gets
                                // 3. Unlike SetWebTaricCodes, no check is made here for an
                                // existing row with the same code.
                                polozkaZbozi.GPD.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GPD() { GPD00 = polozkaZbozi.GPD.Count + 1, GPD01 = nodeCert.InnerText });
                            }
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                XtraMessageBox.Show("Nepodařilo doplnit certifikáty: " + Environment.NewLine + e2.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            UpdateControls();
        }

        private void btnWebTaric_Click(object sender, EventArgs e)
        {
            WebTaricActivate();
        }

        /// <summary>
        /// Turns each goods item into an IMPORTT3GOODS and converts the whole set to XML. With show
        /// false it returns that document. Otherwise it shows the document through the T3Import
        /// template in a modal browser that records navigation; if any navigation happened,
        /// FormWebTaricCodes lets the user pick codes, which SetWebTaricCodes applies. Returns null
        /// after showing, and after an error.
        /// </summary>
        private XmlDocument WebTaricActivate(bool show = true)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                UpdateDovoz();

                TARICObjects_ImportT3.IMPORTT3 items = new TARICObjects_ImportT3.IMPORTT3();
                items.HEAD = new TARICObjects_ImportT3.IMPORTT3HEAD();
                items.HEAD.SADTYPE = TARICObjects_ImportT3.IMPORTT3HEADSADTYPE.PosărÎntr;
                items.HEAD.AB = DateTime.Now;
                // P14VAT is set only when TCE08 is non-empty; otherwise it keeps its default.
                if (dovoz.TCE08 != null && dovoz.TCE08.Length > 0)
                    items.HEAD.P14VAT = true;

                List<TARICObjects_ImportT3.IMPORTT3GOODS> goodsList = new List<TARICObjects_ImportT3.IMPORTT3GOODS>();

                foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G poz in dovoz.G)
                {
                    TARICObjects_ImportT3.IMPORTT3GOODS good = new TARICObjects_ImportT3.IMPORTT3GOODS();

                    // G01 goes into P32 so that results can be matched back to goods items by
                    // number.
                    good.P32 = poz.G01.ToString();
                    good.CALCDATE = DateTime.Now;
                    good.P15 = dovoz.H09;
                    // P33 joins GZB01 and GZB02, treating null as empty; P33AC gets the non-empty
                    // values of GZB03 to GZB08 in that order, and stays unset when all are empty.
                    good.P33 = (poz.GZB01 == null ? "" : poz.GZB01) + (poz.GZB02 == null ? "" : poz.GZB02);
                    List<string> p33ac = new List<string>();
                    if (poz.GZB03 != null && poz.GZB03.Length > 0) p33ac.Add(poz.GZB03);
                    if (poz.GZB04 != null && poz.GZB04.Length > 0) p33ac.Add(poz.GZB04);
                    if (poz.GZB05 != null && poz.GZB05.Length > 0) p33ac.Add(poz.GZB05);
                    if (poz.GZB06 != null && poz.GZB06.Length > 0) p33ac.Add(poz.GZB06);
                    if (poz.GZB07 != null && poz.GZB07.Length > 0) p33ac.Add(poz.GZB07);
                    if (poz.GZB08 != null && poz.GZB08.Length > 0) p33ac.Add(poz.GZB08);
                    if (p33ac.Count > 0)
                        good.P33AC = p33ac.ToArray();
                    good.P34 = poz.G21;
                    good.P36 = poz.G12;
                    // Values that are not set are left out rather than sent as zero.
                    if (poz.G08.IsSet) good.P38 = poz.G08;
                    // A quota block is added only when GKV04 is non-empty.
                    if (poz.GKV04 != null && poz.GKV04.Length > 0)
                    {
                        good.QUOTA = new TARICObjects_ImportT3.IMPORTT3GOODSQUOTA();
                        good.QUOTA.P39 = poz.GKV04;
                        good.QUOTA.UNIT = poz.GKV01;
                        good.QUOTA.QUAL = poz.GKV03;
                    }
                    List<TARICObjects_ImportT3.IMPORTT3GOODSQUANT> quantList = new List<TARICObjects_ImportT3.IMPORTT3GOODSQUANT>();
                    // The main unit is sent only when GMJ01 has exactly three characters, with
                    // amount 0 if GMJ02 is unset. Every GMJD row follows, and P31 is filled only
                    // when at least one quantity exists.
                    if (poz.GMJ01 != null && poz.GMJ01.Length == 3)
                    {
                        var goodsquant = new TARICObjects_ImportT3.IMPORTT3GOODSQUANT();
                        goodsquant.UNIT = poz.GMJ01;
                        goodsquant.AMOUNT = poz.GMJ02.IsSet ? poz.GMJ02 : 0;
                        quantList.Add(goodsquant);
                    }
                    foreach (GMJD gmjd in poz.GMJD)
                    {
                        var goodsquant = new TARICObjects_ImportT3.IMPORTT3GOODSQUANT();
                        goodsquant.UNIT = gmjd.GMJD01;
                        goodsquant.AMOUNT = gmjd.GMJD02.IsSet ? gmjd.GMJD02 : 0;
                        goodsquant.EXCISEAC = gmjd.GMJD04;
                        quantList.Add(goodsquant);
                    }
                    if (quantList.Count > 0) good.P31 = quantList.ToArray();
                    good.P47 = new TARICObjects_ImportT3.IMPORTT3GOODSP47();
                    if (poz.G38.IsSet) good.P47.CUSTVAL = poz.G38.ToString();
                    if (poz.G39.IsSet) good.P47.P44VAT = poz.G39.ToString();
                    if (poz.G34.IsSet) good.P47.CIFPRICE = poz.G34.ToString();
                    goodsList.Add(good);
                }
                items.GOODS = goodsList.ToArray();

                // Invalid field values make the conversion throw; the catch turns known field
                // names in the message into user-facing text.
                XmlDocument doc = TARIC3CZ.Static.ImportAsXmlDocument(items);

                if (!show)
                {
                    return doc;
                }

                bf = new BrowserForm(Transform(doc, "T3Import"), false);

                bf.Name = "bf";
                bf.Text = "WebTaric";
                bf.Icon = Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 800;
                bf.Height = 600;
                bf.StartPosition = FormStartPosition.CenterParent;

                // Navigation inside the browser is recorded in bf.Browser.navigationEvents rather
                // than followed, and ShowDialog blocks until the window closes.
                bf.SetCatchNavigation();

                bf.ShowDialog();

                formKontrolaShown = true;

                if (bf.Browser.navigationEvents.Count > 0)
                {
                    var frm = new FormWebTaricCodes(bf.Browser.navigationEvents);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        SetWebTaricCodes(frm.dtCodes);
                    }
                }

            }
            catch (Exception ex)
            {
                // The checks run in order and a later match overrides an earlier one, so a message
                // naming both CUSTVAL and P38 shows the P38 text. Unmatched messages are shown
                // unchanged.
                string message = ex.Message;
                if (ex.Message.Contains("CUSTVAL")) message = "Chybně vyplněna celní hodnota (celé číslo).";
                if (ex.Message.Contains("P38")) message = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";
                if (ex.Message.Contains("P34")) message = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";
                if (ex.Message.Contains("'P33'")) message = "Chybně vyplněn zbožový kód (musí být vyplněn přesně na 10 míst).";
                XtraMessageBox.Show(
                    $"Při volání WebTaric došlo k následující chybě:{Environment.NewLine}{message}",
                    "WebTaric",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            return null;
        }

        /// <summary>
        /// First copies the current item's controls into dovoz, so the user's pending edits are not
        /// lost. Each row then targets the item whose 1-based number is in dcG01, adding a GZB or
        /// GPD code according to dcType. Any exception ends the loop quietly, keeping rows already
        /// applied, and the item tab is refreshed afterwards either way.
        /// </summary>
        private void SetWebTaricCodes(DataTable dtCodes)
        {
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);

            try
            {
                foreach (DataRow row in dtCodes.Rows)
                {
                    string code = row["dcCode"].ToString();
                    ZallaDor.Ncts.Klient.Dovoz_CP.G poz = dovoz.G[Convert.ToInt16(row["dcG01"].ToString()) - 1] as ZallaDor.Ncts.Klient.Dovoz_CP.G;

                    if (row["dcType"].ToString() == "GZB")
                    {
                        // A GZB code is skipped if it already occurs as a substring of GZB05 to
                        // GZB08 joined by commas. Otherwise it fills the first empty of those four
                        // slots and is dropped when all four are filled; with GZB05 set and GZB06
                        // empty, it goes to GZB06.
                        string value = "";
                        if (poz.GZB05 != null) value += poz.GZB05;
                        if (poz.GZB06 != null) value += "," + poz.GZB06;
                        if (poz.GZB07 != null) value += "," + poz.GZB07;
                        if (poz.GZB08 != null) value += "," + poz.GZB08;
                        if (value.IndexOf(code) < 0)
                        {
                            if (string.IsNullOrEmpty(poz.GZB05)) poz.GZB05 = code;
                            else if (string.IsNullOrEmpty(poz.GZB06)) poz.GZB06 = code;
                            else if (string.IsNullOrEmpty(poz.GZB07)) poz.GZB07 = code;
                            else if (string.IsNullOrEmpty(poz.GZB08)) poz.GZB08 = code;
                        }
                    }

                    if (row["dcType"].ToString() == "GPD")
                    {
                        // A GPD code is added only when no row has the same GPD01; GPD00 is the
                        // count after the add, so the first row gets 1.
                        bool bExists = false;
                        foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpd in poz.GPD)
                        {
                            if (gpd.GPD01 == code)
                            {
                                bExists = true;
                                break;
                            }
                        }
                        if (!bExists)
                        {
                            //vložit řádek
                            ZallaDor.Ncts.Klient.Dovoz_CP.GPD newRow = new ZallaDor.Ncts.Klient.Dovoz_CP.GPD();
                            poz.GPD.Add(newRow);
                            newRow.GPD00 = poz.GPD.Count;
                            newRow.GPD01 = code;
                            // Quotes are doubled for the DataTable filter. If the type is not in
                            // doktyp_d, GPD03 is left unset and the remaining rows are still
                            // applied.
                            DataRow[] foundDoktyp = cis.Tables["doktyp_d"].Select("DOKTYP = '" + (newRow.GPD01 ?? "").Replace("'", "''") + "'");
                            // A found type with FIKTIVNI equal to "T", or null, also leaves GPD03
                            // unset.
                            if ((foundDoktyp.Length > 0) && (foundDoktyp[0]["FIKTIVNI"] != DBNull.Value) && (foundDoktyp[0]["FIKTIVNI"].ToString() != "T"))
                                newRow.GPD03 = "CZ";
                        }
                    }

                }


            }
            catch (Exception)
            {
            }

            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Builds one goods entry per row of zeme_d, all copied from the first goods item, with
        /// only the country P34 taken from that row. The result is shown through the T3Import
        /// template in a non-modal window. With no goods items, G[0] throws and the error is shown
        /// through the catch.
        /// </summary>
        private void WebTaric_Sosatko()
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                UpdateDovoz();

                TARICObjects_ImportT3.IMPORTT3 items = new TARICObjects_ImportT3.IMPORTT3();
                items.HEAD = new TARICObjects_ImportT3.IMPORTT3HEAD();
                // No SADTYPE is set here, unlike WebTaricActivate.
                items.HEAD.AB = DateTime.Now;
                if (dovoz.TCE08 != null && dovoz.TCE08.Length > 0)
                    items.HEAD.P14VAT = true;

                List<TARICObjects_ImportT3.IMPORTT3GOODS> goodsList = new List<TARICObjects_ImportT3.IMPORTT3GOODS>();

                int porCislo = 0;
                foreach (DataRow row in cis.Tables["zeme_d"].Rows)
                {
                    ZallaDor.Ncts.Klient.Dovoz_CP.G poz = dovoz.G[0] as ZallaDor.Ncts.Klient.Dovoz_CP.G;
                    ++porCislo;
                    TARICObjects_ImportT3.IMPORTT3GOODS good = new TARICObjects_ImportT3.IMPORTT3GOODS();

                    good.P32 = porCislo.ToString();
                    good.CALCDATE = DateTime.Now;
                    good.P15 = dovoz.H09;
                    good.P33 = (poz.GZB01 == null ? "" : poz.GZB01) + (poz.GZB02 == null ? "" : poz.GZB02);
                    List<string> p33ac = new List<string>();
                    // Only GZB03 and GZB04 go to P33AC here, and no quantities are sent.
                    if (poz.GZB03 != null && poz.GZB03.Length > 0) p33ac.Add(poz.GZB03);
                    if (poz.GZB04 != null && poz.GZB04.Length > 0) p33ac.Add(poz.GZB04);
                    if (p33ac.Count > 0)
                        good.P33AC = p33ac.ToArray();
                    good.P34 = row["ZEME"].ToString();
                    good.P36 = poz.G12;
                    if (poz.G08.IsSet) good.P38 = poz.G08;
                    if (poz.GKV04 != null && poz.GKV04.Length > 0)
                    {
                        good.QUOTA = new TARICObjects_ImportT3.IMPORTT3GOODSQUOTA();
                        good.QUOTA.P39 = poz.GKV04;
                        good.QUOTA.UNIT = poz.GKV01;
                        good.QUOTA.QUAL = poz.GKV03;
                    }
                    good.P47 = new TARICObjects_ImportT3.IMPORTT3GOODSP47();
                    if (poz.G38.IsSet) good.P47.CUSTVAL = poz.G38.ToString();
                    if (poz.G39.IsSet) good.P47.P44VAT = poz.G39.ToString();
                    if (poz.G34.IsSet) good.P47.CIFPRICE = poz.G34.ToString();
                    goodsList.Add(good);
                }
                items.GOODS = goodsList.ToArray();

                XmlDocument docTimp = TARIC3CZ.Static.ImportAsXmlDocument(items);

                // P32 first holds a running number starting at 1 and is then replaced, node by
                // node, with column 0 of the zeme_d row at the same position. This relies on the
                // P32 nodes appearing in row order: the third node gets Rows[2][0].
                int i = 0;
                foreach (XmlNode node in docTimp.SelectNodes("//P32"))
                {
                    node.InnerText = cis.Tables["zeme_d"].Rows[i][0].ToString();
                    ++i;
                }

                bf = new BrowserForm(Transform(docTimp, "T3Import"), false);

                bf.Name = "bf";
                bf.Text = "WebTaric";
                bf.Icon = Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 800;
                bf.Height = 600;
                bf.StartPosition = FormStartPosition.CenterParent;
                bf.Show();
                formKontrolaShown = true;

                return;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                if (ex.Message.Contains("CUSTVAL")) message = "Chybně vyplněna celní hodnota (celé číslo).";
                if (ex.Message.Contains("P38")) message = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";
                if (ex.Message.Contains("P34")) message = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";
                if (ex.Message.Contains("'P33'")) message = "Chybně vyplněn zbožový kód (musí být vyplněn přesně na 10 míst).";
                XtraMessageBox.Show(
                    $"Při volání WebTaric došlo k následující chybě:{Environment.NewLine}{message}",
                    "WebTaric",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Keeps a single VREditor window, tracked in formVREditorShown. A later click brings the
        /// open window to the front instead of creating another, and any error while opening is
        /// ignored.
        /// </summary>
        private void btnVREditor_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                if (formVREditorShown != null)
                    formVREditorShown.BringToFront();
                else
                {
                    var vreditor = new VREditor(this, "CZ415A", "DovozCP", Páťa);
                    vreditor.FormClosed += VREditorClosed;
                    vreditor.Show();
                    formVREditorShown = vreditor;
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void VREditorClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next click create a fresh editor.
            formVREditorShown = null;
        }

        private void formKontrola_Closed(object sender, EventArgs e)
        {
            // Lets the check buttons open a new report window without closing this one again.
            formKontrolaShown = false;
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            // Cancel only closes the form; nothing is saved here.
            Close();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            // Same as cancel: closes the form without saving.
            Close();
        }
    }
}
