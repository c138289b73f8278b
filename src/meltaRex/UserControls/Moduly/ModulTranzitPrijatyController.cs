/*
 * Runs the menu commands of the received-transit module. Each override reads the focused or
 * selected rows of mc.GridTcpP and checks the user's permission bits, plus the PostLine licence
 * for sending and most printing. It then loads the stored document through mc.Páťa, parses it with
 * TcpPrijate.Parse, and opens a form, shows a report, writes a file or inserts a new record.
 * Documents marked with Status "D" by status() are stopped through mc.DemoMsg before sending,
 * export and printing. Sending goes through OdesliTcpP, which validates the document, builds an
 * envelope, signs the transformed text with the user's certificate and only then calls the send
 * method. Copy commands re-read the transit text as another document type, or transform it, and
 * store a new record owned by the current user and workplace.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Database;
using ZallaDor.Ncts.Klient.FrmTcpPrijate;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Tcp;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Statistics;
using ZallaDor.Ncts.Klient.FormZaznamy;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Print;
using System.Configuration;
using System.Text;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using ZallaDor.Common;
using System.Linq;

using UzivatelOpravneniEnum = ZallaDor.Ncts.Klient.Oprávnění;
namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Each On... override is called for one module command. Most of them work on the focused row
    /// of mc.GridTcpP and return at once when the grid has no data rows. Some commands override
    /// only to call the base implementation unchanged.
    /// </summary>
    public class ModulTranzitPrijatyController : BaseModulController
    {
        /// <summary>
        /// Identifies this controller as the TranzitPrijaty module. DocumentSavedOrClosed uses the
        /// same enum value when it asks ModulyController.GetModul for the module control.
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            get { return TypModuluEnum.TranzitPrijaty; }
        }

        /// <summary>
        /// Returns "D" to mark documents as demo while the PostLine licence is off; otherwise null,
        /// which leaves the status unset.
        /// </summary>
        private string status()
        {
            // The licence is checked on every call, not cached. A form opened or a copy made after
            // a licence change therefore gets the new status at once.
            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.PostLine))
                return "D";
            return null;
        }

        /// <summary>
        /// Creating a new transit requires the FirmaNova bit. The form receives status(), so
        /// without the licence it is created with the demo status, and its save or close event is
        /// routed to DocumentSavedOrClosed.
        /// </summary>
        public override void OnNovy()
        {
            if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.FirmaNova) != 0)
            {
                // The wait cursor covers only the form constructor. It is reset before Show,
                // because Show returns at once for a non-modal form.
                Cursor.Current = Cursors.WaitCursor;
                TcpPrijateForm docForm =
                    new TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, status());
                Cursor.Current = Cursors.Default;
                docForm.Icon = mc.meltaRexIcon;
                // The handler is attached before Show, so no save or close of the form can happen
                // before this module is listening.
                docForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                docForm.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// When the form closes, the grid row is focused at once; when it is only saved, the id is
        /// handed to the module to focus later.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            // When the form is closed the row is focused immediately. On a plain save the id is
            // stored on the module control instead. The cast assumes GetModul, called with the
            // flags false and true, returns an XucModulTranzitPrijaty for TranzitPrijaty.
            if (e.IsClosed) mc.FocusGridRowByDocumentId(mc.GridTcpP, e.DocumentId);
            else ((XucModulTranzitPrijaty)ModulyController.GetModul(TypModuluEnum.TranzitPrijaty, false, true)).DovozTcpPIdToFocus = e.DocumentId;
        }

        /// <summary>
        /// The register for the whole document type requires the firm-wide ProhlíženíTranzitůFirmy
        /// bit. The check comes before any EvidenceBook is constructed.
        /// </summary>
        public override void OnEvidencniKniha()
        {
            if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.ProhlíženíTranzitůFirmy) == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci jsou požadována oprávnění pro Prohlížení tranzitů v rámci celé firmy.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only ApplicationException is caught and shown here with the register title. Any
            // other exception type goes up to the caller.
            try
            {
                EvidenceBook evBook = new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.TranzitPrijaty, "");

                // Show is called without document ids here. The variant for selected documents
                // passes an id array instead.
                evBook.Show(mc.mainForm, mc.meltaRexIcon);
            }
            catch (System.ApplicationException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the same register limited to chosen documents. It uses the ticked ids when any
        /// exist, and otherwise only the focused row. An empty grid returns before any permission
        /// message.
        /// </summary>
        public override void OnEvidencniKnihaVybraneDoklady()
        {
            if (mc.GridTcpP.DataRowCount == 0) return;

            // This variant tests UzivatelProhlizeniDokladuVcPremisteni, not
            // ProhlíženíTranzitůFirmy, although its message text matches the one in
            // OnEvidencniKniha.
            if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.UzivatelProhlizeniDokladuVcPremisteni) == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci jsou požadována oprávnění pro Prohlížení tranzitů v rámci celé firmy.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                EvidenceBook evBook = new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.TranzitPrijaty, "");

                // Ticked ids are converted one by one with Convert.ToInt32, so a selection {5, 9}
                // becomes new int[] {5, 9}. With nothing ticked, the array holds only the focused
                // row's Id, cast straight from the DataRow cell.
                evBook.Show(mc.mainForm, mc.meltaRexIcon, mc.GridTcpP.selectedId.Count() > 0
                    ? mc.GridTcpP.selectedId.Select(x => Convert.ToInt32(x)).ToArray()
                    : new[] { (int)mc.GridTcpP.FocusedDataRow["Id"] });
            }
            catch (System.ApplicationException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Delegates to the base implementation with no module-specific behaviour.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        /// <summary>
        /// Delegates to the base implementation with no module-specific behaviour.
        /// </summary>
        public override void OnSetreni()
        {
            base.OnSetreni();
        }

        /// <summary>
        /// Delegates to the base implementation with no module-specific behaviour.
        /// </summary>
        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        /// <summary>
        /// Opens the focused transit for editing. The decision uses the stored document's state and
        /// owner, not the grid columns, so it reflects the database at the moment of the click.
        /// </summary>
        public override void OnUpravit()
        {
            if (mc.GridTcpP.DataRowCount == 0) return;

            // This method has no finally block, so every branch below resets the cursor itself
            // before showing a form or a message.
            Cursor.Current = Cursors.WaitCursor;
            // Loads the full stored text for the focused Id and parses it with the code lists. The
            // TcpPrijate result supplies Stav, VlastnikId and VlastnikPracoviste for the rights
            // check.
            TcpPrijate td = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
            if (td.Stav == TcpPrijateStav.Nova)
            {
                // Editing needs state Nova plus one of: being the owner, having workplace edit
                // rights on the owner's workplace, or having firm-wide edit rights.
                if (mc.Uživatel.Id == td.VlastnikId ||
                    (mc.Uživatel.Pracoviště == td.VlastnikPracoviste &&
                     (mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.PracovisteOpravy) != 0) ||
                    (mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.FirmaOpravy) != 0)
                {
                    // Passing the focused Id makes this the constructor for an existing record. As
                    // with a new form, status() is passed so the demo marking follows the current
                    // licence.
                    TcpPrijateForm docForm = new TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridTcpP.FocusedDataRow["Id"], status());
                    Cursor.Current = Cursors.Default;
                    docForm.Icon = mc.meltaRexIcon;
                    docForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                    docForm.Show();
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto tranzitu.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Any state other than Nova gets the same permission message as a user who lacks
                // the rights, so the text does not tell the two cases apart.
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto tranzitu.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Looks up the newest message linked to the focused transit and shows it.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridTcpP.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            int tcpPId = (int)mc.GridTcpP.FocusedDataRow["Id"];
            // NajdiPosledníZprávuKTcpP returns -1 when no message belongs to the transit. Any
            // other value is treated as a message id and passed to mc.ZobrazZprávu.
            int prijataZpravaId = mc.Páťa.NajdiPosledníZprávuKTcpP(tcpPId);
            Cursor.Current = Cursors.Default;
            if (prijataZpravaId == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("K tomuto tranzitu není žádná zpráva.", "Poslední zpráva",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                mc.ZobrazZprávu(prijataZpravaId);
            }
        }

        public override void OnSmazat()
        {
            if (mc.GridTcpP.DataRowCount == 0) return;

            // The state comes from the StavId column of the grid row, not from the stored
            // document, so it is only as current as the last grid refresh.
            TcpPrijateStav docStav = (TcpPrijateStav)mc.GridTcpP.FocusedDataRow["StavId"];
            // Any non-zero Admin bit lets a user delete in any state; everyone else can delete
            // only Nova documents.
            if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.Admin) > 0 ||
                docStav == TcpPrijateStav.Nova)
            {
                // Only OK continues. Cancel, or closing the box, leaves the document untouched.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?",
                                               "Smazání dokladu", MessageBoxButtons.OKCancel,
                                               MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Documents not in Nova need a second confirmation, because they may still be
                    // waiting for a reply from customs.
                    if (docStav != TcpPrijateStav.Nova)
                    {
                        if ((DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine +
                            "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine +
                            "čeká pravděpodobně na zprávu od celního úřadu.",
                            "Smazání dokladu", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning)) != DialogResult.OK)
                            return;
                    }

                    // Only an ApplicationException from the delete is caught and shown with its
                    // own message. Other exception types go to the caller.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        mc.Páťa.SmažTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (ApplicationException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." +
                    Environment.NewLine +
                    "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                    "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the user-performance dialog for received transits. When it returns a VUResult, a
        /// VUReport preview is built from that result. A null result skips the report.
        /// </summary>
        public override void OnVykonUzivatelu()
        {
            try
            {
                VUResult vuResult = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.TranzitPrijaty).Show(mc.mainForm, mc.meltaRexIcon);

                if (vuResult != null)
                {
                    try
                    {
                        // The title joins the document type name with the date range, both dates
                        // formatted as dd.MM.yyyy (two-digit day and month, four-digit year). The
                        // second text line names the state filter from vuResult.State.
                        ZallaDor.Reports.VUReport.VUReport vuReport = new ZallaDor.Reports.VUReport.VUReport(vuResult.DataSource, $"{vuResult.DocumentTypeName} za období od {vuResult.DateFrom.ToString("dd.MM.yyyy")} do {vuResult.DateTo.ToString("dd.MM.yyyy")}", $"Filtr: Stav {vuResult.State}");
                        // This report keeps its printer settings in its own XML file under
                        // PostLineDataDirectoryPath. The file is loaded before the preview and
                        // written back after it.
                        string printerSettingsFileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");

                        vuReport.Show(ZallaDor.Reports.PrintSettings.Load(printerSettingsFileName));

                        if (vuReport.PrintSettings != null)
                        {
                            // With the ?. operator, a missing setting gives null, which is not
                            // "true", so settings are saved by default. Only a value such as
                            // "True" or "true" prevents saving.
                            if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true") vuReport.PrintSettings.Save(printerSettingsFileName);
                        }
                    }
                    catch (Exception rex)
                    {
                        // Report errors are only logged. An ApplicationException from opening the
                        // dialog instead reaches the outer catch and is shown to the user.
                        Log.Write("TCP Přijatý - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + rex.ToString());
                    }
                }
            }
            catch (ApplicationException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates a new transit from the stored template. It differs from OnUpravitSablonu in
        /// passing false instead of true, in checking FirmaNova first, and in opening the form
        /// non-modally.
        /// </summary>
        public override void OnNovyPodleSablony()
        {
            if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.FirmaNova) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Unlike OnNovy, status() is not passed to this constructor. The template text
                // from NačtiŠablonuTcpPřijaté is passed instead.
                TcpPrijateForm docForm =
                    new TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, false, mc.Páťa.NačtiŠablonuTcpPřijaté());
                Cursor.Current = Cursors.Default;
                docForm.Icon = mc.meltaRexIcon;
                // The form stays out of the taskbar, so it is reached only through the main
                // window.
                docForm.ShowInTaskbar = false;
                docForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
                docForm.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the stored template for editing with the flag true. No permission bit is tested
        /// before the form opens.
        /// </summary>
        public override void OnUpravitSablonu()
        {

            Cursor.Current = Cursors.WaitCursor;
            TcpPrijateForm docForm = new TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, true, mc.Páťa.NačtiŠablonuTcpPřijaté());
            Cursor.Current = Cursors.Default;
            docForm.Icon = mc.meltaRexIcon;
            docForm.ShowInTaskbar = false;
            docForm.DocumentSavedOrClosed += DocumentSavedOrClosed;
            // ShowDialog makes the form modal over mc.mainForm, so this method returns only after
            // the form closes.
            docForm.ShowDialog(mc.mainForm);
        }

        /// <summary>
        /// Sends the focused document. The default id of -1 makes OdesliTcpP read the id from the
        /// focused row.
        /// </summary>
        public override void OnOdeslat()
        {
            OdesliTcpP();
        }

        public override void OnVyberOdeslat()
        {
            // The licence is tested once before the loop. OdesliTcpP tests it again for every
            // document it is given.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                return;

            // Ids in the selection are Int64 and are narrowed to int; only selected documents
            // still in Nova are sent, and the rest are skipped without a message.
            foreach (Int64 docIdInt64 in mc.GridTcpP.selectedId)
            {
                int id = (int)docIdInt64;
                // Each document is loaded and parsed here only to read its state. OdesliTcpP loads
                // it again and repeats all of its checks, including this one.
                if (TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté(id)).Stav ==
                    TcpPrijateStav.Nova)
                {
                    OdesliTcpP(id);
                }
            }
        }

        /// <summary>
        /// Sends unloading information with isVyber true, so the form's send button is wired to the
        /// selection handler.
        /// </summary>
        public override void OnVyberINFOOdeslat()
        {
            OnTcpPInfoOVykladce(true);
        }

        /// <summary>
        /// Checks, in this order, the signing certificate, licence, non-empty grid, active flag,
        /// demo status, rights, state Nova, H01, IdSubjektu and arrival date. The first failing
        /// check ends the call. Only a document that passes all of them is signed and sent.
        /// </summary>
        private void OdesliTcpP(int id = -1)
        {
            // Disables the send command for the whole call; the outer finally turns it back on on
            // every return path, including the early ones.
            isEnabledOdeslat = false;
            // AplikujRychlouZmenuDoMenu pushes the new isEnabledOdeslat value to the menu, so it
            // is called right after each change of the flag.
            AplikujRychlouZmenuDoMenu();
            try
            {
                // Without a signing certificate nothing can be signed, so this is tested before
                // the licence and before any document is loaded.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\n" +
                        "Učinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                    return;
                try
                {
                    if (mc.GridTcpP.DataRowCount == 0) return;

                    Cursor.Current = Cursors.WaitCursor;
                    // An explicit id, as passed by OnVyberOdeslat, is kept. Only the default -1
                    // falls back to the focused row's Id.
                    if (id < 0) id = (int)mc.GridTcpP.FocusedDataRow["Id"];
                    // Stops quietly, with no message, when the document is not active for this
                    // document type.
                    if (!mc.Páťa.CheckIsActive(id, TypDokladu.TranzitPrijaty))
                        return;
                    // td is parsed from the stored document, so edits not yet saved in an open
                    // form are not part of what is sent.
                    TcpPrijate td = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté(id));
                    // Documents created with status "D" while the licence was off are not sent,
                    // even if the licence is on now. mc.DemoMsg informs the user.
                    if (td.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    Cursor.Current = Cursors.Default;
                    // Sending needs the workplace signing right plus one of three: being the
                    // owner, having workplace edit rights on the owner's workplace, or having
                    // firm-wide edit rights.
                    if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.PracovistePodepisovani) == 0 ||
                        !((td.VlastnikId == mc.Uživatel.Id) ||
                          ((td.VlastnikPracoviste == mc.Uživatel.Pracoviště) &&
                           ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.PracovisteOpravy) != 0)) ||
                          (mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.FirmaOpravy) != 0))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.",
                            "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Only Nova documents may be sent. Any other state is reported as already
                    // sent.
                    if (td.Stav != TcpPrijateStav.Nova)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // H01 is the field the message calls MRN. A null or zero-length value stops
                    // the send, but a value of spaces only passes this test.
                    if (td.H01 == null || td.H01.Length == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Před odesláním zprávy musíte vyplnit MRN.",
                            "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // IdSubjektu is trimmed before the comparison, so a value of spaces only
                    // counts as missing, unlike H01 above.
                    if (td.IdSubjektu == null || td.IdSubjektu.Trim() == string.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.",
                            "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // An unset H30 passes this check; only an arrival date in the future blocks
                    // sending.
                    if (td.H30.IsSet && (DateTime)td.H30 > DateTime.Now)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Datum příjezdu zásilky je vyšší než aktuální datum.",
                            "Porušení pravidel a podmínek", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (td.DeklarantGuidScenare == null)
                    {
                        // poku dosud neobsahuje guid tak ho vygeneruj
                        td.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }

                    // The same scenario name is used for the transform, the signing call and the
                    // send call, so all three must receive the same value.
                    string calledTransformationScenario = "D_N_UKO";
                    // The message text to sign is produced before the envelope is built, and it is
                    // passed by ref so that signing can replace it with the signed form.
                    string toSign = td.Transform(calledTransformationScenario);

                    // The cursor in effect before signing is saved, so the finally can restore it
                    // whether signing succeeds, is declined or throws.
                    Cursor currCur = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // This overwrites the GUID set just above with one from GetScenarioGuid,
                        // and that value is the one that goes into the envelope.
                        td.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        // The envelope is built from td's Id, H01, H02, IdSubjektu and the
                        // scenario GUID assigned on the line above, together with fixed code
                        // strings. That assignment must therefore come first.
                        string envelope = ECR20Helpers.GetECREnvelope20((int)td.Id, td.H01, td.H02, td.IdSubjektu, td.DeklarantGuidScenare, "CZ007A", "NCTS", false);
                        // Sending happens only when signing returns true; if the user cancels the
                        // password prompt, nothing is sent and no error is shown.
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)td.Id, calledTransformationScenario, ref toSign, envelope, mc.Uživatel.PodpisovýCertifikát, false))
                        {
                            // Both the signed text and the serialized document td.ToString() go to
                            // the send call, under the same scenario name.
                            mc.SendTranzitPrijatyInECREnvelope20((int)td.Id, toSign, td.ToString(), calledTransformationScenario);
                        }
                    }
                    finally
                    {
                        Cursor.Current = currCur; //hodit zpet pokud nepodepsal a nechtel davat heslo
                    }

                    // Returning here still runs the outer finally, which turns the send command
                    // back on.
                    return;
                }
                catch (Exception e)
                {
                    // Any exception from the checks, transform, signing or sending is shown with
                    // its message and logged in full.
                    Cursor.Current = Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(e.ToString());
                    return;
                }
            }
            finally
            {
                // Re-enables sending and refreshes the menu on every exit from the method.
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        public override void OnProhlednout()
        {
            if (mc.GridTcpP.DataRowCount == 0) return;
            Cursor.Current = Cursors.WaitCursor;
            // The string returned by ProhlédniTcpPřijaté for the focused Id is handed unchanged to
            // BrowserForm, which is shown maximized and non-modal.
            string xmlCesta = mc.Páťa.ProhlédniTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]);
            Cursor.Current = Cursors.Default;
            BrowserForm bForm = new BrowserForm(xmlCesta, false);
            bForm.Text = "Tranzit přijatý";
            bForm.Icon = mc.meltaRexIcon;
            bForm.WindowState = FormWindowState.Maximized;
            bForm.Show();

        }

        /// <summary>
        /// Duplicates the focused transit. Its stored text is transformed with the KopieTcpP
        /// scenario and parsed back. The copy is then renamed, reset to Nova, reassigned to the
        /// current user, inserted and focused.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;
                if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.FirmaNova) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Nemáte dostatečná oprávnění k založení nového tranzitu pomocí kopie ze stávajícího tranzitu.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The source is loaded from storage, so edits not yet saved in an open form are
                // not copied.
                TcpPrijate a = TcpPrijate.Parse(mc.Číselníky,
                                    mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                TcpPrijate kopie = TcpPrijate.Parse(mc.Číselníky,
                                                   a.Transform("KopieTcpP"));
                // The demo prefix and the "D" status are forced onto the copy while the licence is
                // off, so a copy never loses its demo marking.
                kopie.Nazev = (status() == "D" ? "Demoverze - " : "") + "Kopie " + kopie.Nazev;
                // The copy first takes the source's Status, so a demo source still yields a demo
                // copy after licensing. For example, a source named X gives "Kopie X", or
                // "Demoverze - Kopie X" without the licence.
                kopie.Status = a.Status;
                if (status() == "D")
                    kopie.Status = status();
                // The copy always starts as a new document owned by the current user and
                // workplace, whatever the state and owner of the source.
                kopie.Stav = TcpPrijateStav.Nova;
                kopie.VlastnikId = mc.Uživatel.Id;
                kopie.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                // The value returned by the insert is parsed as a TcpPrijate, and that parsed
                // object supplies the new record's Id for focusing.
                var id = mc.Páťa.VložTcpPřijaté(kopie.ToString());
                var tcpP = TcpPrijate.Parse(mc.Číselníky, id);
                // The copied object is passed as sender with IsClosed false, so the new row gets
                // focus through the deferred path.
                DocumentSavedOrClosed(tcpP, new DocumentSavedOrClosedArgs((int)tcpP.Id, false));
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                // Any failure in loading, transforming or inserting is shown with a fixed prefix
                // and the exception message. Nothing is logged here.
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + e.Message);
            }
        }

        public override void OnZakazatKopii()
        {
            // The focused row supplies both the Id and the current KopieZakazana value. For
            // example, a stored 1 gives false and writes 0, while 0 gives true and writes 1.
            int id = (int)mc.GridTcpP.FocusedDataRow["Id"];
            // Flips the flag: a value of 1 becomes 0 and anything else becomes 1; the grid row and
            // the database are both updated.
            bool nastoveno = !((int)mc.GridTcpP.FocusedDataRow["KopieZakazana"] == 1);
            mc.GridTcpP.FocusedDataRow["KopieZakazana"] = nastoveno ? 1 : 0;
            // The same boolean is sent to the database together with the document type
            // TranzitPrijaty.
            mc.Páťa.UpravKopieZakazana(id, nastoveno, TypDokladu.TranzitPrijaty);
        }

        public override void OnStorno()
        {
            base.OnStorno();
        }

        public override void OnInfoOVykladce()
        {
            // Sends unloading information for the focused row, with isVyber left false.
            OnTcpPInfoOVykladce();
        }

        #region InfoOVykladce

        /// <summary>
        /// Opens InfoOVykladceForm modally. The focused row's Id goes into Tag, and the handler
        /// attached to btnOdeslat, chosen by isVyber, does the sending.
        /// </summary>
        public void OnTcpPInfoOVykladce(bool isVyber = false)
        {
            // The certificate is checked before the grid, so the warning appears even when the
            // grid is empty.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Nelze odeslat informace o vykládce, dokud nezvolíte, kterým klíčem má být podepsána.\n" +
                    "Učinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (mc.GridTcpP.DataRowCount == 0) return;

            Cursor.Current = Cursors.WaitCursor;
            InfoOVykladceForm infoOVykladceForm = new InfoOVykladceForm();

            Cursor.Current = Cursors.Default;
            // The raw Id cell value is stored in Tag. This method gives the form no other
            // reference to the document.
            infoOVykladceForm.Tag = mc.GridTcpP.FocusedDataRow["Id"];
            if (isVyber)
            {
                infoOVykladceForm.btnOdeslat.Click += mc.VyberInfoOVykladceFormOdeslat;
            }
            else
            {
                // The lambda forwards sender and args unchanged, so in both branches the handler
                // receives the button as sender.
                infoOVykladceForm.btnOdeslat.Click += (object sender, EventArgs ea) =>
                {
                    mc.InfoOVykladceFormOdeslat(sender, ea);
                };
            }

            infoOVykladceForm.Icon = mc.meltaRexIcon;
            infoOVykladceForm.ShowInTaskbar = false;
            infoOVykladceForm.ShowDialog(mc.mainForm);
        }

        #endregion InfoOVykladce

        /// <summary>
        /// Imports one or more files as new received transits. The built-in format loads XML
        /// directly, and each registered import module adds its own filter and conversion. All
        /// results are first collected in a and then stored one by one.
        /// </summary>
        public override void OnImport()
        {
            // The base import runs first, before the FirmaNova check below.
            base.OnImport();
            // a collects XmlDocument objects from every path below. The untyped ArrayList is cast
            // back to XmlDocument in the storing loop.
            ArrayList a = new ArrayList();
            try
            {
                if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.FirmaNova) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Nemáte dostatečná oprávnění k založení nového tranzitu pomocí importu tranzitu ze souboru.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                XmlDocument tcpPxml;
                OpenFileDialog openDlg = new OpenFileDialog();
                openDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openDlg.Multiselect = true;
                StringBuilder importFilter = new StringBuilder();
                importFilter.Append("Exportovaný tranzit (*.xml)|*.xml");
                // Each module appends a filter pair. For example, PopisImportovanéhoFormátu "CSV"
                // with KoncovkaImportovanéhoFormátu "csv" adds "|CSV (*.csv)|*.csv".
                foreach (ZallaDor.Ncts.Klient.Module.IImportModule iModule in mc.ImportníModulyTcpP)
                {
                    importFilter.AppendFormat("|{0} (*.{1})|*.{1}", iModule.PopisImportovanéhoFormátu, iModule.KoncovkaImportovanéhoFormátu);
                }

                openDlg.Filter = importFilter.ToString();
                if (openDlg.ShowDialog(mc.mainForm) == DialogResult.OK)
                {
                    // Guards against an OK result with no file names, before any module or file is
                    // touched.
                    if (openDlg.FileNames.Length == 0)
                        return;

                    // Filter index 1 is the built-in XML format; the modules follow from index 2
                    // on, so index - 2 picks the matching module in ImportníModulyTcpP.
                    if (openDlg.FilterIndex != 1)
                    {
                        // A batch module gets all the files in one call, and one ImportException
                        // cancels the whole import; otherwise each file is imported alone and a
                        // failing file is skipped.
                        if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyTcpP[openDlg.FilterIndex - 2]).HromadnéZpracování)
                        {
                            try
                            {
                                // The batch call gets every chosen file name along with the user
                                // code lists, the user's name, login, workplace and language. Its
                                // documents are added to a in the order returned.
                                foreach (XmlDocument tcpPDoc in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyTcpP[openDlg.FilterIndex - 2]).Importuj(openDlg.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                                {
                                    a.Add(tcpPDoc);
                                }
                            }
                            catch (ImportException ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k následující chybě při importu" + Environment.NewLine + ex.Message);
                                Log.Write("Import: Došlo k následující chybě při importu" + Environment.NewLine + ex.Message);
                                return;
                            }
                        }
                        else
                        {
                            foreach (String filename in openDlg.FileNames)
                            {
                                try
                                {
                                    tcpPxml = new XmlDocument();
                                    // A file whose module throws ImportException is reported with
                                    // its full name from PlnýNázevSouboru and skipped. Other
                                    // exception types reach the outer catch and end the whole
                                    // import.
                                    tcpPxml = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyTcpP[openDlg.FilterIndex - 2]).Importuj(filename, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                                }
                                catch (ImportException ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se importovat soubor " + ex.PlnýNázevSouboru + "." + Environment.NewLine + ex.Message);
                                    Log.Write("Import: Nepodařilo se importovat soubor " + ex.PlnýNázevSouboru + "." + Environment.NewLine + ex.ToString());
                                    continue;
                                }

                                a.Add(tcpPxml);
                            }
                        }
                    }
                    else
                    {
                        foreach (String filename in openDlg.FileNames)
                        {
                            try
                            {
                                tcpPxml = new XmlDocument();
                                // Any failure to load a file is shown and logged, and the
                                // remaining files are still read.
                                tcpPxml.Load(filename);
                                a.Add(tcpPxml);
                            }
                            catch
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + filename);
                                Log.Write("Import: Nepodařilo se načíst soubor " + filename);
                            }
                        }
                    }

                    // Reached when every file failed or a batch module returned no documents, so
                    // nothing is stored.
                    if (a.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Nebyl importován žádný tranzit.");
                        return;
                    }

                    foreach (XmlDocument xdoc in a)
                    {
                        try
                        {
                            // Looks for a Dokument element under a Dokumenty root, first directly
                            // and then inside a Slozka element.
                            XmlNode tcpNode = xdoc.SelectSingleNode("/Dokumenty/Dokument");
                            if (tcpNode == null)
                            {
                                tcpNode = xdoc.SelectSingleNode("/Dokumenty/Slozka/Dokument");
                            }

                            // Only documents with no /Dokumenty/Dokument element at either path
                            // are stored; any other XML document is skipped without a message.
                            if (tcpNode == null)
                            {
                                // The transit is built from the XmlDocument object itself, with
                                // the code lists, rather than from a string.
                                TcpPrijate tcp = new TcpPrijate(mc.Číselníky, xdoc);
                                // The item count H43 is recomputed from the G items, and the id
                                // and H02 are cleared, so the import is stored as a new record.
                                tcp.H43 = (long)tcp.G.Count;

                                tcp.H02 = null;
                                tcp.Id.UnSet();
                                // State and owner are overwritten, so an imported transit starts
                                // as Nova and belongs to the importing user and workplace,
                                // whatever the file contained.
                                tcp.Stav = TcpPrijateStav.Nova;
                                tcp.VlastnikId = mc.Uživatel.Id;
                                tcp.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                                // Each document is inserted on its own, so a failure in one is
                                // shown and logged while the others are still stored.
                                mc.Páťa.VložTcpPřijaté(tcp.ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k chybě při importu." + Environment.NewLine + exp.Message);
                            Log.Write("Došlo k chybě při importu." + Environment.NewLine + exp.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything not handled above, including dialog and module errors outside
                // the inner try blocks, and shows it as an error box.
                DevExpress.XtraEditors.XtraMessageBox.Show("Při importu došlo k chybě." + Environment.NewLine + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the focused transit either as XML through SaveToFile or as an EJSD CSV through
        /// SaveToEjcdCsv, chosen by the dialog's FilterIndex.
        /// </summary>
        public override void OnExport()
        {
            // The dialog is created outside the try, so both catch blocks can use its FileName in
            // their messages.
            SaveFileDialog saveAs = new SaveFileDialog();
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;

                string filename = (string)mc.GridTcpP.FocusedDataRow["Nazev"];
                saveAs.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveAs.Filter = "Export do formátu Xml (*.xml)|*.xml|Export do formátu EJSD (*.csv)|*.csv";
                // Falls back to "export" when the name is empty or contains characters that are
                // not allowed in file names.
                saveAs.FileName = (filename.Length == 0 || filename.IndexOfAny(mc.InvalidFileNameChars) != -1) ? "export" : filename;
                // The dialog's own overwrite prompt is turned off, and the next line asks instead
                // with an OK/Cancel box.
                saveAs.OverwritePrompt = false;
                if (saveAs.ShowDialog(mc.mainForm) != DialogResult.OK) return;
                // Choosing Cancel keeps the existing file and ends the export. OK goes on and
                // overwrites the file.
                if (File.Exists(saveAs.FileName) && DevExpress.XtraEditors.XtraMessageBox.Show("Soubor " + saveAs.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                Cursor.Current = Cursors.WaitCursor;
                // The document is loaded only after a file has been chosen, so a demo document is
                // refused after the dialogs have already been shown.
                TcpPrijate tcpP = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                if (tcpP.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                try
                {
                    // FilterIndex is 1-based and follows the order of the two filters set above: 1
                    // is XML and 2 is CSV.
                    switch (saveAs.FilterIndex)
                    {
                        case 1:
                            tcpP.SaveToFile(saveAs.FileName);
                            Cursor.Current = Cursors.Default;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Tranzit byl úspěšně exportován.", "Export tranzitu");
                            break;
                        case 2:
                            Cursor.Current = Cursors.Default;
                            // An export to the EJSD CSV format needs at least one item; a transit
                            // that is not finished can be exported only after the user confirms.
                            if (tcpP.G.Count == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Nelze exportovat do EJSD tranzit, který nemá žádné položky.", "Export tranzitu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            if (tcpP.Stav != TcpPrijateStav.Ukoncena && DevExpress.XtraEditors.XtraMessageBox.Show("Vzhledem k tomu, že tranzit, jenž chcete exportovat, ještě nebyl ukončen," + Environment.NewLine +
                                "nemusí export obsahovat všechna potřebná data. Chcete pokračovat?", "Export tranzitu", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }

                            Cursor.Current = Cursors.WaitCursor;
                            // The wait cursor is set again only around the CSV write, after both
                            // confirmations have been answered.
                            tcpP.SaveToEjcdCsv(saveAs.FileName);
                            Cursor.Current = Cursors.Default;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Tranzit byl úspěšně exportován.", "Export tranzitu");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    // Write errors show a short message. The full exception goes only to the log.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se exportovat tranzit do souboru " + saveAs.FileName);
                    Log.Write("Nepodařilo se exportovat tranzit do souboru " + saveAs.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k nečekané chybě při exportu tranzitu do souboru " + saveAs.FileName);
                Log.Write("Došlo k nečekané chybě při exportu tranzitu do souboru " + saveAs.FileName + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnExportSeznamu()
        {
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;
                // The whole list is exported by the grid's own Export. This wrapper only guards
                // against an empty grid and logs failures.
                mc.GridTcpP.Export();
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu tranzitů přijatých do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu tranzitů přijatých do souboru: " + e.ToString());
            }
        }

        /// <summary>
        /// Prints labels for the focused transit. The licence is checked and demo documents are
        /// refused before any print object is built.
        /// </summary>
        public override void OnTiskStitku()
        {

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                return;
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;
                Cursor.Current = Cursors.WaitCursor;
                TcpPrijate tcpP = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                if (tcpP.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;
                TcpPrijateStitkyDocument doc = new TcpPrijateStitkyDocument(mc.Číselníky);
                // Both PrintDocument calls pass true as the second argument. The third is true
                // without the PostLine licence and false with it.
                if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.PostLine))
                {
                    doc.PrintDocument(tcpP, true, true);
                }
                else
                {
                    doc.PrintDocument(tcpP, true, false);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k chybě při tisku dokladu." + Environment.NewLine + ex.Message);
                Log.Write("Došlo k chybě při tisku dokladu." + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnTiskStitkuM()
        {

            if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                return;
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;
                Cursor.Current = Cursors.WaitCursor;
                TcpPrijate tcpP = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                if (tcpP.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;
                // The M label report receives the serialized document and the type code "TCPP" and
                // has its own printer-settings file.
                ZallaDor.Reports.ReportStitekM.ReportStitekM reportM = new ZallaDor.Reports.ReportStitekM.ReportStitekM(tcpP.ToString(), "TCPP");
                string printerSettingsFileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsStitekM.xml");

                reportM.Show(ZallaDor.Reports.PrintSettings.Load(printerSettingsFileName));

                if (reportM.PrintSettings != null)
                {
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true") reportM.PrintSettings.Save(printerSettingsFileName);
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, and the user sees no message.
                ZallaDor.Common.Log.Write("OnTiskStitkuM TCPP - Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        public override void OnTiskTDD()
        {
            // Calls TiskTDD with false.
            TiskTDD(false);
        }

        /// <summary>
        /// Prints the focused received transit on the TDD report. It re-reads the transit as
        /// TcpVydane, builds descriptions with printCount, and shows TDDFullReport with stored
        /// printer settings.
        /// </summary>
        private void TiskTDD(bool isSecurity = false)
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                return;
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;

                Cursor.Current = Cursors.WaitCursor;
                TcpPrijate tcpP = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                if (tcpP.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                // The states are reset to their defaults before the text is parsed as TcpVydane,
                // so the state values of the received transit do not carry over into the print.
                tcpP.Stav = default(TcpPrijateStav);
                tcpP.PredchoziStav = default(TcpPrijateStav);
                // TcpVydane.Parse reads the received transit's serialized text, so the report
                // receives the data as an issued-transit object.
                TcpVydane tcpD = TcpVydane.Parse(mc.Číselníky, tcpP.ToString());

                Cursor.Current = Cursors.Default;
                // printCount is fixed at 3, so the negative check below never returns.
                int printCount = 3;

                if (printCount < 0)
                    return;

                // deklaraceDoTDD stays false and is passed to the report as is.
                bool deklaraceDoTDD = false;
                // Both TDD flags default to true when the app setting is missing; only a value
                // equal to "true", ignoring case and spaces, counts as true when it is present.
                bool isTDDPoznamkaD18 = System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"] != null ? System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"].ToLower().Trim() == "true" : true;
                // This reads the appSettings section through the older ConfigurationSettings API,
                // the same section that ConfigurationManager reads further down.
                bool isTDDDeklarantD50 = System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"] != null ? System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"].ToLower().Trim() == "true" : true;

                // PrepareDescriptions gets the converted TcpVydane, not the original transit,
                // together with the code lists and printCount.
                PrepareDescriptions prepareDecriptions = new PrepareDescriptions(tcpD, mc.Číselníky, printCount);

                ZallaDor.Reports.TDDReport.TDDFullReport doc = new ZallaDor.Reports.TDDReport.TDDFullReport(tcpD.ToString(), prepareDecriptions.GetDescriptions(), isTDDPoznamkaD18, isTDDDeklarantD50, deklaraceDoTDD, false);

                string printerSettingsFileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTDD.xml");

                // Loads the TDD-specific settings file before the preview. The report then exposes
                // its settings, possibly changed by the user, for saving.
                doc.Show(ZallaDor.Reports.PrintSettings.Load(printerSettingsFileName));

                if (doc.PrintSettings != null)
                {
                    // Printer settings are saved back after each preview unless the
                    // NeukladatNastaveniTisku setting is "true".
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true") doc.PrintSettings.Save(printerSettingsFileName);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k chybě při tisku dokladu." + Environment.NewLine + ex.Message);
                Log.Write("Došlo k chybě při tisku dokladu." + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnTiskSeznamu()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                return;
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;
                // The list is printed through GridTcpP.Report with mc.mainForm as owner, after the
                // licence and empty-grid checks.
                mc.GridTcpP.Report(mc.mainForm);
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu tranzitů přijatých.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu tranzitů přijatých: " + e.ToString());
            }
        }

        public override void OnTiskHS()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.PostLine))
                return;
            // Here the empty-grid check comes before the try block, so only loading and reporting
            // errors are logged.
            if (mc.GridTcpP.DataRowCount == 0) return;
            try
            {
                TcpPrijate tcpP = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                if (tcpP.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                // The HS report is built from the parsed TcpPrijate and previewed in a ribbon
                // window through DevExpress's ReportPrintTool.
                ReportPrintTool pt = new ReportPrintTool(new ZallaDor.Reports.ReportTcppHS.ReportTcppHS(tcpP));
                pt.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the user gets no message.
                Log.Write("Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        public override void OnServis()
        {
            if (mc.GridTcpP.DataRowCount == 0) return;
            DataRow row = mc.GridTcpP.FocusedDataRow;
            FormServis formServis = new FormServis(mc.Páťa, mc.Číselníky);
            formServis.Icon = mc.meltaRexIcon;
            // Passes the focused row's Id, StavId cast to TcpPrijateStav, and the Stav text.
            // Convert.ToString turns a DBNull Stav into an empty string instead of throwing.
            formServis.ShowDialog((int)row["Id"], (TcpPrijateStav)row["StavId"],
                                  Convert.ToString(row["Stav"]), mc.mainForm, false);
            // ShowDialog blocks until the form closes, so the form is disposed only after the user
            // has finished with it.
            formServis.Dispose();
        }

        public override void OnDavkaL3O()
        {
            base.OnDavkaL3O();
        }

        public override void OnKopieDoSD()
        {
            // With presunSD false, the copy stays in state Dokumentace and no GPA entries are
            // added to its items.
            OnKopieDoDovozSD(false);
        }

        public override void OnKopieDoPresunSD()
        {
            // With presunSD true, the copy gets state Hotovy, AOSD01 is cleared, and the H24D
            // amount is spread over GPA entries for the items.
            OnKopieDoDovozSD(true);
        }

        /// <summary>
        /// Shared kopie na SD
        /// </summary>
        /// <param name="presunSD">je jestli se jedna o presun na SD</param>
        private void OnKopieDoDovozSD(bool presunSD)
        {
            // The focused row is read before the row-count check, and this local copy is never
            // used afterwards.
            DataRow _row = mc.GridTcpP.FocusedDataRow;
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;

                // Creating a simplified declaration requires the SDNova bit, checked before
                // anything is loaded.
                if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.SDNova) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového SD pomocí kopie ze stávajícího vývozu.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                TcpPrijate tcpp = TcpPrijate.Parse(mc.Číselníky,
                                    mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                // The KopieTcpPDoSD transform produces the DovozSD text, including the AISD
                // entries that the loop below fills.
                ZallaDor.Ncts.Klient.Dovoz.DovozSD kopie = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky,
                                                   tcpp.Transform("KopieTcpPDoSD"));
                kopie.Nazev = "Kopie " + kopie.Nazev;
                kopie.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.Dokumentace;

                //jestli je to presun na SD, tak jsou to položky, ne dokumentace
                if (presunSD)
                {
                    kopie.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.Hotovy;
                    kopie.AOSD01 = null; //nemela by zustat dokumentace
                }

                // AOSD02 is always cleared, while AOSD01 is cleared only for a move, so in that
                // case no documentation is kept.
                kopie.AOSD02 = null;
                kopie.VlastnikId = mc.Uživatel.Id;
                kopie.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // hodnota H45 - Úhrn fakturovaných částek
                decimal hodnotaJSD = tcpp.H24D.IsSet ? (int)tcpp.H24D : 0;
                // Both totals are cast to int before use, so any decimal part of H24D and H45 is
                // dropped before the split.
                decimal totalJSD = tcpp.H45.IsSet ? (int)(decimal)tcpp.H45 : 0;
                decimal zbyvaRozit = hodnotaJSD; // na konci by mel byt nulovy


                //zkopirovat info o položkách pokud je to SD pro dovoz
                for (int i = 0; i < tcpp.G.Count; ++i)
                {
                    // Assumes the transformed copy has at least as many AISD entries as the
                    // transit has G items; indexing fails otherwise and the whole copy is
                    // abandoned in the catch.
                    ZallaDor.Ncts.Klient.Dovoz.AISD ai = ((ZallaDor.Ncts.Klient.Dovoz.AISD)(kopie.AISD[i]));
                    // Items are matched by position: G[i] of the transit fills AISD[i] of the
                    // copy.
                    G g = (G)tcpp.G[i];

                    // GZB01 takes the item's G02 in both variants. Only the move variant goes on
                    // to add GPA data.
                    ai.GZB01 = g.G02; // prejmenovat pri volani
                    if (presunSD)
                    {
                        decimal itemCastka = 0;
                        // When H45 is unset or zero, every item except the last gets 0 and the
                        // last one receives the whole H24D amount.
                        if (totalJSD > 0)
                        {
                            // Each item gets its share of H24D in proportion to its G06 against
                            // H45, floored to two decimals, e.g. 1000 × 3 / 7 = 428.5714… becomes
                            // 428.57.
                            itemCastka = Math.Floor(100 * (decimal)hodnotaJSD * (decimal)(g.G06.IsSet ? g.G06 : (DesetinneCislo)0) / (decimal)totalJSD) / 100;
                        }

                        // The last item takes whatever is left of zbyvaRozit, so flooring never
                        // loses money: in the example above, with two items of weight 3 and 4, the
                        // second gets 571.43 and the total stays 1000.
                        if (i == tcpp.G.Count - 1)
                            itemCastka = zbyvaRozit;

                        // After the last item, zbyvaRozit is exactly zero, because that item's
                        // share was set to the remainder. For example, 1000 minus 428.57 minus
                        // 571.43 leaves 0.
                        zbyvaRozit -= itemCastka;

                        // One GPA entry is built per item. It points back to the transit through
                        // GPA02 = H01 and carries the item's G01, G06 and the computed share.
                        ZallaDor.Ncts.Klient.Dovoz.GPA xx = new ZallaDor.Ncts.Klient.Dovoz.GPA();
                        // Numbers the new entry one past the current count, so it continues the
                        // sequence of any GPA entries the transformation already produced.
                        xx.GPA00 = (ai.GPA.Count + 1);
                        xx.GPA01 = "821";
                        xx.GPA02 = tcpp.H01;
                        xx.GPA03 = "X";

                        xx.QGPA04 = g.G01;
                        xx.QGPA05 = g.G06;
                        xx.QGPA06 = itemCastka;

                        // Each GP of the item becomes a QGPAP holding GP03, GP04 and GP05, in the
                        // order the GP entries are listed.
                        foreach (GP gp in g.GP)
                        {
                            ZallaDor.Ncts.Klient.Dovoz.QGPAP _QGPAP = new ZallaDor.Ncts.Klient.Dovoz.QGPAP();
                            _QGPAP.QGPAP01 = gp.GP03;
                            _QGPAP.QGPAP02 = gp.GP04;
                            _QGPAP.QGPAP03 = gp.GP05;

                            xx.QGPAP.Add(_QGPAP);
                        }

                        ai.GPA.Add(xx);
                    }


                }

                // The copy is parsed again from what the insert returns, so the following update
                // works on the stored form of the record.
                kopie = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky,
                                                              mc.Páťa.VlozDovozSD(kopie.ToString()));
                mc.Páťa.UpravDovozSD(kopie.ToString());
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + e.Message);
            }
        }

        /// <summary>
        /// Copies the focused transit into a new DovozCP record. It parses the TcpPrijate text
        /// directly as DovozCP, with no transformation scenario.
        /// </summary>
        public override void OnKopieDoDovozu()
        {
            try
            {
                if (mc.GridTcpP.DataRowCount == 0) return;

                // Creating an import record from the transit requires the DovozNova bit.
                if ((mc.Uživatel.Oprávnění & UzivatelOpravneniEnum.DovozNova) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového Dovozu pomocí kopie ze stávajícího Tcp přijatého.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                TcpPrijate a = TcpPrijate.Parse(mc.Číselníky,
                                    mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                // Both states are set to Nova before the text is parsed as DovozCP, so the import
                // copy starts out new.
                a.Stav = TcpPrijateStav.Nova;
                a.PredchoziStav = TcpPrijateStav.Nova;
                ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP kopie = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(mc.Číselníky,
                                                   a.ToString());
                kopie.Nazev = "Kopie " + kopie.Nazev;
                // As in OnImport, the Id is unset and H02 cleared before insertion, so the copy is
                // stored as its own record.
                kopie.Id.UnSet();
                kopie.H02 = null;
                // An import declaration needs at least one item, so an empty G list gets one blank
                // item before H43 is counted.
                if (kopie.G.Count == 0)
                {
                    kopie.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G());
                }
                // For example, a transit with no items gets one blank item and H43 = 1, while one
                // with 4 items gets H43 = 4.
                kopie.H43 = (long)kopie.G.Count;
                kopie.VlastnikId = mc.Uživatel.Id;
                kopie.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                mc.Páťa.VlozDovozCP(kopie.ToString());
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show("Nepodařilo se vytvořit kopii Tcp Přijatého do dovozu.\n" + e.Message);
            }
            // Resets the cursor on every path, also after the early returns inside the try.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Switches to the message list and filters it to messages whose MRN starts with the
        /// focused transit's MRN.
        /// </summary>
        public override void OnSeznamZprav()
        {
            String prefix = "";
            try
            {
                // Any failure to read MRN, such as a DBNull value or no focused row, leaves the
                // prefix empty and clears the filter instead.
                prefix = (string)mc.GridTcpP.FocusedDataRow["MRN"];
            }
            catch { }
            // The switch to the message list happens whether or not an MRN was read. Only the
            // filtering afterwards depends on it.
            mc.SkokNaZpravySNavratem();
            if (prefix.Length > 0)
            {
                // Single quotes are doubled so the MRN prefix cannot break out of the LIKE filter
                // string.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + prefix.Replace("'", "''") + "%'");
                // Copies the filter into the grid's auto-filter row, so the MRN prefix appears
                // there for the user to see and edit.
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                // Without an MRN, the whole active filter of the message grid is cleared, not only
                // its MRN column.
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }

        public override void OnVyberZrusit()
        {
            // Emptying selectedId and refreshing the data source removes all selection marks from
            // the grid.
            mc.GridTcpP.selectedId.Clear();
            mc.GridTcpP.RefreshDataSource();
        }

        public override void OnVyberVse()
        {
            // Adds the Id of each data row, skips ids already selected, and refreshes the grid
            // once after the loop.
            for (int i = 0; i < mc.GridTcpP.DataRowCount; i++)
            {
                // Rows are read by row handle through gridView.GetRow, so the ids follow the
                // grid's current filtering and sorting.
                int id_row = (int)((DataRowView)mc.GridTcpP.gridView.GetRow(i)).Row["Id"];
                if (!mc.GridTcpP.selectedId.Contains(id_row))
                    mc.GridTcpP.selectedId.Add(id_row);
            }
            mc.GridTcpP.RefreshDataSource();
        }

        public override void OnZaznamy()
        {
            // Selected documents are printed as one report; without a selection, the records form
            // opens for the focused document, and it requires an MRN.
            if (mc.GridTcpP.selectedId.Count() > 0)
            {
                // The report gets the database connection string and the selected ids, and loads
                // its data itself.
                ReportZaznamyTcpP r = new ReportZaznamyTcpP(mc.Databáze.GetConnectionString(), mc.GridTcpP.selectedId);
                r.ShowPreview();
            }
            else
            {
                TcpPrijate tcpP = TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                // H01 must be non-blank. A value of spaces only counts as missing and stops before
                // the records form opens.
                if (tcpP.H01 == null || tcpP.H01.Trim().Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("K dokladu bez MRN nelze pořizovat záznamy !!!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The records form gets the connection string, the parsed transit and mc.Páťa, and
                // is shown modally.
                FormZaznamyTcpP formZaznamy = new FormZaznamyTcpP(mc.Databáze.GetConnectionString(), tcpP, mc.Páťa);
                formZaznamy.ShowDialog();
            }
        }

        public override void OnZaznamyStav()
        {
            // Previews the report of records by state. It does not depend on the grid's focus or
            // selection.
            ReportZaznamyStav r = new ReportZaznamyStav(mc.Databáze.GetConnectionString());
            r.ShowPreview();
        }

        /// <summary>
        /// Adds each selected transit to the EF document store under TranzitPrijatyEFC. A progress
        /// window shows counters such as "3/5" for the third of five documents.
        /// </summary>
        public override void OnVyberKopieDoNovy()
        {
            int i = 0;
            string pocet = mc.GridTcpP.selectedId.Count.ToString();
            // d is shared with FormProcessInfo, and the loop writes each progress text into
            // d.Value.
            ReferenceContainer<string> d = new ReferenceContainer<string>("");
            FormProcessInfo fpi = new FormProcessInfo(d);
            fpi.Show();
            try
            {
                foreach (Int64 docIdInt64 in mc.GridTcpP.selectedId)
                {
                    int id = (int)docIdInt64;
                    try
                    {
                        i = i + 1;
                        d.Value = i.ToString() + "/" + pocet;
                        // DoEvents lets the progress form repaint between documents while this
                        // loop runs on the UI thread.
                        Application.DoEvents();

                        var docUUID = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, TypDokladu.TranzitPrijatyEFC);

                        // Only documents with no UUID yet are added, so running this again does
                        // not create duplicates.
                        if (docUUID == Guid.Empty)
                        {
                            // The stored transit is parsed, converted with ConvertTcpPrijate.ToEFC
                            // using mc.Databáze, and added with delParentDocLinkAttr set to true.
                            ZallaDor.PostLine.DataEF.Queries.DocAdd(
                                ZallaDor.PostLine.DataEF.ConvertTcpPrijate.ToEFC(
                                    TcpPrijate.Parse(
                                        mc.Číselníky,
                                        mc.Páťa.NačtiTcpPřijaté(id)),
                                        mc.Databáze),
                                TypDokladu.TranzitPrijatyEFC,
                                delParentDocLinkAttr: true);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors for a single document are swallowed so the loop goes on with the
                        // rest of the selection.
                        ex.ToString();
                    }
                }
            }
            finally
            {
                // The finally closes the progress form even when the loop ends with an exception.
                fpi.Close();
            }
        }
    }
}
