/*
 * Handles the ETDU document module's toolbar commands. The commands work on the focused row of
 * mc.GridETDU_v2 and load the TETDU record through PostLineDataEF. Each checks the user's
 * permission flags, the record's Metadata_Stav and, where the license requires it, the demo status
 * "D", and only then opens forms, sends, imports, exports or prints. Both outgoing message codes
 * go through the private OdesliETD, and batch sending reuses it through a one-argument overload
 * that runs silently. After a change, mc.RaiseListInvalid is called so the lists pick up the
 * affected document ID.
 */
using System;
using System.Configuration;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using meltaRex.Base.Enums;
using ZallaDor.Common;
using ZallaDor.Reports;
using ZallaDor.Reports.ReportStitekM;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FormTETDU;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Alzabox;
using ZallaDor.PostLine.Data;
using ZallaDor.Ncts.Klient.FormETD;
using ZallaDor.Ncts.Gui;
using k = ZallaDor.Ncts.Klient;
using meltaRex.Controllers;
using meltaRex.UserControls.ModulPosty;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Xml;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models;
using System.Xml.Serialization;
using PostLineDataEF = ZallaDor.PostLine.DataEF.Queries;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Module controller that the shared module machinery reaches through the BaseModulController
    /// overrides; it keeps no state of its own beyond the inherited enable flags it toggles while
    /// sending.
    /// </summary>
    public class ModulETDU_v2Controller : BaseModulController
    {
        public override TypModuluEnum TypModulu
        {
            get
            {
                return TypModuluEnum.ETDU;
            }
        }

        /// <summary>
        /// Returns "D" when the CMR_Pouze_Generovani_XML license type is not enabled, otherwise
        /// null; FormTETDU receives this value, and OdesliETD, OnExport and OnTiskStitkuM refuse
        /// documents whose Metadata_Status is "D" by calling mc.DemoMsg.
        /// </summary>
        private string status()
        {
            if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.CMR_Pouze_Generovani_XML))
                return "D";
            return null;
        }

        public override void OnNovy()
        {
            // Passing Guid.Empty asks FormHelper whether a form for a new, unsaved document may be
            // shown, so a second "new" form can be refused.
            if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormTETDU)))
                return;

            // Oprávnění is a flag set, so the bitwise AND tests only the Vytváření bit; any other
            // rights the user has do not matter here.
            if ((mc.Uživatel.Oprávnění & k.Oprávnění.Vytváření) != 0)
            {
                CommonForms.FormUtils.ShowCenteredOnScreen(new FormTETDU(Guid.Empty, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon }, mc.mainForm);

                return;
            }
            XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového ETD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public override void OnFiltr()
        {
            base.OnFilter();
        }

        public override void OnUpravit()
        {
            // An empty grid has no focused row, so the method returns before any lookup.
            if (mc.GridETDU_v2.DataRowCount == 0)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Application.DoEvents();

            // FocusedUUID is Guid.Empty when no real document row is focused.
            Guid currentETDU_UUID = mc.GridETDU_v2.FocusedUUID;
            if (currentETDU_UUID == Guid.Empty)
                return;


            TETDU etd = PostLineDataEF.TETDUGet(currentETDU_UUID);
            Cursor.Current = System.Windows.Forms.Cursors.Default;

            // Metadata_Aktivni is nullable and read through .Value; records whose flag is false
            // are not opened for editing at all.
            if (!etd.Metadata_Aktivni.Value)
                return;

            // doklady ve stavu odeslano, odmitnuto, sporne i pro prohlizeni jiz maji prirazena oprava nekym jinym uzivatelem (GDS to tak chce). Proto
            // musim povolit upravu takovych dokladu vsem adminum
            if ((etd.Metadata_Stav.Value == 51 &&
                (etd.Metadata_VlastnikId == mc.Uživatel.Id ||
                (mc.Uživatel.Pracoviště == etd.Metadata_VlastnikPracoviste && (mc.Uživatel.Oprávnění & k.Oprávnění.ÚpravaCizíchDat) != 0))) ||
                (mc.Uživatel.Oprávnění & k.Oprávnění.Administrátor) != 0)
            {
                // The form is opened only if FormHelper allows a form for this UUID, so the same
                // document is not edited in two windows.
                if (FormHelper.CanShowForm(currentETDU_UUID))
                {
                    CommonForms.FormUtils.ShowCenteredOnScreen(new FormTETDU(currentETDU_UUID, mc.GetFormParams(), status()) { Icon = mc.meltaRexIcon }, mc.mainForm);
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto ETDU.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void OnPosledniZprava()
        {
            if (mc.GridETDU_v2.DataRowCount == 0)
                return;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // A negative ID means no usable row is focused.
            int currentETDU_ID = mc.GridETDU_v2.FocusedId;
            if (currentETDU_ID < 0)
                return;

            // The lookup returns -1 when the document has no message, which the next check turns
            // into an information box instead of opening a message.
            int nZpravaID = mc.Páťa.NajdiPosledníZprávuKDokladu(currentETDU_ID, TypDokladu.TETDU);
            Cursor.Current = Cursors.Default;
            if (nZpravaID == -1)
            {
                XtraMessageBox.Show("K tomuto ETD není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mc.ZobrazZprávu(nZpravaID);
        }

        public override void OnSmazat()
        {
            // The base class does the deletion; this module passes its document type, the state
            // value 51 and the log code 197, the same values used by OnVyberSmazat.
            base.OnSmazat(TypDokladu.TETDU, 51, 197);
        }

        public override void OnObnovitSmazany()
        {
            int currentDocId = -1;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The focused row is cast to TETDU only for its ID; if the cast or the lookup
                // throws, currentDocId stays -1 and the error box and log show that value.
                currentDocId = ((TETDU)mc.GridETDU_v2.FocusedDataRow).ID;

                // The UUID is looked up by ID so the record can be reloaded into a fresh
                // PostLineContext, whose SaveChanges then persists the flag change below.
                Guid uuid = PostLineDataEF.DocUUIDById(currentDocId, TypDokladu.TETDU);
                var context = new PostLineContext();
                TETDU etd = PostLineDataEF.TETDUGet(uuid, context);
                etd.Metadata_Aktivni = true;
                PostLineDataEF.SaveChanges(context, null);

                // The restore is written to the database log with code 198, and the list is told
                // about the document as TypOperace.nový2 so it reappears.
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, String.Format("Uživatel obnovil smazaný ETDU s id {0}", etd.ID), 198);
                mc.RaiseListInvalid(currentDocId, TypOperace.nový2, TypDokladu.TETDU);
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(exc.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + currentDocId, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(String.Format("Chyba při pokusu o obnovení smazaného dokladu s id {0}: {1}", currentDocId, exc.ToString()));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnOdeslat()
        {
            // CZ087C is the code of the ETDU declaration message itself; OdesliETD is called with
            // no UUID, so it works on the focused row and may show dialogs.
            OdesliETD("CZ087C");
        }

        private TETDU FixC0250(TETDU etd)
        {
            // The record is round-tripped through its XML form and all clearing below is done on
            // the rebuilt object, which only feeds the outgoing XML; the tracked etd saved by
            // OdesliETD is not touched here.
            TETDU etdFixed = (etd.ToXml()).TETDUFromXml();

            // When a consignor identification number is present, the consignor name and all four
            // address fields are set to null so the message carries the identifier alone; for
            // example a consignor with a number and a city gets only the number.
            if (!string.IsNullOrEmpty(etdFixed.Consignment_Consignor_identificationNumber))
            {
                etdFixed.Consignment_Consignor_name = null;
                etdFixed.Consignment_Consignor_Address_streetAndNumber = null;
                etdFixed.Consignment_Consignor_Address_postcode = null;
                etdFixed.Consignment_Consignor_Address_city = null;
                etdFixed.Consignment_Consignor_Address_country = null;
            }
            if (!string.IsNullOrEmpty(etdFixed.Consignment_Consignee_identificationNumber))
            {
                etdFixed.Consignment_Consignee_name = null;
                etdFixed.Consignment_Consignee_Address_streetAndNumber = null;
                etdFixed.Consignment_Consignee_Address_postcode = null;
                etdFixed.Consignment_Consignee_Address_city = null;
                etdFixed.Consignment_Consignee_Address_country = null;
            }

            // The same rule is applied to every house consignment's consignor and consignee; a
            // null list skips this step.
            if (etdFixed.Consignment_HouseConsignment != null)
            {
                foreach (HouseConsignment hc in etdFixed.Consignment_HouseConsignment)
                {
                    if (!string.IsNullOrEmpty(hc.Consignor_identificationNumber))
                    {
                        hc.Consignor_name = null;
                        hc.Consignor_Address_streetAndNumber = null;
                        hc.Consignor_Address_postcode = null;
                        hc.Consignor_Address_city = null;
                        hc.Consignor_Address_country = null;
                    }
                    if (!string.IsNullOrEmpty(hc.Consignee_identificationNumber))
                    {
                        hc.Consignee_name = null;
                        hc.Consignee_Address_streetAndNumber = null;
                        hc.Consignee_Address_postcode = null;
                        hc.Consignee_Address_city = null;
                        hc.Consignee_Address_country = null;
                    }
                }
            }
            return etdFixed;
        }
        /// <summary>
        /// Sends the document as message zpravaKod. An empty uuid means the focused grid row is
        /// used interactively, and a given uuid with isSilent true is the batch path. Returns true
        /// after a successful send, and also when the validation prompt sends the user to the
        /// editor or is cancelled. Every other exit returns false.
        /// </summary>
        private bool OdesliETD(string zpravaKod, Guid uuid = new Guid(), bool isSilent = false)
        {
            // The three send-related commands are disabled for the whole attempt and restored in
            // the finally block, which also runs on each early return.
            this.isEnabledOdeslat = false;
            this.IsEnabledStorno = false;
            this.IsEnabledReseniNesrovnalosti = false;
            // Captured before uuid is overwritten below; it decides whether the validation prompt
            // runs and whether the list is refreshed afterwards.
            bool isRowFocused = (uuid == Guid.Empty);

            // One context is used for loading and saving so that the state and owner changes made
            // to etd are what SaveChanges writes; it is disposed in finally.
            var context = PostLineDataEF.GetNewDbContext();

            TETDU etd = null;

            // Called after the flags are cleared and again in finally after they are restored.
            AplikujRychlouZmenuDoMenu();

            try
            {
                // Without a signing certificate nothing can be signed, so the attempt stops before
                // any document is loaded.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                    {
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return false;
                }


                if (!this.TestLicence(MeltaRexLicenseManager.LicenseType.CMR_Pouze_Generovani_XML))
                    return false;

                if (mc.GridETDU_v2.DataRowCount == 0)
                    return false;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Only the interactive path reads the focused row; batch calls supply their
                    // own UUID.
                    if (uuid == Guid.Empty)
                    {
                        uuid = mc.GridETDU_v2.FocusedUUID;
                    }

                    etd = PostLineDataEF.TETDUGet(uuid, context);
                    // Documents created while the license was not enabled carry status "D" and are
                    // never sent.
                    if (etd.Metadata_Status == "D")
                    {
                        mc.DemoMsg();
                        return false;
                    }

                    // Sending needs the Odesílání bit and then one of: own document, same
                    // workplace together with ÚpravaCizíchDat, or Administrátor; the last two
                    // alternatives are inside the same parenthesis as ownership, so Odesílání is
                    // required in every case.
                    if ((mc.Uživatel.Oprávnění & k.Oprávnění.Odesílání) != 0 &&
                        (etd.Metadata_VlastnikId == mc.Uživatel.Id ||
                        (etd.Metadata_VlastnikPracoviste == mc.Uživatel.Pracoviště &&
                        (mc.Uživatel.Oprávnění & k.Oprávnění.ÚpravaCizíchDat) != 0) ||
                        (mc.Uživatel.Oprávnění & k.Oprávnění.Administrátor) != 0))
                    {
                        // Allowed starting states: CZ087C only from 51, CZ094C only from 54 or 55;
                        // any other combination is refused before anything is built.
                        if ((zpravaKod == "CZ087C" && etd.Metadata_Stav != 51) ||
                            (zpravaKod == "CZ094C" && etd.Metadata_Stav != 54 && etd.Metadata_Stav != 55))
                        {
                            if (!isSilent)
                            {
                                XtraMessageBox.Show("ETDU v tomto stavu nelze odeslat.", "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            return false;
                        }

                        String document = "";
                        String schema = "";
                        // Holds the state written after a successful send; each message case
                        // replaces it, for example 51 becomes 52 for CZ087C and 54 or 55 become 56
                        // for CZ094C.
                        int stav = etd.Metadata_Stav.Value;

                        switch (zpravaKod)
                        {
                            case "CZ087C":   //ETDU
                                {
                                    // A blank LRN gets a new one from MainController before the
                                    // XML is built, so the message and envelope carry it, and it
                                    // is stored with the record when the send succeeds.
                                    if (String.IsNullOrWhiteSpace(etd.TransitOperation_LRN))
                                        etd.TransitOperation_LRN = MainController.NovéLrn();

                                    // The XML comes from the FixC0250 result, not from etd itself,
                                    // and is transformed with the same name that is then passed as
                                    // the signing schema.
                                    document += FixC0250(etd).ToXml().Transform("D_N_ETDU_CZ087C");
                                    schema = "D_N_ETDU_CZ087C";
                                    stav = 52;
                                    // Only the interactive path asks ShellEditValidation; batch
                                    // sends skip this prompt entirely.
                                    if (isRowFocused)
                                    {
                                        switch (ShellEditValidation(etd, zpravaKod, "TETDU"))
                                        {
                                            case DialogResult.Yes:
                                                // Yes opens the editor for the focused row and
                                                // returns without signing or sending.
                                                OnUpravit();
                                                return true;

                                            case DialogResult.Cancel:
                                                return true;

                                            case DialogResult.No:
                                            default:
                                                // The state is read again from the database, not
                                                // from etd, so a document that reached another state
                                                // since loading, for example through another user,
                                                // is not sent twice.
                                                int? state = PostLineDataEF.GetDocState(uuid, TypDokladu.TETDU);
                                                if (state != 51)
                                                {
                                                    if (!isSilent)
                                                        XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    return false;
                                                }
                                                break;
                                        }
                                    }

                                    break;
                                }

                            case "CZ094C":   //Information about unloading
                                {
                                    // CZ094C (unloading information) first asks for the unloading
                                    // data; the two check boxes start checked.
                                    InfoOVykladceForm fi = new InfoOVykladceForm();
                                    fi.Icon = mc.meltaRexIcon;
                                    fi.chkVYK02.Checked = true;
                                    fi.chkVYK04.Checked = true;
                                    fi.ShowDialog(mc.mainForm);
                                    // Closing the dialog with anything other than OK ends the
                                    // attempt without changes.
                                    if (fi.DialogResult != DialogResult.OK)
                                    {
                                        AplikujRychlouZmenuDoMenu();
                                        return false;
                                    }

                                    // The date text is converted through Datum to DateTime; if
                                    // that conversion throws, the catch block below reports it and
                                    // nothing is sent.
                                    etd.UnloadingRemark_unloadingDate = (DateTime)(Datum)fi.txtVYK01.Text;
                                    etd.UnloadingRemark_conform = fi.chkVYK02.Checked;
                                    etd.UnloadingRemark_unloadingRemark = fi.txtVYK03.Text;
                                    etd.UnloadingRemark_unloadingCompletion = fi.chkVYK04.Checked;

                                    // The unloading fields are set on etd before FixC0250 copies
                                    // it, so they appear in the outgoing XML and are saved on
                                    // success.
                                    document += FixC0250(etd).ToXml().Transform("D_I_EVYK_CZ094C");
                                    schema = "D_I_EVYK_CZ094C";
                                    stav = 56;

                                    break;
                                }

                            default:
                                {
                                    AplikujRychlouZmenuDoMenu();
                                    return false;
                                }
                        }

                        // The scenario GUID is created once per document as an uppercase string
                        // and reused by later sends because it is saved with the record.
                        if (String.IsNullOrEmpty(etd.Metadata_DeklarantGuidScenare))
                        {
                            etd.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                        }

                        // ------------------------
                        //
                        // Sifrovani a odeslani zavazneho dokumentu
                        //
                        // ------------------------

                        Cursor.Current = Cursors.WaitCursor;
                        // The envelope is built from the record ID, LRN, subject ID, scenario GUID
                        // and message code, with the network name "NCTS".
                        string eCREnvelope20 = ECR20Helpers.GetECREnvelope20(
                                etd.ID,
                                null,
                                etd.TransitOperation_LRN,
                                etd.Metadata_IdSubjektu,
                                etd.Metadata_DeklarantGuidScenare,
                                zpravaKod,
                                "NCTS");

                        // document is passed by ref, so the signing call may replace it, and the
                        // value it leaves there is what gets sent; when signing returns false the
                        // method falls through to the final return false.
                        if (ECR20Helpers.SignMessageInECREnvelope20(etd.ID, schema, ref document, eCREnvelope20, mc.Uživatel.PodpisovýCertifikát, isSilent))
                        {
                            // Sending comes before the metadata changes, and SaveChanges is
                            // reached only after it, so an exception during sending leaves the
                            // stored state unchanged.
                            mc.SendTETDUInECREnvelope20(etd.ID, document, etd.TransitOperation_LRN, zpravaKod, isSilent);

                            // The old state is kept in Metadata_PredchoziStav before the new one
                            // is set; the submission and last-modified times both take the
                            // application server's time.
                            etd.Metadata_PredchoziStav = etd.Metadata_Stav;
                            etd.Metadata_Stav = stav;
                            etd.Metadata_Aktivni = true;
                            etd.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                            etd.Metadata_NaposledyUpraveno = etd.Metadata_DeklaracePodana;
                            // Sending someone else's document moves ownership to the current user
                            // and workplace, keeping the old owner in
                            // Metadata_PredchoziVlastnikId.
                            if (etd.Metadata_VlastnikId != mc.Uživatel.Id)
                            {
                                Log.Write("Uživatel s id " + mc.Uživatel.Id + "přebírá vlastnictví ETD vydaného s id " + etd.ID + ", které původně patřilo uživateli s id " + etd.Metadata_PredchoziVlastnikId);
                                etd.Metadata_PredchoziVlastnikId = etd.Metadata_VlastnikId;
                                etd.Metadata_VlastnikId = mc.Uživatel.Id;
                                etd.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                            }
                            PostLineDataEF.SaveChanges(context, null);
                            return true;

                        }       // if (isSigned)
                    }       // has Odesílání 
                    else
                    {
                        if (!isSilent)
                        {
                            XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged in every mode but shown only when not silent, so a batch
                    // run is not interrupted by message boxes.
                    if (!isSilent)
                    {
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Log.Write("OdesliETDU - chyba: " + ex.ToString());
                }
            }
            finally
            {
                this.isEnabledOdeslat = true;
                this.IsEnabledStorno = true;
                this.IsEnabledReseniNesrovnalosti = true;

                // When DisableCursorReset is set, the cursor, list refresh and menu update are all
                // skipped, while the flags are still restored and the context still disposed.
                if (!this.DisableCursorReset)
                {
                    Cursor.Current = Cursors.Default;

                    // Only the interactive path refreshes the list here; etd stays null if the
                    // failure happened before loading.
                    if (isRowFocused && etd != null)
                        mc.RaiseListInvalid(etd.ID, TypOperace.nový2, TypDokladu.TETDU);

                    AplikujRychlouZmenuDoMenu();
                }
                PostLineDataEF.DataContextDispose(context);
            }
            // Reached after a failed signature or a caught exception.
            return false;
        }

        public override void OnProhlednout()
        {
            Guid docUUID = mc.GridETDU_v2.FocusedUUID;
            TETDU tetdu = null;

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                string innertext;

                try
                {
                    // Loaded without an explicit context, since the record is only read for
                    // display.
                    tetdu = PostLineDataEF.TETDUGet(docUUID);

                    // If loading or the transform fails, an HTML error page with the exception
                    // text is shown instead. If loading failed, tetdu is still null and the log
                    // call below is skipped.
                    innertext = tetdu.ToXml().Transform("ViewTETDU");
                }
                catch (Exception tEx)
                {
                    Log.Write("Došlo k chybě při transformaci ETDU do html pro zobrazení.\n" + tEx.ToString());
                    innertext = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, ETDU nelze zobrazit.</p><p><pre>{0}</pre></p></body></html>";
                    innertext = String.Format(innertext, tEx.ToString());
                }

                // The view is logged with code 194 only when the record was actually loaded.
                if (tetdu != null)
                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, String.Format("Uživatel si zobrazil ETDU s id {0}", tetdu.ID), 194);

                // The form is shown modeless and maximized, with either the transformed document
                // or the error page.
                var f = new WebViewForm(innertext, false) { Text = "Prohlížení ETD Určení", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized };
                f.Show(mc.mainForm);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnKopirovat()
        {
            // The copy is created for the current user, and its new ID is what the list refresh
            // receives, as TypOperace.nový.
            int newIdDokladu = PostLineDataEF.CopyDoc(mc.GridETDU_v2.FocusedUUID, TypDokladu.TETDU, mc.Uživatel.Id);

            mc.RaiseListInvalid(newIdDokladu, TypOperace.nový, TypDokladu.TETDU);
        }

        public override void OnStorno()
        {
        }

        /// <summary>
        /// Reuses the send path with CZ094C; the state rules in OdesliETD allow it only from states
        /// 54 and 55.
        /// </summary>
        public override void OnInfoOVykladce()
        {
            OdesliETD("CZ094C");
        }

        public override void OnImport()
        {
            // The base import runs first, before the permission check, which applies only to the
            // import below.
            base.OnImport();

            try
            {
                // Importing creates documents, so it needs the same Vytváření bit as OnNovy.
                if ((mc.Uživatel.Oprávnění & k.Oprávnění.Vytváření) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí importu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dialog.Multiselect = true;
                StringBuilder filter = new StringBuilder();
                filter.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx;*.epe)|*.xml;*.xls;*.xlsx;*.epe");
                filter.Append("|Exportovaný doklad (*.xml)|*.xml");
                filter.Append("|Excel 97-2003 (*.xls)|*.xls");
                filter.Append("|Excel (*.xlsx)|*.xlsx");
                filter.Append("|EPE (*.epe)|*.epe");
                dialog.Filter = filter.ToString();
                // Several files may be chosen, but the first file's extension decides which import
                // path is used for all of them.
                if (dialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;
                if (dialog.FileNames.Length == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                // Lowercased so that ".XML" and ".xml" are treated the same.
                String extension = Path.GetExtension(dialog.FileNames[0]).ToLower();
                if (extension == ".xml")
                {
                    // An .xml file whose second line, trimmed, is exactly "<LetisteDovoz>" is
                    // handled as EPE; a one-line file cannot match.
                    String[] obsah = File.ReadAllLines(dialog.FileNames[0]);
                    if (obsah.Count() > 1 && obsah[1].Trim() == "<LetisteDovoz>")
                        extension = ".epe";
                }

                // The Excel/EPE path converts and imports only the first selected file.
                if (extension == ".xls" || extension == ".xlsx" || extension == ".epe")
                {
                    String xml = new ImportExcel(TypDokladu.ETD, dialog.FileNames[0], mc.Číselníky, null, null, "").document;

                    // An empty conversion result imports nothing and shows no message.
                    if (xml.Length > 0)
                    {
                        TETDU etd = xml.TETDUFromXml();
                        // The new record belongs to the current user and gets local time as both
                        // created and last-modified time.
                        etd.Metadata_Aktivni = true;
                        etd.Metadata_VlastnikId = mc.Uživatel.Id;
                        etd.Metadata_Vytvoreno = DateTime.Now;
                        etd.Metadata_NaposledyUpraveno = etd.Metadata_Vytvoreno;

                        // After insertion the grid is reloaded, the new row focused and scrolled
                        // to the top, and the list refresh is raised for its ID.
                        int idNovehoDokladu = PostLineDataEF.DocAdd(etd, TypDokladu.TETDU);

                        mc.GridETDU_v2.Reload(true);
                        mc.GridETDU_v2.SetFocusedRowById(idNovehoDokladu);
                        mc.GridETDU_v2.gridView.TopRowIndex = mc.GridETDU_v2.FocusedRowHandle;

                        mc.RaiseListInvalid(idNovehoDokladu, TypOperace.nový, TypDokladu.TETDU);
                    }
                }
                else
                {
                    // Each XML file is imported on its own; a failure is reported for that file
                    // and the loop goes on with the next.
                    foreach (string fileName in dialog.FileNames)
                    {
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(fileName);

                            //ucistime od UUID, odstranime vsechny
                            XmlNodeList uuid = doc.DocumentElement.GetElementsByTagName("UUID");
                            // GetElementsByTagName returns a live list that shrinks as nodes are
                            // removed, so iterating from the end keeps every remaining index
                            // valid.
                            for (int i = uuid.Count - 1; i >= 0; i--)
                                uuid[i].ParentNode.RemoveChild(uuid[i]);

                            // With all UUID elements removed, the document is saved under new
                            // identifiers instead of the ones in the file.
                            TETDU etd = (TETDU)PostLineDataEF.DeserializeXml(doc.OuterXml, typeof(TETDU));
                            // ID 0 and state 51 make the record a new one in its starting state;
                            // the times come from the application server, unlike the Excel path
                            // which uses local time.
                            etd.ID = 0;
                            etd.Metadata_Stav = 51;
                            etd.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                            etd.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();


                            int id = PostLineDataEF.DocAdd(etd, TypDokladu.TETDU);
                            mc.GridETDU_v2.Reload(true);
                            mc.GridETDU_v2.SetFocusedRowById(id);
                            mc.GridETDU_v2.gridView.TopRowIndex = mc.GridETDU_v2.FocusedRowHandle;
                            mc.RaiseListInvalid(id, TypOperace.nový, TypDokladu.TETDU);
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName, "Chyba");
                            Log.Write(String.Format("Import: Nepodařilo se načíst soubor {0} - {1}", fileName, exc));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnExport()
        {
            if (!this.TestLicence(MeltaRexLicenseManager.LicenseType.CMR_Pouze_Generovani_XML))
                return;
            SaveFileDialog saveDialog = new SaveFileDialog();
            try
            {
                if (mc.GridETDU_v2.DataRowCount == 0)
                    return;

                // The export file name defaults to the document's Metadata_Nazev.
                TETDU etdu = (TETDU)mc.GridETDU_v2.FocusedDataRow;
                string sFileBase = etdu.Metadata_Nazev;
                if (String.IsNullOrEmpty(sFileBase))
                    sFileBase = "export";
                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // A name containing any character from mc.InvalidFileNameChars falls back to
                // "export", for example "a/b" becomes "export".
                saveDialog.FileName = (sFileBase.Length == 0 || sFileBase.IndexOfAny(mc.InvalidFileNameChars) != -1) ? "export" : sFileBase;
                // The dialog's own overwrite prompt is turned off and replaced by the OK/Cancel
                // question below.
                saveDialog.OverwritePrompt = false;
                if (saveDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                if (File.Exists(saveDialog.FileName))
                {
                    if (XtraMessageBox.Show("Soubor " + saveDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // Reloaded by UUID so the fresh stored record is serialized rather than the grid
                // row.
                TETDU zprava = PostLineDataEF.TETDUGet(etdu.UUID);
                string innerText = PostLineDataEF.SerializeXml(zprava);
                // Demo documents are serialized but not written.
                if (zprava.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                try
                {
                    // Write errors are handled by this inner catch with a file-specific message,
                    // while other failures go to the outer catch.
                    File.WriteAllText(saveDialog.FileName, innerText);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("ETD byl úspěšně exportován.", "Export tranzitu");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat ETD do souboru " + saveDialog.FileName);
                    Log.Write("Nepodařilo se exportovat ETD do souboru " + saveDialog.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu ETD do souboru " + saveDialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu ETD do souboru " + saveDialog.FileName + Environment.NewLine + ex.ToString());
            }
        }

        public override void OnExportSeznamu()
        {
            if (!this.TestLicence(MeltaRexLicenseManager.LicenseType.CMR_Pouze_Generovani_XML))
                return;
            try
            {
                if (mc.GridETDU_v2.DataRowCount == 0)
                    return;

                // The whole list is exported to the desktop with both the file name and title
                // "Seznam ETDU".
                mc.GridETDU_v2.Export(ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam ETDU", "Seznam ETDU");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
            }
        }

        public override void OnTiskStitkuM()
        {
            if (!this.TestLicence(MeltaRexLicenseManager.LicenseType.CMR_Pouze_Generovani_XML))
                return;

            try
            {
                if (mc.GridETDU_v2.DataRowCount == 0)
                    return;
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The UUID is read straight from the grid view's focused row and the record
                // reloaded with its own context.
                Guid docUUID = ((TETDU)mc.GridETDU_v2.gridView.GetFocusedRow()).UUID;

                PostLineContext context = new PostLineContext();
                TETDU etd = PostLineDataEF.TETDUGet(docUUID, context);
                // Demo documents are refused before any report is built.
                if (etd.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                Cursor.Current = Cursors.Default;

                ReportStitekM report = new ReportStitekM(etd);

                // Label print settings live in PostLinePrinterSettingsStitekM.xml under
                // PostLineDataDirectoryPath, are loaded before showing and saved back afterwards.
                String fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsStitekM.xml");

                PrintSettings ps = PrintSettings.Load(fileName);
                report.Show(ps);
                // Nothing is saved when the report leaves PrintSettings null; otherwise it is
                // saved unless the app setting NeukladatNastaveniTisku equals "true" in any case,
                // and a missing setting counts as not "true", so it is saved.
                if (report.PrintSettings != null)
                {
                    //umoznim nove metode neukladat nastaveni, pokud je toto nastaveno v aplikacnim configu
                    if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                        report.PrintSettings.Save(fileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku štítků ETDu " + ex.ToString());
                Log.Write("OnTiskStitkuM Tranzit ETDu - Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
            }
        }

        public override void OnSeznamZprav()
        {
            // The LRN is taken from the focused row before jumping away; a null row or LRN gives
            // null.
            string lrn = (mc.GridETDU_v2.FocusedDataRow as TETDU)?.TransitOperation_LRN?.Trim();

            // Switches to the message list first, so the filter below is applied to that list's
            // grid.
            mc.SkokNaZpravySNavratem();

            GridView view = this.mc.GridSeznamZprav.gridView;
            // An empty LRN clears every filter instead of filtering.
            if (!string.IsNullOrEmpty(lrn))
            {
                // Prefix match on MRN with single quotes doubled for the filter syntax; for
                // example LRN "AB'1" gives "[MRN] LIKE 'AB''1%'".
                view.Columns["MRN"].FilterInfo = new ColumnFilterInfo($"[MRN] LIKE '{lrn.Replace("'", "''")}%'");
                view.GuessAutoFilterRowValuesFromFilter();
            }
            else
                view.ActiveFilter.Clear();
        }

        public override void OnVyberOdeslat()
        {
            // The base batch send receives the document type, the state value 51 and the
            // one-argument OdesliETD overload as the per-document sender.
            base.OnVyberOdeslat(TypDokladu.TETDU, 51, OdesliETD);
        }

        /// <summary>
        /// Batch sender: always CZ087C, with an explicit UUID and silent, so no dialogs or
        /// validation prompt appear and the list is not refreshed per document.
        /// </summary>
        private bool OdesliETD(Guid uuid)
        {
            return OdesliETD("CZ087C", uuid, true);
        }

        public override void OnVyberSmazat()
        {
            base.OnVyberSmazat(TypDokladu.TETDU, 51, 197);
        }

        public override void OnVyberZrusit()
        {
            // Clearing the selection is followed by a list reload.
            mc.GridETDU_v2.RowsUnselectAll();
            mc.NactiETDUSeznam_v2();
        }

        public override void OnVyberVse()
        {
            mc.GridETDU_v2.RowsSelectAll();
        }

        public override void OnVyberFiltr()
        {
            // Toggles between showing only selected rows and all rows, then reloads the list so
            // the change takes effect.
            mc.GridETDU_v2.showSelected = !mc.GridETDU_v2.showSelected;
            mc.NactiETDUSeznam_v2();
        }
    }
}
