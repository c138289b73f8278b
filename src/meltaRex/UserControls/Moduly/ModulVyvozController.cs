/*
 * Runs the menu actions of the export declaration module. Each override reads the focused row or
 * the multi-selection of mc.GridVyvoz, loads that declaration's XML through mc.Páťa and parses it
 * into VyvozData, then edits, sends, prints, copies or exports it. Permission checks test bits of
 * mc.Uživatel.Oprávnění against TypUdaleObchodníka flags, and licence checks go through
 * TestLicence, status() or a "D" Status. Sending transforms the declaration into a message, wraps
 * it in an ECR 2.0 envelope, signs it with the user's certificate and only then passes it to mc
 * for delivery. Print actions share PrepareVDDData, GetStempSetting and CreateReportVDD, and load
 * and save printer settings in one file per report.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.EORI;
using ZallaDor.Ncts.Klient.FormZaznamy;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using FormVyvoz = ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.DalvoNo;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.UPSVyvozAmazon;
using ZallaDor.Ncts.Print;
using ZallaDor.Ncts.Statistics;
using ZallaDor.Reports;
using ZallaDor.Reports.ReportCeny;
using ZallaDor.Reports.ReportDokladySeznam;
using ZallaDor.Reports.ReportDovozPredlozeneDoklady;
using ZallaDor.Reports.ReportVyvozSeznam;
using ZallaDor.Reports.T2LReport;
using ZallaDor.Reports.VDDReport;
using ZallaDor.Reports.VyvozHSReport;
using ZallaDor.Reports.VyvozJSDReport;
using ZallaDor.Reports.VUReport;
using CMR = ZallaDor.Ncts.Klient.VyvozCMR.CMR;
using EUR1 = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1;
using TcpVydane = ZallaDor.Ncts.Klient.Tcp.TcpVydane;
using TcpVydaneStav = ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav;
using TypUdaleObchodníka = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// mc, isEnabledOdeslat, TestLicence and AplikujRychlouZmenuDoMenu are used unqualified and
    /// come from BaseModulController. Every grid access in this class goes to mc.GridVyvoz, so
    /// handlers act on the rows and selection that grid holds at the moment of the call.
    /// </summary>
    public class ModulVyvozController : BaseModulController
    {
        #region Constructors

        public ModulVyvozController() : 
            base()
        {
        }

        #endregion

        /// <summary>
        /// Marks this controller as the export module. DocumentSavedOrClosed asks ModulyController
        /// for the module of this same type to pass on the id to focus.
        /// </summary>
        public override TypModuluEnum TypModulu { get { return TypModuluEnum.Vyvoz; } }

        /// <summary>
        /// Returns "D" (demo) when the export licence is not enabled, and null otherwise. New
        /// declarations and copies carry this value as their Status.
        /// </summary>
        string status()
        {
            // IsEnabled is asked again on every call, so a licence change applies to the next form
            // opened or copy made without restarting the module.
            return MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Vyvoz) ? null : "D";
        }

        #region Menu

        #region Doklad
        public override void OnNovy()
        {
            // Creating a new declaration is gated on the "view all workplace documents" permission
            // bit.
            if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) != 0)
            {
                // The wait cursor covers only the construction of the form, which is where the
                // codebooks and user codebooks are handed over.
                Cursor.Current = Cursors.WaitCursor;
                FormVyvoz frm = new FormVyvoz(false, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, status());
                Cursor.Current = Cursors.Default;

                frm.Icon = mc.meltaRexIcon;
                // The handler is attached before Show. The form is modeless, so a later save or
                // close reaches the grid only through this subscription.
                frm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                // Show returns at once, so this method ends while the new declaration is still
                // being filled in.
                frm.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// A closed form refocuses its row in the grid. A save without closing tells the module
        /// which id to focus on its next refresh instead.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                // FocusGridRowByDocumentId gets the grid and the id from the event, so the row of
                // the document just closed is refocused.
                mc.FocusGridRowByDocumentId(mc.GridVyvoz, e.DocumentId);
            }
            else
            {
                // The cast assumes GetModul returns an XucModulVyvoz for TypModuluEnum.Vyvoz. Any
                // other type throws InvalidCastException.
                XucModulVyvoz modul = (XucModulVyvoz)ModulyController.GetModul(TypModuluEnum.Vyvoz, false, true);
                modul.VyvozIdToFocus = e.DocumentId;
            }
        }


        /// <summary>
        /// Opens the evidence book for every export document. Only ApplicationException is turned
        /// into an error box. Any other exception leaves the handler.
        /// </summary>
        public override void OnEvidencniKniha()
        {
            if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení vývozů v rámci celé firmy.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // TypDokladu.Vývoz limits the book to export documents. Show is given the main
                // form as owner and the module icon.
                new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.Vývoz).Show(mc.mainForm, mc.meltaRexIcon);
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void OnEvidencniKnihaVybraneDoklady()
        {
            // Exporting the selected documents needs the ExportEvidenčníKnihy bit. Only the
            // focused row's id is passed to the book.
            if (mc.GridVyvoz.DataRowCount == 0)
                return;


            if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.ExportEvidenčníKnihy) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení vývozů v rámci celé firmy.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // FocusedDataRow["Id"] is unboxed straight to int, so the Id column must hold
                // Int32 values. Every handler in this class reads the id with the same cast.
                new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.Vývoz).Show(mc.mainForm, mc.meltaRexIcon, new[] { (int)mc.GridVyvoz.FocusedDataRow["Id"] });
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a VAT overview as a CZ599A document covering every row in the grid. Only
        /// declarations in Uzavřeno, Vypuštěno, Stornováno or StornoNaziskano are added. Each one
        /// becomes a JSD element whose stav attribute holds the state name.
        /// </summary>
        public override void OnEvidenceVyvozu()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            // DoEvents right after the cursor change lets the wait cursor show before the long
            // loop blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {

                XmlDocument doc = new XmlDocument();
                // PreserveWhitespace is set before LoadXml, so whitespace inside the JSD content
                // copied in later is kept as it is.
                doc.PreserveWhitespace = true;

                // The root CZ599A element is the one later given the od, do and counter attributes
                // that the Vyvoz_DPH transforms read.
                doc.LoadXml("<CZ599A/>");

                int cntDovoz = 0;
                int cntPropustenych = 0;
                int cntStornovanych = 0;

                // Row handles 0 to DataRowCount - 1 cover the rows the grid currently holds, so
                // the grid's filter decides which declarations go into the overview.
                for (int i = 0; i < mc.GridVyvoz.DataRowCount; i++)
                {

                    // Each grid row is loaded and parsed again from the database, so the run time
                    // grows with the number of rows shown.
                    VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)((DataRowView)mc.GridVyvoz.gridView.GetRow(i)).Row["Id"]), false);
                    if (vyvoz.Stav == VyvozStav.Uzavřeno || vyvoz.Stav == VyvozStav.Vypuštěno || vyvoz.Stav == VyvozStav.Stornováno || vyvoz.Stav == VyvozStav.StornoNaziskano)
                    {
                        // GetJSDXmlData runs before the JSD element is appended. If it throws, the
                        // whole overview stops, and the finally only restores the cursor.
                        XmlNode json = mc.GetJSDXmlData(vyvoz);
                        XmlNode jsdl = doc.DocumentElement.AppendChild(doc.CreateElement("JSD"));
                        XmlAttribute attr = doc.CreateAttribute("stav");
                        // The stav attribute holds the enum name, for example "Uzavřeno", so the
                        // transform can tell the state of each JSD element.
                        attr.InnerText = vyvoz.Stav.ToString();
                        jsdl.Attributes.Append(attr);

                        if (vyvoz.Stav == VyvozStav.Stornováno)
                        {
                            cntStornovanych++;
                        }
                        // Vypuštěno and StornoNaziskano count as "vystoupenych" and Uzavřeno
                        // counts as "propustenych". Stornováno adds only to "stornovanych",
                        // because it matches neither branch here.
                        if (vyvoz.Stav == VyvozStav.Vypuštěno || vyvoz.Stav == VyvozStav.StornoNaziskano)
                        {
                            cntDovoz++;
                        }
                        else if (vyvoz.Stav == VyvozStav.Uzavřeno)
                        {
                            cntPropustenych++;
                        }

                        // The JSD element takes the inner XML of the generated node, so that
                        // node's own root element is not copied over.
                        jsdl.InnerXml = json.InnerXml;
                    }
                }

                if (mc.GridVyvoz.DataRowCount == 0)
                {
                    XtraMessageBox.Show("Nebyl nalzen žádný doklad v odpovídajícím stavu");
                }

                // The od/do attributes come from the user's creation-date filter. A filter with no
                // limit yields an empty attribute instead of the attribute being left out.
                XmlAttribute attrOd = doc.CreateAttribute("od");
                var s = MSSQL.SpočítejOmezujícíDatum(mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež);
                attrOd.InnerText = s != null ? s : "";
                doc.DocumentElement.Attributes.Append(attrOd);

                XmlAttribute attrDo = doc.CreateAttribute("do");
                s = MSSQL.SpočítejOmezujícíDatum(mc.Uživatel.Nastavení.Filtr.VytvořeníStaršíNež);
                attrDo.InnerText = s != null ? s : "";
                doc.DocumentElement.Attributes.Append(attrDo);

                XmlAttribute dobrazeno = doc.CreateAttribute("vystoupenych");
                // Example: two Vypuštěno, one StornoNaziskano, three Uzavřeno and one Stornováno
                // give vystoupenych 3, propustenych 3 and stornovanych 1.
                dobrazeno.InnerText = cntDovoz.ToString();
                doc.DocumentElement.Attributes.Append(dobrazeno);

                XmlAttribute dpropustenych = doc.CreateAttribute("propustenych");
                dpropustenych.InnerText = cntPropustenych.ToString();
                doc.DocumentElement.Attributes.Append(dpropustenych);

                XmlAttribute dstornovanych = doc.CreateAttribute("stornovanych");
                dstornovanych.InnerText = cntStornovanych.ToString();
                doc.DocumentElement.Attributes.Append(dstornovanych);

                // One CZ599A document feeds two transforms: Vyvoz_DPH gives the HTML shown, and
                // Vyvoz_DPH_csv gives the text the browser form offers for saving as CSV.
                string html = mc.Transform(doc, "Vyvoz_DPH");
                Cursor.Current = Cursors.Default;

                // ShowDialog blocks until the browser form closes. The cursor was already reset
                // before it opened, so the user is not left with a wait cursor over the report.
                new BrowserForm(html, false) { Text = "Vývoz - Přehled DPH", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized, Export = mc.Transform(doc, "Vyvoz_DPH_csv"), ExportFileName = "Vývoz - Přehled DPH.csv" }.ShowDialog();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Does the same as OnEvidenceVyvozu, but only for the focused row. A declaration in a
        /// state that does not qualify stops with a message and produces no report.
        /// </summary>
        public override void OnEvidenceVyvozuSelectedItem()
        {
            // An empty grid returns before the cursor changes, so there is nothing to restore.
            if (mc.GridVyvoz.DataRowCount == 0)
                return;


            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {

                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;

                doc.LoadXml("<CZ599A/>");

                int cntDovoz = 0;
                int cntPropustenych = 0;
                int cntStornovanych = 0;
                // Only the focused declaration is loaded, so at most one of the three counters
                // ends at 1. For example, a Stornováno declaration gives stornovanych 1 and both
                // others 0.
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
                if (vyvoz.Stav == VyvozStav.Uzavřeno || vyvoz.Stav == VyvozStav.Vypuštěno || vyvoz.Stav == VyvozStav.Stornováno || vyvoz.Stav == VyvozStav.StornoNaziskano)
                {
                    XmlNode json = mc.GetJSDXmlData(vyvoz);
                    XmlNode jsdl = doc.DocumentElement.AppendChild(doc.CreateElement("JSD"));
                    XmlAttribute attr = doc.CreateAttribute("stav");
                    attr.InnerText = vyvoz.Stav.ToString();
                    jsdl.Attributes.Append(attr);

                    if (vyvoz.Stav == VyvozStav.Stornováno)
                    {
                        cntStornovanych++;
                    }
                    if (vyvoz.Stav == VyvozStav.Vypuštěno || vyvoz.Stav == VyvozStav.StornoNaziskano)
                    {
                        cntDovoz++;
                    }
                    else if (vyvoz.Stav == VyvozStav.Uzavřeno)
                    {
                        cntPropustenych++;
                    }

                    // As in the full overview, the inner XML of the generated node is copied, and
                    // the node's own root is dropped.
                    jsdl.InnerXml = json.InnerXml;
                }
                else
                {
                    XtraMessageBox.Show("Vybraný doklad není v odpovídajícím stavu (Propuštěno|Uzavřeno|Stornováno)");
                    // This return is inside the try, so the finally still restores the cursor.
                    return;
                }

                // Here "od" is taken from VytvořeníStaršíNež and "do" from VytvořeníMladšíNež.
                XmlAttribute attrOd = doc.CreateAttribute("od");
                var s = MSSQL.SpočítejOmezujícíDatum(mc.Uživatel.Nastavení.Filtr.VytvořeníStaršíNež);
                attrOd.InnerText = s != null ? s : "";
                doc.DocumentElement.Attributes.Append(attrOd);

                XmlAttribute attrDo = doc.CreateAttribute("do");
                s = MSSQL.SpočítejOmezujícíDatum(mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež);
                attrDo.InnerText = s != null ? s : "";
                doc.DocumentElement.Attributes.Append(attrDo);

                XmlAttribute dobrazeno = doc.CreateAttribute("vystoupenych");
                dobrazeno.InnerText = cntDovoz.ToString();
                doc.DocumentElement.Attributes.Append(dobrazeno);

                XmlAttribute dpropustenych = doc.CreateAttribute("propustenych");
                dpropustenych.InnerText = cntPropustenych.ToString();
                doc.DocumentElement.Attributes.Append(dpropustenych);

                XmlAttribute dstornovanych = doc.CreateAttribute("stornovanych");
                dstornovanych.InnerText = cntStornovanych.ToString();
                doc.DocumentElement.Attributes.Append(dstornovanych);

                // The same Vyvoz_DPH transform as the full overview is used, but no CSV export is
                // attached to this single-document report.
                string html = mc.Transform(doc, "Vyvoz_DPH");
                Cursor.Current = Cursors.Default;

                // Show is modeless, so the handler returns while the report stays open. The title
                // tells the user how to print it.
                new BrowserForm(html, false) { Text = "Vývoz - Přehled DPH (pro tisk stiskněte Ctrl + P nebo Alt + P)", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized }.Show();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion

        #region Šetření
        /// <summary>
        /// Prepares the enquiry form for the focused declaration and fills it from the stored PAT
        /// fields. The message is built and sent in FormSetreniOKVyvoz, which is attached to the OK
        /// button here.
        /// </summary>
        public override void OnSetreni()
        {
            // The certificate check comes before the empty-grid check, so a user without a signing
            // certificate gets the warning even when the grid is empty.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nelze odeslat šetření , dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení."
                    , "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            string hlavicka = string.Empty;
            // The form is given the record Id, and FormSetreniOKVyvoz later reloads the
            // declaration by frm.Id, not from the grid.
            FormSetreni frm = new FormSetreni((int)mc.GridVyvoz.FocusedDataRow["Id"], hlavicka, mc.Číselníky);
            Cursor.Current = Cursors.Default;

            frm.btnOK.Click += new EventHandler(FormSetreniOKVyvoz);
            frm.Icon = mc.meltaRexIcon;

            // The declaration is read again by the same focused Id after the form exists, only to
            // fill its fields.
            VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
            frm.txtPAT14.Text = vyvoz.PAT14;
            // PAT05 is a settable value. When it is unset the checkbox keeps its default, and only
            // the value 1 checks it.
            if (vyvoz.PAT05.IsSet)
            {
                frm.chkPAT05.Checked = vyvoz.PAT05 == 1;
            }
            if (vyvoz.PAT20.IsSet)
            {
                // The format "d. M. yyyy" writes day, month and year with no leading zeros,
                // separated by dots and spaces.
                frm.txtPAT20.Text = vyvoz.PAT20.ToString("d. M. yyyy");
            }
            // txtPAT08 is assigned directly instead of through a Text property, and
            // FormSetreniOKVyvoz reads it back the same way.
            frm.txtPAT08 = vyvoz.PAT08;
            // The dialog is modal and owned by the main form, so this handler waits until the
            // enquiry is sent or the form is closed.
            frm.ShowDialog(mc.mainForm);
        }
        #endregion

        #region Filtr
        public override void OnFiltr()
        {
            // Only forwards to BaseModulController. The export module adds no filter behaviour of
            // its own.
            base.OnFiltr();
        }
        #endregion

        #region Využití záruk
        public override void OnVyuzitiZaruk()
        {
            // Only forwards to BaseModulController. The guarantee-use view is the same for exports
            // as in the base module.
            base.OnVyuzitiZaruk();
        }
        #endregion

        #region Upravit
        public override void OnUpravit()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // The declaration is loaded from the database instead of the grid row, so the state
            // check uses the stored state.
            VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

            // Editing is allowed only in pre-submission or correction states. The user must also
            // be the owner, hold workplace edit rights for the owner's workplace, or hold the
            // edit-anything right.
            if (vyvoz.Stav == VyvozStav.Nový || vyvoz.Stav == VyvozStav.Zamítnuto || vyvoz.Stav == VyvozStav.T2L
                || vyvoz.Stav == VyvozStav.NeúplnéVstupníÚdajeVyžadujíAnalýzu || vyvoz.Stav == VyvozStav.VyžádánaOprava || vyvoz.Stav == VyvozStav.Rozpracován)
            {
                // Because && binds tighter than ||, the last clause is on its own. Someone with
                // the edit-anything bit passes whatever the owner or workplace is.
                if (vyvoz.VlastnikId == mc.Uživatel.Id ||
                    (mc.Uživatel.Pracoviště == vyvoz.VlastnikPracoviste && ((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozÚpravaDokladůPracoviště) != 0 ||
                    ((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozÚpravaDokladůCokoliv) != 0))
                {
                    // This FormVyvoz overload takes the record Id, so it opens the stored
                    // declaration. status() is passed just as when a new declaration is created.
                    FormVyvoz frm = new FormVyvoz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridVyvoz.FocusedDataRow["Id"], status());
                    Cursor.Current = Cursors.Default;
                    frm.Icon = mc.meltaRexIcon;
                    frm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                    frm.Show();
                    // The return skips the permission message at the end, which every other path
                    // reaches.
                    return;
                }
            }

            // A state that cannot be edited and missing rights both end here, so both show the
            // same permission warning.
            Cursor.Current = Cursors.Default;
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region Poslední zpráva
        public override void OnPosledniZprava()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            int id = (int)mc.GridVyvoz.FocusedDataRow["Id"];
            // The search runs on the database by declaration Id, and only the id of the latest
            // message comes back.
            int zprávaId = mc.Páťa.NajdiPosledníZprávuKVyvoz(id);

            Cursor.Current = Cursors.Default;

            // -1 from NajdiPosledníZprávuKVyvoz means the declaration has no message.
            if (zprávaId == -1)
            {
                XtraMessageBox.Show("K tomuto vývozu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // ZobrazZprávu is given only the message id found above, and the declaration itself is
            // not loaded.
            mc.ZobrazZprávu(zprávaId);
        }
        #endregion
        #region Smazat
        public override void OnSmazat()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            // The state comes from the grid's StavId column, not from the stored record, so it is
            // the state as the grid last loaded it.
            VyvozStav stav = (VyvozStav)mc.GridVyvoz.FocusedDataRow["StavId"];

            // Users with the delete-anything bit may delete in any state. Everyone else may delete
            // only Nový or T2L drafts. Any other state asks for a second confirmation before
            // deleting.
            if ((((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozSmazáníDokladůCokoliv) > 0) || stav == VyvozStav.Nový || stav == VyvozStav.T2L)
            {
                // Every delete needs this first confirmation. Only states other than Nový and T2L,
                // reachable with the delete-anything bit, add the second warning below.
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (stav != VyvozStav.Nový && stav != VyvozStav.T2L)
                    {
                        if (XtraMessageBox.Show($"Chcete opravdu smazat tento doklad?{Environment.NewLine}{Environment.NewLine}Doklad se nachází ve stavu, kdy by smazán být neměl,{Environment.NewLine}čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            return;
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The same focused Id is used for the delete and for removing it from the
                        // selection. The grid is not reloaded here.
                        mc.Páťa.SmažVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]);
                        // The removed id is also taken out of the multi-selection, so batch
                        // actions do not try to load a deleted record.
                        mc.GridVyvoz.selectedId.Remove((long)(int)mc.GridVyvoz.FocusedDataRow["Id"]);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (ApplicationException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion


        #region Nový podle šablony

        public override void OnNovyPodleSablony()
        {
            if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The false flag opens a new declaration from the stored template.
                // OnUpravitSablonu passes true to edit the template itself.
                FormVyvoz frm = new FormVyvoz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, false, mc.Páťa.NačtiŠablonuVyvoz());
                Cursor.Current = Cursors.Default;
                frm.Icon = mc.meltaRexIcon;
                // The form is kept off the taskbar here and in OnUpravitSablonu, unlike the form
                // for a new blank declaration.
                frm.ShowInTaskbar = false;
                frm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                frm.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Upravit šablonu

        /// <summary>
        /// Opens the stored template for editing as a modal dialog owned by the main form. The save
        /// or close callback is wired just as for a declaration.
        /// </summary>
        public override void OnUpravitSablonu()
        {
            Cursor.Current = Cursors.WaitCursor;
            FormVyvoz frm = new FormVyvoz(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, true, mc.Páťa.NačtiŠablonuVyvoz());
            Cursor.Current = Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.ShowInTaskbar = false;
            frm.DocumentSavedOrClosed += DocumentSavedOrClosed;
            frm.ShowDialog(mc.mainForm);
        }

        #endregion

        #region Odeslat

        public override void OnOdeslat()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            // The state of the focused declaration picks the message. Nový and Rozpracován send
            // D_N_PODV, VyžádánaOprava sends D_N_OPRV, and any other state does nothing.
            VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

            if (vyvoz.Stav == VyvozStav.Nový || vyvoz.Stav == VyvozStav.Rozpracován)
            {
                OdesliVyvoz("D_N_PODV");
            }

            // The two ifs are separate, but no state passes both, so at most one message is sent
            // per call.
            if (vyvoz.Stav == VyvozStav.VyžádánaOprava)
            {
                OdesliVyvoz("D_N_OPRV");
            }

        }

        #region Odeslat
        /// <summary>
        /// Works on a reparsed copy, so the declaration passed in is never changed. When a TCE07
        /// number is present at header or item level, the TCE01–TCE05 fields on that same level are
        /// cleared before the message is transformed.
        /// </summary>
        private VyvozData FixC501(VyvozData vyvoz)
        {
            // The ToString and Parse round trip gives an independent object. Clearing fields here
            // never touches the caller's vyvoz, which is the version stored after sending.
            var vyvozNew = VyvozData.Parse(mc.Číselníky, vyvoz.ToString(), false);
            if (!string.IsNullOrEmpty(vyvozNew.TCE07))
            {
                vyvozNew.TCE01 = null;
                vyvozNew.TCE02 = null;
                vyvozNew.TCE03 = null;
                vyvozNew.TCE04 = null;
                vyvozNew.TCE05 = null;
            }
            // Each item is checked on its own. An item with GTCE07 loses GTCE01 to GTCE05 even
            // when the header has no TCE07, and the other way round.
            foreach (G g in vyvozNew.G)
            {
                if (!string.IsNullOrEmpty(g.GTCE07))
                {
                    g.GTCE01 = null;
                    g.GTCE02 = null;
                    g.GTCE03 = null;
                    g.GTCE04 = null;
                    g.GTCE05 = null;
                }
            }

            return vyvozNew;
        }
        #endregion
        /// <summary>
        /// Batch sending walks selectedId and sends only declarations in state Nový. Each
        /// declaration goes through the full OdesliVyvoz checks and dialogs one at a time.
        /// </summary>
        public override void OnVyberOdeslat()
        {
            // The licence is checked once for the whole batch. OdesliVyvoz checks it again for
            // each declaration before sending.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;
            foreach (long id in mc.GridVyvoz.selectedId)
            {
                // Ids are kept as long in selectedId and narrowed to int for the database calls,
                // as the database methods take int.
                var i = (int)id;

                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(i), false);

                // Only Nový is accepted. Rozpracován and VyžádánaOprava, which single-row sending
                // accepts, are skipped in a batch.
                if (vyvoz.Stav == VyvozStav.Nový)
                {
                    // The explicit id stops OdesliVyvoz from falling back to the focused row.
                    OdesliVyvoz("D_N_PODV", i);
                }

            }

        }

        /// <summary>
        /// Returns true when sending may go on. A header consignor, or an item consignor, that has
        /// EOT01A filled but no TE07/GTE07 number is queued for an EORI query. If the user does not
        /// pick Ignore, the query is sent and false stops the declaration from being sent.
        /// </summary>
        public bool EORIValidate(VyvozData vyvoz)
        {
            // info collects one line per party that needs a query. An empty result lets sending go
            // on with no dialog.
            string info = "";
            // The EORI object is built even when nothing is queued. It is used only when the user
            // does not choose Ignore.
            EORI eori = new EORI(mc.Číselníky);
            try
            {
                if (vyvoz.TE_EOT01A != null && vyvoz.TE_EOT01A.Trim().Length > 0 && string.IsNullOrEmpty(vyvoz.TE07))
                {
                    info = info + "Osoby - odesílatel" + Environment.NewLine;
                    EOT eot = new EOT();
                    // EOT00 has the form "Vyvoz/{id}/{item}", with item 0 for the header. For
                    // example, declaration 55 item 3 gives "Vyvoz/55/3".
                    eot.EOT00 = string.Format("Vyvoz/{0}/0", vyvoz.Id.ToString().Trim());
                    eot.EOT01 = vyvoz.TE01;
                    eot.EOT02 = vyvoz.TE02;
                    eot.EOT03 = vyvoz.TE03;
                    eot.EOT04 = vyvoz.TE04;
                    eot.EOT05 = vyvoz.TE05;
                    eot.EOT06 = vyvoz.TE_EOT06;
                    eot.EOT01A = vyvoz.TE_EOT01A;
                    eori.EOT.Add(eot);
                }

                foreach (G g in vyvoz.G)
                {
                    if (g.GTE_EOT01A != null && g.GTE_EOT01A.Trim().Length > 0 && string.IsNullOrEmpty(g.GTE07))
                    {
                        // The item label uses G01, the item number, the same value that is placed
                        // in EOT00 below.
                        info = info + "Položka: " + g.G01.ToString() + " - odesílatel" + Environment.NewLine;
                        EOT eot = new EOT();
                        // Example: declaration 55, item 3 gives "Vyvoz/55/3". The Trim calls
                        // remove any padding around both numbers.
                        eot.EOT00 = string.Format("Vyvoz/{0}/{1}", vyvoz.Id.ToString().Trim(), g.G01.ToString().Trim());
                        eot.EOT01 = g.GTE01;
                        eot.EOT02 = g.GTE02;
                        eot.EOT03 = g.GTE03;
                        eot.EOT04 = g.GTE04;
                        eot.EOT05 = g.GTE05;
                        eot.EOT06 = g.GTE_EOT06;
                        eot.EOT01A = g.GTE_EOT01A;
                        eori.EOT.Add(eot);
                    }
                }

            }
            catch { }

            if (info == "") { return true; }

            // The dialog lists the parties collected in info, so the user sees why sending is
            // being held back.
            Form frm = new FormEORIValidate(info);
            frm.ShowDialog();
            // Ignore is the only button that lets sending continue. Any other result, including
            // closing the dialog, sends the EORI query and stops the declaration.
            if (frm.DialogResult == DialogResult.Ignore) { return true; }

            this.OdesliEORIDotaz(vyvoz, eori);

            // false tells OdesliVyvoz to return before it sets the submission date or the LRN.
            return false;
        }
        private void OdesliEORIDotaz(VyvozData vyvoz, EORI eori)
        {
            // The cursor in effect on entry is kept, and the finally puts it back on every path,
            // including a failed signature.
            Cursor initialCurson = Cursor.Current;
            try
            {
                // EOREG00 is built as "VYVOZ" + id + "X" + a new LRN and cut to 22 characters. For
                // example, id 1234 gives "VYVOZ1234X" plus the first 12 LRN characters. Substring
                // throws if the joined string is shorter than 22 characters, and the catch below
                // then shows that error.
                eori.EOREG00 = string.Format("{2}{0}X{1}", vyvoz.Id.ToString().Trim(), MainController.NovéLrn(), "VYVOZ").Substring(0, 22);
                // The EORI message is transformed after EOREG00 is set, and the result is the text
                // that signing later rewrites in place.
                string message = eori.Transform("EORI");
                if (eori.DeklarantGuidScenare == null)
                {
                    eori.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                }
                Log.Write($"Příprava ECR 2.0 obálky pro zprávu eori s ID {vyvoz.Id}");
                Cursor.Current = Cursors.WaitCursor;
                // The envelope takes the declaration Id, EOREG00 as the reference, an empty LRN,
                // message type CZE01A and the EOS system, not NCTS. The test flag is false.
                string envelope = ECR20Helpers.GetECREnvelope20((int)vyvoz.Id, eori.EOREG00, "", vyvoz.IdSubjektu, vyvoz.GuidScenare, "CZE01A", "EOS", false);
                // message is passed by ref, so the signed text replaces it. Only a true result
                // leads to the state change and the send.
                if (ECR20Helpers.SignMessageInECREnvelope20((int)vyvoz.Id, "EORI", ref message, envelope, mc.Uživatel.PodpisovýCertifikát, false))
                {
                    // The current state is stored as PredchoziStav before the switch to
                    // OdeslánDotazEORI, so the earlier state stays on record once the EORI query
                    // is out.
                    vyvoz.PredchoziStav = vyvoz.Stav;
                    vyvoz.Stav = VyvozStav.OdeslánDotazEORI;
                    // vyvoz.ToString() is passed with the message, so the stored declaration gets
                    // the new OdeslánDotazEORI state and PredchoziStav together with the query.
                    mc.SendVyvozInECREnvelope20((int)vyvoz.Id, message, vyvoz.ToString(), "EORI");
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
            }
            finally
            {
                Cursor.Current = initialCurson;
            }
        }

        /// <summary>
        /// Sends a D_N_PODV or D_N_OPRV message for the declaration with the given id. The default
        /// -1 means the focused grid row. isEnabledOdeslat is cleared for the whole run, and the
        /// outer finally always sets it back and refreshes the menu, whatever way the method exits.
        /// </summary>
        private void OdesliVyvoz(string zpravaKod, int id = -1)
        {
            try
            {
                // The certificate check runs before sending is disabled. Its return still passes
                // through the outer finally, which enables sending and refreshes the menu again.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení."
                        , "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A failed licence test also returns through the outer finally, so the menu state
                // is refreshed even though nothing was sent.
                if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

                // Clearing the flag and refreshing the menu at once shows the send command
                // disabled while this method runs.
                isEnabledOdeslat = false;
                AplikujRychlouZmenuDoMenu();

                try
                {
                    if (mc.GridVyvoz.DataRowCount == 0)
                        return;

                    Cursor.Current = Cursors.WaitCursor;

                    // Batch sending passes explicit ids. Only single-row sending falls back to the
                    // focused row.
                    if (id < 0)
                    {
                        id = (int)mc.GridVyvoz.FocusedDataRow["Id"];
                    }

                    // CheckIsActive is given the resolved id and the export type. A false result
                    // ends the send with no further message from this method.
                    if (!mc.Páťa.CheckIsActive(id, TypDokladu.Vývoz)) return;

                    Cursor.Current = Cursors.Default;


                    // The declaration is reloaded here, so any state change since the grid was
                    // filled is seen by the checks below.
                    VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(id), false);

                    // A demo declaration ("D", set from status() when it was created) is never
                    // sent. DemoMsg tells the user why.
                    if (vyvoz.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    Cursor.Current = Cursors.Default;

                    // Rozpracován is promoted to Nový before the state check below, so a
                    // declaration still being worked on passes the "not sent yet" test.
                    if (vyvoz.Stav == VyvozStav.Rozpracován) vyvoz.Stav = VyvozStav.Nový;

                    // Sending is refused when the user lacks the VyvozStornování bit. It is also
                    // refused when the user is not the owner and has neither workplace edit rights
                    // for the owner's workplace nor the edit-anything right.
                    if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozStornování) == 0 ||
                        (vyvoz.VlastnikId != mc.Uživatel.Id &&
                        (vyvoz.VlastnikPracoviste != mc.Uživatel.Pracoviště || ((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozÚpravaDokladůPracoviště) == 0)
                        && ((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozÚpravaDokladůCokoliv) == 0))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání vývozu.", "Nedostatečná oprávnění",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // After the promotion above, only Nový and VyžádánaOprava pass. For example,
                    // Rozpracován counts as Nový and passes, and Odeslán is refused.
                    if (vyvoz.Stav != VyvozStav.Nový && vyvoz.Stav != VyvozStav.VyžádánaOprava)
                    {
                        XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                    string doc;
                    string envelope;
                    // doc and messageType get values in each case that reaches signing. The
                    // default case returns before either is read.
                    string messageType;

                    // The CRES fields belong to the simplified procedure. When H65 is not exactly
                    // 1 they are unset so that nothing left over ends up in the message.
                    if (!vyvoz.H65.IsSet || !(vyvoz.H65 == 1))
                    {
                        vyvoz.CRES02 = null;
                        vyvoz.CRES03.UnSet();
                        vyvoz.CRES10.UnSet();
                        vyvoz.CRES12.UnSet();
                        vyvoz.CRES13 = null;
                        vyvoz.CRES14 = null;
                        vyvoz.CRES15.UnSet();
                    }

                    switch (zpravaKod)
                    {
                        case "D_N_PODV":

                            // The simplified procedure (H65 == 1) also needs an authorisation
                            // number as well as IdSubjektu. Every other case needs only
                            // IdSubjektu.
                            if (vyvoz.H65.IsSet && vyvoz.H65 == 1)
                            {
                                if (vyvoz.IdSubjektu == null || vyvoz.IdSubjektu.Trim() == string.Empty || vyvoz.CisloJednacihoPovoleni == null || vyvoz.CisloJednacihoPovoleni.Trim() == string.Empty)
                                {
                                    XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu a číslo povolení zjednodušených postupů.", "Chybí elementy",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            else if (vyvoz.IdSubjektu == null || vyvoz.IdSubjektu.Trim() == string.Empty)
                            {
                                XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            if (!EORIValidate(vyvoz))
                            {
                                return;
                            }

                            // The submission date and the LRN (H02) are set only after the EORI
                            // check has passed, so a declaration held back for an EORI query keeps
                            // its old values.
                            vyvoz.QPOD01 = new Datum(DateTime.Now);

                            // An existing LRN is kept, so sending again reuses H02. A new one is
                            // made only for an empty or whitespace value.
                            if (vyvoz.H02 == null || vyvoz.H02.Trim().Length == 0)
                            {
                                vyvoz.H02 = MainController.NovéLrn();
                            }

                            // TDKL08 gets the code "00400" only when TDKL07 equals TE07. It is
                            // cleared in every other case, and also when TDKL07 is null, so a
                            // value from an earlier send is never left behind.
                            if (vyvoz.TDKL07 != null)
                            {
                                // String.CompareTo is culture-sensitive and returns 0 only for
                                // equal text. A null TE07 compares as greater, so TDKL08 is
                                // cleared.
                                if (vyvoz.TDKL07.CompareTo(vyvoz.TE07) == 0)
                                {
                                    vyvoz.TDKL08 = "00400";
                                }
                                else
                                {
                                    vyvoz.TDKL08 = null;
                                }
                            }
                            else
                            {
                                vyvoz.TDKL08 = null;
                            }

                            // A missing declarant scenario GUID is created here as upper-case
                            // text. It is replaced again below by GetScenarioGuid.
                            if (vyvoz.DeklarantGuidScenare == null)
                            {
                                vyvoz.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                            }

                            // The transform runs on the FixC501 copy, while vyvoz, now holding the
                            // new date, LRN and TDKL08, is the version stored after signing.
                            doc = FixC501(vyvoz).Transform(zpravaKod);
                            DokladyHelper.WriteStringToFile(doc, "c:\\temp\\D_N_PODV.xml");
                            // CZ515A goes into the envelope as the type of a first submission. The
                            // correction branch uses CZ513A.
                            messageType = "CZ515A";
                            break;
                        case "D_N_OPRV":
                            // A correction carries a date-and-time stamp (DatumCas), while the
                            // first submission uses the date-only Datum.
                            vyvoz.QOPR02 = new DatumCas(DateTime.Now);

                            // TDKL08 is worked out again before a correction with the same rule as
                            // for a submission, so a changed declarant or consignor updates it.
                            if (vyvoz.TDKL07 != null)
                            {
                                if (vyvoz.TDKL07.CompareTo(vyvoz.TE07) == 0)
                                {
                                    vyvoz.TDKL08 = "00400";
                                }
                                else
                                {
                                    vyvoz.TDKL08 = null;
                                }
                            }
                            else
                            {
                                vyvoz.TDKL08 = null;
                            }

                            if (vyvoz.DeklarantGuidScenare == null)
                            {
                                vyvoz.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                            }

                            // The current cursor is saved so the finally can put it back after the
                            // reason dialog, whichever way it closes.
                            Cursor cursor = Cursor.Current;
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                // The correction reason is asked for from the user. If the dialog
                                // is cancelled, nothing is sent, and the outer finally still
                                // enables sending again.
                                FormOprava frm = new FormOprava(vyvoz.QOPR04);
                                Cursor.Current = Cursors.Default;

                                frm.Icon = mc.meltaRexIcon;
                                frm.ShowDialog(mc.mainForm);

                                // A cancelled dialog refreshes the menu here. The outer finally
                                // then enables sending and refreshes it again.
                                if (frm.DialogResult != DialogResult.OK)
                                {
                                    AplikujRychlouZmenuDoMenu();
                                    return;
                                }
                                else
                                {
                                    // The reason the user typed replaces QOPR04 before the
                                    // transform, so it goes into the CZ513A message and the stored
                                    // declaration.
                                    vyvoz.QOPR04 = frm.txtQOPR04.Text;
                                    doc = FixC501(vyvoz).Transform(zpravaKod);
                                    DokladyHelper.WriteStringToFile(doc, "c:\\temp\\D_N_OPRV.xml");
                                    messageType = "CZ513A";
                                }
                            }
                            finally
                            {
                                Cursor.Current = cursor;
                            }

                            break;
                        // An unknown message code returns before any signing or sending happens.
                        default:
                            AplikujRychlouZmenuDoMenu();
                            return;
                    }

                    if (vyvoz.DeklarantGuidScenare == null)
                    {
                        vyvoz.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }

                    // The wait cursor covers the GUID lookup, building the envelope, signing and
                    // sending. The inner finally resets it.
                    Cursor.Current = Cursors.WaitCursor;
                    // QH16 == 1 marks a test message. Only in that case is the stored scenario
                    // GUID passed to GetScenarioGuid. Otherwise an empty string is passed and the
                    // returned GUID replaces the stored one.
                    bool isTest = vyvoz.QH16.IsSet && vyvoz.QH16 == 1;

                    vyvoz.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid(isTest ? vyvoz.DeklarantGuidScenare : "").ToUpper();

                    // The envelope is given H01 and H02 as references, IdSubjektu, the scenario
                    // GUID, the message type chosen above and the NCTS system. isTest marks test
                    // traffic.
                    envelope = ECR20Helpers.GetECREnvelope20((int)vyvoz.Id, vyvoz.H01, vyvoz.H02, vyvoz.IdSubjektu, vyvoz.DeklarantGuidScenare, messageType, "NCTS", isTest);
                    // Sending happens only when signing with the user's certificate reports
                    // success. A false result leaves the declaration unsent and shows no message.
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)vyvoz.Id, zpravaKod, ref doc, envelope, mc.Uživatel.PodpisovýCertifikát, false))
                    {
                        // Both the signed message and the updated declaration XML are passed, so
                        // the new LRN, date and GUID are stored together with the send.
                        mc.SendVyvozInECREnvelope20((int)vyvoz.Id, doc, vyvoz.ToString(), zpravaKod);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se připravit zprávu k odeslání.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write("Nepodařilo se připravit zprávu k odeslání - " + ex.ToString());
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        #endregion

        #region Prohlednout
        public override void OnProhlednout()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            // ProhlédniVyvoz returns content that BrowserForm shows as it is. Nothing is parsed or
            // changed here.
            string doc = mc.Páťa.ProhlédniVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]);
            Cursor.Current = Cursors.Default;

            // The browser form is modeless and maximised, so several declarations can be viewed
            // side by side.
            new BrowserForm(doc, false) { Text = "Vývoz", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized }.Show();
        }
        #endregion

        #region Kopírovat
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                // The copy needs the same view-all-workplace bit as creating a new declaration.
                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
                // The copy is made by serialising and reparsing, so changes to vyvozNew never
                // reach the source object.
                VyvozData vyvozNew = VyvozData.Parse(mc.Číselníky, vyvoz.ToString(), false);

                // Example: copying "ABC" gives "Kopie ABC" with a licence, and "Demoverze - Kopie
                // ABC" in demo mode.
                vyvozNew.Nazev = (status() == "D" ? "Demoverze - " : "") + "Kopie " + vyvozNew.Nazev;
                vyvozNew.Stav = VyvozStav.Nový;
                // Setting PredchoziStav to Nový as well leaves no earlier state from the source on
                // the copy.
                vyvozNew.PredchoziStav = VyvozStav.Nový;
                vyvozNew.VlastnikId = mc.Uživatel.Id;
                vyvozNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // Identity, LRN/MRN, submission, response and cancellation fields are cleared, so
                // the copy starts as a fresh Nový declaration owned by the current user.
                vyvozNew.Id.UnSet();
                vyvozNew.H01 = null;
                vyvozNew.H02 = null;
                vyvozNew.CRES02 = null;
                vyvozNew.CRES03.UnSet();
                vyvozNew.H36.UnSet();
                vyvozNew.QPOD01.UnSet();
                vyvozNew.CRES15.UnSet();
                vyvozNew.QSTO01.UnSet();
                vyvozNew.QSTO05.UnSet();
                vyvozNew.QSTO07 = null;
                vyvozNew.QSTO14 = null;
                // The source Status is kept first. In demo mode the copy is then marked "D",
                // whatever the source had.
                vyvozNew.Status = vyvoz.Status;

                if (status() == "D")
                {
                    vyvozNew.Status = status();
                }

                string appDir = Path.GetDirectoryName(Application.ExecutablePath);

                appDir = Path.Combine(appDir, "VyvozKopieVynechat.txt");

                // Each line of VyvozKopieVynechat.txt next to the executable is an XPath
                // expression. Matching elements are removed from the copy. If any line or the
                // reparse fails, this step is skipped and only logged, and the copy is still
                // saved.
                if (File.Exists(appDir))
                {
                    try
                    {
                        string appdir = Path.GetDirectoryName(Application.ExecutablePath);

                        appdir = Path.Combine(appdir, "VyvozKopieVynechat.txt");

                        // Every line, blank lines included, is used as an XPath expression. One
                        // that cannot be parsed throws, and the catch below skips the whole
                        // removal.
                        var linesArr = File.ReadAllLines(appdir);

                        var doc = System.Xml.Linq.XDocument.Parse(vyvozNew.ToString());

                        foreach (var line in linesArr)
                        {
                            // Remove detaches every matched element from the XDocument at once. An
                            // expression that matches nothing changes nothing.
                            doc.XPathSelectElements(line).Remove();
                        }

                        // The trimmed XML is parsed again, so the renumbering and storing below
                        // work on the reduced copy.
                        vyvozNew = VyvozData.Parse(mc.Číselníky, doc.ToString(), false);
                    }
                    catch (Exception ex)
                    {
                        Log.Write("Došlo k chybě při mazání elementů z kopie Vývozu " + ex.ToString());
                    }
                }

                // GPA00 is renumbered from 1 inside each item, so removing elements leaves no
                // gaps. For example, an item with three GPA rows gets 1, 2 and 3.
                foreach (G g in vyvozNew.G)
                {
                    int i = 1;
                    foreach (GPA gpa in g.GPA)
                    {
                        gpa.GPA00 = i;
                        i++;
                    }
                }
                // ZměňLngNaCS is applied to the final XML, and its result is both what is inserted
                // and what is parsed again for the callback.
                string Dt = ZměňLngNaCS(vyvozNew.ToString());
                // VložVyvoz returns the new record's id and its last-changed time, which are put
                // on the copy below.
                UpravaVysledek r = mc.Páťa.VložVyvoz(Dt);

                // The stored XML is reparsed and given the new id and timestamps, so the focus
                // callback refers to the inserted record.
                vyvozNew = VyvozData.Parse(mc.Číselníky, Dt, false);
                vyvozNew.Id = r.Id;
                vyvozNew.Vytvoreno = r.NaposledyUpraveno;
                vyvozNew.NaposledyUpraveno = r.NaposledyUpraveno;
                // IsClosed false sends the callback down the path that tells the module which id
                // to focus when it next refreshes.
                DocumentSavedOrClosed(vyvozNew, new DocumentSavedOrClosedArgs((int)vyvozNew.Id, false));
            }
            catch (Exception ex)
            {
                // Any failure from loading to insert ends here. The cursor is reset and the
                // message is shown with the exception text.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }
        }
        #endregion

        #region Zakázat kopii
        public override void OnZakazatKopii()
        {
            int id = (int)mc.GridVyvoz.FocusedDataRow["Id"];
            // Flips the flag. The grid cell changes before the database call, so the grid shows
            // the new value even if UpravKopieZakazana fails.
            bool state = (int)mc.GridVyvoz.FocusedDataRow["KopieZakazana"] != 1;
            // Example: a cell holding 1 becomes 0 and the stored flag false. Any other value, such
            // as 0, becomes 1 and true.
            mc.GridVyvoz.FocusedDataRow["KopieZakazana"] = (state ? 1 : 0);
            // The database call gets the same new value as the grid, together with the document
            // type Vývoz.
            mc.Páťa.UpravKopieZakazana(id, state, TypDokladu.Vývoz);
        }
        #endregion

        #region Storno
        public override void OnStorno()
        {
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Vyvoz nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsán.\nUčinit tak můžete v záložce Nastavení."
                    , "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            string hlavicka = string.Empty;
            // The form carries the Id. The state check below loads the declaration again through
            // frm.Id.
            StornoForm frm = new StornoForm((int)mc.GridVyvoz.FocusedDataRow["Id"], hlavicka);

            // QSTO14 can only be changed for declarations that are not Uzavřeno.
            if (VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(frm.Id), false).Stav == VyvozStav.Uzavřeno)
            {
                frm.cmbQSTO14.Enabled = false;
            }
            else
            {
                frm.cmbQSTO14.Enabled = true;
            }
            Cursor.Current = Cursors.Default;

            // The OK handler belongs to mc, so the cancellation message is built and sent there,
            // not in this class.
            frm.btnOK.Click += new EventHandler(mc.StornoFormOKVyvoz);
            frm.Icon = mc.meltaRexIcon;
            frm.ShowDialog(mc.mainForm);
        }
        #endregion

        #region Import
        public override void OnImport()
        {
            // The base import runs first, before the permission check and the file dialog of this
            // module.
            base.OnImport();

            // dokumenty collects XmlDocument objects from the XML and module paths. The
            // spreadsheet path stores its records directly and returns before the list is used.
            ArrayList dokumenty = new ArrayList();
            int uspesneImportovany = 0;
            try
            {
                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí importu vývozu ze souboru.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                XmlDocument doc;

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofd.Multiselect = true;

                StringBuilder filter = new StringBuilder();

                // The order of the entries fixes FilterIndex, which is 1-based: 1 is XML, 2 to 4
                // are the spreadsheet formats, and 5 onward are the import modules in list order.
                filter.Append("Exportovaný vývoz (*.xml)|*.xml");
                filter.Append("|Excel 97-2003 (*.xls)|*.xls");
                filter.Append("|Excel (*.xlsx)|*.xlsx");
                filter.Append("|Excel (*.csv)|*.csv");
                foreach (IImportModule im in mc.ImportníModulyVyvoz)
                {
                    // Example: a module with extension "abc" adds "|Popis (*.abc)|*.abc". The
                    // first module is then FilterIndex 5 and is read back at index 0.
                    filter.AppendFormat("|{0} (*.{1})|*.{1}", im.PopisImportovanéhoFormátu, im.KoncovkaImportovanéhoFormátu);
                }
                ofd.Filter = filter.ToString();

                if (ofd.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                if (ofd.FileNames.Length == 0)
                    return;

                // Only the first file's extension picks the Excel path, and only that first file
                // is imported. The other selected files are ignored there.
                string extension = Path.GetExtension(ofd.FileNames[0]).ToLower();

                // The extension picks the spreadsheet path, not the filter chosen, so an .xls file
                // goes there whatever filter was selected.
                if (extension == ".xls" || extension == ".xlsx" || extension == ".csv")
                {
                    string XmlTemplate = null;

                    // When a row is focused, its declaration is used as the template that fills
                    // fields missing from the spreadsheet.
                    if (mc.GridVyvoz.FocusedDataRow != null)
                        XmlTemplate = mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]);

                    // ImportExcel is given the document type, the file, the codebooks and the
                    // optional template, and returns one XML string per document in documents.
                    ImportExcel ie = new ImportExcel(TypDokladu.Vývoz, ofd.FileNames[0], mc.Číselníky, XmlTemplate);
                    foreach (var item in ie.documents)
                    {
                        // Empty strings from the importer are skipped, so a blank result does not
                        // create an empty declaration.
                        if (item.Length > 0)
                        {
                            string dt2 = item;
                            // Anything from "<NewDataSet>" onward is cut off before the
                            // declaration is stored. The full item is still saved through
                            // PZS_PP_Insert.
                            if (dt2.IndexOf("<NewDataSet>") >= 0)
                            {
                                dt2 = dt2.Substring(0, dt2.IndexOf("<NewDataSet>"));
                            }
                            UpravaVysledek r;
                            // A parsed record that carries an Id updates the existing declaration.
                            // One without an Id is inserted as new.
                            if (VyvozData.Parse(mc.Číselníky, dt2, false).Id.IsSet)
                                r = mc.Páťa.UpravVyvoz(dt2);
                            else
                                r = mc.Páťa.VložVyvoz(dt2);

                            // PZS_PP_Insert links the full, untrimmed item to the id that the
                            // insert or update returned.
                            mc.Databáze.PZS_PP_Insert(item, r.Id);

                        }
                    }

                    // The spreadsheet path ends here, so the no-document message and the
                    // per-document import below do not apply to it.
                    return;
                }
                else if (ofd.FilterIndex > 4)
                {
                    // Filter index 1 is native XML, and indices 2–4 are the fixed Excel/CSV
                    // entries. Plug-in modules are reached with FilterIndex - 5, so this indexing
                    // depends on the order in which the filter string was built.
                    if (((IImportModule)mc.ImportníModulyVyvoz[ofd.FilterIndex - 5]).HromadnéZpracování)
                    {
                        try
                        {
                            // A batch module gets every selected file in one call. A single
                            // ImportException stops the whole import, and the documents already
                            // returned are discarded.
                            foreach (var d in ((IImportModule)mc.ImportníModulyVyvoz[ofd.FilterIndex - 5]).Importuj(ofd.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                                dokumenty.Add(d);
                        }
                        catch (ImportException ex)
                        {
                            XtraMessageBox.Show($"Došlo k následující chybě při importu{Environment.NewLine}{ex.Message}");
                            Log.Write($"Import: Došlo k následující chybě při importu{Environment.NewLine}{ex.Message}");
                            return;
                        }
                    }
                    else
                    {
                        // Otherwise each file goes through the module on its own. A failed file is
                        // reported by its full name and skipped, and the others go on.
                        foreach (string fileName in ofd.FileNames)
                        {
                            try
                            {
                                doc = new XmlDocument();
                                doc = ((IImportModule)mc.ImportníModulyVyvoz[ofd.FilterIndex - 5]).Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ImportException ex)
                            {
                                XtraMessageBox.Show($"Nepodařilo se importovat soubor {ex.PlnýNázevSouboru}.{Environment.NewLine}{ex.Message}");
                                Log.Write($"Import: Nepodařilo se importovat soubor {ex.PlnýNázevSouboru}.{Environment.NewLine}{ex}");
                                continue;
                            }

                            dokumenty.Add(doc);
                        }
                    }
                }
                else
                {
                    // The native XML path loads each file. A file that cannot be loaded is
                    // reported and logged, and the loop goes on with the next.
                    foreach (string fileName in ofd.FileNames)
                    {
                        try
                        {
                            doc = new XmlDocument();
                            doc.Load(fileName);
                            dokumenty.Add(doc);
                        }
                        catch
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + ofd.FileName);
                            Log.Write("Import: Nepodařilo se načíst soubor " + ofd.FileName);
                        }
                    }
                }

                // Reached only when every file failed or the module returned nothing, so no empty
                // import is started.
                if (dokumenty.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný vývoz.");
                    return;
                }

                // Each document is imported inside its own try, so one bad document shows an error
                // and the rest are still stored.
                foreach (XmlDocument dokument in dokumenty)
                {
                    try
                    {
                        // Files with a /Dokumenty root are skipped without a message. Only bare
                        // declaration documents are imported.
                        XmlNode node = dokument.SelectSingleNode("/Dokumenty/Dokument");
                        if (node == null)
                            node = dokument.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                        if (node == null)
                        {
                            // The VyvozData constructor reads the XmlDocument directly, with no
                            // string round trip.
                            VyvozData v = new VyvozData(mc.Číselníky, dokument);
                            // A declaration with no items, or a null first item, is refused by
                            // this throw, which the per-document catch turns into a message.
                            if (v.G.Count == 0 || v.G[0] == null)
                                throw new ApplicationException("Importovaný soubor neobsahuje korektní vývoz.");

                            // A country of dispatch or destination on the first item means those
                            // values are kept per item, not for the whole consignment.
                            if (((G)v.G[0]).G10 != null)
                                v.ZemeOdeslaniProZasilku = false;
                            if (((G)v.G[0]).G11 != null)
                                v.ZemeUrceniProZasilku = false;

                            // The recipient moves to item level only when the header has no TCE01
                            // and some item has GTCE01. For example, an empty header and a filled
                            // item 2 clear the flag.
                            if (v.TCE01 == null)
                            {
                                foreach (G g in v.G)
                                {
                                    if (g.GTCE01 != null)
                                    {
                                        v.ZucastnenyPrijemceProZasilku = false;
                                        break;
                                    }
                                }
                            }

                            // H43 is set to the number of items. Identifiers are cleared, the
                            // owner becomes the current user, and every state except T2L is reset
                            // to Nový.
                            v.H43 = v.G.Count;
                            v.H01 = null;
                            v.H02 = null;
                            v.Id.UnSet();

                            // A T2L import stays T2L. Any other state from the file, Odeslán for
                            // example, becomes Nový.
                            if (v.Stav != VyvozStav.T2L)
                                v.Stav = VyvozStav.Nový;

                            v.VlastnikId = mc.Uživatel.Id;
                            v.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                            // Each declaration is stored as new, because the Id was unset above.
                            mc.Páťa.VložVyvoz(v.ToString());
                            uspesneImportovany++;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show($"Došlo k chybě při importu.{Environment.NewLine}{ex.Message}");
                        Log.Write($"Došlo k chybě při importu.{Environment.NewLine}{ex.ToString()}");
                    }
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Při importu došlo k chybě.{Environment.NewLine}{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Export
        public override void OnExport()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            // The dialog is created before the try so that both catches can put sfd.FileName in
            // their messages.
            SaveFileDialog sfd = new SaveFileDialog();
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                // The Nazev cell is cast to string, so a DBNull name throws, and the outer catch
                // reports it.
                string fileName = (string)mc.GridVyvoz.FocusedDataRow["Nazev"];
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                sfd.Filter = "Export do formátu Xml (*.xml)|*.xml|Export do formátu EJSD (*.csv)|*.csv";
                // A blank name, or one containing characters not allowed in file names, falls back
                // to "export".
                sfd.FileName = (fileName.Length == 0 || fileName.IndexOfAny(mc.InvalidFileNameChars) != -1) ? "export" : fileName;
                // The built-in overwrite prompt is turned off because the existing file is
                // confirmed below with XtraMessageBox.
                sfd.OverwritePrompt = false;
                // Cancelling the dialog returns before the declaration is loaded.
                if (sfd.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                // A file that already exists needs a separate OK. Cancel returns without writing.
                if (File.Exists(sfd.FileName))
                    if (XtraMessageBox.Show("Soubor " + sfd.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;

                Cursor.Current = Cursors.WaitCursor;
                VyvozData vývoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                // The demo check comes after the file was chosen, so a demo declaration stops only
                // at this point, with no file written.
                if (vývoz.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                try
                {
                    // FilterIndex 1 writes XML and 2 writes EJSD CSV. Any other index writes
                    // nothing but still reports success.
                    switch (sfd.FilterIndex)
                    {
                        case 1:
                            vývoz.SaveToFile(sfd.FileName);
                            break;
                        case 2:
                            vývoz.SaveToEjcdCsv(sfd.FileName);
                            break;
                    }

                    Cursor.Current = Cursors.Default;
                    // The success message comes right after the switch, inside the inner try, so
                    // it is shown only when the chosen writer did not throw.
                    XtraMessageBox.Show("Vývoz byl úspěšně exportován.", "Export vývozu");
                }
                catch (Exception ex1)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat vývoz do souboru " + sfd.FileName);
                    Log.Write("Nepodařilo se exportovat vývoz do souboru " + sfd.FileName + Environment.NewLine + ex1.ToString());
                }
            }
            catch (Exception ex2)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu vývozu do souboru " + sfd.FileName);
                Log.Write("Došlo k nečekané chybě při exportu tranzitu do souboru " + sfd.FileName + Environment.NewLine + ex2.ToString());
            }
        }
        #endregion

        #region Export seznamu
        public override void OnExportSeznamu()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                // The grid exports its own rows, so what gets written is the grid content, not
                // declarations loaded from the database.
                mc.GridVyvoz.Export();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu dokladů do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu dokladů do souboru: " + ex.ToString());
            }
        }

        public override void OnExportVDDPdf()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            // One PDF is written per grid row, named by H01 or by Id when H01 is empty. A failure
            // on one row is only logged, and the loop carries on with the next row.
            if (XtraMessageBox.Show("Exportovat " + mc.GridVyvoz.DataRowCount.ToString() + " dokladů", "Export VDD .pdf", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.Description = "Vyberte prosím složku pro export VDD";
            // Cancelling the folder dialog writes nothing. Every row is exported only after OK.
            if (dialog.ShowDialog() == DialogResult.OK)
                for (int i = 0; i < mc.GridVyvoz.DataRowCount; i++)
                {
                    string doc = mc.Páťa.NačtiVyvoz((int)((DataRowView)mc.GridVyvoz.gridView.GetRow(i)).Row["Id"]);
                    VyvozData vv = VyvozData.Parse(mc.Číselníky, doc, false);
                    // GetStempSetting runs outside the try, so its dialogs can come up for each
                    // row, and an exception from it ends the whole export.
                    int spacredl = GetStempSetting(vv);
                    try
                    {
                        // The customs office is looked up under the first four digits of COEXP01
                        // followed by "0000". Its description is cut at the first comma. For
                        // example, "CZ510101" is looked up as "CZ510000".
                        DataRow[] rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + vv.COEXP01.Substring(0, 4) + "0000'");
                        // Example: a description "A, B" gives "Celní úřad A". No match gives an
                        // empty string, which Split leaves empty.
                        string cu = (rows.Length > 0 ? "Celní úřad " + rows[0]["POPIS"].ToString() : "").Split(',')[0];
                        rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + vv.COEXP01 + "'");
                        // The place is written as description plus code in brackets, for example
                        // "X (CZ510101)". The description part is empty when the code is not
                        // found.
                        string mistovystupu = (rows.Length > 0 ? rows[0]["POPIS"].ToString() : "") + " (" + vv.COEXP01 + ")";
                        rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + vv.COEXIT01 + "'");
                        string mistoodchodu = (rows.Length > 0 ? rows[0]["POPIS"].ToString() : "") + " (" + vv.COEXIT01 + ")";

                        VDDReport report = new VDDReport(vv.ToString(), spacredl, cu, mistoodchodu, mistovystupu);
                        // A blank or whitespace H01 falls back to the Id, so every file gets a
                        // name. Two declarations with the same H01 write to the same file.
                        string reportName = vv.H01 != null && vv.H01.Trim().Length > 0 ? vv.H01 : vv.Id.ToString();
                        report.PrintPDF(Path.Combine(dialog.SelectedPath, reportName + ".pdf"));
                    }
                    catch (Exception ex)
                    {
                        Log.Write("VDD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                    }
                }
        }

        /// <summary>
        /// Returns false when the user cancels a warning about state or about the stamp
        /// configuration. Each warning can be overridden, so printing still goes ahead on OK.
        /// </summary>
        private bool PrepareVDDData(VyvozData t)
        {
            // The simplified procedure (H65 = 1) warns in every state except Uzavřeno. For
            // example, Odeslán with H65 = 1 shows the first warning.
            if (t.H65.IsSet && t.H65 == 1 && t.Stav != VyvozStav.Uzavřeno)
            {
                if (XtraMessageBox.Show($"Vývoz ve zjednodušeném postupu se typicky tiskne až ve stavu Propuštěno{Environment.NewLine}(dříve pro jeho tisk nejsou k dispozici všechna data - některá posílá CÚ).{Environment.NewLine}Chcete tento vývoz přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return false;
            }

            // The standard procedure (H65 = 0) warns in every state except the five listed. An
            // unset H65 skips both state warnings.
            if (t.H65.IsSet && t.H65 == 0
                && t.Stav != VyvozStav.Odeslán && t.Stav != VyvozStav.NeúplnéVstupníÚdajeVyžadujíAnalýzu
                && t.Stav != VyvozStav.Vypuštěno && t.Stav != VyvozStav.Uzavřeno && t.Stav != VyvozStav.StornoNaziskano)
            {
                if (XtraMessageBox.Show($"Vývoz bez využití zjednodušeného postupu se typicky tiskne ve stavu Registrováno{Environment.NewLine}(dříve pro jeho tisk nejsou k dispozici všechna data, například MRN).{Environment.NewLine}Chcete tento vývoz přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return false;
            }

            // The key is read through the older ConfigurationSettings API, here and in
            // GetStempSetting. The print-settings flags are read through ConfigurationManager.
            if (System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"] == null)
            {
                if (XtraMessageBox.Show($"Není nakonfigurován způsob tisku razítka. Chcete vývozní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return false;
            }
            else
            {
                try
                {
                    // This only checks that the stamp setting can be parsed. The value is read
                    // again in GetStempSetting.
                    Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"]);
                }
                catch (ArgumentException)
                {
                    if (XtraMessageBox.Show($"Není nakonfigurován způsob tisku razítka. Chcete vývozní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return false;
                }
                catch (FormatException)
                {
                    if (XtraMessageBox.Show($"Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete vývozní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return false;
                }
                catch (OverflowException)
                {
                    if (XtraMessageBox.Show($"Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete vývozní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return false;
                }
            }
            // true is returned after each warning was confirmed or not needed. CreateReportVDD and
            // OnTiskTDD go on only then.
            return true;
        }

        /// <summary>
        /// Returns -1 when stamp printing is off. Otherwise it returns the configured stamp
        /// setting, or 3 when none is configured. Missing authorisation fields can be filled in
        /// here, and the declaration is then saved to the database.
        /// </summary>
        private int GetStempSetting(VyvozData t)
        {
            // Stamp printing is on only when TisknoutRazitkoVyvoz equals "true", ignoring case and
            // surrounding spaces. A missing key means off.
            bool spacredl = System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitkoVyvoz"] != null && System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitkoVyvoz"].ToLower().Trim() == "true";

            int spacredlsett = -1;
            if (spacredl)
            {
                // The two authorisation fields are checked only when the stamp is printed, as the
                // stamp needs them.
                if (t.CisloJednacihoPovoleni == null || t.CisloJednacihoPovoleni == string.Empty || t.KodoveCislo == null || t.KodoveCislo == string.Empty)
                {
                    if (XtraMessageBox.Show($"Je zvolena možnost tisknout razítko, vývozní doklad však neobsahuje{Environment.NewLine}elementy Číslo povolení ZJP a Kódové číslo schváleného odesilatele.{Environment.NewLine}Chcete tyto elementy doplnit?", "Chybějící elementy", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        IdSubjektuSeznamForm fi = new IdSubjektuSeznamForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, true);
                        fi.Icon = mc.mainForm.Icon;
                        DialogResult updResult = fi.ShowDialog(mc.mainForm);
                        // The user codebooks from the picker are copied back even on cancel, so
                        // changes made in the picker stay for the session.
                        mc.uživatelskéČíselníky = fi.UživatelskéČíselníky;
                        if (updResult == DialogResult.OK)
                        {
                            // On OK, all three values from the picker replace those on the
                            // declaration, IdSubjektu included, even though only two were checked.
                            t.IdSubjektu = fi.VybranéIdSubjektu;
                            t.CisloJednacihoPovoleni = fi.VybranéČísloJednacíhoPovolení;
                            t.KodoveCislo = fi.VybranéKódovéČíslo;
                        }
                        fi.Dispose();

                        // The declaration is saved even when the picker was cancelled. In that
                        // case only the copy already loaded is written back.
                        mc.Páťa.UpravVyvoz(t.ToString());
                    }
                }
                try
                {
                    if (System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"] == null)
                    {
                        spacredlsett = 3;
                    }
                    else
                    {
                        // The configured number is returned as it is. A value that is not numeric
                        // throws FormatException, which is not caught here and goes to the caller.
                        spacredlsett = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettingsVyvoz"]);
                    }
                }
                catch (ArgumentException)
                {
                    spacredlsett = 3;
                }
            }
            // Example: stamp printing off gives -1, on with no key gives 3, and on with "4"
            // configured gives 4.
            return spacredlsett;
        }

        #endregion

        #region Tisk TD
        public override void OnTiskTDD()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                VyvozData t = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                if (t.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;

                // T2L declarations go to TiskT2L with the grid's Stav text and skip the VDD checks
                // and the stamp settings.
                if (t.Stav == VyvozStav.T2L)
                {
                    TiskT2L(t, (string)mc.GridVyvoz.FocusedDataRow["Stav"]);
                    return;
                }

                if (PrepareVDDData(t))
                {
                    // GetStempSetting runs only after PrepareVDDData agreed, so its dialog about
                    // missing fields comes after the state warnings.
                    int spacredlsett = GetStempSetting(t);
                    VyvozDocument nd = new VyvozDocument(mc.Číselníky);
                    if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Vyvoz))
                    {
                        // Callers map -1 to stamp setting 3, and the boolean tells whether the
                        // stamp is printed at all. The unlicensed branch passes two extra flags.
                        nd.PrintDocument(t, true, spacredlsett > -1, (NctsDocumentStampSettings)Enum.ToObject(typeof(NctsDocumentStampSettings), spacredlsett < 0 ? 3 : spacredlsett), false, true);
                    }
                    else
                    {
                        // Example: -1 prints no stamp and passes setting 3, and 4 prints the stamp
                        // and passes setting 4.
                        nd.PrintDocument(t, true, spacredlsett > -1, (NctsDocumentStampSettings)Enum.ToObject(typeof(NctsDocumentStampSettings), spacredlsett < 0 ? 3 : spacredlsett));
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex.Message}");
                Log.Write($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex}");
            }

        }
        #endregion
        #region Tisk VDD
        public override void OnTiskVDD()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                if (vyvoz.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;

                if (vyvoz.Stav == VyvozStav.T2L)
                {
                    TiskT2L(vyvoz, (string)mc.GridVyvoz.FocusedDataRow["Stav"]);
                    return;
                }

                // Test declarations (QH16 == 1) print the JSD report and its detail. All other
                // declarations print the VDD.
                if (vyvoz.QH16.IsSet && vyvoz.QH16 == 1)
                {
                    try
                    {
                        // Print settings are loaded from a file per report and saved back unless
                        // the NeukladatNastaveniTisku setting is "true".
                        string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVyvozJSD.xml");
                        // The report is built from the declaration XML, and its Model is used
                        // again for the detail report below.
                        VyvozJSDReport report = new VyvozJSDReport(vyvoz.ToString());
                        report.Show(PrintSettings.Load(nameFile));
                        if (report.PrintSettings != null)
                        {
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                report.PrintSettings.Save(nameFile);
                            }
                        }

                        nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVyvozJSDDetail.xml");

                        new VyvozJSDDetailReport(report.Model).Show(PrintSettings.Load(nameFile));
                        if (report.PrintSettings != null)
                        {
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                report.PrintSettings.Save(nameFile);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Write("Vývoz JSD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex);
                    }
                }
                else
                {
                    string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVDD.xml");
                    // CreateReportVDD returns null after a cancelled warning or a failed build,
                    // and in that case nothing is shown.
                    VDDReport vddReport = CreateReportVDD(vyvoz, true);
                    if (vddReport != null)
                    {
                        // An empty caption is passed here. OnTiskAD passes "Alternativní důkaz" to
                        // the same Show overload.
                        vddReport.Show(PrintSettings.Load(nameFile), "");
                        if (vddReport.PrintSettings != null)
                        {
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                vddReport.PrintSettings.Save(nameFile);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex.Message}");
                Log.Write($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex}");
            }
        }


        /// <summary>
        /// Returns null if the user cancels in PrepareVDDData or the report cannot be built.
        /// Callers must check for null.
        /// </summary>
        public VDDReport CreateReportVDD(VyvozData t, bool useStampSetting = true, string datumVystupu = null)
        {
            VDDReport rep = null;
            if (PrepareVDDData(t))
            {
                // Without useStampSetting the value stays -1, and GetStempSetting, with its
                // dialogs and a possible save, is not called.
                int spacredlsett = -1;
                if (useStampSetting)
                {
                    spacredlsett = GetStempSetting(t);
                }

                try
                {
                    DataRow[] rows = null;
                    string cu = "";
                    // Stamp setting 4 uses the exact COEXP01 office and rewrites "Celní," as
                    // "Celní úřad". Every other setting uses the four-digit-prefix office cut at
                    // the first comma.
                    if (spacredlsett == 4)
                    {
                        rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.COEXP01 + "'");
                        // Example: "Celní, X" becomes "Celní úřad X". The exact office is used,
                        // and nothing is cut at a comma.
                        cu = (rows.Length > 0 ? rows[0]["POPIS"].ToString().Replace("Celní,", "Celní úřad") : "");
                    }
                    else
                    {
                        // Substring(0, 4) throws when COEXP01 is shorter than four characters. The
                        // catch logs it and the method returns null.
                        rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.COEXP01.Substring(0, 4) + "0000'");
                        cu = (rows.Length > 0 ? "Celní úřad " + rows[0]["POPIS"].ToString() : "");
                        // Example: "Celní úřad A, B" is cut at the comma to "Celní úřad A".
                        cu = cu.Split(',')[0];
                    }

                    string celniUrad = cu;

                    rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.COEXP01 + "'");
                    cu = (rows.Length > 0 ? rows[0]["POPIS"].ToString() : "");
                    string mistoVystupu = cu + " (" + t.COEXP01 + ")";

                    rows = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.COEXIT01 + "'");
                    cu = (rows.Length > 0 ? rows[0]["POPIS"].ToString() : "");
                    string mistoodchodu = cu + " (" + t.COEXIT01 + ")";

                    // datumVystupu is passed as given. The callers in this class leave it at its
                    // null default.
                    rep = new VDDReport(t.ToString(), spacredlsett, celniUrad, mistoodchodu, mistoVystupu, datumVystupu);
                    // CreateDocument builds the pages at once, so OnVyberTiskDoc can add them to
                    // another report.
                    rep.CreateDocument();
                }
                catch (Exception ex)
                {
                    Log.Write("VDD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                }
            }

            return rep;
        }

        /// <summary>
        /// Joins the pages of the VDD reports for the selected non-T2L, non-test declarations into
        /// the first report built, so they print as one job.
        /// </summary>
        public override void OnVyberTiskDoc()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            VDDReport vddReport = null;
            foreach (long id in mc.GridVyvoz.selectedId)
            {
                int i = (int)id;

                // Every selected declaration is loaded, including those skipped below.
                VyvozData vyv = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(i), false);

                if (vyv.Stav != VyvozStav.T2L)
                {
                    // Test declarations (QH16 = 1) are left out, just as T2L ones are.
                    if (!vyv.QH16.IsSet || !(vyv.QH16 == 1))
                    {
                        VDDReport vddReportTmp = CreateReportVDD(vyv, true);

                        if (vddReportTmp != null)
                        {
                            if (vddReport != null)
                            {
                                // The pages of each later report are added to the first report
                                // built, which is the one shown and printed.
                                vddReport.Pages.AddRange(vddReportTmp.Pages);
                            }
                            else
                            {
                                vddReport = vddReportTmp;
                            }
                        }
                    }
                }
            }

            // When every selected declaration was skipped or cancelled, nothing is shown.
            if (vddReport == null)
                return;

            string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVDD.xml");

            // The merged report is shown with the VDD settings file, the same one single VDD
            // printing uses.
            vddReport.Show(PrintSettings.Load(nameFile), "");
            if (vddReport.PrintSettings != null)
            {
                vddReport.PrintSettings.Save(nameFile);
            }
        }
        #endregion Tisk VDD
        #region Tisk T2L

        /// <summary>
        /// H09 is copied to H40 first, and then H09 and H04 are replaced by the country's
        /// description from column 1 of zeme_v. The changes apply only to the object passed in and
        /// are not saved.
        /// </summary>
        private void TiskT2L(VyvozData vyvoz, string stav)
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            // Yes gives data onto the pre-printed form, No gives form and data on blank paper, and
            // Cancel is handled below.
            DialogResult result = XtraMessageBox.Show($"Aplikace umožňuje tisk do předtištěného formuláře (pouze data) a tisk na čistý papír (formulář + data).{Environment.NewLine}{"Pokud chcete tisknout do předtištěného formuláře odpovězte [Ano], pokud chcete tisknout formulář na čistý papír odpovězte [Ne] "}{ Environment.NewLine}{Environment.NewLine}{"Chcete tisknout do předtišněného formuláře?"}", "Tisk T2L", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            // Yes prints data onto the pre-printed form and No prints form and data on blank
            // paper. Cancel or closing the box prints nothing.
            if (result != DialogResult.Yes && result != DialogResult.No)
                return;

            try
            {
                vyvoz.H40 = vyvoz.H09;

                // The filter puts H09 between quotes, so a country code is matched as text in the
                // ZEME column.
                DataRow[] rows = mc.Číselníky.Tables["zeme_v"].Select($"ZEME='{vyvoz.H09}'");
                if (rows.Length > 0)
                    vyvoz.H09 = rows[0].ItemArray[1] as string;
                rows = mc.Číselníky.Tables["zeme_v"].Select($"ZEME='{vyvoz.H04}'");
                if (rows.Length > 0)
                    vyvoz.H04 = rows[0].ItemArray[1] as string;

                if (result == DialogResult.Yes)
                {
                    // The pre-printed variant prints the data-only form, with its own settings
                    // file.
                    T2LReport rep = new T2LReport(vyvoz.ToString());
                    string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsT2LForm.xml");
                    rep.Show(PrintSettings.Load(nameFile));
                    if (rep.PrintSettings != null)
                    {
                        if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        {
                            rep.PrintSettings.Save(nameFile);
                        }
                    }

                    // The detail sheet is printed only when there is more than one item.
                    if (vyvoz.G.Count > 1)
                    {
                        nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsT2LDetailForm.xml");
                        new T2LDetailReport(rep.Model).Show(PrintSettings.Load(nameFile));
                        if (rep.PrintSettings != null)
                        {
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                rep.PrintSettings.Save(nameFile);
                            }
                        }
                    }
                }
                else
                {
                    // The blank-paper variant prints form and data with the T2L settings file, and
                    // has no detail sheet.
                    T2LFullReport rep = new T2LFullReport(vyvoz.ToString());
                    string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsT2L.xml");
                    rep.Show(PrintSettings.Load(nameFile));
                    if (rep.PrintSettings != null)
                    {
                        if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        {
                            rep.PrintSettings.Save(nameFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Vývoz - Tisk T2L: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }

        }
        #endregion
        #region Tisk AD
        public override void OnTiskAD()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                if (vyvoz.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;

                string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVDD.xml");
                // The default arguments use the stamp setting and leave the exit date empty, as in
                // VDD printing.
                VDDReport vr = CreateReportVDD(vyvoz);
                if (vr != null)
                {
                    // The same VDD report and settings file are used. Only the caption
                    // "Alternativní důkaz" tells this print apart.
                    vr.Show(PrintSettings.Load(nameFile), "Alternativní důkaz");
                    if (vr.PrintSettings != null)
                    {
                        if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        {
                            vr.PrintSettings.Save(nameFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex.Message}");
                Log.Write($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex}");
            }
        }
        #endregion
        #region Tisk seznamu

        public override void OnTiskSeznamu()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                // The grid prints its own rows with the main form as owner. No declaration is
                // loaded.
                mc.GridVyvoz.Report(mc.mainForm);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu dokladů.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu dokladů: " + ex.ToString());
            }
        }
        #endregion
        #region Tisk seznamu2
        public override void OnTiskSeznamu2()
        {
            try
            {
                // The confirmation shows how many documents will go into the list, taken from the
                // grid row count.
                if (XtraMessageBox.Show("Tisknout " + mc.GridVyvoz.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu 2", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                ArrayList ids = new ArrayList();
                for (int i = 0; i < mc.GridVyvoz.DataRowCount; i++)
                {
                    // Ids are gathered from the rows in the grid, so the current filter and sort
                    // decide the content of the report.
                    ids.Add((int)((DataRowView)mc.GridVyvoz.gridView.GetRow(i)).Row["Id"]);
                }

                // The report is given only the ids, the codebooks and mc.Páťa, and loads the data
                // it needs itself.
                ReportVyvozSeznam2 report = new ReportVyvozSeznam2(ids, mc.Číselníky, mc.Páťa);

                report.ShowPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
            }
        }
        #endregion
        #endregion

        #region ČTÚ služby
        public override void OnServis()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            DataRow row = mc.GridVyvoz.FocusedDataRow;

            FormServis frm = new FormServis(mc.Páťa, mc.Číselníky);
            frm.Icon = mc.meltaRexIcon;
            // The service dialog gets the Id, the state as an enum, the state text and the owner,
            // all from the focused grid row.
            frm.ShowDialog((int)row["Id"], (VyvozStav)row["StavId"], Convert.ToString(row["Stav"]), mc.mainForm);
            // Dispose runs after the modal dialog closes, so the form's resources are freed here.
            frm.Dispose();
        }
        #endregion
        #region Dávka L3O
        /// <summary>
        /// The batch action has no body for exports, so choosing it does nothing.
        /// </summary>
        public override void OnDavkaL3O()
        {

        }
        #endregion
        #region Kopie do TIR
        public override void OnKopieDoTIR()
        {
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
                // CRES02 and CRES03 are cleared only on the loaded object. It is not saved back,
                // so the source declaration keeps them.
                vyvoz.CRES02 = null;
                vyvoz.CRES03.UnSet();
                // The KopieTcpV transform maps the export fields to the TCP XML, which TcpVydane
                // then parses.
                TcpVydane tcpvNew = TcpVydane.Parse(mc.Číselníky, vyvoz.Transform("KopieTcpV"));

                tcpvNew.Nazev = "Kopie " + tcpvNew.Nazev;
                tcpvNew.Stav = TcpVydaneStav.Rozpracován;
                tcpvNew.VlastnikId = mc.Uživatel.Id;
                tcpvNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                // The copy is inserted as Rozpracován and owned by the current user. The grid is
                // not refreshed or focused here.
                mc.Páťa.VložTcpVydané(tcpvNew.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }
        }
        #endregion
        #region Kopie do TcpV
        public override void OnKopieDoTcpV()
        {
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                // This copy checks the transit view-all-workplace bit, not the export one, because
                // it creates a transit document.
                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.TranzitZobrazeníVšechDokladůPracoviště) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového TcpV pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                vyvoz.CRES02 = null;
                vyvoz.CRES03.UnSet();

                // This transform differs from the TIR copy, and the item fields are then changed
                // item by item below.
                TcpVydane tcpvNew = TcpVydane.Parse(mc.Číselníky, vyvoz.Transform("KopieVyvozDoTcpV"));

                int cntG = 0;
                foreach (G g in vyvoz.G)
                {

                    // Items are matched by position. This assumes the KopieVyvozDoTcpV transform
                    // produces the same number of items in the same order, otherwise the index
                    // cast fails.
                    ZallaDor.Ncts.Klient.Tcp.G tcpG = (ZallaDor.Ncts.Klient.Tcp.G)tcpvNew.G[cntG];

                    // GZB01 goes to G02, G23 to G24 and G26 to G08N only when set, so values from
                    // the transform stay when the source is empty.
                    if (g.GZB01 != null)
                        tcpG.G02 = g.GZB01;

                    if (g.G23 != null)
                        tcpG.G24 = g.G23;

                    if (g.G26.IsSet)
                        tcpG.G08N = g.G26;

                    // The price is rounded up to a whole number. For example, 1234.01 becomes
                    // 1235.
                    if (g.ECCena.IsSet)
                        tcpG.G18N = (VelkeCislo)Convert.ToInt64(Math.Ceiling((decimal)g.ECCena));

                    // Each item's previous documents are replaced by one "EU" entry. It references
                    // the export MRN (H01) and holds the sum of the item's QGPA01 quantities and
                    // the last non-empty QGPA03.
                    tcpG.GPA.Clear();
                    ZallaDor.Ncts.Klient.Tcp.GPA gpa = new ZallaDor.Ncts.Klient.Tcp.GPA();
                    gpa.GPA01 = "EU";
                    gpa.GPA02 = vyvoz.H01;
                    if (vyvoz.H36.IsSet)
                        gpa.QGPA02 = vyvoz.H36;

                    // Example: QGPA01 values 2.5 and 1.5 give 4. A total of zero leaves QGPA01 on
                    // the new entry unset.
                    DesetinneCislo j = (DesetinneCislo)decimal.Zero;
                    string platnost = "";
                    foreach (GPA vygpa in g.GPA)
                    {
                        if (vygpa.QGPA01.IsSet)
                            j = (DesetinneCislo)((decimal)j + (decimal)vygpa.QGPA01);

                        if (vygpa.QGPA03 != null && vygpa.QGPA03.Length > 0)
                            platnost = vygpa.QGPA03;
                    }
                    if ((decimal)j > decimal.Zero)
                        gpa.QGPA01 = j;
                    if (platnost.Length > 0)
                        gpa.QGPA03 = platnost;
                    // The entry points back to the export item through G01 and takes G08 from the
                    // same item. GPA03 is always "Y".
                    gpa.QGPA04 = g.G01;
                    gpa.GPA03 = "Y";
                    gpa.QGPA11 = g.G08;

                    tcpG.GPA.Add(gpa);

                    // The loop walks backwards so RemoveAt does not shift indices still to be
                    // visited. Only N380 and N325 are kept, with the N prefix removed (N380
                    // becomes 380).
                    for (int i = tcpG.GPD.Count - 1; i >= 0; i--)
                    {
                        ZallaDor.Ncts.Klient.Tcp.GPD gpd = (ZallaDor.Ncts.Klient.Tcp.GPD)tcpG.GPD[i];
                        if (gpd.GPD01 == "N380" || gpd.GPD01 == "N325")
                        {
                            gpd.GPD01 = gpd.GPD01.TrimStart('N');
                        }
                        else
                        {
                            tcpG.GPD.RemoveAt(i);
                        }
                    }
                    // Each item gets one DG2 special mention that refers to the export MRN H01.
                    ZallaDor.Ncts.Klient.Tcp.GSM gsm = new ZallaDor.Ncts.Klient.Tcp.GSM(vyvoz.H01, "DG2", default(CeleCislo), null);
                    tcpG.GSM.Add(gsm);

                    // cntG follows the export item loop, so TCP item n gets the changes from
                    // export item n.
                    cntG++;
                }

                tcpvNew.Nazev = "Kopie " + tcpvNew.Nazev;
                tcpvNew.Stav = TcpVydaneStav.Rozpracován;
                tcpvNew.VlastnikId = mc.Uživatel.Id;
                tcpvNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                mc.Páťa.VložTcpVydané(tcpvNew.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);

            }
        }
        #endregion
        #region Kopie do Výstupu
        public override void OnKopieDoVystupu()
        {
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                // This copy needs the ExportSezVývVstupů bit, which differs from the other copy
                // actions.
                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.ExportSezVývVstupů) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového výstupu pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                // Nothing is created, and no message is shown, when the default template file is
                // missing.
                if (!File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "VyvozToVystup_default.xml")))
                {
                    return;
                }

                XmlDocument defaultXmlTemplate = new XmlDocument();
                defaultXmlTemplate.Load(Path.Combine(System.Windows.Forms.Application.StartupPath, "VyvozToVystup_default.xml"));
                // The exit document starts from the default template file. Only the fields set
                // below come from the export.
                VystupData vystupNew = new VystupData(mc.Číselníky, defaultXmlTemplate);
                vystupNew.Id.UnSet();
                vystupNew.IdSubjektu = vyvoz.IdSubjektu;
                vystupNew.H01 = vyvoz.H01;
                vystupNew.Nazev = vyvoz.Nazev;
                vystupNew.Poznamka = vyvoz.Poznamka;
                vystupNew.H02 = null;
                vystupNew.CRES02 = null;
                vystupNew.CRES03.UnSet();
                vystupNew.H36.UnSet();
                vystupNew.Stav = VystupStav.Porizovano;
                // The exit document starts as Porizovano with an unset previous state, as a record
                // that has never been sent.
                vystupNew.PredchoziStav = VystupStav.Unset;
                vystupNew.VlastnikId = mc.Uživatel.Id;
                vystupNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // H36 goes to H30, H17H to QDOR07 and H07 to H63, so exit data about transport and
                // date comes from the export.
                vystupNew.H30 = vyvoz.H36;
                vystupNew.QDOR07 = vyvoz.H17H;
                // COEXIT01 is used only when the template leaves COPEX01 empty, so a value in the
                // template wins.
                if (String.IsNullOrEmpty(vystupNew.COPEX01))
                {
                    vystupNew.COPEX01 = vyvoz.COEXIT01;
                }
                vystupNew.H63 = vyvoz.H07;

                // Each transport row from DOPRH becomes a QDORS row. Null values are left out.
                foreach (DataRow rowdoprh in vyvoz.DOPRH.Rows)
                {
                    DataRow rowQDORS = vystupNew.QDORS.NewRow();
                    if (rowdoprh["HDOPRH01N"] != DBNull.Value)
                        rowQDORS["QDORS01"] = rowdoprh["HDOPRH01N"];
                    if (rowdoprh["HDOPRH02N"] != DBNull.Value)
                        rowQDORS["QDORS02"] = rowdoprh["HDOPRH02N"];
                    vystupNew.QDORS.Rows.Add(rowQDORS);
                }
                // The exit document is inserted as new. The export declaration is not changed.
                mc.Páťa.VložVystup(vystupNew.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }
        }
        #endregion
        #region Kopie do CMR
        public override void OnKopieDoCMR()
        {
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového CMR pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                // State and previous state are set to Nový on the loaded object before CMR parses
                // it, so the CMR copy does not take over the export state.
                vyvoz.Stav = VyvozStav.Nový;
                vyvoz.PredchoziStav = VyvozStav.Nový;

                vyvoz.CRES02 = null;
                vyvoz.CRES03.UnSet();

                // CMR parses the export XML directly, so the fields are matched by the CMR parser,
                // not by a transform.
                CMR cmrNew = CMR.Parse(mc.Číselníky, vyvoz.ToString());
                cmrNew.Nazev = "Kopie " + cmrNew.Nazev;
                cmrNew.Id.UnSet();
                cmrNew.VlastnikId = mc.Uživatel.Id;
                cmrNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                mc.Páťa.VlozCMR(cmrNew.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii vývozu do CMR.\n" + ex.Message);
            }
            // The cursor is reset after success and after a caught error. The early permission
            // returns never set the wait cursor.
            Cursor.Current = Cursors.Default;
        }
        #endregion

        public override void OnVyberZrusit()
        {
            // Clearing the ids alone does not repaint the marks, so RefreshDataSource redraws the
            // grid.
            mc.GridVyvoz.selectedId.Clear();
            mc.GridVyvoz.RefreshDataSource();
        }

        public override void OnVyberVse()
        {
            for (int i = 0; i < mc.GridVyvoz.DataRowCount; i++)
            {
                int curId = (int)((DataRowView)mc.GridVyvoz.gridView.GetRow(i)).Row["Id"];

                // The Contains check keeps each id once, so selecting all a second time adds no
                // duplicates.
                if (!mc.GridVyvoz.selectedId.Contains((long)curId))
                {
                    mc.GridVyvoz.selectedId.Add((long)curId);
                }
            }
            // Only the rows in the grid are added. Ids already selected from rows now filtered out
            // stay selected.
            mc.GridVyvoz.RefreshDataSource();
        }

        #region Kopie do EUR1
        public override void OnKopieDoEUR1()
        {
            try
            {
                if (mc.GridVyvoz.DataRowCount == 0)
                    return;

                if (((long)mc.Uživatel.Oprávnění & (long)TypUdaleObchodníka.VyvozZobrazeníVšechDokladůPracoviště) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového CMR pomocí kopie ze stávajícího vývozu.", "Nedostatečná oprávnění",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);

                vyvoz.Stav = VyvozStav.Nový;
                vyvoz.PredchoziStav = VyvozStav.Nový;

                vyvoz.CRES02 = null;
                vyvoz.CRES03.UnSet();

                EUR1 eurNew = EUR1.Parse(mc.Číselníky, vyvoz.ToString());
                eurNew.Nazev = "Kopie " + eurNew.Nazev;
                eurNew.Id.UnSet();

                // H04 is set to an empty string, not null, on every EUR1 copy.
                eurNew.H04 = "";

                // The three header blocks HB00xx, HB01xx and HB02xx come from the user's EUR1
                // settings, not from the export.
                eurNew.HB0001 = mc.Uživatel.Nastavení.EUR1HB0001;
                eurNew.HB0002 = mc.Uživatel.Nastavení.EUR1HB0002;
                eurNew.HB0003 = mc.Uživatel.Nastavení.EUR1HB0003;
                eurNew.HB0004 = mc.Uživatel.Nastavení.EUR1HB0004;
                eurNew.HB0005 = mc.Uživatel.Nastavení.EUR1HB0005;

                eurNew.HB0101 = mc.Uživatel.Nastavení.EUR1HB0101;
                eurNew.HB0102 = mc.Uživatel.Nastavení.EUR1HB0102;
                eurNew.HB0103 = mc.Uživatel.Nastavení.EUR1HB0103;
                eurNew.HB0104 = mc.Uživatel.Nastavení.EUR1HB0104;
                eurNew.HB0105 = mc.Uživatel.Nastavení.EUR1HB0105;

                eurNew.HB0201 = mc.Uživatel.Nastavení.EUR1HB0201;
                eurNew.HB0202 = mc.Uživatel.Nastavení.EUR1HB0202;
                eurNew.HB0203 = mc.Uživatel.Nastavení.EUR1HB0203;
                eurNew.HB0204 = mc.Uživatel.Nastavení.EUR1HB0204;
                eurNew.HB0205 = mc.Uživatel.Nastavení.EUR1HB0205;

                try
                {
                    // When the "LEGO" setting is "true", each EUR1 item gets G06 as G09. The EUR1
                    // note gets "n.<POPISAN of G21>" or "n.-" added, separated by spaces. For
                    // example, two items give "1.X 2.-". A failure here is only logged.
                    if (System.Configuration.ConfigurationManager.AppSettings["LEGO"] == "true")
                    {
                        ZallaDor.Ncts.Klient.Vyvoz.G vg = null;
                        ZallaDor.Ncts.Klient.VyvozEUR1.G eg = null;
                        for (int i = 0; i < vyvoz.G.Count; i++)
                        {
                            vg = (ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[i];
                            // Items are matched by index, so this assumes the EUR1 copy has at
                            // least as many items as the declaration.
                            eg = (ZallaDor.Ncts.Klient.VyvozEUR1.G)eurNew.G[i];

                            // G06 is copied as text only when set, so an unset G06 leaves G09 as
                            // the parse produced it.
                            if (vg.G06.IsSet)
                                eg.G09 = vg.G06.ToString();

                            string zskupeneDrivePouziteOznaceniM49 = null;
                            if (!string.IsNullOrEmpty(vg.G21))
                            {
                                // The country code in G21 is looked up in zeme_v, and its POPISAN
                                // text goes into the note.
                                DataRow[] rows = mc.Číselníky.Tables["zeme_v"].Select($"ZEME='{vg.G21}'");

                                if (rows.Length > 0)
                                    zskupeneDrivePouziteOznaceniM49 = (string)rows[0]["POPISAN"];
                            }

                            eurNew.Poznamka = $"{eurNew.Poznamka}{(!string.IsNullOrEmpty(eurNew.Poznamka) && eurNew.Poznamka.Length > 0 ? " " : "")}{i + 1}.{(string.IsNullOrEmpty(zskupeneDrivePouziteOznaceniM49) ? "-" : zskupeneDrivePouziteOznaceniM49)}";

                        }
                    }
                }
                catch
                {
                    Log.Write("Kopie do EUR1 - Nepodařilo se zkopírovat speciální údaje pro LEGO");
                }

                // Ownership is set after the optional note, whether or not the special block
                // succeeded.
                eurNew.VlastnikId = mc.Uživatel.Id;
                eurNew.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                mc.Páťa.VlozEUR1(eurNew.ToString());
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii vývozu do CMR.\n" + ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region OPSYS
        public override void OnOPSYS()
        {
            // The dialog gets the user, the codebooks and mc.Páťa, and nothing is refreshed after
            // it closes.
            FormImportedData frm = new FormImportedData(mc.Uživatel, mc.Číselníky, mc.Páťa);
            frm.ShowDialog();
        }
        #endregion
        #region Tisk Přehled dokladů
        public override void OnPrehledDokladu()
        {
            try
            {
                // The confirmation shows the number of grid rows that will go into the overview.
                if (XtraMessageBox.Show("Tisknout " + mc.GridVyvoz.DataRowCount.ToString() + " dokladů ?", "Tisk přehledu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                ArrayList ids = new ArrayList();
                for (int i = 0; i < mc.GridVyvoz.DataRowCount; i++)
                {
                    ids.Add((int)((DataRowView)mc.GridVyvoz.gridView.GetRow(i)).Row["Id"]);
                }

                // The overview gets the ids of every grid row and loads each declaration itself.
                ReportVyvozSeznam report = new ReportVyvozSeznam(ids, mc.Číselníky, mc.Páťa);

                report.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku přehledu.");
                Log.Write("Došlo k nečekané chybě při tisku přehledu: " + ex.ToString());
            }
        }
        #endregion
        #region Tisk VývozHS
        public override void OnTiskHS()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            // After TestLicence, IsEnabled is checked again, so a demo licence stops here with its
            // own message.
            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Vyvoz))
            {
                XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
                if (vyvoz.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                VyvozHSReport report = new VyvozHSReport(vyvoz);

                report.ShowPreview();

            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed report shows nothing to the user.
                Log.Write("DovozSD - Tisk VyvozHS: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }
        #endregion

        #region Tisk Ceny
        public override void OnTiskCeny()
        {

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            // FocusedRowHandle below zero means no data row is focused, for example a group row,
            // so nothing is printed.
            if (mc.GridVyvoz.DataRowCount == 0 || mc.GridVyvoz.FocusedRowHandle < 0)
                return;

            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.Vyvoz))
            {
                XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.", "DEMO Verze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Loading and parsing run outside the try, so a failure here is not logged by the
            // catch below.
            VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
            if (vyvoz.Status == "D")
            {
                mc.DemoMsg();
                return;
            }

            try
            {
                // The prices report has its own settings file, saved after printing unless
                // NeukladatNastaveniTisku is "true".
                string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsCenyVyvoz.xml");
                ReportCenyVyvoz report = new ReportCenyVyvoz(vyvoz.ToString(), mc.Číselníky);
                report.Show(PrintSettings.Load(nameFile));
                if (report.PrintSettings != null)
                {
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                    {
                        report.PrintSettings.Save(nameFile);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("Ceny - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }
        #endregion

        #region Tisk Přehled předložených dokladů
        public override void OnTiskPredlozeneDoklady()
        {

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Vyvoz)) return;

            try
            {
                ArrayList ids = new ArrayList();
                // Only the focused declaration goes into the report, even though the report takes
                // a list of ids.
                ids.Add((int)mc.GridVyvoz.FocusedDataRow["Id"]);

                bool vynechatPocetKontejneru = false;

                // Yes sets vynechatPocetKontejneru. No is the default button, so pressing Enter
                // prints the full set.
                if (XtraMessageBox.Show("Tisknout jen faktury ?", "Typ sestavy", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    vynechatPocetKontejneru = true;
                }
                ReportDovozPredlozeneDoklady report = new ReportDovozPredlozeneDoklady(TypDokladu.Vývoz, ids, mc.Číselníky, mc.Páťa, vynechatPocetKontejneru);
                report.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu: " + ex.ToString());
            }
        }
        #endregion
        #region Přílohy
        public override void OnPrilohy()
        {
            if (mc.GridVyvoz.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // The attachment form gets the grid's DataSource as well as the Id and the document
            // type.
            FormPrilohy frm = new FormPrilohy(mc.Páťa, (int)mc.GridVyvoz.FocusedDataRow["Id"], mc.GridVyvoz.DataSource, TypDokladu.Vývoz);
            Cursor.Current = Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.Show();
        }
        #endregion

        #region Výkon uživatelů

        public override void OnVykonUzivatelu()
        {
            try
            {
                VUResult result = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.Vývoz).Show(mc.mainForm, mc.meltaRexIcon);

                // A null result skips the report. Only ApplicationException from the dialog is
                // shown as an error.
                if (result != null)
                {
                    try
                    {
                        // The title joins the document type with both dates in dd.MM.yyyy, and the
                        // subtitle shows the state filter.
                        VUReport report = new VUReport(result.DataSource, $"{result.DocumentTypeName} za období od {result.DateFrom.ToString("dd.MM.yyyy")} do {result.DateTo.ToString("dd.MM.yyyy")}", $"Filtr: Stav {result.State}");

                        string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");

                        report.Show(PrintSettings.Load(nameFile));
                        if (report.PrintSettings != null)
                        {
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            {
                                report.PrintSettings.Save(nameFile);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Write("Vývoz - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                    }
                }
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region SHENK
        /// <summary>
        /// Handles OK on the enquiry form. It updates the PAT fields, signs a D_I_PATV message as
        /// CZ583A and sends it. The form is always closed in the finally, even when sending fails.
        /// </summary>
        private void FormSetreniOKVyvoz(object sender, EventArgs ea)
        {
            // The form is found through the parent of the clicked button, so the OK button must
            // sit directly on FormSetreni.
            FormSetreni frmSetreni = (FormSetreni)((SimpleButton)sender).Parent;

            // No returns with the form still open, so the user can change the fields or close it.
            if (XtraMessageBox.Show("Opravdu chcete odeslat šetření?\n(Pokud ne, stačí tento formulář zavřít klávesou\n ESCAPE či křížkem v levo nahoře)", "Potvrzení storna",
                        MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            try
            {
                string messageTypeCode = "D_I_PATV";

                Cursor.Current = Cursors.WaitCursor;
                // The declaration is loaded again by the form's Id, so the values entered apply to
                // the stored record.
                VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(frmSetreni.Id), false);

                vyvoz.PAT14 = frmSetreni.txtPAT14.Text;
                // The checkbox always sets PAT05, to 1 or 0, so the value is set even if it was
                // unset before.
                if (frmSetreni.chkPAT05.Checked)
                {
                    vyvoz.PAT05 = 1;
                }
                else
                {
                    vyvoz.PAT05 = 0;
                }
                // PAT20 is changed only when a date was entered. An empty field keeps the stored
                // value.
                if (frmSetreni.txtPAT20.Text.Trim().Length > 0)
                    vyvoz.PAT20 = (Datum)frmSetreni.txtPAT20.Text.Trim();
                vyvoz.PAT08 = frmSetreni.txtPAT08;

                // The message is transformed after the PAT fields are updated, so the values from
                // the form go into the D_I_PATV message.
                string message = vyvoz.Transform(messageTypeCode);

                DokladyHelper.WriteStringToFile(message, "c:\\log\\D_I_PATV.xml");

                Cursor initialCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The envelope uses H01, H02, IdSubjektu, GuidScenare, type CZ583A and the
                    // NCTS system, and is never marked as a test.
                    string envelope = ECR20Helpers.GetECREnvelope20((int)vyvoz.Id, vyvoz.H01, vyvoz.H02, vyvoz.IdSubjektu, vyvoz.GuidScenare, "CZ583A", "NCTS", false);
                    if (ECR20Helpers.SignMessageInECREnvelope20((int)vyvoz.Id, messageTypeCode, ref message, envelope, mc.Uživatel.PodpisovýCertifikát, false))
                    {
                        // SetreniVyvoz gets the signed message and the updated declaration XML.
                        // Nothing is stored when signing fails.
                        mc.Páťa.SetreniVyvoz(message, vyvoz.ToString());
                    }
                }
                finally
                {
                    Cursor.Current = initialCursor;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se stornovat vývoz.\n" + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                frmSetreni.Close();
            }
        }

        #endregion SHENK

        #region Seznam zpráv
        public override void OnSeznamZprav()
        {
            string mrn = "";
            try
            {
                // A missing or DBNull MRN leaves mrn empty, and the message list filter is then
                // cleared.
                mrn = (string)mc.GridVyvoz.FocusedDataRow["MRN"];
            }
            catch
            {
            }
            // The view switches to the message list before the filter is set, so the filter
            // applies to the grid just shown.
            mc.SkokNaZpravySNavratem();
            if (mrn.Length > 0)
            {
                // Filters the message list to MRNs that start with the declaration's MRN.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn + "%'");
                // GuessAutoFilterRowValuesFromFilter copies the new filter into the auto-filter
                // row, so the user sees it there.
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }
        #endregion Seznam zpráv
        #region Odpisy
        public override void OnOdpisy()
        {
            if (mc.GridVyvoz.DataRowCount == 0 || mc.GridVyvoz.FocusedRowHandle < 0)
                return;

            // This action needs the Odpisy licence, not the export licence.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.Odpisy)) return;

            VyvozData vyvoz = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
            if (vyvoz.Status == "D")
            {
                mc.DemoMsg();
                return;
            }

            try
            {
                string nameFile = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsOdpisyVyvoz.xml");
                // The write-off report gets the parsed declaration, the database and the
                // codebooks, and reads what it needs itself.
                ZallaDor.Reports.ReportOdpisy.ReportOdpisy report = new ZallaDor.Reports.ReportOdpisy.ReportOdpisy(vyvoz, mc.Databáze, mc.Číselníky);
                report.Show(PrintSettings.Load(nameFile));
                if (report.PrintSettings != null)
                {
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                    {
                        report.PrintSettings.Save(nameFile);
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Write("Odpisy - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }
        #endregion

        #region PZS
        public override void OnPZS()
        {
            VyvozData v = VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz((int)mc.GridVyvoz.FocusedDataRow["Id"]), false);
            // The dialog gets the connection string, the Id, the MRN (H01) and the name of the
            // focused declaration.
            FormPZS_PP fzpr = new FormPZS_PP(mc.Databáze.GetConnectionString(), mc.Páťa, (int)v.Id, v.H01, v.Nazev);
            fzpr.ShowDialog();
        }
        #endregion

        #region Vyber Kopie do Novy
        /// <summary>
        /// Copies each selected declaration into an Import_JSD record unless one already exists for
        /// that id. Per-record failures are swallowed so the batch goes on, and the progress form
        /// is always closed.
        /// </summary>
        public override void OnVyberKopieDoNovy()
        {
            long progress = 0;

            // The total is fixed before the loop, so the progress text shows each step against the
            // number selected at the start.
            String celkem = mc.GridVyvoz.selectedId.Count.ToString();

            var progressContainer = new ReferenceContainer<String>("");
            // The form reads progressContainer, so changing its Value below changes the text the
            // form shows.
            var frm = new FormProcessInfo(progressContainer);
            frm.Show();
            try
            {
                foreach (long _i in mc.GridVyvoz.selectedId)
                {
                    int i = (int)_i;

                    try
                    {
                        progress++;
                        // Example: the third of ten selected declarations shows "3/10".
                        progressContainer.Value = progress.ToString() + "/" + celkem;
                        // DoEvents lets the progress form repaint during the loop, which runs on
                        // the UI thread.
                        System.Windows.Forms.Application.DoEvents();

                        //Pokud doklad existuje, tak nic nekopíruj.
                        if (Queries.DocUUIDById(i, TypDokladu.Import_JSD) != Guid.Empty) { continue; }

                        // The declaration is converted to the EF model before being added as an
                        // Import_JSD document.
                        Queries.DocAdd(ConvertVyvoz.ToEFC(VyvozData.Parse(mc.Číselníky, mc.Páťa.NačtiVyvoz(i), false), mc.Databáze, true), TypDokladu.Import_JSD);

                    }
                    catch (Exception ex)
                    {
                        // The exception is swallowed, so a failed declaration leaves no message or
                        // log, and the loop goes on.
                        ex.ToString();
                    }
                }
            }
            finally
            {
                // Closing in finally removes the progress form even when iterating selectedId
                // throws.
                frm.Close();
            }
        }
        #endregion

    }
}
