/*
 * Handles the actions of the issued-transit module: the actions read the focused or selected rows
 * of the GridTcpV_v2 grid, load the TcpV document with the EF queries, check licence, permissions
 * and the "D" status, then open a form, send a signed message, print, import or export. Sending
 * runs through OdesliTcpV, which guards the send flag, cursor and list refresh, and
 * OdesliTcpVZaKontrolami, which picks the message by state, builds XML from a FixC0250 copy, signs
 * it in an ECR20 envelope and only then updates state and owner on the same context. Some actions
 * still use the older TcpVydane model and the GridTcpV grid.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Common;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using static meltaRex.UserControls.ModulGrid;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Print;
using ZallaDor.Reports.Tranzit_V2;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Shared steps such as deletion, selection sending and selection deletion are done by
    /// BaseModulController; the overrides here pass TypDokladu.TCPVydane, the Porizovano state and
    /// the log types those base calls need.
    /// </summary>
    public class ModulTranzitVydany_v2Controller : BaseModulController
    {
        public ModulTranzitVydany_v2Controller() : base()
        {
        }

        /// <summary>
        /// Returns TranzitVydany on every read; no state of the controller affects it.
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            get { return TypModuluEnum.TranzitVydany; }
        }

        /// <summary>
        /// Used for every FormTcpV opened from this controller, both a new one in OnNovy and an
        /// existing one in OnUpravit; null is passed when the NCTS licence is enabled.
        /// </summary>
        private string status()
        {
            // Documents created without the NCTS license get status "D", which blocks sending,
            // export and printing.
            if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
            {
                return "D";
            }
            else
            {
                return null;
            }
        }

        public override void OnNovy()
        {
            // CanShowForm is checked with Guid.Empty before the permission test, so when it
            // refuses, the method returns without any message, even for a user who lacks the
            // creation right.
            if (!ZallaDor.Ncts.Klient.Frm.FormHelper.CanShowForm(Guid.Empty, typeof(ZallaDor.Ncts.Klient.FormTcpV.FormTcpV))) return;
            // Kontrola: má uživatel dostatečná oprávnění pro vytvoření tranzitu?
            if ((mc.Uživatel.Oprávnění & Oprávnění.VytvářeníTranzitu) != 0)
            {
                // uživatel má dostatečná oprávnění
                ZallaDor.Ncts.Klient.FormTcpV.FormTcpV form = new ZallaDor.Ncts.Klient.FormTcpV.FormTcpV(Guid.Empty, this.mc.GetFormParams(), status());
                // The form gets the application icon before it is shown centred over the main
                // window.
                form.Icon = mc.meltaRexIcon;
                FormUtils.ShowCenteredOnScreen(form, mc.mainForm); 
            }
            else
            {
                // uživatel NEMÁ dostatečná oprávnění
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void OnObnovitSmazany()
        {
            // Starts at -1 so that the error title and the log entry still show a value when the
            // failure happens before the focused row is read.
            int id = -1;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The focused row must be a TcpV; any other row type causes a
                // NullReferenceException, which the catch below reports.
                id = (mc.GridTcpV_v2.FocusedDataRow as TcpV).ID;

                // The grid yields only the integer ID here, so it is turned into the UUID that
                // TcpVGet needs.
                var docUuid = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, ZallaDor.Ncts.Klient.TypDokladu.TcpV);
                var ctx = new ZallaDor.PostLine.DataEF.Models.PostLineContext();
                // The document is loaded on the same context that saves it, so setting the active
                // flag alone restores it.
                var tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: docUuid, dbContext: ctx, load: false);
                tcpV.Metadata_Aktivni = true;

                // The save comes before logging and the list refresh; if ZapišDoLogu or
                // RaiseListInvalid throws, the document is already restored and the catch still
                // reports an error.
                ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný DovozTcpV s id {0}", tcpV.ID), ZallaDor.Ncts.Klient.TypLog.ObnovenDokladTCP_D);

                // Raised as UpdateItem for the restored ID under TypDokladu.TCPVydane, the same
                // type the other actions here use for list refreshes.
                mc.RaiseListInvalid(id, TypOperace.UpdateItem, TypDokladu.TCPVydane);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box so the dialog does not appear under a
                // wait cursor; the finally block resets it again on every exit.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write(string.Format("Chyba při pokusu o obnovení smazaného tranzitu s id {0}: {1}", id, ex));
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnNovyUkonceniVyvozuSo()
        {
            // Unlike OnNovy there is no CanShowForm check here; only the creation right is tested.
            if ((mc.Uživatel.Oprávnění & Oprávnění.VytvářeníTranzitu) != 0)
            {
                // uživatel má dostatečná oprávnění
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The wait cursor covers only the construction of the form and is reset before the
                // form is shown.
                ZallaDor.Ncts.Klient.FrmTcpVydane.FormUkonceniVyvozuSO form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormUkonceniVyvozuSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, mc.Páťa);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                form.Icon = mc.meltaRexIcon;

                // Each call creates a new form and subscribes this controller's handler to it, so
                // closing that form focuses its document in GridTcpV_v2.
                form.DocumentSavedOrClosed += DocumentSavedOrClosed;

                FormUtils.ShowCenteredOnScreen(form, mc.mainForm);
            }
            else
            {
                // uživatel NEMÁ dostatečná oprávnění
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Acts only when e.IsClosed is set; a save that leaves the form open changes nothing in
        /// the grid.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            // Pending UI messages are processed first so that the grid has reloaded before the row
            // is focused.
            Application.DoEvents();
            if (e.IsClosed)
            {
                mc.GridTcpV_v2.SetFocusedRowById(e.DocumentId);
            }
        }

        public override void OnEvidencniKniha()
        {
            // The evidence book needs the company-wide browse right; without it the user gets a
            // message and nothing opens.
            if ((mc.Uživatel.Oprávnění & Oprávnění.ProhlíženíDokladůVRámciCelé_Firmy) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení tranzitů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only ApplicationException from building or showing the book is caught; any other
            // exception reaches the caller.
            try
            {
                // Only the Priravik value "true", in any letter case, counts as on; a missing key
                // counts as off.
                bool isPriravik = System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
                // TypDokladu.Žádný is passed as the document type, and the last argument carries
                // the Priravik flag read just above.
                ZallaDor.Ncts.Statistics.EvidenceBook evb = new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, ZallaDor.Ncts.Klient.TypDokladu.Žádný, isPriravik);
                evb.Show(mc.mainForm, mc.meltaRexIcon);
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void OnEvidencniKnihaVybraneDoklady()
        {
            // The older GridTcpV grid is checked, and an empty list returns before the permission
            // message can appear.
            if (mc.GridTcpV.DataRowCount == 0)
                return;
            if ((mc.Uživatel.Oprávnění & Oprávnění.ProhlíženíDokladůVRámciCelé_Firmy) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení tranzitů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // An empty string is passed where OnEvidencniKniha passes the Priravik flag.
                ZallaDor.Ncts.Statistics.EvidenceBook evb = new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, ZallaDor.Ncts.Klient.TypDokladu.Žádný, "");
                // The book is limited to one document: the focused row's "Id" column converted to
                // int and wrapped in a one-element array.
                evb.Show(mc.mainForm, mc.meltaRexIcon, new int[] { Convert.ToInt32(mc.GridTcpV.FocusedDataRow["Id"]) });
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void OnFiltr()
        {
            // Delegates to the base controller; OnSetreni and OnVyuzitiZaruk below likewise add
            // nothing of their own.
            base.OnFilter();
        }

        public override void OnSetreni()
        {
            base.OnSetreni();
        }

        public override void OnVyuzitiZaruk()
        {
            base.OnVyuzitiZaruk();
        }

        public override void OnUpravit()
        {
            // An empty grid ends the action before any cursor change.
            if (mc.GridTcpV_v2.DataRowCount == 0) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the document is loaded.
            System.Windows.Forms.Application.DoEvents();
            // FocusedUUID is Guid.Empty when no usable row is focused, and the action then stops.
            var uuid = mc.GridTcpV_v2.FocusedUUID;
            if (uuid == Guid.Empty) return;
            // Loaded without a context only to read the active flag, the state and the owner;
            // FormTcpV is given just the UUID.
            var tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: uuid);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // Deactivated (deleted) documents are never opened for editing.
            if (!tcpV.Metadata_Aktivni.Value)
                return;

            // Metadata_Aktivni and Metadata_Stav are both read with .Value, so the stored document
            // must have both set.
            var stav = (ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav)tcpV.Metadata_Stav.Value;
            // Only these states can be edited; every other state opens a read-only view instead.
            if (stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Chybný_Nelze_Odeslat
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Návrh
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Opraven
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Zneplatnen_Zamítnut
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.VychoziStav
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato_predbezne
             || stav == ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Opravovano)
            {
                // Editing is allowed for the owner, for users on the owner's workplace with the
                // workplace edit right, or for anyone holding the general edit right.
                if ((tcpV.Metadata_VlastnikId == mc.Uživatel.Id)
                 || ((mc.Uživatel.Pracoviště == tcpV.Metadata_VlastnikPracoviste) && ((mc.Uživatel.Oprávnění & Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NožeOdeslat) != 0))
                 || ((mc.Uživatel.Oprávnění & Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NelzeOdeslat) != 0))
                {
                    // When CanShowForm(uuid) returns false, the editor is not created and no
                    // message is shown.
                    if (ZallaDor.Ncts.Klient.Frm.FormHelper.CanShowForm(uuid))
                    {
                        // status() is passed again, so an editor opened without the NCTS licence
                        // gets "D" as its status argument.
                        ZallaDor.Ncts.Klient.FormTcpV.FormTcpV form = new ZallaDor.Ncts.Klient.FormTcpV.FormTcpV(uuid, this.mc.GetFormParams(), status());
                        form.Icon = mc.meltaRexIcon;
                        FormUtils.ShowCenteredOnScreen(form, mc.mainForm);
                    }
                }
                else
                {
                    // The cursor was already reset after the load; it is reset again here before
                    // the message box.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                // Any other state is shown read-only through OnProhlednout, which loads the
                // document again and writes its own view log entry.
                OnProhlednout();
            }
        }

        public override void OnPosledniZprava()
        {
            // Returns on an empty grid; a negative FocusedId below also stops the action.
            if (mc.GridTcpV_v2.DataRowCount == 0) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int id = mc.GridTcpV_v2.FocusedId;
            if (id < 0) return;
            // NajdiPosledníZprávuKTcpV takes the integer ID and returns -1 when no message is
            // linked to the document, which the check below turns into an information box.
            int reportId = this.mc.Páťa.NajdiPosledníZprávuKTcpV(id);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            if (reportId == -1)
            {
                XtraMessageBox.Show("K tomuto tranzitu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Zobraz zprávu
            this.mc.ZobrazZprávu(reportId);
        }

        public override void OnSmazat()
        {
            // The base controller performs the deletion; this passes the document type, the
            // Porizovano state as an int and the log type written for it.
            base.OnSmazat(TypDokladu.TCPVydane, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Porizovano, ZallaDor.Ncts.Klient.TypLog.SmazanDokladTCP_PRI_V); // id log typu
        }

        public override void OnVykonUzivatelu()
        {
            try
            {
                // The statistics dialog is modal to the main form; a null result ends the method
                // without building a report.
                ZallaDor.Ncts.Statistics.VUResult result = new ZallaDor.Ncts.Statistics.VykonUzivatelu(mc.Páťa, mc.Číselníky, ZallaDor.Ncts.Klient.TypDokladu.TCPVydane).Show(mc.mainForm, mc.meltaRexIcon);
                if (result != null)
                {
                    try
                    {
                        // The title joins the document type name with both dates in dd.MM.yyyy
                        // form, and the subtitle names the state filter from the result.
                        ZallaDor.Reports.VUReport.VUReport report = new ZallaDor.Reports.VUReport.VUReport(result.DataSource, String.Format("{0} za období od {1} do {2}", result.DocumentTypeName, result.DateFrom.ToString("dd.MM.yyyy"), result.DateTo.ToString("dd.MM.yyyy")), String.Format("Filtr: Stav {0}", result.State));

                        // Printer settings for this report are kept in their own file,
                        // PostLinePrinterSettingsVU.xml, under PostLineDataDirectoryPath, loaded
                        // before showing and saved after.
                        var path = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
                        report.Show(ZallaDor.Reports.PrintSettings.Load(path));
                        if (report.PrintSettings != null)
                        {
                            var netsaveSetting = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                            // A missing key gives null, which is not "true", so the settings are
                            // saved; only "true" in any letter case, without trimming, stops the
                            // save.
                            if (netsaveSetting?.ToLower() != "true")
                            {
                                report.PrintSettings.Save(path);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors while building or showing the report are only logged; the user
                        // sees no message for them.
                        Log.Write("TCP Vydaný - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                    }
                }
            }
            catch (ApplicationException ex)
            {
                // ApplicationException from the statistics dialog is shown to the user; other
                // exceptions from it are not caught here.
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void OnNovyPodleSablony()
        {
        }

        public override void OnUpravitSablonu()
        {
        }

        #region VLASTNÍ UPRAVENÉ VOLÁNÍ

        /// <summary>
        /// Returns a copy in which the name and address of each party that has an identification
        /// number are cleared, for the holder, consignor, consignee, the house consignment parties
        /// and the item consignees. The copy goes through an XML round trip, so the document passed
        /// in stays unchanged and can still be saved.
        /// </summary>
        private TcpV FixC0250(TcpV tcpv)
        {
            // The copy is what the callers transform into message XML; the tcpv passed in is never
            // written to.
            var tcpVCopy = ZallaDor.PostLine.DataEF.Extensions.TcpV_ToXmlExtension.TcpVFromXml(ZallaDor.PostLine.DataEF.Extensions.TcpV_ToXmlExtension.ToXml(tcpv));
            // Each party is tested on its own: for example a consignor with an identification
            // number loses its name and full address, while a consignee whose number is null or
            // empty keeps all fields.
            if (!string.IsNullOrEmpty(tcpVCopy.HolderOfTheTransitProcedure_identificationNumber))
            {
                tcpVCopy.HolderOfTheTransitProcedure_name = null;
                tcpVCopy.HolderOfTheTransitProcedure_Address_streetAndNumber = null;
                tcpVCopy.HolderOfTheTransitProcedure_Address_postcode = null;
                tcpVCopy.HolderOfTheTransitProcedure_Address_city = null;
                tcpVCopy.HolderOfTheTransitProcedure_Address_country = null;
            }
            if (!string.IsNullOrEmpty(tcpVCopy.Consignment_Consignor_identificationNumber))
            {
                tcpVCopy.Consignment_Consignor_name = null;
                tcpVCopy.Consignment_Consignor_Address_streetAndNumber = null;
                tcpVCopy.Consignment_Consignor_Address_postcode = null;
                tcpVCopy.Consignment_Consignor_Address_city = null;
                tcpVCopy.Consignment_Consignor_Address_country = null;
            }
            if (!string.IsNullOrEmpty(tcpVCopy.Consignment_Consignee_identificationNumber))
            {
                tcpVCopy.Consignment_Consignee_name = null;
                tcpVCopy.Consignment_Consignee_Address_streetAndNumber = null;
                tcpVCopy.Consignment_Consignee_Address_postcode = null;
                tcpVCopy.Consignment_Consignee_Address_city = null;
                tcpVCopy.Consignment_Consignee_Address_country = null;
            }

            // House consignments and their items may be null, so each level is checked before it
            // is looped over.
            if (tcpVCopy.Consignment_HouseConsignment != null)
            {
                // Every house consignment gets the same consignor and consignee rule as the top
                // level.
                foreach (var houseConsignment in tcpVCopy.Consignment_HouseConsignment)
                {
                    if (!string.IsNullOrEmpty(houseConsignment.Consignor_identificationNumber))
                    {
                        houseConsignment.Consignor_name = null;
                        houseConsignment.Consignor_Address_streetAndNumber = null;
                        houseConsignment.Consignor_Address_postcode = null;
                        houseConsignment.Consignor_Address_city = null;
                        houseConsignment.Consignor_Address_country = null;
                    }
                    if (!string.IsNullOrEmpty(houseConsignment.Consignee_identificationNumber))
                    {
                        houseConsignment.Consignee_name = null;
                        houseConsignment.Consignee_Address_streetAndNumber = null;
                        houseConsignment.Consignee_Address_postcode = null;
                        houseConsignment.Consignee_Address_city = null;
                        houseConsignment.Consignee_Address_country = null;
                    }
                    if (houseConsignment.ConsignmentItem != null)
                    {
                        if (houseConsignment.ConsignmentItem != null)
                        {
                            // Within items only the consignee fields are cleared, under the same
                            // rule.
                            foreach (var item in houseConsignment.ConsignmentItem)
                            {
                                if (!string.IsNullOrEmpty(item.Consignee_identificationNumber))
                                {
                                    item.Consignee_name = null;
                                    item.Consignee_Address_streetAndNumber = null;
                                    item.Consignee_Address_postcode = null;
                                    item.Consignee_Address_city = null;
                                    item.Consignee_Address_country = null;
                                }
                            }
                        }
                    }
                }
            }
            // The copy is returned even when nothing was cleared, so callers always work with a
            // separate object.
            return tcpVCopy;
        }

        public override void OnOdeslat()
        {
            // Guid.Empty with no reason marks a plain click: the focused row is used and the
            // validation dialog may appear; isSilent false allows message boxes.
            this.OdesliTcpV(Guid.Empty, null, false);
        }

        public override void OnVyberOdeslat()
        {
            // The base controller runs selection sending and gets the one-argument OdesliTcpV as
            // the per-document callback, with Porizovano as the state argument.
            base.OnVyberOdeslat(TypDokladu.TCPVydane, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Porizovano, OdesliTcpV);
        }

        private bool OdesliTcpV(Guid uuid)
        {
            // Selection sending is always silent and never a cancellation, so the message boxes in
            // the send path are suppressed; signing of an amendment still runs with isSilent
            // false.
            return this.OdesliTcpV(uuid, null, true);
        }

        /// <summary>
        /// Sends the focused or given issued transit as a signed message chosen by its state:
        /// cancellation when a reason is passed, declaration from state 1, presentation
        /// notification from state 19, amendment from state 20. Returns true only after the message
        /// was sent and the new state saved; every refusal or failure returns false.
        /// </summary>
        private bool OdesliTcpV(Guid uuid = default(Guid), string duvodStorna = null, bool isSilent = false)
        {
            // Sending is disabled for the whole call and re-enabled in the finally block, so a
            // second click cannot start a parallel send of the same document.
            this.isEnabledOdeslat = false;

            // Filled through ref by OdesliTcpVZaKontrolami once the document is loaded, so the
            // finally block can refresh that row even when a later step fails.
            TcpV tcpV = null;

            // Called with isEnabledOdeslat already false, so the menu is updated for the running
            // send; the finally block calls it again after the flag is restored.
            AplikujRychlouZmenuDoMenu();

            try
            {
                // Kontrola podpisu
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    // In silent mode the missing certificate is not reported, but the call still
                    // returns false.
                    if (!isSilent)
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Kontrola licence
                if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS)) return false;

                // The inner send's result becomes the result here; any exception it does not catch
                // still passes through the finally block.
                return OdesliTcpVZaKontrolami(uuid, duvodStorna, isSilent, ref tcpV);
            }
            finally
            {
                // Runs on every exit, including early returns: the cursor, list refresh and menu
                // state are reset unless DisableCursorReset is set, which lets selection sending
                // keep the wait cursor across documents.
                this.isEnabledOdeslat = true;
                if (!this.DisableCursorReset)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // tcpV stays null when the signature or licence check fails or the grid is
                    // empty, and then no list refresh is raised.
                    if (tcpV != null)
                        mc.RaiseListInvalid(tcpV.ID, TypOperace.UpdateItem, TypDokladu.TCPVydane);
                    AplikujRychlouZmenuDoMenu();
                }
            }
        }

        /// <summary>
        /// The send of OdesliTcpV behind its signature and licence checks; tcpV is set to the
        /// document read, which OdesliTcpV's finally block refreshes in the list.
        /// </summary>
        private bool OdesliTcpVZaKontrolami(Guid uuid, string duvodStorna, bool isSilent, ref TcpV tcpV)
        {
            // True only for a plain click on Send; only this path runs the interactive validation
            // dialog and re-reads the state from the database before sending.
            bool isVolanoPriRozkliknutiAOdeslani = uuid == Guid.Empty && duvodStorna == null;

                // Kontrola, zda existuje Tcp
                if (mc.GridTcpV_v2.DataRowCount == 0) return false;

                // The wait cursor set here is reset by OdesliTcpV's finally block unless
                // DisableCursorReset is set.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                try
                {

                    // uuidCopy keeps the value that was passed in; Guid.Empty means "use the
                    // focused row", and selection sending passes each selected UUID instead.
                    Guid uuidCopy = uuid;
                    // When no UUID was passed, the focused row's UUID replaces the parameter, and
                    // the later GetDocState calls use that value.
                    if (uuidCopy == Guid.Empty)
                        uuid = mc.GridTcpV_v2.FocusedUUID;
                    // A fresh context is used so that the changes made below are saved with
                    // SaveChanges on this same context at the end of each branch.
                    var ctx = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
                    // The document is loaded on ctx and changed in place; only the
                    // SaveChanges(ctx) at the end of a successful branch writes those changes.
                    tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: uuid, dbContext: ctx, load: true);
                    // Documents with status "D" are never sent; the demo message is shown instead.
                    if (tcpV.Metadata_Status == "D")
                    {
                        // DemoMsg is shown even in silent mode, because this check does not look
                        // at isSilent.
                        mc.DemoMsg();
                        return false;
                    }

                    // Sending needs two checks: the send right first, then owner, same workplace
                    // with the workplace edit right, or the general edit right, the same rule
                    // OnUpravit uses.
                    if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdeslánííNávrhuTranzituVeStavuNávrh) != 0)
                    {
                        if ((tcpV.Metadata_VlastnikId == mc.Uživatel.Id)
                         || ((mc.Uživatel.Pracoviště == tcpV.Metadata_VlastnikPracoviste) && ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NožeOdeslat) != 0))
                         || ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NelzeOdeslat) != 0))
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            string typZpravy;
                            string typZpravyDlouhy;
                            string lrnOriginal;
                            // A non-null reason means a cancellation request, whatever state the
                            // document is in; the state is checked right after.
                            if (duvodStorna != null)
                            {
                                // The long name selects the transform passed to Transform and the
                                // signing, while the short code goes into the envelope and the
                                // send call.
                                typZpravy = "E_DEC_INV_CZ014C";
                                typZpravyDlouhy = "CZ014C";
                                // Kept so the LRN can be put back after it was cleared for the
                                // message.
                                lrnOriginal = tcpV.TransitOperation_LRN;
                                // When an MRN exists the LRN is cleared just for building the
                                // message and envelope, so the message is keyed by MRN; the
                                // original LRN is restored before saving.
                                if (tcpV.TransitOperation_MRN != null) tcpV.TransitOperation_LRN = null;

                                // Cancellation is only sent from states 19, 8 and 11; in any other
                                // state the call returns false without a message.
                                if (tcpV.Metadata_Stav != 19 && tcpV.Metadata_Stav != 8 && tcpV.Metadata_Stav != 11)
                                    return false;

                                // The scenario GUID, justification and request time are set before
                                // FixC0250 makes its copy, so all three are in the message XML.
                                tcpV.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                                tcpV.Invalidation_justification = duvodStorna;
                                tcpV.Invalidation_requestDateAndTime = mc.Páťa.AppServerNow();
                                // FixC0250 works on a copy, so the blanked name and address fields
                                // never reach the stored document.
                                var xmlZprava = FixC0250(tcpV).ToXml().Transform(typZpravy);
                                // The envelope takes the LRN as it is now, which is null when an
                                // MRN exists; the last argument is the fallback flag, false for a
                                // cancellation.
                                var ecr20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpV.ID, tcpV.TransitOperation_MRN, tcpV.TransitOperation_LRN, tcpV.Metadata_IdSubjektu, tcpV.Metadata_DeklarantGuidScenare, typZpravyDlouhy, "NCTS", false);

                                // On success xmlZprava is replaced through ref by the signed
                                // message; on failure nothing is sent or saved, and the edits made
                                // on ctx are never written.
                                if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpV.ID, typZpravy, ref xmlZprava, ecr20, mc.Uživatel.PodpisovýCertifikát, isSilent))
                                {
                                    // For a cancellation the message is tracked by MRN and falls
                                    // back to LRN when there is no MRN.
                                    mc.SendTcpVInECREnvelope20(tcpV.ID, xmlZprava, tcpV.TransitOperation_MRN ?? tcpV.TransitOperation_LRN, typZpravyDlouhy, isSilent);

                                    // The previous state is kept so that a later response can
                                    // return the document to where it was.
                                    tcpV.Metadata_PredchoziStav = tcpV.Metadata_Stav;
                                    tcpV.Metadata_Stav = 6;// Odeslán
                                    // The justification is cleared after sending, so it is not
                                    // stored with the document, while the request time is kept.
                                    tcpV.Invalidation_justification = null;
                                    tcpV.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                                    // The LRN is restored before SaveChanges, so a cleared LRN
                                    // never reaches the database.
                                    tcpV.TransitOperation_LRN = lrnOriginal;
                                    // The sending user takes ownership of the document; the
                                    // earlier owner is kept in Metadata_PredchoziVlastnikId. The
                                    // log text reads the previous owner before it is overwritten,
                                    // so it shows the value from the earlier handover.
                                    if (tcpV.Metadata_VlastnikId != mc.Uživatel.Id)
                                    {
                                        Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví tranzitu vydaného s id " + tcpV.ID + ", které původně patřilo uživateli s id " + tcpV.Metadata_PredchoziVlastnikId);
                                        tcpV.Metadata_PredchoziVlastnikId = tcpV.Metadata_VlastnikId;
                                        tcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                                        tcpV.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    }
                                    // One SaveChanges writes state, times, LRN and owner together.
                                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);
                                    return true;
                                }
                            }
                            else if (tcpV.Metadata_Stav.Value == 1)
                            {
                                // A declaration cannot be sent without IdSubjektu, which goes into
                                // the envelope.
                                if (tcpV.Metadata_IdSubjektu == null || tcpV.Metadata_IdSubjektu.Trim() == string.Empty)
                                {
                                    if (!isSilent)
                                        XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return false;
                                }

                                // A missing or blank LRN is generated here and then stored with
                                // the document when the send succeeds.
                                if (tcpV.TransitOperation_LRN == null || tcpV.TransitOperation_LRN.Trim().Length == 0)
                                {
                                    // The generated LRN is set before the XML and the envelope are
                                    // built, so both carry the new value.
                                    tcpV.TransitOperation_LRN = MainController.NovéLrn();
                                }
                                if (tcpV.Metadata_DeklarantGuidScenare == null) tcpV.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                                typZpravy = "E_DEC_DAT_CZ015C";
                                typZpravyDlouhy = "CZ015C";

                                // With the Priravik setting on and a C521 authorisation, the limit
                                // date is set to the app server date plus 8 days; for example a
                                // send on the 3rd gives a limit date of the 11th.
                                if (System.Configuration.ConfigurationManager.AppSettings["Priravik"]?.ToLower().Trim() == "true")
                                {
                                    // The limit date is set only when an authorisation of type
                                    // C521 exists, the same test JeZjednodusenyPostup uses.
                                    if (tcpV.Authorisation.Any(a => a.type == "C521"))
                                        tcpV.TransitOperation_limitDate = mc.Páťa.AppServerNow().Date.AddDays(8);
                                }

                                // A null fallback flag counts as false; the flag is passed into
                                // the envelope.
                                bool isFallback = tcpV.TransitOperation_fallbackProcedure ?? false;

                                // The XML is built before the validation dialog, so the limit date
                                // and LRN set above are already in it.
                                var xmlZprava = FixC0250(tcpV).ToXml().Transform(typZpravy);
                                // Only a plain click runs the validation dialog and the fresh
                                // state check; selection and silent sends skip both.
                                if (isVolanoPriRozkliknutiAOdeslani)
                                {
                                    // Yes opens the editor instead of sending, Cancel aborts and
                                    // No sends anyway.
                                    switch (ShellEditValidation(tcpV, typZpravyDlouhy, "TcpV"))
                                    {
                                        // Yes calls OnUpravit, which loads the document again and
                                        // opens the editor or the read-only view; nothing is sent
                                        // or saved.
                                        case DialogResult.Yes: OnUpravit(); return false;
                                        case DialogResult.Cancel: return false;
                                        case DialogResult.No: break;
                                    }
                                    // The state is read again from the database because another
                                    // user or a response may have changed it since the document
                                    // was loaded; only VychoziStav may be sent as a declaration.
                                    var stavDokladu = ZallaDor.PostLine.DataEF.Queries.GetDocState(uuid, TypDokladu.TCPVydane);
                                    // The branch was chosen from the loaded state 1, while this
                                    // fresh value must equal VychoziStav; any other value stops
                                    // the send.
                                    if (stavDokladu != (short)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.VychoziStav)
                                    {
                                        if (!isSilent)
                                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return false;
                                    }
                                }

                                // A new scenario GUID is taken for every message, replacing the
                                // one set above, which only applies when it was null.
                                tcpV.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                                // Only the declaration passes the document's fallback flag into
                                // the envelope; the other messages here pass false.
                                var ecr20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpV.ID, tcpV.TransitOperation_MRN, tcpV.TransitOperation_LRN, tcpV.Metadata_IdSubjektu, tcpV.Metadata_DeklarantGuidScenare, typZpravyDlouhy, "NCTS", isFallback);

                                // Sending and all state changes happen only if signing succeeds; a
                                // failed signature falls through and the method returns false.
                                if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpV.ID, typZpravy, ref xmlZprava, ecr20, mc.Uživatel.PodpisovýCertifikát, isSilent))
                                {
                                    // The declaration is sent keyed by the LRN, while the
                                    // cancellation is keyed by the MRN when one exists.
                                    mc.SendTcpVInECREnvelope20(tcpV.ID, xmlZprava, tcpV.TransitOperation_LRN, typZpravyDlouhy, isSilent);

                                    tcpV.Metadata_PredchoziStav = tcpV.Metadata_Stav;
                                    // State 4 is set and the filing time is stored; the last
                                    // change time is set to the same instant.
                                    tcpV.Metadata_Stav = 4;
                                    tcpV.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                                    tcpV.Metadata_NaposledyUpraveno = tcpV.Metadata_DeklaracePodana;
                                    // The active flag is set again, so a sent declaration is
                                    // always stored as active.
                                    tcpV.Metadata_Aktivni = true;
                                    if (tcpV.Metadata_VlastnikId != mc.Uživatel.Id)
                                    {
                                        Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví tranzitu vydaného s id " + tcpV.ID + ", které původně patřilo uživateli s id " + tcpV.Metadata_PredchoziVlastnikId);
                                        tcpV.Metadata_PredchoziVlastnikId = tcpV.Metadata_VlastnikId;
                                        tcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                                        tcpV.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    }
                                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);
                                    // In silent mode this refresh is skipped, and OdesliTcpV's
                                    // finally block refreshes the row unless DisableCursorReset is
                                    // set.
                                    if (!isSilent)
                                        mc.RaiseListInvalid(tcpV.ID, TypOperace.UpdateItem, TypDokladu.TCPVydane);
                                    return true;
                                }
                            }
                            else if (tcpV.Metadata_Stav.Value == 19)
                            {
                                // A presentation notification is only sent for an additional
                                // declaration type of "D"; anything else is refused without a
                                // message.
                                if (tcpV.TransitOperation_additionalDeclarationType != "D")
                                    return false;

                                // As in the cancellation, the long name drives the transform and
                                // signing, and the short code the envelope and send.
                                typZpravy = "E_PRE_NOT_CZ170C";
                                typZpravyDlouhy = "CZ170C";
                                lrnOriginal = tcpV.TransitOperation_LRN;
                                if (tcpV.TransitOperation_MRN != null) tcpV.TransitOperation_LRN = null;
                                // FixC0250 copies the document after the LRN is cleared, so with
                                // an MRN the message carries no LRN.
                                var xmlZprava = FixC0250(tcpV).ToXml().Transform(typZpravy);

                                tcpV.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                                // The envelope gets the cleared LRN too, and the fallback flag is
                                // false.
                                var ecr20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpV.ID, tcpV.TransitOperation_MRN, tcpV.TransitOperation_LRN, tcpV.Metadata_IdSubjektu, tcpV.Metadata_DeklarantGuidScenare, typZpravyDlouhy, "NCTS", false);

                                if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpV.ID, typZpravy, ref xmlZprava, ecr20, mc.Uživatel.PodpisovýCertifikát, isSilent))
                                {
                                    // The send is keyed by TransitOperation_LRN, which is null at
                                    // this point when an MRN exists.
                                    mc.SendTcpVInECREnvelope20(tcpV.ID, xmlZprava, tcpV.TransitOperation_LRN, typZpravyDlouhy, isSilent);

                                    tcpV.Metadata_PredchoziStav = tcpV.Metadata_Stav;
                                    // After the notification the document waits for a response
                                    // from customs.
                                    tcpV.Metadata_Stav = (short)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Ceka_na_namitku;
                                    tcpV.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                                    // The LRN is restored before the save so the stored value is
                                    // unchanged.
                                    tcpV.TransitOperation_LRN = lrnOriginal;
                                    tcpV.Metadata_Aktivni = true;
                                    if (tcpV.Metadata_VlastnikId != mc.Uživatel.Id)
                                    {
                                        Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví tranzitu vydaného s id " + tcpV.ID + ", které původně patřilo uživateli s id " + tcpV.Metadata_PredchoziVlastnikId);
                                        tcpV.Metadata_PredchoziVlastnikId = tcpV.Metadata_VlastnikId;
                                        tcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                                        tcpV.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    }
                                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);
                                    return true;
                                }
                            }
                            else if (tcpV.Metadata_Stav.Value == 20)
                            {
                                typZpravy = "E_DEC_AMD_CZ013C";
                                typZpravyDlouhy = "CZ013C";
                                lrnOriginal = tcpV.TransitOperation_LRN;
                                // As in the other follow-up messages, an existing MRN clears the
                                // LRN while the message is built.
                                if (tcpV.TransitOperation_MRN != null) tcpV.TransitOperation_LRN = null;
                                var xmlZprava = FixC0250(tcpV).ToXml().Transform(typZpravy);
                                if (isVolanoPriRozkliknutiAOdeslani)
                                {
                                    // The amendment is validated against the CZ015C rules, not
                                    // CZ013C.
                                    switch (ShellEditValidation(tcpV, "CZ015C", "TcpV"))
                                    {
                                        case DialogResult.Yes: OnUpravit(); return false;
                                        case DialogResult.Cancel: return false;
                                        case DialogResult.No: break;
                                    }
                                    // The state is read again after the dialog, as for the
                                    // declaration; anything other than Opravovano in the database
                                    // stops the send.
                                    var stavDokladu = ZallaDor.PostLine.DataEF.Queries.GetDocState(uuid, TypDokladu.TCPVydane);
                                    // An amendment may only be sent while the database still holds
                                    // Slibujici_dodat.
                                    if (stavDokladu != (short)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Opravovano)
                                    {
                                        if (!isSilent)
                                            XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return false;
                                    }
                                }

                                tcpV.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                                var ecr20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpV.ID, tcpV.TransitOperation_MRN, tcpV.TransitOperation_LRN, tcpV.Metadata_IdSubjektu, tcpV.Metadata_DeklarantGuidScenare, typZpravyDlouhy, "NCTS", false);
                                // Unlike the other branches, signing here runs with isSilent
                                // false, so signing prompts can appear even during silent sending.
                                if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpV.ID, typZpravy, ref xmlZprava, ecr20, mc.Uživatel.PodpisovýCertifikát, false))
                                {
                                    // The send call still receives isSilent, so only the signing
                                    // step differs in silent mode.
                                    mc.SendTcpVInECREnvelope20(tcpV.ID, xmlZprava, tcpV.TransitOperation_LRN, typZpravyDlouhy, isSilent);

                                    // Unlike the other branches, the previous state is not stored
                                    // here.
                                    tcpV.Metadata_Stav = (short)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Oprava_Odeslano;
                                    tcpV.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                                    tcpV.TransitOperation_LRN = lrnOriginal;
                                    tcpV.Metadata_Aktivni = true;
                                    if (tcpV.Metadata_VlastnikId != mc.Uživatel.Id)
                                    {
                                        Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví tranzitu vydaného s id " + tcpV.ID + ", které původně patřilo uživateli s id " + tcpV.Metadata_PredchoziVlastnikId);
                                        tcpV.Metadata_PredchoziVlastnikId = tcpV.Metadata_VlastnikId;
                                        tcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                                        tcpV.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                    }
                                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);
                                    return true;
                                }
                            }
                            else
                            {
                                // Without a cancellation reason, states other than 1, 19 and 20
                                // show the already-sent message and return false.
                                if (!isSilent)
                                    XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }
                        else
                        {
                            // This and the outer permission failure show the same text; in silent
                            // mode both only return false.
                            if (!isSilent)
                                XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                    }
                    else
                    {
                        if (!isSilent)
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from loading to saving ends here; SaveChanges is the last step
                    // of each branch, so a failure before it leaves the stored document unchanged.
                    if (!isSilent)
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(ex.ToString());
                    return false;
                }

            // Only reached when signing failed in one of the branches.
            return false;
        }

        /// <summary>
        /// Sends a signed enquiry reply (CZ141C) for the focused document. Only documents in state
        /// 42 qualify, and the user must confirm the form.
        /// </summary>
        public override void OnReseniNesrovnalosti()
        {
            // Kontrola licence
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            // Kontrola podpisu
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nemáte vybrán žádný podpisový klíč.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Kontrola, zda existuje Tcp
                if (mc.GridTcpV_v2.DataRowCount == 0) return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The focused row must be a TcpV; its ID is mapped to the UUID that TcpVGet needs,
                // as in OnObnovitSmazany.
                var id = (mc.GridTcpV_v2.FocusedDataRow as TcpV).ID;
                var uuid = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, TypDokladu.TcpV);
                // A new PostLineContext tracks the document, and the final SaveChanges writes both
                // the prefilled actual values and the new state.
                var ctx = new ZallaDor.PostLine.DataEF.Models.PostLineContext();
                var tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: uuid, dbContext: ctx, load: true);

                // A "D" document shows DemoMsg and stops before the permission check.
                if (tcpV.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdeslánííNávrhuTranzituVeStavuNávrh) != 0)
                {
                    // The empty branch means the user is allowed; only the else branch stops the
                    // call.
                    if ((tcpV.Metadata_VlastnikId == mc.Uživatel.Id)
                     || ((mc.Uživatel.Pracoviště == tcpV.Metadata_VlastnikPracoviste) && ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NožeOdeslat) != 0))
                     || ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NelzeOdeslat) != 0))
                    {
                    }
                    else
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The cursor is reset before the state check so the enquiry form opens with the
                // normal cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // The actual destination office and actual consignee are first filled in from the
                // declared values, so the form opens with them and the user can change them.
                if (tcpV.Metadata_Stav == 42)
                {
                    // Each actual field takes the declared value, for example the actual consignee
                    // city becomes the declared consignee city, before FormEnquiry opens with the
                    // document.
                    tcpV.CustomsOfficeOfDestinationActual_referenceNumber = tcpV.CustomsOfficeOfDestinationDeclared_referenceNumber;
                    tcpV.Consignment_ConsigneeActual_name = tcpV.Consignment_Consignee_name;
                    tcpV.Consignment_ConsigneeActual_identificationNumber = tcpV.Consignment_Consignee_identificationNumber;
                    tcpV.Consignment_ConsigneeActual_Address_streetAndNumber = tcpV.Consignment_Consignee_Address_streetAndNumber;
                    tcpV.Consignment_ConsigneeActual_Address_postcode = tcpV.Consignment_Consignee_Address_postcode;
                    tcpV.Consignment_ConsigneeActual_Address_city = tcpV.Consignment_Consignee_Address_city;
                    tcpV.Consignment_ConsigneeActual_Address_country = tcpV.Consignment_Consignee_Address_country;
                    ZallaDor.Ncts.Klient.FormTcpV.FormEnquiry form = new ZallaDor.Ncts.Klient.FormTcpV.FormEnquiry(tcpV, mc.Číselníky, mc.uživatelskéČíselníky, mc.Páťa);
                    // Only OK sends; any other result goes on to the cursor reset and nothing is
                    // saved.
                    if (form.ShowDialog(mc.mainForm) == DialogResult.OK)
                    {
                        string typZpravy = "E_MOV_RSP_CZ141C";
                        string typZpravyDlouhy = "CZ141C";
                        string lrnOriginal = tcpV.TransitOperation_LRN;
                        // With an MRN the LRN is cleared before FixC0250 copies the document, so
                        // the message and envelope carry no LRN; it is restored before saving.
                        if (tcpV.TransitOperation_MRN != null) tcpV.TransitOperation_LRN = null;
                        var xmlZprava = FixC0250(tcpV).ToXml().Transform(typZpravy);
                        // The current cursor is saved and restored in finally, so the wait cursor
                        // covers only signing, sending and saving.
                        System.Windows.Forms.Cursor saveCursor = System.Windows.Forms.Cursor.Current;
                        try
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            tcpV.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                            var ecr20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpV.ID, tcpV.TransitOperation_MRN, tcpV.TransitOperation_LRN, tcpV.Metadata_IdSubjektu, tcpV.Metadata_DeklarantGuidScenare, typZpravyDlouhy, "NCTS", false);
                            // Signing and the send below both run with isSilent false, because
                            // this action is always started by the user.
                            if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpV.ID, typZpravy, ref xmlZprava, ecr20, mc.Uživatel.PodpisovýCertifikát, false))
                            {
                                mc.SendTcpVInECREnvelope20(tcpV.ID, xmlZprava, tcpV.TransitOperation_LRN, typZpravyDlouhy, false);
                                // State 43 is written only after a successful signature; if the
                                // dialog is cancelled or signing fails, the prefilled actual
                                // values are not saved.
                                tcpV.Metadata_Stav = 43; // Reakce
                                tcpV.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                                if (tcpV.Metadata_VlastnikId != mc.Uživatel.Id)
                                {
                                    Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví tranzitu vydaného s id " + tcpV.ID + ", které původně patřilo uživateli s id " + tcpV.Metadata_PredchoziVlastnikId);
                                    tcpV.Metadata_PredchoziVlastnikId = tcpV.Metadata_VlastnikId;
                                    tcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                                    tcpV.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                                }
                                // The LRN is restored before the save, so the cleared value is
                                // never stored.
                                tcpV.TransitOperation_LRN = lrnOriginal;
                                ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);
                            }
                        }
                        finally
                        {
                            System.Windows.Forms.Cursor.Current = saveCursor;
                            // The list is refreshed and the menu updated even when signing fails,
                            // because this runs in finally.
                            mc.RaiseListInvalid(id, TypOperace.UpdateItem, TypDokladu.TCPVydane);
                            AplikujRychlouZmenuDoMenu();
                        }
                    }
                    // Reached after the dialog whatever its result.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    // Any state other than 42 ends here with a message; the document is not
                    // changed.
                    XtraMessageBox.Show("Doklad nelze v tomto stavu odeslat.", "Šetření", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from loading, the form, signing or saving are shown and logged; when
                // the failure was inside the inner try, its finally has already refreshed the
                // list.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex.ToString());
            }
        }

        public override void OnPrijmovyDoklad()
        {
            // Uses the older GridTcpV grid and TcpVydane model; an empty list returns before
            // anything is loaded.
            if (mc.GridTcpV.DataRowCount == 0)
                return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            XmlDocument xmlWork = new XmlDocument();
            // The focused row's "Id" is loaded with NačtiTcpVydané and parsed against the code
            // lists into a TcpVydane.
            ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpV = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(Convert.ToInt32(mc.GridTcpV.FocusedDataRow["Id"])));

            // Načti formulář a zobraz ho
            ZallaDor.Ncts.Klient.FrmTcpVydane.FormPrijmovyDoklad form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormPrijmovyDoklad(mc.Páťa, mc.Číselníky, tcpV, mc.GridTcpV.DataSource);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            form.Icon = mc.meltaRexIcon;
            // The user name and data directory are set after construction and before the form is
            // shown.
            form.UserName = mc.Uživatel.Jméno;
            form.PostLineDataDirectoryPath = PostLineDataDirectoryPath;
            FormUtils.ShowCenteredOnScreen(form, mc.mainForm); 
        }

        /// <summary>
        /// Sends a guarantee verification query (D_I_SP) using the older TcpVydane model, not the
        /// EF model.
        /// </summary>
        public override void OnOvereniSP()
        {
            // Kontrola licence
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            // Kontrola podpisu
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nemáte vybrán žádný podpisový klíč.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Kontrola, zda existuje Tcp
                if (mc.GridTcpV.DataRowCount == 0) return;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Loaded by the focused row's "Id" from GridTcpV, not from the EF model, so the
                // checks below use VlastnikId and VlastnikPracoviste of TcpVydane.
                ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpV = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(Convert.ToInt32(mc.GridTcpV.FocusedDataRow["Id"])));
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // This is the same rule as in the send path, inverted: the user must have the send
                // permission and must also be the owner, or on the owner's workplace with the
                // matching right, or hold the general edit right.
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdeslánííNávrhuTranzituVeStavuNávrh) == 0 || (tcpV.VlastnikId != mc.Uživatel.Id && (tcpV.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NožeOdeslat) == 0) && (mc.Uživatel.Oprávnění & Oprávnění.ÚpravaTranzituVeStavuNávrhIChybný_NelzeOdeslat) == 0))
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A missing or blank H02 gets a new value from NovéLrn.
                if (tcpV.H02 == null || tcpV.H02.Trim().Length == 0)
                {
                    tcpV.H02 = MainController.NovéLrn();
                }
                // POZ01 takes the LRN, which is generated first when it is missing.
                tcpV.POZ01 = tcpV.H02;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // tcpV is passed by ref, so the form may replace the object that the message is
                // built from afterwards.
                ZallaDor.Ncts.Klient.OvereniSPForm form = new ZallaDor.Ncts.Klient.OvereniSPForm(ref tcpV, mc.Číselníky, mc.uživatelskéČíselníky, mc.Páťa);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The focused row's "Id" value is stored in the form's Tag as it is, without
                // conversion.
                form.Tag = mc.GridTcpV.FocusedDataRow["Id"];
                form.Icon = mc.meltaRexIcon;
                form.ShowInTaskbar = false;
                // Only OK sends the query; any other result leaves the method after the cursor
                // reset.
                if (form.ShowDialog(mc.mainForm) == DialogResult.OK)
                {
                    string typZpravy = "D_I_SP";
                    // The TACE elements are cleared before the message is built, so they are never
                    // part of the query.
                    tcpV.TACE01 = null;
                    tcpV.TACE02 = null;
                    tcpV.TACE03 = null;
                    tcpV.TACE04 = null;
                    tcpV.TACE05 = null;

                    // The older model's own Transform builds the D_I_SP message text.
                    string xmlZprava = tcpV.Transform(typZpravy);
                    // Empty elements are removed after the transform and before signing, so the
                    // signature covers the reduced XML.
                    xmlZprava = RemoveEmptyNodes(xmlZprava);
                    // The wait cursor covers envelope, signing and sending; the saved cursor is
                    // restored in finally.
                    System.Windows.Forms.Cursor saveCursor = System.Windows.Forms.Cursor.Current;
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        tcpV.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                        // The envelope uses code CZ111A and gets H02 and H01 in the positions
                        // where the other sends pass MRN and LRN; the fallback flag is false.
                        var ecr20 = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpV.Id, tcpV.H02, tcpV.H01, tcpV.IdSubjektu, tcpV.DeklarantGuidScenare, "CZ111A", "NCTS", false);
                        if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpV.Id, typZpravy, ref xmlZprava, ecr20, mc.Uživatel.PodpisovýCertifikát, false))
                        {
                            // The signed XML and the document's string form go to
                            // OdešliDotazNaOvěřeníSP; nothing is sent when signing returns false.
                            mc.Páťa.OdešliDotazNaOvěřeníSP(xmlZprava, tcpV.ToString());
                        }
                    }
                    finally
                    {
                        System.Windows.Forms.Cursor.Current = saveCursor;
                    }
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // All exceptions, including those from the form, are shown and logged.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex.ToString());
            }
        }

        public override void OnProhlednout()
        {
            // If the first load fails, tcpV stays null, the log call below is skipped and the
            // error page is shown.
            var docUuid = ((TcpV)base.mc.GridTcpV_v2.gridView.GetFocusedRow()).UUID;
            // Filled either with the rendered view or with a small error page, so the viewer
            // always gets content.
            string xmlObsah;
            TcpV tcpV = null;
            Cursor.Current = Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the load.
            Application.DoEvents();
            try
            {
                try
                {
                    // Loaded without a context, since the view only reads the document.
                    tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: docUuid);
                    // The document's XML is transformed with ViewTcpV into the HTML that the web
                    // view shows.
                    xmlObsah = tcpV.ToXml().Transform("ViewTcpV");
                }
                catch (Exception ex)
                {
                    ZallaDor.Common.Log.Write("Došlo k chybě při transformaci TcpV do html pro zobrazení.\n" + ex.ToString());
                    xmlObsah = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, Tranzit Vydaný nelze zobrazit.</p><p><pre>" + ex.ToString() + "</pre></p></body></html>";
                }
                if (tcpV != null)
                    base.mc.Databáze.ZapišDoLogu(base.mc.Uživatel.Id, string.Format("Uživatel si zobrazil TcpV s id {0}", tcpV.ID), ZallaDor.Ncts.Klient.TypLog.ZobrazenDokladTCP_V);
                // The viewer is shown non-modally with the main form as owner and opens maximised.
                new ZallaDor.Ncts.Gui.WebViewForm(xmlObsah, false)
                {
                    Text = "Prohlížení Tranzit vydaný",
                    Icon = base.mc.meltaRexIcon,
                    WindowState = FormWindowState.Maximized
                }.Show(base.mc.mainForm);
            }
            finally
            {
                // The cursor is reset on every exit, including an exception from the viewer.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes every element that has no child elements and only blank text. Removal works
        /// bottom-up, so a parent whose children were all removed is removed too. The root itself
        /// is removed from its parent when it is empty, and then the returned string is that
        /// element on its own.
        /// </summary>
        private string RemoveEmptyNodes(string xml)
        {
            // XElement.Parse needs a single root element and throws on malformed text.
            var doc = XElement.Parse(xml);
            DoRemoveEmptyNodes(doc, doc);
            // ToString writes the element indented and without an XML declaration.
            return doc.ToString();
        }

        /// <summary>
        /// Example: &lt;a&gt;&lt;b&gt; &lt;/b&gt;&lt;c&gt;1&lt;/c&gt;&lt;/a&gt; becomes
        /// &lt;a&gt;&lt;c&gt;1&lt;/c&gt;&lt;/a&gt;, and in &lt;a&gt;&lt;b/&gt;&lt;/a&gt; b is
        /// removed first, then a has no elements and no text left and is removed too.
        /// </summary>
        private void DoRemoveEmptyNodes(XElement root, XElement element)
        {
            if (element.HasElements)
            {
                var childs = element.Elements().ToArray();
                // Children are processed in reverse over an array copy, so removing them does not
                // disturb the iteration.
                for (int i = childs.Length - 1; i >= 0; i--)
                {
                    DoRemoveEmptyNodes(root, childs[i]);
                }
            }

            // Checked again after the children were visited, because their removal may have left
            // this element without child elements.
            if (!element.HasElements)
            {
                // With no child elements, Value is the element's own text, so whitespace-only text
                // counts as empty.
                if ((element.Value == null) || (element.Value.Trim().Length == 0))
                {
                    element.Remove();
                }
            }
        }

        public override void OnKopirovat()
        {
            // CopyDoc copies the focused document with full set to false and returns the new ID,
            // which the refresh below reports as a new item.
            int newId = ZallaDor.PostLine.DataEF.Queries.CopyDoc(UUID: mc.GridTcpV_v2.FocusedUUID, typDokladu: ZallaDor.Ncts.Klient.TypDokladu.TCPVydane, userId: mc.Uživatel.Id, full: false);
            mc.RaiseListInvalid(newId, TypOperace.NewItem, TypDokladu.TCPVydane);
        }

        /// <summary>
        /// Cancels the focused transit: the reason from the form is passed to OdesliTcpV, which
        /// then sends the cancellation message. An empty reason or a dialog closed without OK sends
        /// nothing.
        /// </summary>
        public override void OnStorno()
        {
            // Kontrola podpisu
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Tranzit nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The certificate is checked before the grid, so an empty grid with no certificate
            // still shows the certificate message.
            if (mc.GridTcpV_v2.DataRowCount == 0) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string duvodStorna = string.Empty;
            ZallaDor.Ncts.Klient.Frm.FormStorno formStorno = new ZallaDor.Ncts.Klient.Frm.FormStorno();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            formStorno.Icon = mc.meltaRexIcon;
            // The result is read from formStorno.DialogResult after ShowDialog returns, not from
            // its return value.
            formStorno.ShowDialog(mc.mainForm);
            if (formStorno.DialogResult == DialogResult.OK)
            {
                string duvodZamitnuti = formStorno.txtDuvodStorna.Text;
                // An empty reason stops the cancellation; a reason of only spaces passes this
                // check.
                if (string.IsNullOrEmpty(duvodZamitnuti)) return;

                duvodStorna = duvodZamitnuti;

                // A non-null reason makes the send take the cancellation branch, which runs the
                // licence, permission and state checks before anything is sent.
                OdesliTcpV(Guid.Empty, duvodStorna, false);
            }
        }

        /// <summary>
        /// The file extension of the first selected file decides the format. For Excel only that
        /// first file is imported. For XML every selected file is imported separately, and a
        /// failure in one file does not stop the others.
        /// </summary>
        public override void OnImport()
        {
            // The base import step runs before the permission check.
            base.OnImport();
            ArrayList chyby = new ArrayList();
            try
            {
                // Kontrola oprávnění - přijetí
                if ((mc.Uživatel.Oprávnění & Oprávnění.VytvářeníTranzitu) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu pomocí importu tranzitu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Nastav dialog pro výběr importního souboru
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // Several files can be chosen, but only the XML path imports them all.
                openDialog.Multiselect = true;

                StringBuilder filters = new StringBuilder();
                filters.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx");
                filters.Append("|Exportovaný tranzit (*.xml)|*.xml");
                filters.Append("|Excel 97-2003 (*.xls)|*.xls");
                filters.Append("|Excel (*.xlsx)|*.xlsx");
                openDialog.Filter = filters.ToString();
                // Pokud klikneme na Cancel, přerušíme operaci
                if (openDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;
                if (openDialog.FileNames.Length == 0)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Only the first file's extension is checked, so a mix of Excel and XML files is
                // handled in the first file's format.
                string zvolenaPripona = Path.GetExtension(openDialog.FileNames[0]).ToLower();
                if (zvolenaPripona == ".xls" || zvolenaPripona == ".xlsx")
                {
                    // Excelový formát
                    string json = null;
                    int? idAct = null;
                    // When a row is focused, its UUID string and ID are kept so an update import
                    // can refer to it and the grid can refocus it.
                    if (mc.GridTcpV_v2.FocusedDataRow != null)
                    {
                        var uuidAct = mc.GridTcpV_v2.FocusedUUID;
                        // The focused document's UUID is passed to the importer as its string
                        // form, so the import can update the current document.
                        json = uuidAct.ToString();
                        idAct = mc.GridTcpV_v2.FocusedId;
                    }
                    // ImportExcel reads the first file only and exposes a code, a single document,
                    // several documents and an update count.
                    var import = new ZallaDor.Ncts.Klient.Import.ImportExcel(TypDokladu.Žádný, openDialog.FileNames[0], mc.Číselníky, json);
                    // The import code selects the handling: TcpV001 creates one document, TcpV005
                    // and TcpV007 update existing ones, and any other non-empty code creates one
                    // document per entry in documents.
                    if (string.IsNullOrEmpty(import.document) && import.documents.Length == 0 && import.documentsUpdated == 0)
                    {
                        XtraMessageBox.Show("Žádný z vybraných souborů neobsahuje data, pro vybraný importní modul.\n\n\rNebyl naimportován žádný doklad.", "Import dokončen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (import.code == "TcpV001")
                    {
                        var document = import.document;
                        if (document.Length > 0)
                        {
                            var xmlData = document;
                            // TcpV001 data is parsed with the older TcpVydane model and converted
                            // to the EF model with ToEFC before it is added.
                            var tcpV = ZallaDor.PostLine.DataEF.ConvertTcpVydane.ToEFC(ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(mc.Číselníky, xmlData), mc.Databáze);

                            tcpV.Metadata_Aktivni = true;
                            // The importing user becomes the owner, and the document is marked
                            // active before DocAdd.
                            tcpV.Metadata_VlastnikId = mc.Uživatel.Id;

                            int id = ZallaDor.PostLine.DataEF.Queries.DocAdd(doc: tcpV, typDokladu: ZallaDor.Ncts.Klient.TypDokladu.TCPVydane);

                            // This throws if a house consignment has a null item list; the outer
                            // catch then reports the error after the document has already been
                            // saved.
                            XtraMessageBox.Show($"Naimportorovaných položek: {tcpV.Consignment_HouseConsignment.Sum(hc => hc.ConsignmentItem.Count())}", "Import dokončen", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            mc.GridTcpV_v2.Reload();
                            mc.GridTcpV_v2.SetFocusedRowById(id);
                            // TopRowIndex is set to the focused handle so the new row scrolls to
                            // the top of the view.
                            mc.GridTcpV_v2.gridView.TopRowIndex = mc.GridTcpV_v2.FocusedRowHandle;
                            mc.RaiseListInvalid(id, TypOperace.NewItem, TypDokladu.TCPVydane);
                        }
                    }
                    else if (import.code == "TcpV005")
                    {
                        // TcpV005 updates existing documents, so only a count is shown and the
                        // whole list is refreshed with ID -1.
                        XtraMessageBox.Show($"Aktualizováno dokladů: {import.documentsUpdated}", "Import dokončen", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        mc.GridTcpV_v2.Reload();
                        mc.RaiseListInvalid(-1, TypOperace.UpdateItem, TypDokladu.TCPVydane);
                    }
                    else if (import.code == "TcpV007" && import.documentsUpdated > 0)
                    {
                        XtraMessageBox.Show($"Aktualizováno dokladů: {import.documentsUpdated}", "Import dokončen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mc.GridTcpV_v2.Reload();
                        if (idAct != null)
                        {
                            mc.GridTcpV_v2.SetFocusedRowById(idAct.Value);
                            mc.GridTcpV_v2.gridView.TopRowIndex = mc.GridTcpV_v2.FocusedRowHandle;
                        }
                        // With no focused row before the import, the refresh uses -1.
                        mc.RaiseListInvalid(idAct ?? -1, TypOperace.UpdateItem, TypDokladu.TCPVydane);
                    }
                    else if (!string.IsNullOrEmpty(import.code))
                    {
                        // id ends as the last added document, which is focused after the reload;
                        // with nothing added it stays -1.
                        int id = -1;
                        var importData = import.documents;
                        int count = 0;
                        foreach (var data in importData)
                        {
                            // Empty entries are skipped and not counted.
                            if (data.Length > 0)
                            {
                                var xmlData = data;
                                var tcpV = ZallaDor.PostLine.DataEF.Extensions.TcpV_ToXmlExtension.TcpVFromXml(xmlData);
                                tcpV.Metadata_Aktivni = true;
                                tcpV.Metadata_VlastnikId = mc.Uživatel.Id;
                                // Creation and change times take the local clock here, while the
                                // XML file import uses the app server time.
                                tcpV.Metadata_NaposledyUpraveno = DateTime.Now;
                                tcpV.Metadata_Vytvoreno = tcpV.Metadata_NaposledyUpraveno;
                                try
                                {
                                    // Errors while counting items, for example null collections,
                                    // are ignored and leave the item count unset.
                                    tcpV.Metadata_PocetPolozek = tcpV.Consignment_HouseConsignment.SelectMany(c => c.ConsignmentItem).Count();
                                }
                                catch { }
                                id = ZallaDor.PostLine.DataEF.Queries.DocAdd(doc: tcpV, typDokladu: ZallaDor.Ncts.Klient.TypDokladu.TCPVydane);
                                count++;
                            }
                        }

                        XtraMessageBox.Show($"Naimportorovaných dokladů: {count}", "Import dokončen", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        mc.GridTcpV_v2.Reload();
                        mc.GridTcpV_v2.SetFocusedRowById(id);
                        mc.GridTcpV_v2.gridView.TopRowIndex = mc.GridTcpV_v2.FocusedRowHandle;
                        mc.RaiseListInvalid(id, TypOperace.NewItem, TypDokladu.TCPVydane);
                    }
                    return;
                }

                // Each file has its own try, so a bad file shows a message and the loop goes on
                // with the next one.
                foreach (var filename in openDialog.FileNames)
                {
                    try
                    {
                        // Xml formát
                        XmlDocument xmlData = new XmlDocument();
                        xmlData.Load(filename);
                        // UUID elements are removed before deserialising, so the imported document
                        // gets a new identity instead of clashing with the source.
                        XmlNodeList removeNodes = xmlData.DocumentElement.GetElementsByTagName("UUID");
                        for (int iK = removeNodes.Count - 1; iK >= 0; iK--)
                        {
                            removeNodes[iK].ParentNode.RemoveChild(removeNodes[iK]);
                        }
                        // The XML without UUID elements is deserialised straight into the EF TcpV
                        // type.
                        var tcpV = (TcpV)ZallaDor.PostLine.DataEF.Queries.DeserializeXml(xmlData.OuterXml, typeof(TcpV));
                        // ID 0 and the initial state make the file import as a new, unsent
                        // document.
                        tcpV.ID = 0; 
                        tcpV.Metadata_Stav = (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.VychoziStav;
                        tcpV.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                        tcpV.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();
                        // DocAdd returns the new ID used to focus the row.
                        int id = ZallaDor.PostLine.DataEF.Queries.DocAdd(doc: tcpV, typDokladu: ZallaDor.Ncts.Klient.TypDokladu.TCPVydane);

                        // The grid is reloaded after every file, so each import becomes visible
                        // and focused in turn.
                        mc.GridTcpV_v2.Reload();
                        mc.GridTcpV_v2.SetFocusedRowById(id);
                        mc.GridTcpV_v2.gridView.TopRowIndex = mc.GridTcpV_v2.FocusedRowHandle;
                        mc.RaiseListInvalid(id, TypOperace.NewItem, TypDokladu.TCPVydane);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + filename, "Chyba");
                        Log.Write($"Import: Nepodařilo se načíst soubor {filename} - {ex}");
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors outside the per-file loop, such as in the dialog or the Excel import, end
                // here.
                XtraMessageBox.Show($"Při importu došlo k chybě.{Environment.NewLine}{ex.Message}", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnExport()
        {
            // Zkontroluj licenci
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            // The dialog is created outside the try so both catch blocks can put its file name in
            // their messages.
            SaveFileDialog saveDialog = new SaveFileDialog();
            try
            {
                // Exportuj vybraný záznam
                if (mc.GridTcpV_v2.DataRowCount == 0) return;
                // The focused row is cast to TcpV only to read its name and UUID; the data written
                // is loaded again below.
                TcpV tcpV = (TcpV)mc.GridTcpV_v2.FocusedDataRow;

                string nazev = tcpV.Metadata_Nazev;
                // An empty or null name falls back to "export".
                if (string.IsNullOrEmpty(nazev))
                    nazev = $"export";

                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // The default file name falls back to "export" when the name contains characters
                // that are invalid in a file name.
                saveDialog.FileName = (nazev.Length == 0) || (nazev.IndexOfAny(mc.InvalidFileNameChars) != -1) ? "export" : nazev;
                // The built-in overwrite prompt is turned off, because the OK/Cancel check below
                // takes its place.
                saveDialog.OverwritePrompt = false;
                if (saveDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                // An existing file is overwritten only after OK in this prompt.
                if (File.Exists(saveDialog.FileName) && XtraMessageBox.Show("Soubor " + saveDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The stored document is loaded again by UUID, and this loaded copy is what gets
                // serialised.
                TcpV tcpVJVE = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: tcpV.UUID);

                //Pokud je doklad v demo verzi, nejde ho exportovat a na tuto skutečnost se uživatel upozorní
                var seralizationTcpV = ZallaDor.PostLine.DataEF.Queries.SerializeXml(tcpVJVE);

                // The export is serialised before this check, but a demo document is never written
                // to disk.
                if (tcpVJVE.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                try
                {
                    // File.WriteAllText writes UTF-8 without a byte order mark and replaces any
                    // existing file.
                    File.WriteAllText(saveDialog.FileName, seralizationTcpV);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Tranzit byl úspěšně exportován.", "Export tranzitu");
                }
                catch (Exception ex)
                {
                    // A write failure is logged with the file name; the outer catch handles
                    // failures before this point.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat tranzit do souboru " + saveDialog.FileName);
                    Log.Write("Nepodařilo se exportovat tranzit do souboru " + saveDialog.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu tranzitu do souboru " + saveDialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu tranzitu do souboru " + saveDialog.FileName + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnExportSeznamu()
        {
            // Zkontroluj licenci
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            try
            {
                // Exportuj seznam
                if (mc.GridTcpV_v2.DataRowCount == 0) return;

                // ExportFormat.Unknown and the desktop folder are passed, with the same list name
                // given twice.
                this.mc.GridTcpV_v2.Export(ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam tranzitů vydaných", "Seznam tranzitů vydaných");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu tranzitů vydaných do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu tranzitů vydaných do souboru: " + ex.ToString());
            }
        }

        #region Tisk stylem starého tisku TDD

        public override void OnTiskTBDD()
        {
            // TBDD passes isSecurity true; the other two print entries pass false.
            TiskTDD(true);
        }

        public override void OnTiskTDD()
        {
            TiskTDD(false);
        }

        public override void OnTiskTDDNew()
        {
            TiskTDD(false);
        }

        /// <summary>
        /// Prints the TDD for the focused document. isSecurity is not used in the body, so both
        /// menu entries print the same report. Fallback procedure documents are skipped without any
        /// message.
        /// </summary>
        private void TiskTDD(bool isSecurity = false)
        {
            // The checks run in this order: licence, grid, demo status, fallback flag, state
            // prompts, stamp setting; any of them can end printing.
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            try
            {
                // A null grid or an empty list returns before the wait cursor is set.
                if (mc.GridTcpV_v2 == null || mc.GridTcpV_v2.DataRowCount == 0)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The focused row gives only the UUID; the full document is loaded again for the
                // report.
                var tcpVw = (TcpV)mc.GridTcpV_v2.gridView.GetFocusedRow();

                if (tcpVw == null)
                    return;

                var tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: tcpVw.UUID);
                // A "D" document shows DemoMsg instead of printing.
                if (tcpV.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                if (tcpV.TransitOperation_fallbackProcedure ?? false) return;

                // C521 means the simplified procedure, which is normally printed in Propusteno; in
                // any other state the user must confirm printing.
                if (JeZjednodusenyPostup(tcpV) && (tcpV.Metadata_Stav != (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Propusteno) && DevExpress.XtraEditors.XtraMessageBox.Show($"Tranzit ve zjednodušeném postupu se typicky tiskne až ve stavu Propuštěno{Environment.NewLine}(dříve pro jeho tisk nejsou k dispozici všechna data - některá posílá CÚ).{Environment.NewLine}Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;

                // Without C521 the prompt appears in every state whose numeric value is below
                // Prijato, and Cancel stops printing.
                if (!this.JeZjednodusenyPostup(tcpV) && (tcpV.Metadata_Stav < (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato) && DevExpress.XtraEditors.XtraMessageBox.Show($"Tranzit bez využití zjednodušeného postupu se typicky tiskne ve stavu Přijato{Environment.NewLine}(dříve pro jeho tisk nejsou k dispozici všechna data, například MRN).{Environment.NewLine}Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;

                // The value itself is ignored; the call only lets the user stop printing when the
                // stamp setting is missing or invalid.
                if (GetStampSetting() < 0)
                    return;
                // The stamp is decided per document from the C521 test and the TisknoutRazitko
                // key.
                bool isToTisknoutRazitko = this.MamTisknoutRazitko(tcpV);

                // When these keys are missing they count as true; when present, only "true" in any
                // letter case counts as true.
                var isPoznamka18 = System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"] != null ? System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"].ToLower().Trim() == "true" : true;
                var isDeklarant50 = System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"] != null ? System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"].ToLower().Trim() == "true" : true;
                // TDD
                var report = new TDD2Report(tcpV, poznamkaD18: isPoznamka18, DeklarantD50: isDeklarant50, tisknoutRazitko: isToTisknoutRazitko);
                // When a non-zero transport amount is set, the FED03 pages are appended after the
                // TDD pages, and page numbering continues across both.
                if ((tcpV.Metadata_DopravaCastka != null) && (tcpV.Metadata_DopravaCastka != 0.0M))
                {
                    // CreateDocument must run before Pages can be read and joined.
                    report.CreateDocument();
                    var priravik = new ZallaDor.Reports.FED03Report_v2(tcpV);
                    priravik.CreateDocument();
                    report.Pages.AddRange(priravik.Pages);
                    report.PrintingSystem.ContinuousPageNumbering = true;
                }

                var path = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTDD2.xml");
                // The report is shown with the settings stored in PostLinePrinterSettingsTDD2.xml,
                // and its PrintSettings are saved back afterwards unless NeukladatNastaveniTisku
                // is "true".
                report.Show(ZallaDor.Reports.PrintSettings.Load(path));
                if (report.PrintSettings != null)
                {
                    var netsaveSetting = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                    if (netsaveSetting?.ToLower() != "true")
                    {
                        report.PrintSettings.Save(path);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex.Message}");
                ZallaDor.Common.Log.Write($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex.ToString()}");
            }
        }

        public override void OnVyberTiskDoc()
        {
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            try
            {
                TDD2Report vyslednyReport = null;

                // The reports of all selected documents are merged into the first one. Fallback
                // documents are skipped. If every selected document is skipped, vyslednyReport
                // stays null and the catch below reports the error.
                foreach (var docUuid in mc.GridTcpV_v2.selectedUUIDs)
                {
                    // Each selected UUID is loaded in turn; unlike TiskTDD there is no demo status
                    // check or state prompt here.
                    TcpV tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: docUuid);

                    if (tcpV.TransitOperation_fallbackProcedure ?? false) continue;

                    // GetStampSetting runs for every document, so a missing setting asks once per
                    // document, and Cancel ends the whole print without showing anything.
                    if (GetStampSetting() < 0)
                        return;
                    bool isToTisknoutRazitko = this.MamTisknoutRazitko(tcpV);

                    var isPoznamka18 = System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"] != null ? System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"].ToLower().Trim() == "true" : true;
                    var isDeklarant50 = System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"] != null ? System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"].ToLower().Trim() == "true" : true;
                    var report = new TDD2Report(tcpV, poznamkaD18: isPoznamka18, DeklarantD50: isDeklarant50, tisknoutRazitko: isToTisknoutRazitko);
                    // Each report is created at once so its pages exist for merging.
                    report.CreateDocument();

                    if ((tcpV.Metadata_DopravaCastka != null) && (tcpV.Metadata_DopravaCastka != 0.0M))
                    {
                        var priravik = new ZallaDor.Reports.FED03Report_v2(tcpV);
                        priravik.CreateDocument();
                        report.Pages.AddRange(priravik.Pages);
                        report.PrintingSystem.ContinuousPageNumbering = true;
                    }

                    if (report != null)
                    {
                        if (vyslednyReport != null)
                        {
                            // Later reports only give their pages; the first report's settings and
                            // printing system are used for the merged result.
                            vyslednyReport.Pages.AddRange(report.Pages);
                        }
                        else
                        {
                            vyslednyReport = report;
                        }
                    }
                }

                var path = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTDD2.xml");
                // The merged report is shown with the same TDD2 printer settings file as single
                // printing.
                vyslednyReport.Show(ZallaDor.Reports.PrintSettings.Load(path));
                if (vyslednyReport.PrintSettings != null)
                {
                    // Unlike single printing, the print settings are saved here without checking
                    // NeukladatNastaveniTisku.
                    vyslednyReport.PrintSettings.Save(path);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Došlo k chybě při tisku vybraných dokladů. {Environment.NewLine}{ex.ToString()}");
                ZallaDor.Common.Log.Write("TDD - Tisk: Při pokusu o vytištění vybraných dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        private void TiskHavarijniPostup(TcpV t)
        {
            //PČO Odeslání
            DataRow[] radky = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.CustomsOfficeOfDeparture_referenceNumber?.Replace("'", "''") + "'");
            // Apostrophes in the code are doubled for the DataTable filter; a null code gives the
            // filter CELU = '' which finds no row, and then both texts are empty.
            string kraj = (radky.Length != 0) ? radky[0]["POPIS"].ToString() : "";
            string zeme = (radky.Length != 0) ? radky[0]["ZEME"].ToString() : "";
            // The text is POPIS followed by ZEME in brackets, and empty when ZEME is empty.
            string celuOdeslani = (zeme != "") ? kraj + " (" + zeme + ")" : "";

            //PČO Určení
            radky = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.CustomsOfficeOfDeparture_referenceNumber?.Replace("'", "''") + "'");
            kraj = (radky.Length != 0) ? radky[0]["POPIS"].ToString() : "";
            zeme = (radky.Length != 0) ? radky[0]["ZEME"].ToString() : "";
            string celuUrceni = (zeme != "") ? kraj + " (" + zeme + ")" : "";

            // The country lookups take POPIS of the first matching row, or an empty string when
            // none matches.
            radky = mc.Číselníky.Tables["zeme"].Select("ZEME = '" + t.Consignment_countryOfDispatch?.Replace("'", "''") + "'");
            string stat1 = (radky.Length != 0) ? radky[0]["POPIS"].ToString() : "";

            radky = mc.Číselníky.Tables["zeme"].Select("ZEME = '" + t.Consignment_countryOfDestination?.Replace("'", "''") + "'");
            string stat2 = (radky.Length != 0) ? radky[0]["POPIS"].ToString() : "";

            // formulář JSD havarijní postup
            string path = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTranzitJSD.xml");
            // The report gets the document's string form, false, and the four looked-up texts.
            var reportTJSD = new ZallaDor.Reports.TranzitJSDReport.TranzitJSDReport(t.ToString(), false, celuOdeslani, celuUrceni, stat1, stat2);
            reportTJSD.Show(ZallaDor.Reports.PrintSettings.Load(path));
            if (reportTJSD.PrintSettings != null)
            {
                var netsaveSetting = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                if (netsaveSetting?.ToLower() != "true")
                {
                    reportTJSD.PrintSettings.Save(path);
                }
            }

            // formulář JSD havarijní postup
            path = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTranzitJSDDetail.xml");
            // The detail report is built from the model of the first report, so it has to be
            // created after that one.
            var reportTJSDDetail = new ZallaDor.Reports.TranzitJSDReport.TranzitJSDDetailReport(reportTJSD.Model);
            reportTJSDDetail.Show(ZallaDor.Reports.PrintSettings.Load(path));
            if (reportTJSD.PrintSettings != null)
            {
                var netsaveSetting = System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                if (netsaveSetting?.ToLower() != "true")
                {
                    reportTJSD.PrintSettings.Save(path);
                }
            }
        }

        /// <summary>
        /// Returns -1 when the user cancels; otherwise it returns the configured number, or 3 when
        /// the setting is missing or invalid.
        /// </summary>
        private int GetStampSetting()
        {
            // Example: a setting of "2" returns 2; "abc" throws FormatException and, after OK, the
            // default 3 is returned.
            int stampSetting = 3; //všechno
            if ((System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null))
            {
                // A missing key asks once here; after OK the null check below sets 3 without a
                // second prompt.
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return -1;
                }
            }

            try
            {
                if ((System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null))
                {
                    stampSetting = 3; //všechno
                }
                else
                {
                    // A number too large for int raises OverflowException, handled like a bad
                    // format but with its own message.
                    stampSetting = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]);
                }
            }
            catch (ArgumentException)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return -1;
                }
            }
            catch (FormatException)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return -1;
                }
            }
            catch (OverflowException)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return -1;
                }
            }

            return stampSetting;
        }

        private bool MamTisknoutRazitko(TcpV t)
        {
            // The stamp is printed only for the simplified procedure (C521), and only when
            // TisknoutRazitko is "true".
            return ((JeZjednodusenyPostup(t) && (System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitko"] != null) && (System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitko"].ToLower().Trim() == "true")));
        }

        #endregion

        public override void OnTiskAD()
        {
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            try
            {
                // Uses the older GridTcpV grid and TcpVydane model, like OnPrijmovyDoklad.
                if (mc.GridTcpV.DataRowCount == 0)
                    return;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ZallaDor.Ncts.Klient.Tcp.TcpVydane t = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(Convert.ToInt32(mc.GridTcpV.FocusedDataRow["Id"])));
                // The old model's Status "D" shows DemoMsg and stops printing.
                if (t.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Potvrzovací dialogy
                if (t.H65.IsSet && t.H65 == 1 && t.Stav != ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Propusteno)                                                               //Zkrácený tranzit a nejsme ve Stavu Propuštěno
                    if (XtraMessageBox.Show($"Tranzit ve zjednodušeném postupu se typicky tiskne až ve stavu Propuštěno{Environment.NewLine}(dříve pro jeho tisk nejsou k dispozici všechna data - některá posílá CÚ).{Environment.NewLine}Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                // When H65 is not set neither prompt appears; the state check here is an equality
                // test, unlike the ordering test in TiskTDD.
                if (t.H65.IsSet && t.H65 == 0 && t.Stav != ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato)                                                                  //A nejsme Přijato
                    if (XtraMessageBox.Show($"Tranzit bez využití zjednodušeného postupu postupu se typicky tiskne ve stavu Přijato{Environment.NewLine}(dříve pro jeho tisk nejsou k dispozici všechna data, například MRN).{Environment.NewLine}Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;

                // NctsDocument does the printing; the stamp number is converted with
                // Enum.ToObject, which accepts any integer, so a configured value outside the
                // defined NctsDocumentStampSettings members is passed on as it is.
                ZallaDor.Ncts.Print.NctsDocument doc = new ZallaDor.Ncts.Print.NctsDocument(mc.Číselníky);
                int stampSetting = 3; //všechno
                // The stamp setting is read inline with the same prompts as GetStampSetting;
                // Cancel returns without printing.
                if ((System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null) && DevExpress.XtraEditors.XtraMessageBox.Show($"Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
                try
                {
                    if ((System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]) == null)
                    {
                        stampSetting = 3; //všechno
                    }
                    else
                    {
                        stampSetting = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]);
                    }
                }
                catch (ArgumentException)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show($"Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }
                catch (FormatException)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show($"Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }
                catch (OverflowException)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show($"Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{Environment.NewLine}{Environment.NewLine}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }

                // Here the stamp depends only on TisknoutRazitko, with no C521 test.
                bool isToTisknoutRazitko = (System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitko"] != null) && (System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitko"].ToLower().Trim() == "true");
                if (isToTisknoutRazitko)
                {
                    // Both the approval number and the code number must be non-empty; otherwise
                    // the user is offered to fill them in.
                    if ((t.CisloJednacihoPovoleni == null) || (t.CisloJednacihoPovoleni == string.Empty) || (t.KodoveCislo == null) || (t.KodoveCislo == string.Empty))
                    {
                        if (XtraMessageBox.Show($"Je zvolena možnost tisknout razítko, tranzitní doklad však neobsahuje{Environment.NewLine}elementy Číslo povolení ZJP a Kódové číslo schváleného odesilatele.{Environment.NewLine}Chcete tyto elementy doplnit?", "Chybějící elementy", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            // The subject list form is opened with the last argument true and
                            // shown modal to the main form.
                            ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm form = new ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, true);
                            form.Icon = mc.mainForm.Icon;
                            DialogResult dr = form.ShowDialog(mc.mainForm);
                            // The user code lists are taken back from the form whatever the dialog
                            // result.
                            mc.uživatelskéČíselníky = form.UživatelskéČíselníky;
                            if (dr == DialogResult.OK)
                            {
                                t.IdSubjektu = form.VybranéIdSubjektu;
                                t.CisloJednacihoPovoleni = form.VybranéČísloJednacíhoPovolení;
                                t.KodoveCislo = form.VybranéKódovéČíslo;
                            }
                            form.Dispose();
                            // The updated document is saved even when the subject dialog was
                            // cancelled, and then unchanged values are written back.
                            mc.Páťa.UpravTcpVydané(t.ToString());
                        }
                    }
                }
                // The last argument differs only by license state; without the NCTS license it is
                // passed as true.
                if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                    doc.PrintDocument(t, true, isToTisknoutRazitko, (ZallaDor.Ncts.Print.NctsDocumentStampSettings)Enum.ToObject(typeof(ZallaDor.Ncts.Print.NctsDocumentStampSettings), stampSetting), true, true);
                else
                    doc.PrintDocument(t, true, isToTisknoutRazitko, (ZallaDor.Ncts.Print.NctsDocumentStampSettings)Enum.ToObject(typeof(ZallaDor.Ncts.Print.NctsDocumentStampSettings), stampSetting), true, false);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error box, since the wait cursor may still be set
                // when loading failed.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show($"Došlo k chybě při tisku.{Environment.NewLine}{ex.Message}");
                Log.Write($"Došlo k chybě při tisku dokladu.{Environment.NewLine}{ex.ToString()}");
            }
        }

        public override void OnTiskSeznamu()
        {
            // Zkontroluj licenci
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            try
            {
                // IDs are collected for every row in GridTcpV_v2's current order, using row
                // handles 0 to DataRowCount-1.
                ArrayList idDokladu = new ArrayList();
                for (int i = 0; i < mc.GridTcpV_v2.DataRowCount; i++)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    idDokladu.Add(((TcpV)mc.GridTcpV_v2.gridView.GetRow(i)).ID);
                }
                ZallaDor.Reports.ReportDokladyV2Seznam.ReportSeznam report = new ZallaDor.Reports.ReportDokladyV2Seznam.ReportSeznam(idDokladu, mc.mainForm, ZallaDor.Ncts.Klient.TypDokladu.TCPVydane);
                // The preview opens only when the report loaded its data.
                if (report.DataLoaded)
                    report.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu tranzitů vydaných.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu tranzitů vydaných: " + ex.ToString());
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnDavkaL3O()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            ZallaDor.Ncts.Klient.FrmTcpVydane.FormL3O form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormL3O();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // FormL3OOK is attached to the OK button of this new form; each call makes a new form
            // and a new subscription.
            form.btnOK.Click += new System.EventHandler(this.mc.FormL3OOK);
            form.Icon = mc.meltaRexIcon;
            form.ShowDialog(mc.mainForm);
        }

        public override void OnPrehledDokladu()
        {
            // Zkontroluj licenci
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.NCTS))
                return;

            try
            {
                ArrayList idDokladu = new ArrayList();
                for (int i = 0; i < mc.GridTcpV_v2.DataRowCount; i++)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    idDokladu.Add(((TcpV)mc.GridTcpV_v2.gridView.GetRow(i)).ID);
                }
                // Same ID collection as OnTiskSeznamu, but fed to ReportDokladySeznam.
                ZallaDor.Reports.ReportDokladyV2Seznam.ReportDokladySeznam report = new ZallaDor.Reports.ReportDokladyV2Seznam.ReportDokladySeznam(idDokladu, mc.mainForm, ZallaDor.Ncts.Klient.TypDokladu.TCPVydane);
                if (report.DataLoaded)
                    report.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku přehledu.");
                Log.Write("Došlo k nečekané chybě při tisku přehledu: " + ex.ToString());
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnSeznamZprav()
        {
            if (mc.GridTcpV_v2.DataRowCount == 0) return;
            if (mc.GridTcpV_v2.FocusedDataRow == null)  // V seznamu nejsou žádné existující doklady, zřejmě došlo k vybrání všech dokladů
            {
                mc.SkokNaZpravySNavratem();
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();   // Filtrování nastav na prázdné - ne všechny zprávy, další platným filtrem je ten systémový, protože záložka se nepřesunula.
                return;
            }

            // Both numbers are read from the focused row before switching to the message list.
            string mrn = ((TcpV)mc.GridTcpV_v2.FocusedDataRow).TransitOperation_MRN;
            string lrn = ((TcpV)mc.GridTcpV_v2.FocusedDataRow).TransitOperation_LRN;

            // nastav filtrování na MRN
            mc.SkokNaZpravySNavratem();
            // Messages are filtered by both MRN and LRN in upper case, so replies keyed by either
            // one appear. Apostrophes are doubled for the filter syntax.
            mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] In ('" + mrn?.ToUpper().Replace("'", "''") + "','" + lrn?.ToUpper().Replace("'", "''") + "')");
            // GuessAutoFilterRowValuesFromFilter fills the auto filter row from the new filter.
            // For example MRN ab1 with LRN x'y gives [MRN] In ('AB1','X''Y'), and a null number
            // leaves '' in its place.
            mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
        }

        public override void OnVyberSmazat()
        {
            // Selection deletion is done by the base controller with the same type, state and log
            // type as OnSmazat, plus false.
            base.OnVyberSmazat(TypDokladu.TCPVydane, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Porizovano, ZallaDor.Ncts.Klient.TypLog.SmazanDokladTCP_PRI_V, false);
        }

        public override void OnVyberZrusit()
        {
            // Unselects every row and then reloads the list.
            mc.GridTcpV_v2.RowsUnselectAll();
            mc.NactiTcpVSeznam_v2();
        }

        public override void OnVyberVse()
        {
            mc.GridTcpV_v2.RowsSelectAll();
        }

        public override void OnZaznamy()
        {
            // The focused document is loaded by UUID and given with the connection string to
            // FormZaznamyTcpV, which opens modal without an owner.
            var tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: mc.GridTcpV_v2.FocusedUUID);

            var formZaznamy = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV(mc.Databáze.GetConnectionString(), tcpV, mc.Páťa);
            formZaznamy.ShowDialog();
        }

        public override void OnVyberKopieDoNovy()
        {
        }

        /// <summary>
        /// The simplified procedure is recognised by an authorisation of type C521. A null
        /// authorisation list means it is not simplified.
        /// </summary>
        public bool JeZjednodusenyPostup(TcpV tcpV)
        {
            if (tcpV.Authorisation != null)
            {
                foreach (var authorisation in tcpV.Authorisation)
                {
                    //Hledám Authorisation - typ C521 a kontrola zda existuje
                    if (((authorisation.type != null) && (authorisation.type == "C521")))
                        return true;
                }
            }
            return false;
        }

        #endregion VLASTNÍ UPRAVENÉ VOLÁNÍ

        public override void OnVyberFiltr()
        {
            // Each call flips showSelected, so two calls return to the earlier view; the list is
            // reloaded every time.
            mc.GridTcpV_v2.showSelected = !mc.GridTcpV_v2.showSelected;
            mc.NactiTcpVSeznam_v2();
        }

        public override void OnPrilohy()
        {
            if (mc.GridTcpV_v2.DataRowCount == 0) return;
            // CheckDirectory is asked for TypDokladu.TcpV; without a configured directory a
            // warning is shown and no form opens.
            if (!mc.Páťa.CheckDirectory(TypDokladu.TcpV))
            {
                XtraMessageBox.Show("Pro Tranzit přijatý nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ArrayList chyby = new ArrayList();
            // The attachments form gets the focused ID and the grid's data source, and is shown
            // modal to the main form.
            XtraForm form = new ZallaDor.Ncts.Klient.Frm.FormPrilohy(mc.Páťa, mc.GridTcpV_v2.FocusedId, mc.GridTcpV_v2.DataSource, TypDokladu.TcpV);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            form.Icon = mc.meltaRexIcon;
            form.ShowDialog(mc.mainForm);
        }
    }
}
