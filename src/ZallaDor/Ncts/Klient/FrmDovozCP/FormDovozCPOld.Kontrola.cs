/*
 * Checks the document held in dovoz and shows the results in a BrowserForm, builds a TARIC request
 * from its goods items and merges returned certificate and additional codes back into those items,
 * and handles closing of this form and of the main form. Check results come from a Schematron rule
 * file when SchDovozCP.sch sits beside the executable, and from KontrolaDovozCP otherwise. The
 * fields bf and formKontrolaShown track the one result window that the check buttons keep open,
 * and formKontrola_Closed clears the flag when that window closes. WebTaricActivate builds an
 * IMPORTT3 request from dovoz.G and converts it to XML through TARIC3CZ. btnDopCert_Click and
 * SetWebTaricCodes then map the results back to items by their 1-based position. Both closing
 * handlers call UpdateDovoz and compare dovoz.ToString() with obsahDokladu to detect unsaved
 * changes, and zavíráníHlavníhoFormuláře lets the main-form handler stop FormDovozCP_Closing from
 * prompting a second time.
 */
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Xsl;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ZallaDor.Common;
    using ZallaDor.CommonForms;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Dovoz_CP;
    using ZallaDor.Ncts.Klient.Frm;
    using SchemaValidation;
    using TARICObjects;
    using TARICObjects_ImportT3;
    using ValidationHelpers;

    public partial class FormDovozCPOld : PostLineBaseForm
    {
        /// <summary>
        /// When SchDovozCP.sch exists next to the executable, only the Schematron check in
        /// btnKontrolaSch_Click runs. Otherwise KontrolaDovozCP produces the HTML report. Both
        /// paths close any result window that is already open before showing the new one.
        /// </summary>
        private void btnKontrola_Click(object sender, EventArgs e)
        {
            string str = Path.GetDirectoryName(Application.ExecutablePath);
            char directorySeparatorChar = Path.DirectorySeparatorChar;
            // The path is built as directory + separator + file name. btnKontrolaSch_Click loads
            // the same file name, so the two must stay in step or the check runs a file that is
            // not there.
            if (File.Exists(str + directorySeparatorChar.ToString() + "SchDovozCP.sch"))
            {
                this.btnKontrolaSch_Click(sender, e);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // UpdateDovoz runs before KontrolaDovozCP is built, so the check reads dovoz
                    // in its updated state.
                    this.UpdateDovoz();
                    KontrolaDovozCP provFrm = new KontrolaDovozCP(this.dovoz, this.cis, this.Uživatel);
                    // At most one result window is kept. The old one is closed and disposed before
                    // a new BrowserForm is assigned to bf. Closing it also raises Closed, and
                    // formKontrola_Closed clears the same flag.
                    if (this.formKontrolaShown)
                    {
                        this.bf.Close();
                        this.bf.Dispose();
                        base.BringToFront();
                        this.formKontrolaShown = false;
                    }
                    // deactivatedRules is static on DovozCPValidate, so the value assigned here
                    // stays in effect for every later validation in the process, not only for this
                    // form. Which list is assigned depends on the user's ProvadeniBradatiaValidaci
                    // setting.
                    DovozCPValidate.deactivatedRules = this.Uživatel.Nastavení.ProvadeniBradatiaValidaci ? "" : "NZP001;NZP002;NZP003;NZP004;NZP006;";
                    // Show is used rather than ShowDialog, so the report stays open beside the
                    // document while the user edits.
                    this.bf = new BrowserForm(provFrm.HtmlReport, false) {
                        Name = "bf",
                        Text = "Výsledek kontroly",
                        Icon = base.Icon,
                        ShowInTaskbar = true,
                        Width = 800,
                        Height = 600,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    // Without this handler, closing the window by hand would leave
                    // formKontrolaShown true, and the next check would call Close and Dispose on a
                    // form that is already gone.
                    this.bf.Closed += new EventHandler(this.formKontrola_Closed);
                    this.bf.Show();
                    this.formKontrolaShown = true;
                }
                catch (Exception exception)
                {
                    // The log gets the full exception with its stack trace. The user sees only
                    // exception.Message and a pointer to the log file.
                    Log.Write(string.Format("Při kontrole dokladu došlo k následující chybě: {0}", exception.ToString()));
                    XtraMessageBox.Show(string.Format("Při kontrole dokladu došlo k neočekávané chybě{0}{1}{0}{0}Podrobnosti najdete v logovacím souboru aplikace. ", Environment.NewLine, exception.Message), "Kontrola dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                finally
                {
                    // The cursor is reset in finally, so it returns to normal after both success
                    // and failure.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs Schematron validation. The rule file is loaded, the XML text from dovoz.ToString()
        /// is parsed into a second XmlDocument, SchematronValidation checks it, and
        /// ValidationResultToHtml turns the result into HTML. That step uses DovozCPDictionary.Get
        /// and a table built from cs_podminky. btnKontrola_Click also calls this method directly,
        /// passing its own sender and arguments.
        /// </summary>
        private void btnKontrolaSch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.UpdateDovoz();
                XmlDocument doc = new XmlDocument();
                char directorySeparatorChar = Path.DirectorySeparatorChar;
                // The file is read again on every click. A missing or malformed rule file throws
                // and is reported by the catch below.
                doc.Load(Path.GetDirectoryName(Application.ExecutablePath) + directorySeparatorChar.ToString() + "SchDovozCP.sch");
                XmlDocument document1 = new XmlDocument();
                // dovoz.ToString() must give well-formed XML or LoadXml throws. The closing
                // handlers compare this same string with obsahDokladu.
                document1.LoadXml(this.dovoz.ToString());
                XmlDocument result = global::SchemaValidation.SchemaValidation.SchematronValidation(document1, doc, null);
                // podminky is built from the cs_podminky table in cis, naming the KOD and POPIS
                // columns, and is passed only to the HTML conversion.
                DataTable podminky = Ciselniky.CreateOptional(this.cis.Tables["cs_podminky"], new string[] { "KOD", "POPIS" }, null, false);
                string str2 = global::SchemaValidation.SchemaValidation.ValidationResultToHtml(result, DovozCPDictionary.Get, podminky);
                // Same single-window replacement as in btnKontrola_Click.
                if (this.formKontrolaShown)
                {
                    this.bf.Close();
                    this.bf.Dispose();
                    base.BringToFront();
                    this.formKontrolaShown = false;
                }
                this.bf = new BrowserForm(str2, false) {
                    Name = "bf",
                    Text = "Výsledek kontroly",
                    Icon = base.Icon,
                    ShowInTaskbar = true,
                    Width = 800,
                    Height = 600,
                    StartPosition = FormStartPosition.CenterParent
                };
                this.bf.Closed += new EventHandler(this.formKontrola_Closed);
                this.bf.Show();
                this.formKontrolaShown = true;
            }
            catch (Exception exception)
            {
                Log.Write(string.Format("Při kontrole dokladu došlo k následující chybě: {0}", exception.ToString()));
                XtraMessageBox.Show(string.Format("Při kontrole dokladu došlo k neočekávané chybě{0}{1}{0}{0}Podrobnosti najdete v logovacím souboru aplikace. ", Environment.NewLine, exception.Message), "Kontrola dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads Templates.dll from the folder of the executing assembly. It reads the string
        /// resource named názevŠablony plus ".xsl" from the "Templates.templates" resource set,
        /// compiles it with XslTransform and writes the transform output of xml into a
        /// StringBuilder. For example, "T3Import" reads the resource "T3Import.xsl". The assembly
        /// and the resource manager are created again on every call.
        /// </summary>
        public string Transform(XmlDocument xml, string názevŠablony)
        {
            XslTransform transform = new XslTransform();
            StringBuilder sb = new StringBuilder();
            ResourceManager manager = null;
            try
            {
                manager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
                string šablona = manager.GetString(názevŠablony + ".xsl");
                // A resource that is absent (null) or has zero length throws at once. That
                // exception is caught below and wrapped like any other failure.
                if (šablona == null || šablona.Length == 0)
                {
                    throw new ApplicationException("Šablona je prázdná.");
                }
                XmlDocument stylesheet = new XmlDocument();
                stylesheet.LoadXml(šablona);
                transform.Load(stylesheet, null, null);
                transform.Transform(xml, null, new StringWriter(sb), null);
                // The resource manager is released on the success path here and on the error path
                // in the catch, so both exits free it.
                if (manager != null)
                {
                    manager.ReleaseAllResources();
                }
                return sb.ToString();
            }
            catch (Exception exception)
            {
                if (manager != null)
                {
                    manager.ReleaseAllResources();
                }
                // Every failure becomes an ApplicationException with the template name and the
                // full text of the original exception in its message. The original is not attached
                // as InnerException.
                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + exception.ToString());
            }
        }

        /// <summary>
        /// A null value returns string.Empty without creating a serializer. Otherwise IMPORTT3 is
        /// serialized through XmlWriter.Create over a StringWriter. Any serializer error is
        /// rethrown as a general Exception that carries the original as its inner exception.
        /// </summary>
        public static string Serialize(IMPORTT3 value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(IMPORTT3));
                StringWriter textWriter = new StringWriter();
                using (XmlWriter writer = XmlWriter.Create(textWriter))
                {
                    serializer.Serialize(writer, value);
                    return textWriter.ToString();
                }
            }
            catch (Exception exception)
            {
                throw new Exception("An error occurred", exception);
            }
        }

        /// <summary>
        /// Calls WebTaricActivate(false) to get the TARIC XML without showing it. For each GOODS
        /// node, P32 is read as a 1-based item number. Each CERT text under that node that is found
        /// in str is appended to that item's GPD list. If WebTaricActivate failed, it has already
        /// shown its own message and returned null, and the SelectNodes call below then throws
        /// inside this try.
        /// </summary>
        private void btnDopCert_Click(object sender, EventArgs e)
        {
            XmlDocument document = this.WebTaricActivate(false);
            // Matching uses IndexOf on this comma-separated string. A CERT text is therefore
            // accepted when it occurs anywhere inside the string.
            string str = "Y069,Y950,Y053,Y930,Y904,Y922,Y906,Y900,Y032,Y904,Y923,0001,0029,0052,Y901,Y953,Y926,0004,Y924,Y986,Y955,Y125,Y120,Y956,Y123,Y124,Y976";
            try
            {
                foreach (XmlNode node in document.SelectNodes("//GOODS"))
                {
                    int num2;
                    int num = -1;
                    XmlNode node2 = node.SelectSingleNode("P32");
                    if (node2 != null)
                    {
                        // A P32 that is not numeric makes Convert.ToInt32 throw. The catch then
                        // stops all remaining nodes, while the GPD entries added so far stay in
                        // dovoz.
                        num = Convert.ToInt32(node2.InnerText);
                    }
                    // num stays -1 when P32 is missing. Numbers outside 1..G.Count are skipped, so
                    // only existing items are changed. For example, with 3 items, P32 = 4 is
                    // ignored.
                    if ((num <= 0) || (num > this.dovoz.G.Count))
                    {
                        continue;
                    }
                    foreach (XmlNode node3 in node.SelectNodes(".//CERT"))
                    {
                        if (str.IndexOf(node3.InnerText) < 0)
                        {
                            continue;
                        }
                        G g = (G) this.dovoz.G[num - 1];
                        // Numbering continues from the item's current count. An item that already
                        // has 2 GPD entries gets the new one with GPD00 = 3.
                        num2 = g.GPD.Count + 1;
                        g.GPD.Add(new Dovoz_CP.GPD { GPD00 = (CeleCislo) ((long) num2), GPD01 = node3.InnerText });
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("Nepodařilo doplnit certifikáty: " + Environment.NewLine + exception.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // UpdateControls runs even after an error, so any entries already added show in the
            // form.
            this.UpdateControls();
        }

        private void btnWebTaric_Click(object sender, EventArgs e)
        {
            // show = true makes WebTaricActivate display the result and offer codes to copy back.
            // Its return value is not needed here.
            this.WebTaricActivate(true);
        }

        /// <summary>
        /// Builds an IMPORTT3 with one header and one IMPORTT3GOODS per entry in dovoz.G, and
        /// converts it with ImportAsXmlDocument in Czech. When show is false, the XML is returned
        /// at once. Otherwise it is rendered through the "T3Import" template in a modal
        /// BrowserForm. Navigation caught in that window is offered in FormWebTaricCodes, and
        /// confirmed codes go to SetWebTaricCodes. The method returns null when show is true or
        /// when any step throws.
        /// </summary>
        private XmlDocument WebTaricActivate(bool show = true)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.UpdateDovoz();
                IMPORTT3 importT = new IMPORTT3();
                importT.HEAD = new IMPORTT3HEAD();
                importT.HEAD.SADTYPE = IMPORTT3HEADSADTYPE.Item1;
                importT.HEAD.AB = new DateTime?(DateTime.Now);
                // P14VAT is set only when TCE08 has text. Otherwise the header keeps its default.
                if ((this.dovoz.TCE08 != null) && (this.dovoz.TCE08.Length > 0))
                {
                    importT.HEAD.P14VAT = true;
                }
                List<IMPORTT3GOODS> list = new List<IMPORTT3GOODS>();
                foreach (G g in this.dovoz.G)
                {
                    IMPORTT3GOODS item = new IMPORTT3GOODS();
                    // P32 carries G01. btnDopCert_Click reads P32 back as a 1-based index into
                    // dovoz.G, so results land on the right item only when G01 equals the item's
                    // position.
                    item.P32 = g.G01.ToString();
                    item.CALCDATE = new DateTime?(DateTime.Now);
                    item.P15 = this.dovoz.H09;
                    // The goods code is GZB01 followed by GZB02, with null treated as empty. For
                    // example, "123456" and "7890" give "1234567890". The error mapping below
                    // expects exactly 10 characters here.
                    item.P33 = (g.GZB01 == null ? "" : g.GZB01) + (g.GZB02 == null ? "" : g.GZB02);
                    List<string> list2 = new List<string>();
                    // Additional codes GZB03 to GZB08 are collected in that order, skipping null
                    // or empty ones. P33AC stays unset when none remain.
                    if ((g.GZB03 != null) && (g.GZB03.Length > 0))
                    {
                        list2.Add(g.GZB03);
                    }
                    if ((g.GZB04 != null) && (g.GZB04.Length > 0))
                    {
                        list2.Add(g.GZB04);
                    }
                    if ((g.GZB05 != null) && (g.GZB05.Length > 0))
                    {
                        list2.Add(g.GZB05);
                    }
                    if ((g.GZB06 != null) && (g.GZB06.Length > 0))
                    {
                        list2.Add(g.GZB06);
                    }
                    if ((g.GZB07 != null) && (g.GZB07.Length > 0))
                    {
                        list2.Add(g.GZB07);
                    }
                    if ((g.GZB08 != null) && (g.GZB08.Length > 0))
                    {
                        list2.Add(g.GZB08);
                    }
                    if (list2.Count > 0)
                    {
                        item.P33AC = list2.ToArray();
                    }
                    item.P34 = g.G21;
                    item.P36 = g.G12;
                    // Weight is sent only when G08 is set, so an unset value is left out rather
                    // than sent as zero.
                    if (g.G08.IsSet)
                    {
                        item.P38 = new decimal?((decimal) g.G08);
                    }
                    // The quota block is created only when GKV04 has text. GKV01 and GKV03 are
                    // then copied even if they are empty.
                    if ((g.GKV04 != null) && (g.GKV04.Length > 0))
                    {
                        item.QUOTA = new IMPORTT3GOODSQUOTA();
                        item.QUOTA.P39 = g.GKV04;
                        item.QUOTA.UNIT = g.GKV01;
                        item.QUOTA.QUAL = g.GKV03;
                    }
                    List<IMPORTT3GOODSQUANT> list3 = new List<IMPORTT3GOODSQUANT>();
                    // The main unit is sent only when GMJ01 is exactly 3 characters. An unset
                    // GMJ02 is sent as zero.
                    if ((g.GMJ01 != null) && (g.GMJ01.Length == 3))
                    {
                        IMPORTT3GOODSQUANT item2 = new IMPORTT3GOODSQUANT();
                        item2.UNIT = g.GMJ01;
                        item2.AMOUNT = g.GMJ02.IsSet ? ((decimal) g.GMJ02) : decimal.Zero;
                        list3.Add(item2);
                    }
                    // Every GMJD row becomes a further quantity, with no length check on its unit,
                    // and an unset GMJD02 becomes zero.
                    foreach (GMJD gmjd in g.GMJD)
                    {
                        IMPORTT3GOODSQUANT item2 = new IMPORTT3GOODSQUANT();
                        item2.UNIT = gmjd.GMJD01;
                        item2.AMOUNT = gmjd.GMJD02.IsSet ? ((decimal) gmjd.GMJD02) : decimal.Zero;
                        item2.EXCISEAC = gmjd.GMJD04;
                        list3.Add(item2);
                    }
                    if (list3.Count > 0)
                    {
                        item.P31 = list3.ToArray();
                    }
                    // P47 is always created. Each of its three values is filled only when the
                    // matching field is set, using that field's ToString text.
                    item.P47 = new IMPORTT3GOODSP47();
                    if (g.G38.IsSet)
                    {
                        item.P47.CUSTVAL = g.G38.ToString();
                    }
                    if (g.G39.IsSet)
                    {
                        item.P47.P44VAT = g.G39.ToString();
                    }
                    if (g.G34.IsSet)
                    {
                        item.P47.CIFPRICE = g.G34.ToString();
                    }
                    list.Add(item);
                }
                importT.GOODS = list.ToArray();
                XmlDocument document = TARICObjects.TARIC3CZ.Static.ImportAsXmlDocument(importT, TARICObjects.TARIC3CZ.EKodJazyka.EKodJazykaCz);
                // In the show = false path, bf and formKontrolaShown are left untouched.
                if (!show)
                {
                    return document;
                }
                // ShowDialog is modal, so the code below runs only after the user closes the
                // WebTaric window.
                this.bf = new BrowserForm(this.Transform(document, "T3Import"), false)
                {
                    Name = "bf",
                    Text = "WebTaric",
                    Icon = base.Icon,
                    ShowInTaskbar = true,
                    Width = 800,
                    Height = 600,
                    StartPosition = FormStartPosition.CenterParent
                };
                this.bf.SetCatchNavigation();
                bf.ShowDialog();
                this.formKontrolaShown = true;
                // navigationEvents is read only after the dialog has closed. FormWebTaricCodes is
                // offered only when it has at least one entry.
                if (this.bf.Browser.navigationEvents.Count != 0)
                {
                    FormWebTaricCodes fWC = new FormWebTaricCodes(this.bf.Browser.navigationEvents);
                    if (fWC.ShowDialog() == DialogResult.OK)
                    {
                        // Codes are written into the document only when the user confirms with OK.
                        SetWebTaricCodes(fWC.dtCodes);
                    }
                }
            }
            catch (Exception exception)
            {
                // The checks run in order and a later match overwrites an earlier one. A message
                // containing both "CUSTVAL" and "P34" shows the P34 text. Because the last check
                // includes the quotes, it matches 'P33' but not 'P33AC'.
                string str3 = exception.Message;
                if (exception.Message.Contains("CUSTVAL"))
                {
                    str3 = "Chybně vyplněna celní hodnota (celé číslo).";
                }
                if (exception.Message.Contains("P38"))
                {
                    str3 = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";
                }
                if (exception.Message.Contains("P34"))
                {
                    str3 = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";
                }
                if (exception.Message.Contains("'P33'"))
                {
                    str3 = "Chybně vyplněn zbožový kód (musí být vyplněn přesně na 10 míst).";
                }
                XtraMessageBox.Show(string.Format("Při volání WebTaric došlo k následující chybě:{0}{1}", Environment.NewLine, str3), "WebTaric", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Reached after an exception, or after the show = true path completes, so callers get
            // null in both cases.
            return null;
        }

        /// <summary>
        /// Merges rows from FormWebTaricCodes into dovoz.G. Each row gives a code (dcCode), a
        /// 1-based item number (dcG01) and a type (dcType) of "GZB" or "GPD".
        /// UpdateDovozPolozkyZbozi runs with the current item index before the merge, and
        /// UpdateTabPolozkyZbozi runs after it.
        /// </summary>
        private void SetWebTaricCodes(DataTable dtCodes)
        {
            this.UpdateDovozPolozkyZbozi(this.IndexPoložkyZboží);
            try
            {
                foreach (DataRow row in dtCodes.Rows)
                {
                    string code = row["dcCode"].ToString();
                    // dcG01 is converted to Int16 and reduced by one, so row value 1 addresses
                    // dovoz.G[0]. A value out of range throws into the empty catch and ends the
                    // merge.
                    G g = (G)(this.dovoz.G[Convert.ToInt16(row["dcG01"].ToString()) - 1]);
                    if (row["dcType"].ToString() == "GZB")
                    {
                        // The code is skipped when it occurs in the comma-joined text of GZB05 to
                        // GZB08. Otherwise it goes into the first empty slot among them. When all
                        // four are filled, it is dropped. GZB03 and GZB04 are neither searched nor
                        // filled.
                        if ((((g.GZB05 != null ? g.GZB05 : "") + "," + (g.GZB06 != null ? g.GZB06 : "") + "," + (g.GZB07 != null ? g.GZB07 : "") + "," + (g.GZB08 != null ? g.GZB08 : "")).IndexOf(code) < 0))
                        {
                            if (string.IsNullOrEmpty(g.GZB05)) g.GZB05 = code;
                            else if (string.IsNullOrEmpty(g.GZB06)) g.GZB06 = code;
                            else if (string.IsNullOrEmpty(g.GZB07)) g.GZB07 = code;
                            else if (string.IsNullOrEmpty(g.GZB08)) g.GZB08 = code;
                        }
                    }
                    if (row["dcType"].ToString() == "GPD")
                    {
                        bool found = false;
                        // GPD codes are compared exactly against each existing GPD01, so a code
                        // already on the item is not added twice.
                        foreach (GPD gpd in g.GPD)
                        {
                            if (gpd.GPD01 == code)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            GPD gpd = new GPD();
                            // Add comes before the count is read, so GPD00 equals the new size.
                            // With 2 existing entries, the new one gets 3.
                            g.GPD.Add(gpd);
                            gpd.GPD00 = (CeleCislo) ((long) g.GPD.Count);
                            gpd.GPD01 = code;
                            // Single quotes in the code are doubled to keep the DataTable filter
                            // expression valid. If no doktyp_d row matches, rows[0] throws into
                            // the empty catch. The GPD just added stays, but later rows are not
                            // processed.
                            DataRow[] rows = cis.Tables["doktyp_d"].Select("DOKTYP = '" + gpd.GPD01.Replace("'", "''") + "'");
                            // FIKTIVNI "T" or "1" clears GPD03, and any other non-null value sets
                            // it to "CZ". A DBNull value leaves GPD03 as the new GPD had it.
                            if (rows[0]["FIKTIVNI"] != DBNull.Value)
                            {
                                string s = rows[0]["FIKTIVNI"].ToString();
								if (s == "T" || s == "1")
								{
    								gpd.GPD03 = null;
								}
								else gpd.GPD03 = "CZ";
                            }
                        }
                    }
                }
            }
            catch { }
            // Runs even when the loop stopped early on an exception, so the item tab is refreshed
            // with whatever was merged.
            this.UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Builds one goods entry per row of the zeme_d table. All entries are copied from
        /// dovoz.G[0] and differ only in P34, which comes from the row's ZEME column, and in P32,
        /// numbered 1 to n. Only GZB03 and GZB04 are sent as additional codes, with no quantities
        /// and no SADTYPE. The result is shown modeless, without a Closed handler.
        /// </summary>
        private void WebTaric_Sosatko()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.UpdateDovoz();
                IMPORTT3 importT = new IMPORTT3();
                importT.HEAD = new IMPORTT3HEAD();
                importT.HEAD.AB = new DateTime?(DateTime.Now);
                if ((this.dovoz.TCE08 != null) && (this.dovoz.TCE08.Length > 0))
                {
                    importT.HEAD.P14VAT = true;
                }
                List<IMPORTT3GOODS> list = new List<IMPORTT3GOODS>();
                int num = 0;
                foreach (DataRow row in this.cis.Tables["zeme_d"].Rows)
                {
                    // The first item is read on every pass. An empty dovoz.G throws here only when
                    // zeme_d has rows, and the catch reports it.
                    G g = (G)this.dovoz.G[0];
                    num++;
                    IMPORTT3GOODS item = new IMPORTT3GOODS();
                    item.P32 = num.ToString();
                    item.CALCDATE = new DateTime?(DateTime.Now);
                    item.P15 = this.dovoz.H09;
                    item.P33 = (g.GZB01 == null ? "" : g.GZB01) + (g.GZB02 == null ? "" : g.GZB02);
                    List<string> list2 = new List<string>();
                    if ((g.GZB03 != null) && (g.GZB03.Length > 0))
                    {
                        list2.Add(g.GZB03);
                    }
                    if ((g.GZB04 != null) && (g.GZB04.Length > 0))
                    {
                        list2.Add(g.GZB04);
                    }
                    if (list2.Count > 0)
                    {
                        item.P33AC = list2.ToArray();
                    }
                    item.P34 = row["ZEME"].ToString();
                    item.P36 = g.G12;
                    if (g.G08.IsSet)
                    {
                        item.P38 = new decimal?((decimal) g.G08);
                    }
                    if ((g.GKV04 != null) && (g.GKV04.Length > 0))
                    {
                        item.QUOTA = new IMPORTT3GOODSQUOTA();
                        item.QUOTA.P39 = g.GKV04;
                        item.QUOTA.UNIT = g.GKV01;
                        item.QUOTA.QUAL = g.GKV03;
                    }
                    item.P47 = new IMPORTT3GOODSP47();
                    if (g.G38.IsSet)
                    {
                        item.P47.CUSTVAL = g.G38.ToString();
                    }
                    if (g.G39.IsSet)
                    {
                        item.P47.P44VAT = g.G39.ToString();
                    }
                    if (g.G34.IsSet)
                    {
                        item.P47.CIFPRICE = g.G34.ToString();
                    }
                    list.Add(item);
                }
                importT.GOODS = list.ToArray();
                XmlDocument document = TARICObjects.TARIC3CZ.Static.ImportAsXmlDocument(importT, TARICObjects.TARIC3CZ.EKodJazyka.EKodJazykaCz);
                int num2 = 0;
                // After conversion, each P32 node takes the first column of the zeme_d row at the
                // same position. This relies on the XML holding the P32 nodes in the same order
                // and number as the rows.
                foreach (XmlNode node in document.SelectNodes("//P32"))
                {
                    node.InnerText = this.cis.Tables["zeme_d"].Rows[num2][0].ToString();
                    num2++;
                }
                this.bf = new BrowserForm(this.Transform(document, "T3Import"), false)
                {
                    Name = "bf",
                    Text = "WebTaric",
                    Icon = base.Icon,
                    ShowInTaskbar = true,
                    Width = 800,
                    Height = 600,
                    StartPosition = FormStartPosition.CenterParent
                };
                this.bf.Show();
                this.formKontrolaShown = true;
            }
            catch (Exception exception)
            {
                // Same message mapping as in WebTaricActivate, where a later match overwrites an
                // earlier one.
                string str = exception.Message;
                if (exception.Message.Contains("CUSTVAL"))
                {
                    str = "Chybně vyplněna celní hodnota (celé číslo).";
                }
                if (exception.Message.Contains("P38"))
                {
                    str = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";
                }
                if (exception.Message.Contains("P34"))
                {
                    str = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";
                }
                if (exception.Message.Contains("'P33'"))
                {
                    str = "Chybně vyplněn zbožový kód (musí být vyplněn přesně na 10 míst).";
                }
                XtraMessageBox.Show(string.Format("Při volání WebTaric došlo k následující chybě:{0}{1}", Environment.NewLine, str), "WebTaric", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps a single VREditor open. If one is shown, it is brought to the front. Otherwise a
        /// new one is created with "CZ415A", "DovozCP" and Páťa, and VREditorClosed clears
        /// formVREditorShown when it closes. Exceptions are swallowed, and only the cursor is
        /// reset.
        /// </summary>
        private void btnVREditor_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (this.formVREditorShown != null)
                {
                    this.formVREditorShown.BringToFront();
                }
                else
                {
                    VREditor editor = new VREditor(this, "CZ415A", "DovozCP", this.Páťa);
                    editor.FormClosed += new FormClosedEventHandler(this.VREditorClosed);
                    editor.Show();
                    // The reference is stored after Show. If Show throws, the field stays null and
                    // the next click tries again.
                    this.formVREditorShown = editor;
                }
            }
            catch (Exception)
            { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void VREditorClosed(object sender, FormClosedEventArgs e)
        {
            this.formVREditorShown = null;
        }

        /// <summary>
        /// Keeps formKontrolaShown accurate when the user closes the result window, so the check
        /// buttons do not close it a second time.
        /// </summary>
        private void formKontrola_Closed(object sender, EventArgs e)
        {
            this.formKontrolaShown = false;
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Returns at once when FormMain_Closing has already handled saving and set
        /// zavíráníHlavníhoFormuláře. Otherwise focus is moved to btnZavrit. If the current editor
        /// keeps focus, the close is cancelled with no message. Unsaved state means any attachment
        /// with a file path or a change in dovoz.ToString() since obsahDokladu. Every path that
        /// lets the form close also closes the result window and unsubscribes FormMain_Closing from
        /// the main form.
        /// </summary>
        private void FormDovozCP_Closing(object sender, CancelEventArgs e)
        {
            if (this.zavíráníHlavníhoFormuláře)
            {
                return;
            }
            this.btnZavrit.Focus();
            if (!this.btnZavrit.Focused)
            {
                e.Cancel = true;
            }
            else
            {
                this.UpdateDovoz();
                // Unlike FormMain_Closing, this check also counts attachments with a file path as
                // unsaved.
                if (MaPrilohyKUlozeni(dovoz) || (this.obsahDokladu != this.dovoz.ToString()))
                {
                    DialogResult result = XtraMessageBox.Show("Přejete si uložit provedené změny a neuložené přílohy?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.Yes)
                    {
                        // A failed Uložit cancels the close, so the form stays open with its
                        // changes.
                        if (this.Uložit())
                        {
                            if (this.formKontrolaShown)
                            {
                                this.bf.Close();
                            }
                            // Without unsubscribing, closing the main form later would still call
                            // FormMain_Closing on this closed form.
                            this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        if (this.formKontrolaShown)
                        {
                            this.bf.Close();
                        }
                        this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (this.formKontrolaShown)
                    {
                        this.bf.Close();
                    }
                    e.Cancel = false;
                    this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                }
            }
        }
        /// <summary>
        /// Walks every GPDH of every GPD of every item and returns true at the first non-empty
        /// GPDH_FILEPATH. Empty collections give false.
        /// </summary>
        private bool MaPrilohyKUlozeni(DovozCP dovoz)
        {
            foreach (G g in dovoz.G)
            {
                foreach (GPD gpd in g.GPD)
                {
                    foreach (GPDH gpdh in gpd.GPDH)
                    {
                        if (gpdh.GPDH_FILEPATH != null && gpdh.GPDH_FILEPATH.Length > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs while the main form closes. Setting e.Cancel here stops the whole application from
        /// closing. On every path that lets it close, it unsubscribes itself, sets
        /// zavíráníHlavníhoFormuláře and then calls base.Close. The flag must be set before Close
        /// so FormDovozCP_Closing returns without a second prompt.
        /// </summary>
        public void FormMain_Closing(object sender, CancelEventArgs e)
        {
            this.btnZavrit.Focus();
            // As in FormDovozCP_Closing: if focus cannot leave the current editor, a field is
            // invalid. The close is cancelled in that case.
            if (!this.btnZavrit.Focused)
            {
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
            else
            {
                this.UpdateDovoz();
                // Only dovoz.ToString() against obsahDokladu is compared here. Attachments are not
                // checked.
                if (this.obsahDokladu != this.dovoz.ToString())
                {
                    DialogResult result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.Yes)
                    {
                        // If saving fails, the close is cancelled so no changes are lost.
                        if (!this.Uložit())
                        {
                            e.Cancel = true;
                            return;
                        }
                        this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                        this.zavíráníHlavníhoFormuláře = true;
                        base.Close();
                    }
                    else if (result == DialogResult.No)
                    {
                        this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                        this.zavíráníHlavníhoFormuláře = true;
                        base.Close();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                    this.zavíráníHlavníhoFormuláře = true;
                    base.Close();
                }
            }
        }
        
        /// <summary>
        /// Opens DopravniProstredekForm modally with cis and an empty string. On OK, one row is
        /// added to dtDOPRPR, with column 0 from the trimmed identity text and column 1 from the
        /// selected nationality. Blank input is assigned null rather than empty text. The dialog is
        /// disposed whatever the result.
        /// </summary>
        private void btnDPPrijezdPridat_Click(object sender, EventArgs e)
        {
            DopravniProstredekForm f = new DopravniProstredekForm(cis, "");
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                DataRow r = dtDOPRPR.NewRow();
                r[0] = f.txtTotoznost.Text.Trim().Length > 0 ? f.txtTotoznost.Text.Trim() : null;
                r[1] = f.cmbStatniPrislusnost.EditValue != null && f.cmbStatniPrislusnost.EditValue.ToString() != "" ? f.cmbStatniPrislusnost.EditValue.ToString() : null;
                dtDOPRPR.Rows.Add(r);
            }
            f.Dispose();
        }

        private void btnDPPrijezdOdebrat_Click(object sender, EventArgs e)
        {
            // -1 means the grid has no current row. The grid's row index is used directly as the
            // dtDOPRPR row index, which relies on the grid showing that table's rows in table
            // order.
            if (this.gridDPPrijezd.CurrentRowIndex != -1)
            {
                this.dtDOPRPR.Rows.RemoveAt(this.gridDPPrijezd.CurrentRowIndex);
            }
        }
    }
}
