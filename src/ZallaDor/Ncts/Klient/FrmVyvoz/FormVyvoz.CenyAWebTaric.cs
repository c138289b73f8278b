/*
 * Handlers and helpers for the export declaration form: they recalculate gross weights, prices,
 * exchange rates and freight, fill preset and representative fields, move goods items, and
 * exchange data with WebTaric and the goods history. Most handlers write the form into vyvoz first
 * (UpdateVyvoz or UpdateTcpPolozkyZbozi), change the G items and their GPD lists, and then refresh
 * the controls or the goods tab. WebTaricActivate builds a T3 XML document from the goods items.
 * It either returns that document, which the certificate button reads, or opens it in a browser
 * whose captured codes flow into SetWebTaricCodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

using TARICObjects;
using TARICObjects.TARIC3CZ;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZadejHmotnostForm = ZallaDor.Ncts.Klient.FrmTcpVydane.ZadejHmotnostForm;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        /// <summary>
        /// Přepočítá všechny vlastní hmotnosti zboží, a to tak, aby jejich součet dal požadovanou hrubou hmotnost
        ///  a aby poměr jejich hodnot od sebe zůstal stejný. A na závěr tuto hrubou hmotnost zapíše do formuláře.
        /// </summary>
        private void RecalcHrubaHmotnost()
        {
            // The active item's own weight is taken from the text box first, so an unsaved edit
            // counts in the checks and in the sum below.
            G g = (G)vyvoz.G[IndexPoložkyZboží];
            if (txtG08.Text.Trim().Length > 0)
                g.G08 = (DesetinneCislo)txtG08.Text.Trim();
            else
                g.G08.UnSet();
            // nejprve musí být vyplněna  a o) a nesmí být nula pro všechy položky zboží.
            // Pokud ne, vyskočí chybová hláška
            for (int i = 0; i < vyvoz.G.Count; i++)
            {
                // Every item must have a set, nonzero own weight; the first item that fails stops
                // the method with a message, and only the active item's G08 has been written by
                // then.
                g = (G)vyvoz.G[i];
                if (!g.G08.IsSet)
                {
                    XtraMessageBox.Show(String.Format("Položka číslo {0} nemá vyplněnou vlastní hmotnost. Dopočet hrubé hmnotnosti nelze spustit.", i), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (g.G08 == 0m)
                {
                    XtraMessageBox.Show(String.Format("Položka číslo {0} má nulovou vlastní hmotnost. Dopočet hrubé hmnotnosti nelze spustit.", i), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Nejprve spočítam SUMU všech vlastních hmotností pro poměrový přepočet k zadané hrubé hmotnosti
            DesetinneCislo sumaVlastníHmotnosti = new DesetinneCislo(0m);
            // Sum of all own weights, the divisor of the ratio below.
            for (int i = 0; i < vyvoz.G.Count; i++)
                {
                    g = (G)vyvoz.G[i];
                    if (g.G08.IsSet)
                        sumaVlastníHmotnosti += g.G08;
                }
            // Vyskočím a zeptám se na celkovou hmotnost
            ZadejHmotnostForm frm = new ZadejHmotnostForm();
            // Cancelling the weight dialog leaves all G06 values as they were.
            if (frm.ShowDialog() == DialogResult.Cancel)
                       return;
            DesetinneCislo zadanáHrubáHmotnost = frm.Value;
            // Je možné, aby zadaná celková hrubá hmotnost byla menší než součet všech v-h? Není.
            if (sumaVlastníHmotnosti>zadanáHrubáHmotnost)
            { XtraMessageBox.Show("Součet všech vlastních hmotností musí být menší nebo roven zadané celkové hrubé hmotnosti. Dopočet hrubé hmnotnosti nelze spustit.", "Chyba",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
            // Each G06 becomes its own weight times total/sum, rounded to 3 places. Example:
            // weights 2 and 3 with a total of 10 give a ratio of 2, so G06 is 4 and 6. Because
            // each item is rounded on its own, the rounded values can differ slightly from the
            // entered total.
            DesetinneCislo poměr = zadanáHrubáHmotnost / sumaVlastníHmotnosti;
            for (int i = 0; i < vyvoz.G.Count; i++)
                {
                    g = (G)vyvoz.G[i];
                    g.G06 = (DesetinneCislo)Math.Round((decimal)g.G08 * (decimal)poměr, 3);
                }
                // Nakonec vytáhnu aktuální výsledek pro aktivní položku a vrátím do formuláře.
                g = (G)vyvoz.G[IndexPoložkyZboží];
                // Only the active item's G06 is shown in the form; the others live in vyvoz.G.
                txtG06.Text = g.G06.ToString();

        }

        /// <summary>
        /// The form values go into vyvoz first, then prices and G27 are recalculated, and the
        /// controls are refreshed last, so the recalculation uses the values just typed.
        /// </summary>
        private void PrepocetCen()
        {
            UpdateVyvoz();
            vyvoz.PrepocetCen();
            vyvoz.PrepocetG27();
            UpdateControls();
        }

        /// <summary>
        /// For CZK the rate box is cleared and the count box is left as it is. Any other currency
        /// is looked up by name in the kurz table.
        /// </summary>
        private void HandleTRAN01Changed()
        {
            if (cmbTRAN01.Text == "CZK") {
                txtTRAN03.Text = "";
                return;
            }
            // Single quotes are doubled so that the currency text cannot break the DataTable
            // filter expression.
            DataRow[] rows = cis.Tables["kurz"].Select("MENA = '" + cmbTRAN01.Text.Replace("'", "''") + "'");
            if (rows.Length> 0) {
                // If a cell does not parse, its default stays: rate 0 and count 1.
                DesetinneCislo kurz = 0m, pocet = 1m;
                try {
                    kurz = (DesetinneCislo)rows[0]["KURZ"].ToString();
                    pocet = (DesetinneCislo)rows[0]["POCET"].ToString();
                } catch { }
                // The rate is converted to a rate per one unit, so the count box is then set to 1.
                // Example: KURZ 25.5 for POCET 100 gives 0.255. Only trailing zeros of the
                // decimal part are left out, so 10 stays 10.
                txtTRAN03.Text = ((decimal)kurz / (decimal)pocet).ToString("0.############################");
                txtKurzPocet.Text = "1";
            } else {
                // An unknown currency clears both the rate and the count box.
                txtTRAN03.Text = "";
                txtKurzPocet.Text = "";
            }
        }

        /// <summary>
        /// Runs on every text change, so the rate box follows typing; prices are recalculated only
        /// on validation.
        /// </summary>
        private void cmbTRAN01_TextChanged(object sender, EventArgs e)
        {
            HandleTRAN01Changed();
        }

        private void cmbTRAN01_Validated(object sender, EventArgs e)
        {
            // The rate is refreshed before PrepocetCen, so the price recalculation sees the new
            // rate.
            HandleTRAN01Changed();
            PrepocetCen();
        }

        private void txtECCenaCizi_Validated(object sender, EventArgs e)
        {
            PrepocetCen();
        }

        private void txtECDopravne_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The current sum of freight is taken from vyvoz and handed to the dialog as its start
            // value.
            UpdateVyvoz();
            FormDopravne frmDopravne = new FormDopravne(vyvoz.ECDopravneSum);
            if (frmDopravne.ShowDialog() == DialogResult.Cancel)
                return;

            // The entered freight and a flag that is true when the radio group's value is "1" go
            // to PrepocetDopravneho; G27 is recalculated after the freight is spread.
            vyvoz.PrepocetDopravneho((DesetinneCislo)Convert.ToDecimal(frmDopravne.txtDopravne.Text), frmDopravne.rgZpusob.EditValue.ToString()=="1");
            vyvoz.PrepocetG27();
            UpdateControls();
        }

        private void txtECCena_Validated(object sender, EventArgs e)
        {
            PrepocetCen();
        }

        private void txtECDopravne_Validated(object sender, EventArgs e)
        {
            PrepocetCen();
        }

        private void txtG02_Validated(object sender, EventArgs e)
        {
            // The measurement unit box is filled from the code list for the entered goods code.
            txtGZB01MJ.Text = cis.GetHSMeasurementUnit2(txtG02.Text);
        }

        private void chkQH16_CheckedChanged(object sender, EventArgs e)
        {
            // H36 is enabled when either QH16 or QH61 is checked, while H01 depends on QH16 alone.
            // A field is cleared when it is disabled, so no hidden value stays behind.
            if (chkQH16.Checked || chkQH61.Checked)
                txtH36.Enabled = true;
            else
            {
                txtH36.Enabled = false;
                txtH36.Text = "";
            }
            if (chkQH16.Checked)
                txtH01.Enabled = true;
            else
            {
                txtH01.Enabled = false;
                txtH01.Text = "";
            }
        }

        private void btPHA_Click(object sender, EventArgs e) {
            // Fills one fixed preset; this preset leaves COCON01 and CCR02 empty.
            txtZJP02.Text = "18CZ610000LE00040";
            txtKodoveCislo.Text = "PELVAVIO";
            txtH07.Text = "22CZ610000AP00078";
            cmbCOCON01.Text = null;
            txtCCR02.Text = null;
            cmbCOEXP01.Text = "CZ610208";
        }

        private void btBRN_Click(object sender, EventArgs e) {
            // Fills the other fixed preset, which also sets COCON01 and CCR02.
            txtZJP02.Text = "22CZ610000LE00022";
            txtKodoveCislo.Text = "PELVAVIO";
            txtH07.Text = "19CZ530201AP00017";
            cmbCOCON01.Text = "CZ530201";
            txtCCR02.Text = "22CZ610000CE00014";
            cmbCOEXP01.Text = "CZ610208";
        }

        private void btnTaricKodPopis_Click(object sender, EventArgs e) {
            // Goods code and description are taken from the dialog only when it closes with OK.
            FormTaricPopis frmTaricPopis = new FormTaricPopis(Páťa);
            frmTaricPopis.Icon = Icon;
            frmTaricPopis.ShowDialog(this);
            if (frmTaricPopis.DialogResult == DialogResult.OK) {
                // The tariff code is cut to its first 8 characters. A shorter code is kept whole.
                txtG02.Text = frmTaricPopis.TaricKod?.TrimEnd();
                if (txtG02.Text.Length > 0)
                    txtG02.Text = txtG02.Text.Substring(0, Math.Min(8, txtG02.Text.Length));
                txtG04.Text = frmTaricPopis.Popis;
                // The unit is looked up from the shortened code.
                txtGZB01MJ.Text = cis.GetHSMeasurementUnit2(txtG02.Text);
            }
        }

        private void simpleButton_SetREP_Click(object sender, EventArgs e) {
            // Each representative field takes its value from the user's settings only when the
            // control is enabled; a disabled control is cleared instead.
            txtREP01.Text = !txtREP01.Enabled ? "" : this.Uživatel.Nastavení.ZástupceJméno;
            txtREP02.Text = !txtREP02.Enabled ? "" : this.Uživatel.Nastavení.ZástupcePostavení;
            txtREP01N.Text = !txtREP01N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceNázev;
            txtREP02N.Text = !txtREP02N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceUlice;
            txtREP03N.Text = !txtREP03N.Enabled ? "" : this.Uživatel.Nastavení.ZástupcePSČ;
            txtREP04N.Text = !txtREP04N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceMěsto;
            cmbREP05N.EditValue = !cmbREP05N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceStát;
            txtREP07N.Text = !txtREP07N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceTIN;
        }

        /// <summary>
        /// Transformation
        /// </summary>
        /// <param name="xml">XML Data</param>
        /// <param name="názevŠablony">Resource name of the Template</param>
        /// <returns>XML Data transformed</returns>
        public string Transform(XmlDocument xml, string názevŠablony)
        {
            // Loads an XSL template from the string resources of Templates.dll, which sits beside
            // the running assembly, and applies it to the given document. For example, "T3Import"
            // reads the resource "T3Import.xsl". The resource manager is released on success and
            // on error. Any failure, an empty template included, is thrown again as an
            // ApplicationException that carries the template name and the full text of the
            // original exception.
            XslTransform xslTrans = new XslTransform();
            StringBuilder sb = new StringBuilder();
            string šablonaData;
            ResourceManager rm = null;
            try
            {
                rm = new System.Resources.ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));

                //load XSL
                šablonaData = rm.GetString(názevŠablony + ".xsl");

                if (šablonaData == null || šablonaData.Length == 0)
                    throw new ApplicationException("Šablona je prázdná.");

                XmlDocument transform = new XmlDocument();
                transform.LoadXml(šablonaData);

                // Step 2) create the XslTransform and load the XSL
                xslTrans.Load(transform, null, null);

                //do the transformation
                xslTrans.Transform(xml, null, new StringWriter(sb), null);

                if (rm != null)
                    rm.ReleaseAllResources();

                return sb.ToString();
            }
            catch (System.Exception x)
            {
                if (rm != null)
                    rm.ReleaseAllResources();
                // encapsulate exception
                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + x.ToString());
            }
        }

        private void btnDopCert_Click(object sender, EventArgs e)
        {
            // The T3 document is built without opening the browser. If building fails,
            // WebTaricActivate shows its own message and returns null, and the first SelectNodes
            // below then throws into the warning.
            XmlDocument doc = WebTaricActivate(false);
            // A certificate code is added when it occurs anywhere in the first list string. Codes
            // found in the second list string are removed from every item afterwards.
            string přiřaditKCertifikátu = "Y069,Y950,Y053,Y930,Y904,Y922,Y906,Y900,Y032,Y904,Y923,0001,0029,0052,Y901,Y953,Y926,Y916,Y917,Y986,Y955,Y125,Y120,Y956,Y123,Y124,Y976";
            string přiřaditKVP = "Y949,Y951,Y054,Y058,Y907,Y915,Y919";
            try
            {
                foreach (XmlNode n in doc.SelectNodes("//GOODS")) {
                    int code = -1;
                    // P32 holds the 1-based item number written by WebTaricActivate. Items with a
                    // missing number or a number out of range are skipped; a number that does not
                    // parse throws into the warning.
                    XmlNode p32 = n.SelectSingleNode("P32");
                    if (p32!=null)
                        code = Convert.ToInt32(p32.InnerText);
                    if (code > 0 && code <= vyvoz.G.Count) {
                        foreach (XmlNode nCert in n.SelectNodes(".//CERT")) {
                            if (přiřaditKCertifikátu.IndexOf(nCert.InnerText) >= 0) {
                                ((G)vyvoz.G[code - 1]).GPD.Add(new GPD() { GPD01 = nCert.InnerText, GPD02 = "-" });
                            }
                        }
                    }
                }
                foreach (G g in vyvoz.G) {
                    // The list is walked backwards, so RemoveAt does not shift items that are
                    // still to be checked.
                    for (int i = g.GPD.Count - 1; i >= 0; i--) {
                        if (přiřaditKVP.IndexOf(((GPD)g.GPD[i]).GPD01) >= 0)
                            g.GPD.RemoveAt(i);
                    }
                }
            }
            catch (System.Exception exc)
            {
                XtraMessageBox.Show("Nepodařilo doplnit/smazat certifikáty: " + Environment.NewLine + exc.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The controls are refreshed even after a failure, so changes made before it become
            // visible.
            UpdateControls();
        }

        private void btnWebTaric_Click(object sender, EventArgs e)
        {
            WebTaricActivate();
        }

        private XmlDocument WebTaricActivate(bool show = true)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The form is written into vyvoz first, so the export carries the values as
                // currently typed.
                UpdateVyvoz();

                TARICObjects_ExportT3.EXPORTT3 exportt3Data = new TARICObjects_ExportT3.EXPORTT3();
                exportt3Data.HEAD = new TARICObjects_ExportT3.EXPORTT3HEAD();
                exportt3Data.HEAD.AB = DateTime.Now;
                // AB is the current time and P17 comes from H04.
                exportt3Data.HEAD.P17 = vyvoz.H04;
                // Define goods
                List<TARICObjects_ExportT3.EXPORTT3GOODS> goods = new List<TARICObjects_ExportT3.EXPORTT3GOODS>();
                foreach (G g in vyvoz.G) {
                    TARICObjects_ExportT3.EXPORTT3GOODS goodsItem = new TARICObjects_ExportT3.EXPORTT3GOODS();
                    // P32 is the item number that btnDopCert_Click and the captured codes later
                    // map back to vyvoz.G.
                    goodsItem.P32 = g.G01.ToString();
                    // The goods code is GZB01 followed by GZB02, with a null part taken as empty.
                    goodsItem.P33 = (g.GZB01 == null ? "" : g.GZB01) + (g.GZB02 == null ? "" : g.GZB02);
                    List<string> lsAC = new List<string>();
                    // Only the non-empty additional codes GZB03 and GZB04 are sent, so P33AC holds
                    // zero to two codes and is left unset when there are none.
                    if (g.GZB03 != null && g.GZB03.Length > 0) lsAC.Add(g.GZB03);
                    if (g.GZB04 != null && g.GZB04.Length > 0) lsAC.Add(g.GZB04);
                    if (lsAC.Count > 0) goodsItem.P33AC = lsAC.ToArray();
                    if (g.G08.IsSet) goodsItem.P38 = (decimal)g.G08;
                    List<TARICObjects_ExportT3.EXPORTT3GOODSQUANT> lsQUANTs = new List<TARICObjects_ExportT3.EXPORTT3GOODSQUANT>();

                    // A quantity in the supplementary unit is sent only when the unit has exactly
                    // 3 characters; an unset G26 is sent as 0.
                    if (g.GZB01MJ != null && g.GZB01MJ.Length == 3) {
                        TARICObjects_ExportT3.EXPORTT3GOODSQUANT quant = new TARICObjects_ExportT3.EXPORTT3GOODSQUANT();
                        quant.UNIT = g.GZB01MJ;
                        quant.AMOUNT = (decimal)(g.G26.IsSet ? g.G26 : (DesetinneCislo)0m);
                        lsQUANTs.Add(quant);
                    }

                    // The own weight is sent a second time as a quantity in KGM.
                    if (g.G08.IsSet) {
                        TARICObjects_ExportT3.EXPORTT3GOODSQUANT quant = new TARICObjects_ExportT3.EXPORTT3GOODSQUANT();
                        quant.UNIT = "KGM";
                        quant.AMOUNT = (decimal)g.G08;
                        lsQUANTs.Add(quant);
                    }

                    if (lsQUANTs.Count > 0) goodsItem.P31 = lsQUANTs.ToArray();
                    goods.Add(goodsItem);
                }
                exportt3Data.GOODS = goods.ToArray();

                // Export as XML Document
                XmlDocument resultT3 = TARICObjects.TARIC3CZ.Static.ExportAsXmlDocument(exportt3Data, EKodJazyka.cs);
                // The show=false path is the only one that returns the document. After the browser
                // dialog the method falls through to return null.
                if (!show)
                    return resultT3;

                // Open web browser
                bf = new BrowserForm(Transform(resultT3, "T3Import"), false) {
                    Name = "bf",
                    Text = "WebTaric",
                    Icon = this.Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 800,
                    StartPosition = FormStartPosition.CenterParent
                };
                // Navigation capture is switched on before the modal dialog, so the codes picked
                // in the browser are collected in bf.Browser.navigationEvents.
                bf.SetCatchNavigation();
                bf.ShowDialog();
                // Set after the browser dialog closes.
                formKontrolaShown = true;

                // Pokud prohlížeč zachytil navigační události, nabídnou se zachycené kódy k převzetí do položek zboží.
                if (bf.Browser.navigationEvents.Count > 0) {
                    FormWebTaricCodes frm = new FormWebTaricCodes(bf.Browser.navigationEvents);
                    if (frm.ShowDialog() == DialogResult.OK) {
                        SetWebTaricCodes(frm.dtCodes);
                    }
                }
            }
            // if there is any problem at all
            catch (Exception x) {
                // The raw message is replaced by a Czech hint for the field it names. The checks
                // run in order and each later match overwrites E, so a message naming both P33 and
                // P17 shows the P17 hint.
                string E = x.Message;
                if (x.Message.Contains("CUSTVAL")) E = "Chybně vyplněna celní hodnota (celé číslo).";
                if (x.Message.Contains("P38")) E = "Chybně vyplněna vlastní hmotnost (číslo s max. 3 desetinnými místy).";
                if (x.Message.Contains("P34")) E = "Chybně vyplněn kód země původu (musí být vyplněn přesně na 2 místa).";
                if (x.Message.Contains("P33")) E = "Chybně vyplněn zbožový kód (musí být vyplněn na 8 nebo 10 míst).";
                if (x.Message.Contains("P17")) E = "Chybně vyplněn kód země určení (musí být vyplněn přesně na 2 místa).";
                XtraMessageBox.Show(String.Format("Při volání WebTaric došlo k následující chybě:{0}{1}", Environment.NewLine, E), "WebTaric", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally {
                Cursor = Cursors.Default;
            }
            return (null);
        }

        /// <summary>
        /// Doplní k položkám zboží přídavné kódy a předložené doklady z tabulky vstupující jako argument funkce.
        /// </summary>
        /// <param name="dtCodes">Tabulka kódů s typem, číslem položky a kódem</param>
        private void SetWebTaricCodes(DataTable dtCodes)
        {
            // The active item is saved before the rows change vyvoz.G, so edits still in the
            // controls are not lost.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            try {
                foreach (DataRow r in dtCodes.Rows) {
                    string code = r["dcCode"].ToString();
                    // dcG01 is the 1-based item number.
                    G goodsItem = (G)vyvoz.G[Convert.ToInt16(r["dcG01"].ToString()) - 1];
                    // add additional for EU/NEU
                    if (r["dcType"].ToString() == "GZB" && goodsItem.GZB03 != code && goodsItem.GZB04 != code) {
                        if (goodsItem.GZB03 == null || goodsItem.GZB03 == "") {
                            goodsItem.GZB03 = code;
                        }
                        else if (goodsItem.GZB04 == null || goodsItem.GZB04 == "") {
                            goodsItem.GZB04 = code;
                        }
                    }
                    if (r["dcType"].ToString() == "GPD") {
                        // A document is added only when no GPD of the item has the same GPD01, so
                        // repeated rows do not add duplicates.
                        Boolean exists = false;
                        foreach (GPD item in goodsItem.GPD) {
                            if (item.GPD01 == code) {
                                exists = true;
                                break;
                            }
                        }
                        if (!exists) {
                            GPD addGPD = new GPD();
                            goodsItem.GPD.Add(addGPD);
                            addGPD.GPD01 = code;
                            addGPD.GPD02 = "---";
                            addGPD.GPD03 = "CZ";    // zatím nepodporováno, předpokládá se českůzba, raději lepší než nic
                        }
                    }
                }
            }
            catch { }
            // An exception in any row ends the loop silently. Rows applied before it stay, and the
            // goods tab is refreshed in every case.
            UpdateTabPolozkyZbozi();
        }

        private void btTCRtoTDKL_Click(object sender, EventArgs e)
        {
            // Copies the TCR fields one to one into the matching TDKL fields.
            txtTDKL01.Text = txtTCR01.Text;
            txtTDKL02.Text = txtTCR02.Text;
            txtTDKL03.Text = txtTCR03.Text;
            txtTDKL04.Text = txtTCR04.Text;
            cmbTDKL05.Text = cmbTCR05.Text;
            txtTDKL07.Text = txtTCR07.Text;
        }

        private void btItemUp_Click(object sender, EventArgs e)
        {
            // The first item cannot move up. Example: at index 2 the item is removed and inserted
            // again at 1, and the item that was at 1 moves to 2.
            if (IndexPoložkyZboží < 1)
                return;
            // The edits in the controls are saved before the item is moved, then the items are
            // renumbered and the tab and grid are refreshed at the new index.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            G goodsItem = (G)vyvoz.G[IndexPoložkyZboží];
            vyvoz.G.RemoveAt(IndexPoložkyZboží);
            IndexPoložkyZboží--;
            vyvoz.G.Insert(IndexPoložkyZboží, goodsItem);
            PřeindexujPoložkyZboží();
            UpdateTabPolozkyZbozi();
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        private void btItemDown_Click(object sender, EventArgs e)
        {
            // The last item cannot move down; otherwise the move mirrors btItemUp_Click.
            if (IndexPoložkyZboží >= vyvoz.G.Count-1)
                return;
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            G goodsItem = (G)vyvoz.G[IndexPoložkyZboží];
            vyvoz.G.RemoveAt(IndexPoložkyZboží);
            IndexPoložkyZboží++;
            vyvoz.G.Insert(IndexPoložkyZboží, goodsItem);
            PřeindexujPoložkyZboží();
            UpdateTabPolozkyZbozi();
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        private void btnZboziHistory_Click(object sender, EventArgs e)
        {
            // With no item selected, the controls are saved into item 0.
            if (IndexPoložkyZboží > -1)
                UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            else
                UpdateTcpPolozkyZbozi(0);
            // Only the first item's GZB01 is checked before the history opens.
            if (string.IsNullOrEmpty(((G)vyvoz.G[0]).GZB01)) {
                XtraMessageBox.Show("Nejprve vyplňte kód položky zboží.", "Nelze zobrazit");
                return;
            }
            Dictionary<string, List<string>> predlozeneDokladyKEvidenci = GetPredlozeneDokladyFromForm();
            FormZboziHistorie frm = new FormZboziHistorie(txtG02.Text, TypDokladu.Vyvoz, predlozeneDokladyKEvidenci, cis);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Icon = Icon;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK) {
                UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
                Dictionary<string, DataTable> pridavneKodyKPridani = frm.PridavneKodyFromHistory;
                Dictionary<string, DataTable> predlozeneDokladyKPridani = frm.PredlozeneDokladyFromHistory;
                // Confirmation is asked only when either dictionary has more than one goods code;
                // with at most one each, the import runs at once.
                if ((pridavneKodyKPridani.Count <= 1 && predlozeneDokladyKPridani.Count <= 1) ||
                        XtraMessageBox.Show("Opravdu kopírovat všechny položky zboží?", "Historie zboží", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // import!
                    foreach (KeyValuePair<string, DataTable> pár in pridavneKodyKPridani) {
                        // The data of a history entry goes to every item whose GZB01 equals the
                        // entry's key.
                        foreach (G zboží in vyvoz.G) {
                            if (pár.Key == zboží.GZB01) {
                                foreach (DataRow dr in pár.Value.Rows) {
                                    // Every row overwrites the five additional codes, so the last
                                    // row of the table wins.
                                    zboží.GZB03 = dr["PrvniEuPridavnyKod"].ToString();
                                    zboží.GZB04 = dr["DruhyEuPridavnyKod"].ToString();
                                    zboží.GZB05 = dr["PrvniNarodniPridavnyKod"].ToString();
                                    zboží.GZB06 = dr["DruhyNarodniPridavnyKod"].ToString();
                                    zboží.GZB07 = dr["TretiNarodniPridavnyKod"].ToString();
                                }
                            }
                        }
                    }
                    foreach (KeyValuePair<string, DataTable> pár in predlozeneDokladyKPridani) {
                        foreach (G zboží in vyvoz.G) {
                            if (pár.Key == zboží.GZB01) {
                                foreach (DataRow dr in pár.Value.Rows) {
                                    // Documents from history are appended with no check against
                                    // documents the item already has.
                                    zboží.GPD.Add(new GPD() {
                                        GPD01 = dr[0].ToString(),
                                        GPD02 = dr[1].ToString()
                                    });
                                }
                            }
                        }
                    }
                    UpdateTabPolozkyZbozi();
                }
            }
            // The history form is disposed whether or not anything was imported.
            frm.Dispose();
        }

        private Dictionary <string, List<string>> GetPredlozeneDokladyFromForm()
        {
            // Maps each goods code GZB01 to the GPD01 codes of that item's documents. Items
            // without GZB01 are skipped. When two items share a code, the later one replaces the
            // earlier list; for example, two items with the same code and documents A and B give
            // one entry holding only B.
            Dictionary<string, List<string>> res = new Dictionary<string, List<string>>();
            foreach (G zboží in vyvoz.G) {
                List<string> předložené = new List<string>();
                foreach (GPD doklad in zboží.GPD) {
                    předložené.Add(doklad.GPD01);
                }
                if (zboží.GZB01 != null) {
                    if (res.Keys.Contains(zboží.GZB01))
                        res.Remove(zboží.GZB01);
                    res.Add(zboží.GZB01, předložené);
                }
            }
            return res;
        }

    }
}
