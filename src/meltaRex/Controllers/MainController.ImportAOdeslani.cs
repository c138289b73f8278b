/*
 * Turns an XML import file into issued transit documents, cancels issued transits and exports from
 * their cancellation forms, and forwards finished messages through Páťa. The import walks every
 * Dokument element whose Typ is JCD and maps named header and item fields onto a Tcp.TcpVydane. It
 * collects each document's ToString text and hands all of them to Páťa.VložTcpVydané in one call,
 * only after the loop has finished. The two cancellation handlers reload the stored record through
 * Páťa, set the reason, time and combo choice from the form, transform the record into a
 * cancellation message, wrap it in an envelope from ECR20Helpers and sign it with the user's
 * certificate, submitting it only when signing returns true. The Send methods share one pattern:
 * log, call the matching Páťa method, log again, and on an exception log it and show it (unless
 * silenced) instead of rethrowing.
 */
using System;
using System.Xml;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.Common.Xml;
using ZallaDor.Framework.Win;
using System.Collections.Specialized;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using IModule;
using Tcp = ZallaDor.Ncts.Klient.Tcp;

namespace meltaRex.Controllers
{
    public partial class MainController
    {
        /// <summary>
        /// Returns the number of documents handed to Páťa. It returns 0 when no JCD document
        /// exists, or when any exception escapes the per-field handlers; in that case nothing is
        /// inserted, because the insert call comes after the loop.
        /// </summary>
        internal int ImportujTcpVZFormátuGargamela(System.Xml.XmlDocument doc)
        {
            XmlNodeList dtList;
            XmlNodeList dpList;
            XmlNode dtXml, dpXml;
            // Holds the ToString text of each built document in input order; its count is the
            // method's return value.
            StringCollection messages = new StringCollection();

            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Absolute XPath paths are evaluated from the document root. The node found here
                // is only a check that one of the two accepted layouts is present, and it is
                // replaced for each document below.
                XmlNode docRootXml = doc.DocumentElement.SelectSingleNode(@"/Dokumenty/Dokument");
                if (docRootXml == null)
                    docRootXml = doc.DocumentElement.SelectSingleNode(@"/Dokumenty/Slozka/Dokument"); //nová verze vstupních dat
                if (docRootXml == null)
                    throw new ApplicationException("Vstupní dokument není ve formátu Gargamela.");
                // The descendant search finds JCD documents at any depth, so it covers both the
                // direct layout and the layout nested under Slozka; Dokument elements with another
                // Typ are ignored.
                dtList = doc.SelectNodes("//Dokument[@Typ=\"JCD\"]");
                if (dtList.Count == 0)
                {
                    XtraMessageBox.Show("Ve vstupním dokumentu nebyly nalezeny žádné doklady.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }
                for (int dtInd = 0; dtInd < dtList.Count; dtInd++) //cyklus "Dokumenty"
                {
                    // If a document has no Hlavicka/Zaznam record this is null, and reading its
                    // FirstChild below throws into the outer catch, which ends the whole import
                    // with 0.
                    docRootXml = dtList[dtInd].SelectSingleNode(@"Hlavicka/Zaznam");
                    // Each document starts with the four ...ProZasilku flags set to true and the
                    // state Pripraven, before any field from the file is mapped.
                    Tcp.TcpVydane dt = new Tcp.TcpVydane(null);

                    dt.ZucastnenyOdesilatelProZasilku = true;
                    dt.ZucastnenyPrijemceProZasilku = true;
                    dt.ZemeOdeslaniProZasilku = true;
                    dt.ZemeUrceniProZasilku = true;
                    dt.Stav = Tcp.TcpVydaneStav.Pripraven;

                    // Filled from header field D6. It stays 0 when D6 is missing or not an
                    // integer, and it is used only when the document has exactly one item.
                    Int32 pocetKg = 0;

                    // The name comes from the Nazev attribute of the Dokument element, or is an
                    // empty string when that attribute is absent.
                    if (dtList[dtInd].Attributes["Nazev"] != null)
                        dt.Nazev = dtList[dtInd].Attributes["Nazev"].InnerText;
                    else
                        dt.Nazev = String.Empty;
                    // Walks every child node of the header record; each child is expected to carry
                    // a Jmeno attribute with the field code and a Hodnota attribute with the
                    // value.
                    for (dtXml = docRootXml.FirstChild; dtXml != null; dtXml = dtXml.NextSibling) //polozky hlavicky
                    {
                        // Any exception for one child is swallowed by the empty catch. This covers
                        // a node without attributes such as text or a comment, a missing Jmeno or
                        // Hodnota, or a failed number conversion. That field is skipped and the
                        // remaining fields still load; unknown codes fall through the switch with
                        // no effect.
                        try
                        {
                            switch (dtXml.Attributes.GetNamedItem("Jmeno").InnerText)
                            {
                                // The D2_ codes fill TCR01 to TCR05 in the order NAZEV, ULICE,
                                // PSC, MESTO, STAT; the D8_ codes fill TCE01 to TCE05 and the
                                // D50A_ codes fill TP01 to TP05 in the same order.
                                case "D2_NAZEV":
                                    dt.TCR01 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D2_ULICE":
                                    dt.TCR02 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D2_PSC":
                                    dt.TCR03 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D2_MESTO":
                                    dt.TCR04 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D2_STAT":
                                    dt.TCR05 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D6":
                                    // Convert.ToInt32 throws on text such as "12.5" or an empty
                                    // value; the inner catch then leaves pocetKg at its previous
                                    // value.
                                    pocetKg = System.Convert.ToInt32(dtXml.Attributes.GetNamedItem("Hodnota").InnerText);
                                    break;
                                case "D8_NAZEV":
                                    dt.TCE01 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D8_ULICE":
                                    dt.TCE02 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D8_PSC":
                                    dt.TCE03 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D8_MESTO":
                                    dt.TCE04 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D8_STAT":
                                    dt.TCE05 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D15":
                                    dt.H09 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D17":
                                    dt.H04 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D18A":
                                    // D18A and D18C both write into the first QSPV row and create
                                    // it on demand with the fixed arguments "CZ", "CS", "V". They
                                    // therefore work in either order and always share one row.
                                    if (dt.QSPV.Rows.Count == 0)
                                        dt.QSPV.Add("CZ", "CS", "V");
                                    dt.QSPV[0].QSPV01 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D18C":
                                    if (dt.QSPV.Rows.Count == 0)
                                        dt.QSPV.Add("CZ", "CS", "V");
                                    dt.QSPV[0].QSPV02 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    // QSPV01LNG is set to CS only when a D18C field is present.
                                    dt.QSPV[0].QSPV01LNG = "CS";
                                    break;
                                case "D50A_NAZEV":
                                    dt.TP01 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D50A_ULICE":
                                    dt.TP02 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D50A_PSC":
                                    dt.TP03 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D50A_MESTO":
                                    dt.TP04 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                                case "D50A_STAT":
                                    dt.TP05 = dtXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                    break;
                            }
                        }
                        catch { /*neni to jmeno polozky, preskoc*/}
                    } //polozky hlavicky

                    // Item records are the Polozky/Zaznam children of this Dokument only, not
                    // those of other documents.
                    dpList = dtList[dtInd].SelectNodes(@"Polozky/Zaznam");
                    // H43 carries the item count, which is the number of G rows created below.
                    dt.H43 = dpList.Count; //pocet polozek je pocet G-radku
                    // With no item records, one empty G is added and H43 is forced to 1, so every
                    // imported document carries at least one item.
                    if (dt.H43 == 0) //pokud nejsou zadne polozky, pridame prazdnou
                    {
                        dt.G.Add(new Tcp.G());
                        dt.H43 = 1;
                    }
                    else
                        for (int dpInd = 0; dpInd < dpList.Count; dpInd++) //cyklus "Polozky"
                        {
                            // One G is added per item record and read back at index dpInd so its
                            // fields can be filled.
                            dt.G.Add(new Tcp.G());
                            Tcp.G dp = (Tcp.G)dt.G[dpInd];
                            // Only with exactly one item is the header D6 total copied into a GP
                            // entry, with empty text arguments and 0 as the last argument. For
                            // example, D6 = 120 with one item gives GP("", "", 120, 0); with two
                            // or more items no GP is created and the D6 value is not used.
                            if (dpList.Count == 1)
                                //pokud k tranzitu je jen jedna polozk, musim take vsechny "celkove pole" zadat k teto polozce.
                                //Nabizi se 2 moznosti, ze vsechny celkove pole patri k nej, nebo necham vytvorene prazdne (jak tak to je).
                                dp.GP.Add(new Tcp.GP("", "", pocetKg, 0)); //jednotky, obaly

                            // Item fields use the same Jmeno/Hodnota pairs as the header; a field
                            // that fails is skipped by the empty catch below.
                            for (dpXml = dpList[dpInd].FirstChild; dpXml != null; dpXml = dpXml.NextSibling) //pole polozky
                            {
                                try
                                {
                                    switch (dpXml.Attributes.GetNamedItem("Jmeno").InnerText)
                                    {
                                        case "D31A":
                                            dp.G04 = dpXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                            break;
                                        case "D31C":
                                            // Convert.ToDecimal parses with the current culture,
                                            // so the decimal separator in the file must match the
                                            // machine's culture; otherwise it throws and the field
                                            // is skipped.
                                            dp.G08N = System.Convert.ToDecimal(dpXml.Attributes.GetNamedItem("Hodnota").InnerText);
                                            break;
                                        case "D33A":
                                            // D33A assigns and D33B appends, so "8471" followed by
                                            // "30" gives "847130"; if D33B comes before D33A in
                                            // the record, D33A overwrites the appended part.
                                            dp.G02 = dpXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                            break;
                                        case "D33B":
                                            dp.G02 += dpXml.Attributes.GetNamedItem("Hodnota").InnerText;
                                            break;
                                        case "D35":
                                            dp.G06 = System.Convert.ToDecimal(dpXml.Attributes.GetNamedItem("Hodnota").InnerText);
                                            break;
                                        case "D38":
                                            dp.G08 = System.Convert.ToDecimal(dpXml.Attributes.GetNamedItem("Hodnota").InnerText);
                                            break;
                                        case "D41":
                                            // D41 and D46 both write G18N, so whichever appears
                                            // later in the record sets the stored value.
                                            dp.G18N = System.Convert.ToInt64(dpXml.Attributes.GetNamedItem("Hodnota").InnerText);
                                            break;
                                        case "D46":
                                            dp.G18N = System.Convert.ToInt64(dpXml.Attributes.GetNamedItem("Hodnota").InnerText);
                                            break;
                                    }
                                }
                                catch { /*neni to jmeno polozky, preskoc*/}
                            } //pole polozky
                        } //polozky dokladu

                    // The document is added only after all its header and item fields are mapped;
                    // its ToString text is what Páťa receives for insertion.
                    messages.Add(dt.ToString());
                    // Processes pending window messages between documents so the window keeps
                    // repainting during a long import.
                    Application.DoEvents();

                } //cyklus Dokumenty

                string[] zprávy = new string[messages.Count];
                messages.CopyTo(zprávy, 0);

                // One call inserts all documents. An exception here goes to the catch below and
                // the method returns 0, even though the documents were built.
                Páťa.VložTcpVydané(zprávy);
            }
            catch (Exception ex)
            {
                // The log entry gets the full exception text including the stack trace, while the
                // user sees only the Message.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                ZallaDor.Common.Log.Write(String.Format("FormMain.ImportujTcpVZFormátuGargamela - došlo k následující chybě{0}{1}", Environment.NewLine, ex.ToString()));
                XtraMessageBox.Show(String.Format("Při importu došlo k následující chybě:{0}{1}", Environment.NewLine, ex.Message));
                return 0;
            }

            Cursor.Current = System.Windows.Forms.Cursors.Default;
            // On success this equals the number of JCD documents found in the file.
            return messages.Count;
        }


        /// <summary>
        /// Click handler for the OK button of the transit cancellation form. The form is reached as
        /// the button's Parent, so the button must sit directly on that form or the cast throws
        /// before any check runs.
        /// </summary>
        internal void StornoFormOK(object sender, EventArgs ea)
        {
            ZallaDor.Ncts.Klient.FrmTcpVydane.StornoForm frm = (ZallaDor.Ncts.Klient.FrmTcpVydane.StornoForm)((SimpleButton)sender).Parent;

            // A reason made only of whitespace counts as empty; the form stays open with focus on
            // the reason box.
            if (frm.txtDůvodStorna.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Chcete-li tranzit stornovat, musíte udat důvod do textového pole nahoře.\nPokud storno provést nechcete, stačí formulář zavřít klávesou ESCAPE\n či křížkem vlevo nahoře.");
                frm.txtDůvodStorna.Focus();
                return;
            }

            // Answering No returns with the form still open, so the user can edit the reason or
            // close it.
            if (XtraMessageBox.Show("Opravdu chcete tento tranzit stornovat?\n(Pokud ne, stačí tento formulář zavřít klávesou\n ESCAPE či křížkem v levo nahoře)", "Potvrzení storna", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The stored transit is reloaded by the form's TcpId and parsed with Číselníky, so
                // the cancellation is built from the saved record plus the values set below.
                ZallaDor.Ncts.Klient.Tcp.TcpVydane tz = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(this.Číselníky,
                    Páťa.NačtiTcpVydané(frm.TcpId));
                // The cancellation time is the current local time; the reason is stored as typed,
                // without trimming.
                tz.QSTO05 = new Datum(DateTime.Now);
                tz.QSTO07 = frm.txtDůvodStorna.Text;
                // Combo index 0 means no value and unsets QSTO14. Any other index is stored as the
                // number itself, so index 3 gives 3, and the order of the combo items must match
                // the codes expected.
                if (frm.cmbQSTO14.SelectedIndex == 0)
                    tz.QSTO14.UnSet();
                else
                    tz.QSTO14 = Convert.ToInt64(frm.cmbQSTO14.SelectedIndex);
                string messageType = "D_N_STO";
                // The same message type string is used for the transform and for signing.
                string contect = tz.Transform(messageType);
                // Keeps the current cursor so the inner finally can restore it after the envelope
                // and signing calls.
                Cursor lastCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The envelope is built from the record's Id, H01, H02, IdSubjektu and
                    // GuidScenare, plus the fixed code strings and a false flag.
                    string nctsEnvelope20 = ECR20Helpers.GetECREnvelope20(
                        tz.Id,
                        tz.H01, tz.H02,
                        tz.IdSubjektu,
                        tz.GuidScenare, "CZ014A", "NCTS", false);
                    // Signing rewrites contect through ref. Only when it returns true is the
                    // signed text submitted together with the record's ToString; when it returns
                    // false nothing is sent, no message is shown, and the form still closes.
                    if (ECR20Helpers.SignMessageInECREnvelope20(tz.Id,
                        messageType, ref contect, nctsEnvelope20,
                        Uživatel.PodpisovýCertifikát, false))
                    {
                        Páťa.StornujTcpVydané(contect, tz.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = lastCursor;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The return still runs the finally block, so the form closes after the error
                // message as well.
                XtraMessageBox.Show("Nepodařilo se stornovat tranzit.\n" + ex.Message);
                return;
            }
            finally
            {
                // The form closes on every path past the confirmation: after submission, after an
                // unsigned result and after an exception.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frm.Close();
            }
        }

        /// <summary>
        /// Export counterpart of StornoFormOK, with the same checks, order and closing behaviour,
        /// driven by the export cancellation form and its Id.
        /// </summary>
        internal void StornoFormOKVyvoz(object sender, EventArgs ea)
        {
            ZallaDor.Ncts.Klient.FrmVyvoz.StornoForm frm = (ZallaDor.Ncts.Klient.FrmVyvoz.StornoForm)((SimpleButton)sender).Parent;

            if (frm.txtDůvodStorna.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Chcete-li vývoz stornovat, musíte udat důvod do textového pole nahoře.\nPokud storno provést nechcete, stačí formulář zavřít klávesou ESCAPE\n či křížkem vlevo nahoře.");
                frm.txtDůvodStorna.Focus();
                return;
            }

            if (XtraMessageBox.Show("Opravdu chcete tento vývoz stornovat?\n(Pokud ne, stačí tento formulář zavřít klávesou\n ESCAPE či křížkem v levo nahoře)", "Potvrzení storna", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                string messageType = "D_N_STOV";
                // Export parsing takes a third argument, passed here as false.
                ZallaDor.Ncts.Klient.Vyvoz.VyvozData vývoz = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(this.Číselníky,
                    Páťa.NačtiVyvoz(frm.Id), false);
                
                vývoz.QSTO05 = new Datum(DateTime.Now);
                vývoz.QSTO07 = frm.txtDůvodStorna.Text;
                // Here QSTO14 is text: null for index 0, otherwise the index as a string, so index
                // 2 gives "2".
                if (frm.cmbQSTO14.SelectedIndex == 0)
                    vývoz.QSTO14 = null; 
                else
                    vývoz.QSTO14 = frm.cmbQSTO14.SelectedIndex.ToString().Trim();

                string contect = vývoz.Transform(messageType);
                Cursor lastCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Same envelope construction as for the transit, with a different fixed code
                    // string.
                    string nctsEnvelope20 = ECR20Helpers.GetECREnvelope20(
                        vývoz.Id,
                        vývoz.H01, vývoz.H02,
                        vývoz.IdSubjektu,
                        vývoz.GuidScenare, "CZ514A", "NCTS", false);
                    if (ECR20Helpers.SignMessageInECREnvelope20(vývoz.Id,
                        messageType, ref contect, nctsEnvelope20,
                        Uživatel.PodpisovýCertifikát, false))
                    {
                        Páťa.StornujVyvoz(contect, vývoz.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = lastCursor;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se stornovat vývoz.\n" + ex.Message);
                return;
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                frm.Close();
            }
        }
        
        /// <summary>
        /// The Send methods receive a finished message and do not build or sign anything
        /// themselves. In the log format {1} is the message name and {0} is the document id, so id
        /// 42 and name "X" log "zprávu X s ID 42". Exceptions are shown and logged but not
        /// rethrown, so callers cannot tell success from failure. Here dokladId is used only for
        /// logging; Páťa receives the message, the identifier and the name.
        /// </summary>
        public void SendDovozCPInECREnvelope20(int dokladId, string zpráva,
           string identifikátor, string zpravaNazev)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdesliDovozCP(zpráva, identifikátor, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error box so the box does not appear under a wait
                // cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.Message,
                    "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// dokladId and zpravaNazev are used only in the log lines; Páťa receives the message and
        /// the export text.
        /// </summary>
        public void SendVyvozInECREnvelope20(int dokladId, string zpráva,
            string vyvoz, string zpravaNazev)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVyvoz(zpráva, vyvoz);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.Message,
                    "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern for the exit message: Páťa receives only the message and the vystup text.
        /// </summary>
        public void SendVystupInECREnvelope20(int dokladId, string zpráva,
            string vystup, string zpravaNazev)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliVystup(zpráva, vystup);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.Message,
                    "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the plain exit variant, this one also passes the message name on to Páťa.
        /// </summary>
        public void SendVystupEXSInECREnvelope20(int dokladId, string zpráva,
            string vystupEXS, string zpravaNazev)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdesliVystupEXS(zpráva, vystupEXS, zpravaNazev);

                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.Message,
                    "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Páťa receives the message, the transit text and the message name; dokladId appears only
        /// in the log.
        /// </summary>
        public void SendTranzitVydanyInECREnvelope20(int dokladId, string zpráva,
            string tranzit, string zpravaNazev)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliTcpVydané(zpráva, tranzit, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.Message,
                    "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Received-transit variant; Páťa gets only the message and the transit text, without the
        /// name.
        /// </summary>
        public void SendTranzitPrijatyInECREnvelope20(int dokladId, string zpráva,
            string tranzit, string zpravaNazev)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliTcpPřijaté(zpráva, tranzit);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ex.Message,
                    "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Páťa receives dokladId as well. isSilent suppresses the error box but not the log entry,
        /// so batch callers can continue quietly; this variant does not reset the cursor on
        /// failure.
        /// </summary>
        public void SendDovozDUInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliDovozDU(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern and isSilent behaviour as SendDovozDUInECREnvelope20, routed to the ZNH
        /// send method.
        /// </summary>
        public void SendDDovozZNHInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliDDovozZNH(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern and isSilent behaviour as SendDovozDUInECREnvelope20, routed to the CP send
        /// method that takes dokladId and lrn.
        /// </summary>
        public void SendDDovozCPInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliDDovozCP(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the DU variant, this resets the cursor to default on failure even when isSilent
        /// suppresses the message box.
        /// </summary>
        public void SendDovozPNInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliDovozPN(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Same as SendDovozPNInECREnvelope20, including the cursor reset on every failure, routed
        /// to the TcpV send method.
        /// </summary>
        public void SendTcpVInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                        dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliTcpV(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Follows SendDovozDUInECREnvelope20: isSilent hides the box, the exception is always
        /// logged, and the cursor is not touched.
        /// </summary>
        public void SendTETDOInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliTETDO(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern as SendTETDOInECREnvelope20, routed to the TETDU send method.
        /// </summary>
        public void SendTETDUInECREnvelope20(int dokladId, string zpráva,
            string lrn, string zpravaNazev, bool isSilent = false)
        {
            Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu {1} s ID {0}",
                dokladId, zpravaNazev));
            try
            {
                Páťa.OdešliTETDU(zpráva, dokladId, lrn, zpravaNazev);
                Log.Write(string.Format("Zpráva odeslána - {1} s ID {0}",
                    dokladId, zpravaNazev));
            }
            catch (Exception ex)
            {
                if (!isSilent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message,
                        "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
        }
    }
}
