/*
 * Handles the commands of the received-transit (TcpP) module, mostly by reading the focused or
 * selected rows of mc.GridTcpP_v2 (some older paths read mc.GridTcpP), checking the user's
 * permission bits and licence, and then opening a form, changing a record through the PostLine
 * Entity Framework queries, or printing. Sending a document and sending unloading info follow the
 * same route: the record is loaded into a context, turned into XML with ToXml().Transform, wrapped
 * and signed in an ECR 2.0 envelope, sent, and then Metadata_Stav is advanced and saved through
 * that same context. After a change, most paths call mc.RaiseListInvalid with the document id,
 * operation and document type. The status() helper passes "D" to the editor forms when the
 * JalveNixCoreAgent licence is off, and sending or printing a record whose Metadata_Status is "D"
 * only calls mc.DemoMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using meltaRex.Base;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.FormTcpP;
using DevExpress.XtraEditors;
using CommonForms;
using meltaRex.Controllers;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using vl = meltaRex.UserControls.OldCustomControls;
using ZallaDor.Ncts.Klient;


namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    ///    Řadič modulu Tranzit přijatý
    /// </summary>
    public class ModulTranzitPrijaty_v2Controller : BaseModulController
    {
        /// <summary>
        ///    Vrací typ modulu, který tento ovladač reprezentuje
        /// </summary>
        public override TypModuluEnum TypModulu
        {
            get
            {
                // Identifies this controller as the TranzitPrijaty module; DocumentSavedOrClosed
                // looks up the module instance of this same type through
                // ModulyController.GetModul.
                return TypModuluEnum.TranzitPrijaty;
            }
        }

        /// <summary>
        /// Returns "D" when the JalveNixCoreAgent licence is not enabled and null otherwise; OnNovy
        /// and OnUpravit pass this value as the third argument of every FormTcpP they open.
        /// </summary>
        string status()
        {
            if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                return "D";

            else return null;
        }
        /// <summary>
        ///    Zakládá nový doklad.
        /// </summary>
        public override void OnNovy()
        {
            
            // Returns silently when FormHelper.CanShowForm refuses a FormTcpP for Guid.Empty, so
            // in that case the permission check below never runs and no message is shown.
            if (!ZallaDor.Ncts.Klient.Frm.FormHelper.CanShowForm(Guid.Empty, typeof(FormTcpP)))
                return;


            // Bylo přistoupeno, pokud ano, co může uživatel
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Založení) != 0)
            {

                // Guid.Empty as the first argument is what separates this from OnUpravit, which
                // passes the focused row's UUID; the form is centred on screen with mc.mainForm as
                // owner.
                FormUtils.ShowCenteredOnScreen(new FormTcpP(Guid.Empty, mc.GetFormParams(), this.status()) { Icon = mc.meltaRexIcon }, mc.mainForm);
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                

        }

        /// <summary>
        /// Restores a deleted record by setting Metadata_Aktivni back to true. id starts at -1 so
        /// that an error raised before the focused row is read still produces a readable message
        /// with -1 in it.
        /// </summary>
        public override void OnObnovitSmazany()
        {
            int id = -1;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The focused grid row is cast to the EF TcpP model; a null row throws on .ID and
                // the catch reports the failure with id still at -1.
                id = ((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)
                    mc.GridTcpP_v2.FocusedDataRow).ID;

                // The row id is mapped to a UUID and the record is reloaded through dbContext, so
                // the SaveChanges call below, given that same context, writes the changed flag.
                Guid uuid = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, ZallaDor.Ncts.Klient.TypDokladu.TcpP);

                ZallaDor.PostLine.DataEF.Models.PostLineContext dbContext = new ZallaDor.PostLine.DataEF.Models.PostLineContext();


                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP dovozSet = ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, dbContext);
                dovozSet.Metadata_Aktivni = true;

                ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext, null);

                // The audit entry is written only after the save succeeded; 128 is the code this
                // file passes for the restore entry, while OnProhlednout passes 124 for viewing.
                mc.Databáze.ZapišDoLogu(mc.Uživatel.Id,
                    string.Format("Uživatel obnovil smazaný TcpP s id {0}", dovozSet.ID),
                    128);

                // The restore is reported as an Update of a TcpPrijate document using the grid row
                // id read above.
                mc.RaiseListInvalid(id, TypOperace.Update, TypDokladu.TcpPrijate);

            }
            catch (Exception ex)
            {
                // The cursor is reset before the error box so the box isn't shown under a wait
                // cursor; finally resets it again on every path, including success.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write(string.Format("Chyba při pokusu o obnovení smazaného tranzitu s id {0}: {1}",
                    id, ex.ToString()));
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Handler subscribed to TcpPrijateForm.DocumentSavedOrClosed in OnNovyPodleSablony and
        /// OnUpravitSablonu. When the form closes, the row with the document id is focused in
        /// mc.GridTcpP; when it is only saved, the id is stored in the module's DovozTcpPIdToFocus
        /// instead of being focused at once.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, ZallaDor.Common.DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                mc.FocusGridRowByDocumentId(mc.GridTcpP, e.DocumentId);
            }
            else
            {
                // uložen
                ((XucModulTranzitPrijaty)ModulyController.GetModul(TypModuluEnum.TranzitPrijaty, false, true)).DovozTcpPIdToFocus = e.DocumentId;
            }
        }

        /// <summary>
        ///		Zobrazí evidenční knihu pro tranzitní doklady
        /// </summary>
        public override void OnEvidencniKniha()
        {

            // Opening the evidence book for all received transits requires the Tranzit_Založení
            // bit; the selected-documents variant below checks EB_Generovat instead.
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Založení) != 0)
            {
                try
                {
                    // Only ApplicationException is caught around building and showing the book;
                    // any other exception type propagates to the caller of this command.
                    ZallaDor.Ncts.Statistics.EvidenceBook eb = new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate, "");
                    eb.Show(mc.mainForm, mc.meltaRexIcon);
                }
                catch (ApplicationException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci jsou požadována oprávnění pro Prohlížení tranzitů v rámci celé firmy.",
                                                  "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Evidence book limited to documents: returns silently on an empty grid and passes a
        /// one-element array holding only the focused row's id, not the whole multi-selection.
        /// </summary>
        public override void OnEvidencniKnihaVybraneDoklady()
        {
            if (mc.GridTcpP_v2.DataRowCount == 0)
                return;

            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.EB_Generovat) != 0)
            {
                try
                {
                    ZallaDor.Ncts.Statistics.EvidenceBook eb = new ZallaDor.Ncts.Statistics.EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate, "");
                    eb.Show(mc.mainForm, mc.meltaRexIcon, new int[] { mc.GridTcpP_v2.FocusedId });
                }
                catch (ApplicationException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci jsou požadována oprávnění pro Prohlížení tranzitů v rámci celé firmy.",
                                                  "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Forwards to base.OnFilter; OnSetreni and OnVyuzitiZaruk below forward to their base
        /// versions in the same way.
        /// </summary>
        public override void OnFiltr()
        {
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

        /// <summary>
        ///		Upraví vybraný doklad.
        /// </summary>
        public override void OnUpravit()
        {

            // DataRowCount == default means zero rows; the method returns silently then, and also
            // when the focused UUID is Guid.Empty.
            if (mc.GridTcpP_v2.DataRowCount == default) return;

            Guid uuid = mc.GridTcpP_v2.FocusedUUID;

            if (uuid == Guid.Empty) return;

            // The record is reloaded by UUID, so the checks below use the stored Metadata_Aktivni
            // and Metadata_Stav; both are read through .Value, so a null stored value throws here.
            ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpp = ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid);

            // Inactive records, the ones OnObnovitSmazany can restore, are not opened at all and
            // no message is given.
            if (!tcpp.Metadata_Aktivni.Value) return;

            // State 1 opens the editor after the rights check; any other state goes to the else
            // branch, which opens the HTML view through OnProhlednout instead of the editor.
            if (tcpp.Metadata_Stav.Value == 1) //Tranzit je  v přípravě - jde ho tedy  editovat
            {
                // Editing is allowed for the owner, for a user of the owner's workplace who holds
                // Tranzit_Editace_Pracoviště, or for anyone holding Tranzit_Editace_Firma.
                // Example: a user of another workplace with only the firm bit passes through the
                // third clause.
                if ((mc.Uživatel.Id == tcpp.Metadata_VlastnikId) || ((mc.Uživatel.Pracoviště == tcpp.Metadata_VlastnikPracoviste) && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Editace_Pracoviště) != 0) || ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Editace_Firma) != 0))
                {
                    // CanShowForm(uuid) is asked before opening the editor; if it refuses, nothing
                    // opens and this method shows no message of its own.
                    if (ZallaDor.Ncts.Klient.Frm.FormHelper.CanShowForm(uuid))
                        FormUtils.ShowCenteredOnScreen(new FormTcpP(uuid, mc.GetFormParams(), this.status()) { Icon = mc.meltaRexIcon }, mc.mainForm);

                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            else OnProhlednout();

        }

        /// <summary>
        /// Zobrazí poslední zprávu související s vybraným dokladem
        /// </summary>
        public override void OnPosledniZprava()
        {
            int polOrder;

            // An empty grid ends the command silently before any lookup is made.
            if (mc.GridTcpP_v2.DataRowCount == default) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            int id = mc.GridTcpP_v2.FocusedId;

            // NajdiPosledníZprávuKTcpP returns -1 when the focused document has no message, which
            // is answered with an information box; any other value is handed to mc.ZobrazZprávu.
            polOrder = mc.Páťa.NajdiPosledníZprávuKTcpP(id);

            // The wait cursor covers only the lookup and is reset before either the information
            // box or the message view appears.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            if (polOrder == -1)
            {
                XtraMessageBox.Show("K tomuto tranzitu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else mc.ZobrazZprávu(polOrder);
        }

        /// <summary>
        ///    Smaže označený doklad
        /// </summary>
        public override void OnSmazat()
        {
            // Delegates to the base OnSmazat with the TcpPrijate type and the values 1 and 127;
            // OnVyberSmazat passes the same pair followed by false.
            OnSmazat(ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate, 1, 127);
        }

        /// <summary>
        ///		Zobrazí výkon uživatele
        /// </summary>
        public override void OnVykonUzivatelu()
        {
            // The outer try catches only ApplicationException from building or showing the
            // user-performance dialog; a null result from Show skips the report entirely.
            try
            {

                ZallaDor.Ncts.Statistics.VUResult result = new ZallaDor.Ncts.Statistics.VykonUzivatelu(mc.Páťa, mc.Číselníky, ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate).Show(mc.mainForm, mc.meltaRexIcon);
                if (result != null)
                {
                    try
                    {
                        // The title combines the result's document type name with its date range
                        // formatted as dd.MM.yyyy, and the second line shows the filtered state as
                        // "Filtr: Stav" followed by result.State.
                        ZallaDor.Reports.VUReport.VUReport vuReport = new ZallaDor.Reports.VUReport.VUReport(result.DataSource, string.Format("{0} za období od {1} do {2}",
                            result.DocumentTypeName, result.DateFrom.ToString("dd.MM.yyyy"), result.DateTo.ToString("dd.MM.yyyy")),
                            $"Filtr: Stav {result.State}");

                        // Printer settings for this report live in their own file under
                        // PostLineDataDirectoryPath; they are loaded before the preview and may be
                        // written back after it.
                        string tmpPrinterFileName = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "JalveNixPrinterSettingsVU.xml");

                        ZallaDor.Reports.PrintSettings pSettings = ZallaDor.Reports.PrintSettings.Load(tmpPrinterFileName);

                        vuReport.Show(pSettings);

                        if (vuReport.PrintSettings != null)
                        {
                            // Settings are saved unless the NeukladatNastaveniTisku app setting
                            // equals "true" ignoring case; a missing key means save. Example:
                            // "True" suppresses saving, while "yes" does not.
                            if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"] == null || System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"].ToLower() != "true")
                            {
                                vuReport.PrintSettings.Save(tmpPrinterFileName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors while building or printing the report are only logged, never
                        // shown, unlike errors from the statistics dialog, which reach the outer
                        // catch and a message box.
                        ZallaDor.Common.Log.Write($"TCP Přijatý - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: {ex.ToString()}");
                    }
                }
            }
            catch (ApplicationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///     Zakládá nový doklad podle šablony.
        /// </summary>
        public override void OnNovyPodleSablony()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Založení) != 0)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Opens TcpPrijateForm with false as the fifth argument and the template loaded by
                // NačtiŠablonuTcpPřijaté; OnUpravitSablonu opens the same form with true in that
                // position.
                ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm frm = new ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky,  mc.mainForm, false, mc.Páťa.NačtiŠablonuTcpPřijaté());
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                frm.Icon = mc.meltaRexIcon;
                frm.ShowInTaskbar = false;
                // DocumentSavedOrClosed is subscribed before showing, so saving or closing this
                // form leads to the focusing logic of that handler.
                frm.DocumentSavedOrClosed += new ZallaDor.CommonForms.PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
                FormUtils.ShowCenteredOnScreen(frm, mc.mainForm);
            }
            else
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     Upravuje šablonu pro tisk administrátorských štítků.
        /// </summary>
        public override void OnUpravitSablonu()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Same form and template as OnNovyPodleSablony, but with true as the fifth argument.
            ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm frm = new ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, true, mc.Páťa.NačtiŠablonuTcpPřijaté());
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.ShowInTaskbar = false;
            frm.DocumentSavedOrClosed += new ZallaDor.CommonForms.PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
            // Shown modally with ShowDialog, so this method returns only after the template editor
            // is closed.
            frm.ShowDialog(mc.mainForm);
        }

        /// <summary>
        ///    Vyvolá událost , která by měla provést odeslání dokladu. Tato událost vzniká pouze z editačního okna tcp přijatého.
        /// </summary>
        public override void OnOdeslat()
        {
            // Calling OdesliTcpP with no arguments leaves uuid at Guid.Empty and isSilent false,
            // which means the focused row is sent, messages are shown and the ShellEditValidation
            // dialog runs.
            OdesliTcpP();
        }

        public override void OnVyberOdeslat()
        {
            // Batch send: the base method receives OdesliTcpP(Guid) as the per-document callback,
            // and that overload forwards with isSilent true, so a refused document returns false
            // without a message box.
            base.OnVyberOdeslat(ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate, 1, OdesliTcpP);
        }

        /// <summary>
        /// Callback overload for batch sending; given a document's uuid, isOne becomes false, so
        /// the validation dialog is skipped, and isSilent true suppresses every warning.
        /// </summary>
        private bool OdesliTcpP(Guid uuid)
        {
            return OdesliTcpP(uuid, true);
        }

        public override void OnVyberINFOOdeslat()
        {
            // Selected-documents variant of unloading info: passing true makes OnTcpPInfoOVykladce
            // call SendInfoOvykladce for each id in selectedId.
            OnTcpPInfoOVykladce(true);
        }


        /// <summary>
        /// Core send routine. uuid Guid.Empty means the focused row, and only that case (isOne)
        /// runs the interactive validation dialog. It returns true only after signing, sending,
        /// advancing the state to 4 and saving; every failed check and every caught exception end
        /// in false.
        /// </summary>
        private bool OdesliTcpP(Guid uuid = default(Guid), bool isSilent = false)
        {
            // isEnabledOdeslat is cleared for the whole send and set back in finally on every
            // path; AplikujRychlouZmenuDoMenu is called once after clearing it and again in
            // finally after restoring it.
            isEnabledOdeslat = false;

            // isOne is taken from the argument before uuid is replaced by the focused row's UUID
            // further down.
            bool isOne = uuid == Guid.Empty;
            ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpP = null;

            AplikujRychlouZmenuDoMenu();

            try
            {
                // A failed licence test returns false without any message from this method,
                // whether or not the send is silent.
                if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                    return false;



                // A signing certificate must be chosen before the record is even loaded; the
                // warning points the user to the settings tab.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
                                        "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // An empty grid ends the send even in batch mode, where the uuid came from the
                // caller.
                if (mc.GridTcpP_v2.DataRowCount == default) return false;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (uuid == Guid.Empty) uuid = mc.GridTcpP_v2.FocusedUUID;

                // This context is kept for the whole method because the state and owner changes at
                // the end are saved through it.
                ZallaDor.PostLine.DataEF.Models.PostLineContext dbContext = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();

                tcpP = ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, dbContext, true);

                // Records marked "D" are refused through mc.DemoMsg before the rights check; the
                // wait cursor is then reset in finally.
                if (tcpP.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return false;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Sending needs Tranzit_Odesílání plus one of: ownership, the owner's workplace
                // together with Tranzit_Editace_Pracoviště, or Tranzit_Editace_Firma. Because &&
                // binds tighter than ||, the workplace test and its bit form one clause. Example:
                // a non-owner of the owner's workplace holding only Tranzit_Odesílání is refused.
                if (!(((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Odesílání) != 0)
                    && (((mc.Uživatel.Id == tcpP.Metadata_VlastnikId) ||
                         (mc.Uživatel.Pracoviště == tcpP.Metadata_VlastnikPracoviste) &&
                    ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Editace_Pracoviště) != 0)) ||
                    ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Editace_Firma) != 0))))
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Only state 1 can be sent; a null state is refused as well, because a lifted !=
                // against 1 is true for null.
                if (tcpP.Metadata_Stav != 1)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // MRN, IdSubjektu (trimmed) and guarantee type are required in this order; the
                // first missing value is reported and the send stops there.
                if (tcpP.TransitOperation_MRN == null || tcpP.TransitOperation_MRN.Length == 0)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Před odesláním zprávy musíte vyplnit MRN.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (tcpP.Metadata_IdSubjektu == null || tcpP.Metadata_IdSubjektu.Trim() == string.Empty)
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (string.IsNullOrEmpty(tcpP.TemporaryStorage_Guarantee_guaranteeType))
                {
                    if (!isSilent)
                        XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit Druh jistoty.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (tcpP.Metadata_DeklarantGuidScenare == null)
                    tcpP.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                // The XML is generated with E_ARR_NOT_CZ007C as the transform name, while the
                // envelope and the send call use CZ007C.
                string replyMessageTypeName = "E_ARR_NOT_CZ007C";
                string sendMessageTypeName = "CZ007C";

                // The message text is generated here from the record as loaded and is later signed
                // in place through a ref argument.
                string generatedMessageContent = tcpP.ToXml().Transform(replyMessageTypeName);

                if (isOne)
                {
                    // Only interactive sends show ShellEditValidation: Yes opens the editor and
                    // abandons the send, Cancel abandons it, and No or any other result continues
                    // after re-reading the stored state.
                    switch (ShellEditValidation(tcpP, sendMessageTypeName, "TcpP"))
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            OnUpravit();
                            return false;
                        case System.Windows.Forms.DialogResult.Cancel:
                            return false;
                        case System.Windows.Forms.DialogResult.No: // chce dál
                        default:
                            // kontrola, že doklad mezitím nebyl odeslán
                            int? state = ZallaDor.PostLine.DataEF.Queries.GetDocState(uuid, ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate);

                            // The state is read again from the database because the dialog may
                            // have stayed open while the document was sent elsewhere; anything
                            // other than 1, including null, stops the send.
                            if (state != 1)
                            {
                                if (!isSilent)
                                    XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }

                            break;
                    }
                }

                // The scenario GUID used in the envelope comes from GetScenarioGuid, upper-cased,
                // and is set on the record so it is saved with the state change.
                tcpP.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();

                // The envelope is built from the record id, MRN, subject id, scenario GUID, the
                // CZ007C type and "NCTS", with an empty string as the third argument.
                string envelopeMessage = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpP.ID,
                            tcpP.TransitOperation_MRN, "", tcpP.Metadata_IdSubjektu, tcpP.Metadata_DeklarantGuidScenare, sendMessageTypeName, "NCTS");

                // When SignMessageInECREnvelope20 returns false, sending and saving are skipped
                // and the method falls through to return false.
                if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpP.ID, replyMessageTypeName,
                    ref generatedMessageContent, envelopeMessage, mc.Uživatel.PodpisovýCertifikát, isSilent))
                {
                    // poslani zpravy
                    mc.SendTcpPInECREnvelope20(tcpP.ID, generatedMessageContent, tcpP.TransitOperation_MRN, sendMessageTypeName, isSilent);


                    // After the send call, the previous state is kept in Metadata_PredchoziStav
                    // and the state becomes 4; submission and last-modified times share one
                    // AppServerNow value, and the record is forced active.
                    tcpP.Metadata_PredchoziStav = tcpP.Metadata_Stav;
                    tcpP.Metadata_Stav = 4;
                    tcpP.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                    tcpP.Metadata_NaposledyUpraveno = tcpP.Metadata_DeklaracePodana;
                    tcpP.Metadata_Aktivni = true;

                    // When someone other than the owner sends, ownership passes to the sender and
                    // their workplace, and the old owner is kept in Metadata_PredchoziVlastnikId.
                    if (tcpP.Metadata_VlastnikId != mc.Uživatel.Id)
                    {
                        ZallaDor.Common.Log.Write("Uživatel s id " + mc.Uživatel.Id.ToString() +
                            " přebírá vlastnictví tranzitu vydaného s id " + tcpP.ID +
                            ", které původně patřilo uživateli s id " + tcpP.Metadata_PredchoziVlastnikId);

                        tcpP.Metadata_PredchoziVlastnikId = tcpP.Metadata_VlastnikId;
                        tcpP.Metadata_VlastnikId = mc.Uživatel.Id;
                        tcpP.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                    }

                    // All changes above are written in one SaveChanges on the context that loaded
                    // the record; an exception here reaches the catch below after the send call
                    // has already run.
                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext);

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only in interactive mode but are logged in both modes.
                if (!isSilent)
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write(ex.ToString());
            }
            finally
            {
                isEnabledOdeslat = true;
                // With DisableCursorReset set, finally skips the cursor reset, the list
                // notification and the menu refresh; isEnabledOdeslat is restored in either case.
                if (!DisableCursorReset)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // tcpP is still null when the method stopped before loading, for example on a
                    // failed licence test or an empty grid, and then no list notification is
                    // raised.
                    if (tcpP != null)
                        mc.RaiseListInvalid(tcpP.ID, TypOperace.Update, TypDokladu.TcpPrijate);
                    AplikujRychlouZmenuDoMenu();
                }
            }
            // Reached when signing returns false or after a caught exception.
            return false;
        }

        public override void OnProhlednout()
        {
            // The focused row is read straight from gridView and cast; a null row throws on .UUID
            // before the wait cursor is set.
            Guid TcpPrijateUUID = ((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.gridView.GetFocusedRow()).UUID;


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the load and the transform begin.
            System.Windows.Forms.Application.DoEvents();
            try
            {
                string htmlContent;

                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcPrijate = null;

                try
                {
                    // If loading fails, tcPrijate is still null and the log entry below is
                    // skipped.
                    tcPrijate = ZallaDor.PostLine.DataEF.Queries.TcpPGet(TcpPrijateUUID, null, true);
                    // The ViewTcpP transform turns the record's XML into the HTML that the viewer
                    // displays.
                    htmlContent = tcPrijate.ToXml().Transform("ViewTcpP");
                }
                catch (Exception Ex)
                {
                    ZallaDor.Common.Log.Write("Došlo k chybě při transformaci TcpP do html pro zobrazení.\n" + Ex.ToString());

                    // On failure, a small HTML page holding the exception text takes the place of
                    // the document, so the viewer still opens.
                    htmlContent = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n" +
                        "<p>Došlo k chybě, Tranzit přijatý nelze zobrazit.</p>" +
                        "<p><pre>" + Ex.ToString() + "</pre></p></body></html>";
                }
                if (tcPrijate != null)
                    mc.Databáze.ZapišDoLogu(mc.Uživatel.Id,
                        string.Format("Uživatel si zobrazil TcpP s id {0}", tcPrijate.ID),
                        124);

                // The viewer opens maximised with mc.mainForm as owner; Show(owner) does not
                // block, so this method returns while it stays open.
                new ZallaDor.Ncts.Gui.WebViewForm(htmlContent, false)
                { Text = "Prohlížení Tranzit přijatý", Icon = mc.meltaRexIcon, WindowState = System.Windows.Forms.FormWindowState.Maximized }.Show(mc.mainForm);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Provede kopii označeného dokladu
        /// </summary>
        public override void OnKopirovat()
        {
           // CopyDoc copies the focused document for the current user's id and returns the new id,
           // which is then reported as an Add.
           int id =  ZallaDor.PostLine.DataEF.Queries.CopyDoc(mc.GridTcpP_v2.FocusedUUID, ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate, mc.Uživatel.Id);

            mc.RaiseListInvalid(id, TypOperace.Add, TypDokladu.TcpPrijate);
        }

        /// <summary>
        /// 		Storno zvoleného dokladu.
        /// </summary>
        public override void OnStorno()
        {
            // Forwards to the base storno handling without extra checks.
            base.OnStorno();
        }

        /// <summary>
        ///    Odešle informaci o vykládce k vybranému dokladu.
        /// </summary>
        public override void OnInfoOVykladce()
        {
            // Single-document unloading info for the focused row.
            OnTcpPInfoOVykladce(false);
        }

        /// <summary>
        /// Collects the unloading data once through FormVykladka and applies the same entries to
        /// one or many documents. isVyber true walks selectedId, false uses the focused row.
        /// Nothing is sent unless the dialog closes with OK.
        /// </summary>
        public void OnTcpPInfoOVykladce(bool isVyber = false)
        {
            // The certificate is checked before the grid, so this warning appears even when the
            // list is empty.
            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nelze odeslat informace o vykládce, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
                                "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mc.GridTcpP_v2.DataRowCount == default) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            FormVykladka frm = new ZallaDor.Ncts.Klient.FormTcpP.FormVykladka(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.ShowInTaskbar = false;
            // Shown modally; its DialogResult and controls are read after it closes.
            frm.ShowDialog(mc.mainForm);

            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (isVyber)
                {
                    // Each selected id is handled on its own; SendInfoOvykladce catches its own
                    // send errors, so one failed send doesn't stop the loop, but an exception
                    // raised before its try ends the whole loop.
                    foreach (int id in mc.GridTcpP_v2.selectedId)
                    {
                        SendInfoOvykladce(id, frm);
                    }
                }
                else
                {
                    // Without a selection, the id comes from the focused row cast to the EF TcpP
                    // model.
                    int id = ((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.FocusedDataRow).ID;
                    SendInfoOvykladce(id, frm);
                }
            }
        }

        /// <summary>
        /// Copies the FormVykladka entries onto the record, builds the CZ044C unloading message,
        /// signs and sends it, then sets state 10 and saves. Records not in state 7 are skipped
        /// without a message, so a batch passes over documents in any other state.
        /// </summary>
        public void SendInfoOvykladce(int id, FormVykladka sf)
        {
            // The id is mapped to a UUID and the record loaded into a new context that is also
            // used for the final save.
            Guid uuid = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, ZallaDor.Ncts.Klient.TypDokladu.TcpP);

            ZallaDor.PostLine.DataEF.Models.PostLineContext dbContext = new ZallaDor.PostLine.DataEF.Models.PostLineContext();

            ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpP = ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, dbContext, true);

            if (tcpP.Metadata_Stav != 7) return;

            // Text fields overwrite stored values only when non-blank; a blank field keeps the
            // stored value instead of clearing it.
            if (sf.meTransitOperation_otherThingsToReport.Text != null && sf.meTransitOperation_otherThingsToReport.Text.Trim().Length > 0)
            {
                tcpP.TransitOperation_otherThingsToReport = sf.meTransitOperation_otherThingsToReport.Text;
            }
            if (sf.teTransitOperation_TIRVoucherNumber.Text != null && sf.teTransitOperation_TIRVoucherNumber.Text.Trim().Length > 0)
            {
                // TIR voucher number and unloading code go through the CeleCislo conversion to
                // int; any exception from that conversion occurs outside the try below and reaches
                // the caller.
                tcpP.TransitOperation_TIRVoucherNumber = (int)(ZallaDor.Common.CeleCislo)sf.teTransitOperation_TIRVoucherNumber.Text;
            }
            if (sf.gcTransitOperation_TIRUnloadingCode.Text != null && sf.gcTransitOperation_TIRUnloadingCode.Text.Trim().Length > 0)
            {
                tcpP.TransitOperation_TIRUnloadingCode = (int)(ZallaDor.Common.CeleCislo)sf.gcTransitOperation_TIRUnloadingCode.Text;
            }
            if (sf.gcCustomsOfficeOfDestinationActual_referenceNumber.Text != null && sf.gcCustomsOfficeOfDestinationActual_referenceNumber.Text.Trim().Length > 0)
            {
                tcpP.CustomsOfficeOfDestinationActual_referenceNumber = sf.gcCustomsOfficeOfDestinationActual_referenceNumber.Text;
            }
            if (sf.beTraderAtDestination_identificationNumber.Text != null && sf.beTraderAtDestination_identificationNumber.Text.Trim().Length > 0)
            {
                tcpP.TraderAtDestination_identificationNumber = sf.beTraderAtDestination_identificationNumber.Text;
            }
            // Both checkboxes are always copied, so unchecked boxes write false even when nothing
            // else was entered.
            tcpP.UnloadingRemark_conform = sf.ceUnloadingRemark_conform.Checked;
            tcpP.UnloadingRemark_unloadingCompletion = sf.ceUnloadingRemark_unloadingCompletion.Checked;
            if (sf.deUnloadingRemark_unloadingDate.Text != null && sf.deUnloadingRemark_unloadingDate.Text.Trim().Length > 0)
            {
                // Only the date part of the picker value is stored.
                tcpP.UnloadingRemark_unloadingDate = sf.deUnloadingRemark_unloadingDate.DateTime.Date;
            }
            // Seal state is copied only when its checkbox is not indeterminate; otherwise the
            // stored value is left for the seal rule below.
            if (sf.ceUnloadingRemark_stateOfSeals.CheckState != System.Windows.Forms.CheckState.Indeterminate)
            {
                tcpP.UnloadingRemark_stateOfSeals = sf.ceUnloadingRemark_stateOfSeals.Checked;
            }
            if (sf.meUnloadingRemark_unloadingRemark.Text != null && sf.meUnloadingRemark_unloadingRemark.Text.Trim().Length > 0)
            {
                tcpP.UnloadingRemark_unloadingRemark = sf.meUnloadingRemark_unloadingRemark.Text;
            }

            string incidentMessageTypeName = "E_ULD_REM_CZ044C";
            string incidentSendMessageTypeName = "CZ044C";

            bool hasSealInTransportEquipment = false;

            // Seals are sought on the consignment's transport equipment and then on each
            // incident's equipment; a numberOfSeals above zero counts. The inner break leaves only
            // the current incident's loop, so the outer loop keeps going.
            foreach (ZallaDor.PostLine.DataEF.Models.TcpP.TransportEquipment i in tcpP.Consignment_TransportEquipment)
            {
                if (i.numberOfSeals != null && i.numberOfSeals > 0)
                {
                    hasSealInTransportEquipment = true;
                    break;
                }
            }

            bool hasSealInIncidentTransportEquipment = false;

            foreach (ZallaDor.PostLine.DataEF.Models.TcpP.Incident i in tcpP.Consignment_Incident)
            {
                foreach (ZallaDor.PostLine.DataEF.Models.TcpP.TransportEquipment j in i.TransportEquipment)
                {
                    if (j.numberOfSeals != null && j.numberOfSeals > 0)
                    {
                        hasSealInIncidentTransportEquipment = true;
                        break;
                    }
                }

            }

            // With any seal present, a null seal state becomes false and an existing value is
            // kept; with no seal anywhere, the state is set to null even if the box was ticked.
            // Example: no equipment has numberOfSeals above 0 and the box is checked, so null is
            // sent.
            if (hasSealInTransportEquipment || hasSealInIncidentTransportEquipment)
            {
                tcpP.UnloadingRemark_stateOfSeals = tcpP.UnloadingRemark_stateOfSeals ?? false;
            }
            else //v položce ani incidentu nebyla vyplněna žádná plomba, dát NULL
            {
                tcpP.UnloadingRemark_stateOfSeals = null;
            }


            // The message is generated after all edits so it carries the unloading data; it runs
            // outside the try, so transform errors are not caught in this method.
            string incidentGeneratedMessageContent = tcpP.ToXml().Transform(incidentMessageTypeName);

            try
            {
                string envelopeMessage = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpP.ID,
                            tcpP.TransitOperation_MRN, "", tcpP.Metadata_IdSubjektu, tcpP.Metadata_DeklarantGuidScenare, incidentSendMessageTypeName, "NCTS");


                // Unlike in OdesliTcpP, signing and sending are called here without an isSilent
                // argument.
                if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpP.ID, incidentMessageTypeName,
                    ref incidentGeneratedMessageContent, envelopeMessage, mc.Uživatel.PodpisovýCertifikát))
                {
                    // poslani zpravy
                    mc.SendTcpPInECREnvelope20(tcpP.ID, incidentGeneratedMessageContent, tcpP.TransitOperation_MRN, incidentSendMessageTypeName);


                    // uprava stavu
                    tcpP.Metadata_PredchoziStav = tcpP.Metadata_Stav;
                    tcpP.Metadata_Stav = 10; // Odeslána zpráva o vykládce
                    tcpP.Metadata_DeklaracePodana = mc.Páťa.AppServerNow();
                    // DeklaracePodana and NaposledyUpraveno come from two separate AppServerNow
                    // calls and may therefore differ slightly.
                    tcpP.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();

                    if (tcpP.Metadata_VlastnikId != mc.Uživatel.Id)
                    {
                        ZallaDor.Common.Log.Write("Uživatel s id " + mc.Uživatel.Id.ToString() +
                            " přebírá vlastnictví tranzitu vydaného s id " + tcpP.ID +
                            ", které původně patřilo uživateli s id " + tcpP.Metadata_PredchoziVlastnikId);

                        tcpP.Metadata_PredchoziVlastnikId = tcpP.Metadata_VlastnikId;
                        tcpP.Metadata_VlastnikId = mc.Uživatel.Id;
                        tcpP.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
                    }

                    // The state, timestamps, owner change and unloading fields are all saved
                    // together through the context that loaded the record.
                    ZallaDor.PostLine.DataEF.Queries.SaveChanges(dbContext);

                    // The list notification uses the grid row id given by the caller.
                    mc.RaiseListInvalid(id, TypOperace.Update, TypDokladu.TcpPrijate);
                }
            }
            catch (Exception ex)
            {
                // This catch covers envelope, signing, sending and saving; it shows and logs the
                // error and then returns normally, which lets a batch loop go on.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat informaci o vykládce.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ZallaDor.Common.Log.Write(ex.ToString());
            }
        }

        /// <summary>
        ///		Importuje doklad ze souboru xml (tranzit přijatý)
        /// </summary>
        public override void OnImport()
        {
            // The base import runs first, before this method checks the Tranzit_Založení right.
            base.OnImport();

            try
            {
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Založení) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu pomocí importu tranzitu ze souboru.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Several XML files can be chosen; each is imported independently, and a failure
                // in one is reported and logged while the rest continue.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                openFileDialog.Multiselect = true;
                System.Text.StringBuilder filters = new System.Text.StringBuilder();
                filters.Append("Exportovaný tranzit (*.xml)|*.xml");

                openFileDialog.Filter = filters.ToString();

                if (openFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;
                else if (openFileDialog.FileNames.Length == 0)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                foreach (string fileName in openFileDialog.FileNames)
                {
                    try
                    {
                        #region Import souboru Xml
                        System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                        // With XmlResolver null, loading resolves no external entities or DTDs.
                        xmlDocument.XmlResolver = null;

                        //Načtení xml souboru
                        xmlDocument.Load(fileName);

                        //Zjištění list uzlů UUID a jejich deklarace odstranění z načteného xmlDocumentu
                        System.Xml.XmlNodeList uuidNodeList = xmlDocument.DocumentElement.GetElementsByTagName("UUID");

                        // Every UUID element is removed, walking backwards because the node list
                        // from GetElementsByTagName is live and shrinks as nodes leave the
                        // document. Example: with three UUID nodes, indexes 2, 1 and 0 are removed
                        // in turn, while a forward loop would skip nodes.
                        for (int i = uuidNodeList.Count - 1; i >= 0; i--)
                        {
                            uuidNodeList[i].ParentNode.RemoveChild(uuidNodeList[i]);
                        }

                        //deserializace načteného xmlDocumentu na třídu TcpP
                        ZallaDor.PostLine.DataEF.Models.TcpP.TcpP prepsanyDokl = 
                            (ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)ZallaDor.PostLine.DataEF.Queries.DeserializeXml(xmlDocument.OuterXml, typeof(ZallaDor.PostLine.DataEF.Models.TcpP.TcpP));

                        // nastavení id na 0, plnění a stavu dokladu
                        prepsanyDokl.ID = 0;
                        // With ID reset to 0 and the UUID elements gone, DocAdd stores the import
                        // as a new record in state 1 with fresh creation and modification times.
                        prepsanyDokl.Metadata_Stav = 1;
                        prepsanyDokl.Metadata_Vytvoreno = mc.Páťa.AppServerNow();
                        prepsanyDokl.Metadata_NaposledyUpraveno = mc.Páťa.AppServerNow();

                        // Uložíme do DB a získáme ID dokladu
                        int tcpPrijateImportID = ZallaDor.PostLine.DataEF.Queries.DocAdd(prepsanyDokl, TypDokladu.TcpPrijate);

                        // The grid is reloaded and focused on the new id, and the focused row is
                        // scrolled to the top before the Add is reported.
                        mc.GridTcpP_v2.Reload(true);
                        mc.GridTcpP_v2.SetFocusedRowById(tcpPrijateImportID);
                        mc.GridTcpP_v2.gridView.TopRowIndex = mc.GridTcpP_v2.FocusedRowHandle;

                        mc.RaiseListInvalid(tcpPrijateImportID, TypOperace.Add, TypDokladu.TcpPrijate);
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // The per-file message names only the file; the exception details go to
                        // the log.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName, "Chyba");
                        ZallaDor.Common.Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - {1}", fileName, ex));
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch handles errors outside the per-file loop, such as those from
                // the open dialog.
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        ///		Exportuje označený doklad. (Xml)
        /// </summary>
        public override void OnExport()
        {

            // The dialog is created before the try so its FileName can still appear in the outer
            // error message.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            try
            {
                if (mc.GridTcpP_v2.DataRowCount == default)
                    return;

                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpP = (ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.FocusedDataRow;

                string defaultFileName = tcpP.Metadata_Nazev;

                if (string.IsNullOrEmpty(defaultFileName)) defaultFileName = "export";

                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
                // The default name is Metadata_Nazev; a null or empty name, or one containing any
                // of mc.InvalidFileNameChars, falls back to "export".
                saveFileDialog.FileName = defaultFileName.Length == 0 || defaultFileName.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : defaultFileName;
                // The dialog's own overwrite prompt is off; the check below asks with OK/Cancel
                // instead, and only Cancel stops the export.
                saveFileDialog.OverwritePrompt = false;

                if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                if (System.IO.File.Exists(saveFileDialog.FileName) && XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?",
                    "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                // The record is reloaded by UUID before serialisation, so the file holds the
                // stored record rather than the grid row object.
                string fullDocument = ZallaDor.PostLine.DataEF.Queries.SerializeXml(ZallaDor.PostLine.DataEF.Queries.TcpPGet(tcpP.UUID, null, true));

                try
                {
                    System.IO.File.WriteAllText(saveFileDialog.FileName, fullDocument);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Tranzit byl úspěšně exportován.", "Export tranzitu");
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat tranzit do souboru " + saveFileDialog.FileName);
                    ZallaDor.Common.Log.Write("Nepodařilo se exportovat tranzit do souboru " + saveFileDialog.FileName + Environment.NewLine + Ex.ToString());
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu tranzitu do souboru " + saveFileDialog.FileName);
                ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu tranzitu do souboru " + saveFileDialog.FileName + Environment.NewLine + Ex.ToString());
            }
        }

        /// <summary>
        ///    Exportuje zobrazený seznam
        /// </summary>
        public override void OnExportSeznamu()
        {
            try
            {
                if (mc.GridTcpP_v2.DataRowCount == default)
                    return;

                // The list is exported with ExportFormat.Unknown, the desktop folder and the list
                // title passed twice.
                mc.GridTcpP_v2.Export(meltaRex.UserControls.ModulGrid.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam tranzitů přijatých", "Seznam tranzitů přijatých");
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu tranzitů přijatých do souboru.");
                ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu seznamu tranzitů přijatých do souboru: " + Ex.ToString());
            }
        }

        /// <summary>
        ///    Tiskne vybraný doklad
        /// </summary>
        public override void OnTiskStitku()
        {
            // The licence test comes before everything; after loading, records marked "D" only get
            // mc.DemoMsg.
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                return;

            try
            {
                if (mc.GridTcpP_v2.DataRowCount == default) return;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                var uuid = ((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.FocusedDataRow).UUID;

                ZallaDor.PostLine.DataEF.Models.PostLineContext dbContext = new ZallaDor.PostLine.DataEF.Models.PostLineContext();
                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpP = ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, dbContext, true);

                if (tcpP.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                ZallaDor.Ncts.Print.TcpPrijateStitkyDocument ts = new ZallaDor.Ncts.Print.TcpPrijateStitkyDocument(mc.Číselníky);

                // The licence is queried again here; the third PrintDocument argument is true when
                // JalveNixCoreAgent is off and false when it is on.
                if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                {
                    ts.PrintDocument(tcpP, true, true);
                }
                else
                {
                    ts.PrintDocument(tcpP, true, false);
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, Ex.Message));
                ZallaDor.Common.Log.Write(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, Ex.ToString()));
            }

        }

        /// <summary>
        ///    Tiskne vybraný doklad
        /// </summary>
        public override void OnTiskStitkuM()
        {
            // Same loading and checks as OnTiskStitku, then the label is printed through
            // ReportStitekM with saved printer settings; errors are only logged, never shown.
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                return;

            try
            {
                if (mc.GridTcpP_v2.DataRowCount == default) return;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                var uuid = ((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.FocusedDataRow).UUID;

                ZallaDor.PostLine.DataEF.Models.PostLineContext dbContext = new ZallaDor.PostLine.DataEF.Models.PostLineContext();
                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpP = ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, dbContext, true);

                if (tcpP.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                ZallaDor.Reports.ReportStitekM.ReportStitekM stitekM = new ZallaDor.Reports.ReportStitekM.ReportStitekM(tcpP);

                // Each report keeps its own settings file: StitekM here, VU for user performance
                // and TDD2 for TiskTDD.
                string tmpPrinterFileName = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "JalveNixPrinterSettingsStitekM.xml");

                ZallaDor.Reports.PrintSettings pSettings = ZallaDor.Reports.PrintSettings.Load(tmpPrinterFileName);

                stitekM.Show(pSettings);

                if (stitekM.PrintSettings != null)
                {
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"] == null || System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"].ToLower() != "true")
                    {
                        stitekM.PrintSettings.Save(tmpPrinterFileName);
                    }
                }
            }
            catch (Exception Ex)
            {
                ZallaDor.Common.Log.Write("OnTiskStitkuM TCPP - Při pokusu o vytištění dokladu došlo k následující chybě: " + Ex.ToString());
            }
        }

        /// <summary>
        /// True when any Authorisation entry of the TcpV has type "C521"; a null Authorisation list
        /// or no match gives false. MamTisknoutRazitko uses it as its first condition.
        /// </summary>
        public bool JeZjednodusenyPostup(ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpV)
        {
            if (tcpV.Authorisation != null)
            {
                foreach (ZallaDor.PostLine.DataEF.Models.TcpV.Authorisation a in tcpV.Authorisation)
                    if (a.type != null && a.type == "C521")
                        return true;

            }

            return false;
        }



        /// <summary>
        /// Zjistí nastavení tisku razítka.
        /// </summary>
        /// <returns></returns>
        private int GetStampSetting()
        {
            // Returns the NctsDocumentStampSettings app setting as an int, 3 when the key is
            // missing and the user agrees to continue, and -1 when the user cancels any of the
            // prompts; TiskTDD stops on a negative result.
            int result = 3;
            if (System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null)
            {
                if (XtraMessageBox.Show(string.Format("Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{0}{0}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", Environment.NewLine),
                    "Tisk není nakonfigurován",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question
                    ) == DialogResult.Cancel)
                    return -1;
            }

            try
            {
                // This second null check selects the default 3 once the user agreed above to go on
                // without the setting.
                if (System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null)
                {
                    result = 3;
                }
                else
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException for values outside the int range; each has its own prompt,
                    // and continuing keeps the default 3. Example: "abc" gives FormatException,
                    // OK, and then 3.
                    result = System.Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]);
                }
            }
            catch (System.ArgumentException)
            {
                if (XtraMessageBox.Show(string.Format("Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{0}{0}Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", Environment.NewLine),
                "Tisk není nakonfigurován",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question
                ) == DialogResult.Cancel)
                    return -1;
            }
            catch (System.FormatException)
            {
                if (XtraMessageBox.Show(string.Format("Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{0}{0}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", Environment.NewLine),
                "Konfigurační soubor poškozen",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question
                ) == DialogResult.Cancel)
                    return -1;
            }
            catch (System.OverflowException)
            {
                if (XtraMessageBox.Show(string.Format("Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?{0}{0}Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", Environment.NewLine),
                "Konfigurační soubor poškozen",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question
                ) == DialogResult.Cancel)
                    return -1;
            }

            return result;
        }

        /// <summary>
        /// Stamp printing needs a C521 authorisation and the TisknoutRazitko setting equal to
        /// "true" after trimming and lower-casing; a missing key means no stamp.
        /// </summary>
        private bool MamTisknoutRazitko(ZallaDor.PostLine.DataEF.Models.TcpV.TcpV t)
        {
            return JeZjednodusenyPostup(t) && (System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitko"] != null &&
                    System.Configuration.ConfigurationSettings.AppSettings["TisknoutRazitko"].ToLower().Trim() == "true");
        }

        /// <summary>
        ///    Tiskne vybraný doklad
        /// </summary>
        public override void OnTiskTDD()
        {
            // Prints the TDD with isSecurity left at false.
            TiskTDD();
        }

        /// <summary>
        /// Prints the TDD report: the stored TcpP is converted through its XML into the TcpV model
        /// and passed to TDD2Report together with flags read from the app settings.
        /// </summary>
        private void TiskTDD(bool isSecurity = false)
        {
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                return;

            try
            {
                if (mc.GridTcpP_v2 == null || mc.GridTcpP_v2.DataRowCount == default)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tPrejatySet =
                    (ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.gridView.GetFocusedRow();

                // A null focused row ends the print without a message.
                if (tPrejatySet == null) return;

                ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpP =
                    ZallaDor.PostLine.DataEF.Queries.TcpPGet(tPrejatySet.UUID, null, true);

                if (tcpP.Metadata_Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // TcpVFromXml reads the TcpP XML as a TcpV, so the TcpV-based helpers and report
                // above can be used for a received transit.
                ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tV = ZallaDor.PostLine.DataEF.Extensions.TcpV_ToXmlExtension.TcpVFromXml(tcpP.ToXml());

                // A record with the fallback procedure set to true prints nothing and gets no
                // message.
                if (tV.TransitOperation_fallbackProcedure != null && tV.TransitOperation_fallbackProcedure == true) return;


                if (GetStampSetting() < 0) return; // return when not configured and cancel is pressed
                bool tisknoutRazitko = MamTisknoutRazitko(tV);

                // TDDPoznamkaD18 and TDDDeklarantD50 default to true when the key is missing; any
                // value other than "true" after trimming and lower-casing turns the option off.
                bool tisknoutPoznTDD02 = System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"] != null ?
                    System.Configuration.ConfigurationSettings.AppSettings["TDDPoznamkaD18"].ToLower().Trim() == "true" : true;
                bool tisknoutDeklaranta = System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"] != null ?
                    System.Configuration.ConfigurationSettings.AppSettings["TDDDeklarantD50"].ToLower().Trim() == "true" : true;

                ZallaDor.Reports.Tranzit_V2.TDD2Report tdd02Report = new ZallaDor.Reports.Tranzit_V2.TDD2Report(tV, null, tisknoutPoznTDD02, tisknoutDeklaranta, tisknoutRazitko, isSecurity);

                string tmpPrinterFileName = System.IO.Path.Combine(BaseModulController.PostLineDataDirectoryPath, "JalveNixPrinterSettingsTDD2.xml");

                ZallaDor.Reports.PrintSettings pSettings = ZallaDor.Reports.PrintSettings.Load(tmpPrinterFileName);

                // The preview starts from the saved printer settings, which are written back
                // afterwards unless NeukladatNastaveniTisku is "true".
                tdd02Report.Show(pSettings);
                if (tdd02Report.PrintSettings != null)
                {
                    if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"] == null || System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"].ToLower() != "true")
                    {
                        tdd02Report.PrintSettings.Save(tmpPrinterFileName);
                    }
                }

            }
            catch (Exception Ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, Ex.Message));
                ZallaDor.Common.Log.Write(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, Ex.ToString()));
            }

        }


        /// <summary>
        /// Tiskne zobrazený seznam.
        /// </summary>
        public override void OnTiskSeznamu()
        {
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                return;

            try
            {
                // The list report is produced from mc.GridTcpP and returns silently when it has no
                // rows.
                if (mc.GridTcpP.DataRowCount == default)
                    return;

                mc.GridTcpP.Report(mc.mainForm);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu tranzitů přijatých.");
                ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu tranzitů přijatých: " + Ex.ToString());
            }
        }

        /// <summary>
        /// 		Tiskne vybraný doklad.
        /// </summary>
        public override void OnTiskHS()
        {
            if (!this.TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.JalveNixCoreAgent))
                return;

            if (mc.GridTcpP_v2.DataRowCount == default)
                return;

            try
            {
                // This report uses the older TcpPrijate class parsed from mc.Páťa.NačtiTcpPřijaté,
                // with the id taken from the "Id" column of mc.GridTcpP's focused row.
                ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcPrijate = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                if (tcPrijate.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(new ZallaDor.Reports.ReportTcppHS.ReportTcppHS(tcPrijate));

                // The ribbon preview window is where the user prints or exports the report.
                printTool.ShowRibbonPreview();
            }
            catch (Exception Ex)
            {
                // Errors while loading or previewing are only logged, not shown.
                ZallaDor.Common.Log.Write("Při pokusu o vytištění dokladu došlo k následující chybě: " + Ex.ToString());
            }
        }
        public override void OnDavkaL3O()
        {
            base.OnDavkaL3O();
        }

        public override void OnKopieDoSD()
        {
            // Creates a DovozDU copy through OnKopieDoDovozDU; OnKopieDoPresunSD below goes
            // through OnKopieDoDovozSD with true.
            OnKopieDoDovozDU(false);
        }

        public override void OnKopieDoPresunSD()
        {
            OnKopieDoDovozSD(true);
        }

        private void OnKopieDoDovozDU(bool presunSD)
        {

            try
            {
                if (mc.GridTcpP_v2.DataRowCount == default)
                    return;

                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Exportovat) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového SD pomocí kopie ze stávajícího vývozu.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (mc.GridTcpP_v2.DataRowCount == default) return;

                Guid uuid = mc.GridTcpP_v2.FocusedUUID;

                if (uuid == Guid.Empty) return;

                // The source is reloaded by UUID; only the converted DovozDU is changed and saved,
                // never the source record.
                ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU dovozDUSet =
                    ZallaDor.PostLine.DataEF.ConvertTcpPrijate.ToDovozDU(ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, null, true));



                dovozDUSet.Metadata_Nazev = "Kopie " + dovozDUSet.Metadata_Nazev;

                dovozDUSet.Metadata_VlastnikId = mc.Uživatel.Id;
                dovozDUSet.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;

                int id = ZallaDor.PostLine.DataEF.Queries.DocAdd(dovozDUSet, TypDokladu.DovozDU);

                // The new record is reported as an Add of a DovozDU document, not of a TcpPrijate.
                mc.RaiseListInvalid(id, TypOperace.Add, TypDokladu.DovozDU);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii TcpP do SD.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds a DovozSD from the focused record and resets it to Priprava, or to At with AOSD01
        /// cleared when presunSD is true; AOSD02 is cleared in both cases.
        /// </summary>
        private void OnKopieDoDovozSD(bool presunSD)
        {

            try
            {
                if (mc.GridTcpP_v2.DataRowCount == default)
                    return;

                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Tranzit_Exportovat) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového SD pomocí kopie ze stávajícího vývozu.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                if (mc.GridTcpP_v2.DataRowCount == default) return;

                Guid uuid = mc.GridTcpP_v2.FocusedUUID;

                if (uuid == Guid.Empty) return;

                ZallaDor.Ncts.Klient.Dovoz.DovozSD dovozSDSet = ZallaDor.PostLine.DataEF.ConvertTcpPrijate.ToDovozSD(ZallaDor.PostLine.DataEF.Queries.TcpPGet(uuid, null, true), mc.Číselníky);

                dovozSDSet.Nazev = "Kopie " + dovozSDSet.Nazev;
                dovozSDSet.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.Priprava;
                if (presunSD)
                {
                    dovozSDSet.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.At;
                    dovozSDSet.AOSD01 = null;
                }

                dovozSDSet.AOSD02 = null;

                dovozSDSet.VlastnikId = mc.Uživatel.Id;
                dovozSDSet.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                // The record is inserted through VlozDovozSD, the returned text is parsed back
                // into dovozSDSet, and that parsed record is then passed to UpravDovozSD.
                dovozSDSet = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.VlozDovozSD(dovozSDSet.ToString()));
                mc.Páťa.UpravDovozSD(dovozSDSet.ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii TcpP do SD.\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Copies through the older string models: the TcpPrijate is reset to Priprava, turned into
        /// text and parsed as a DovozCP; requires TcpPrijate_Exportovat_Dovoz.
        /// </summary>
        public override void OnKopieDoDovozu()
        {
            try
            {
                if (mc.GridTcpP.DataRowCount == default)
                    return;

                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TcpPrijate_Exportovat_Dovoz) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového Dovozu pomocí kopie ze stávajícího Tcp přijatého.",
                        "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                ZallaDor.Ncts.Klient.Tcp.TcpPrijate tp = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(mc.Číselníky, mc.Páťa.NačtiTcpPřijaté((int)mc.GridTcpP.FocusedDataRow["Id"]));
                tp.Stav = ZallaDor.Ncts.Klient.Tcp.TcpPrijateStav.Priprava;
                tp.PredchoziStav = ZallaDor.Ncts.Klient.Tcp.TcpPrijateStav.Priprava;


                ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozSet = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(mc.Číselníky, tp.ToString());

                dovozSet.Nazev = "Kopie " + dovozSet.Nazev;

                // The id is unset and H02 cleared before insertion through VlozDovozCP.
                dovozSet.Id.UnSet();
                dovozSet.H02 = null;

                // At least one G item is ensured and H43 is set to the item count, so an empty
                // list ends with one item and H43 = 1.
                if (dovozSet.G.Count == 0) dovozSet.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G());
                dovozSet.H43 = dovozSet.G.Count;

                dovozSet.VlastnikId = mc.Uživatel.Id;
                dovozSet.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                mc.Páťa.VlozDovozCP(dovozSet.ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii Tcp Přijatého do dovozu.\n" + ex.Message);
            }

            // Reached after success or after a caught exception; the early returns inside the try
            // leave the method before this line.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Jumps to the message list and filters it by the focused document's MRN as a prefix; if
        /// reading the MRN fails it stays empty and the active filter is cleared instead.
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";

            try
            {
                mrn = ((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.FocusedDataRow).TransitOperation_MRN;
            }
            catch { }

            mc.SkokNaZpravySNavratem();

            if (!string.IsNullOrEmpty(mrn))
            {
                // Single quotes in the MRN are doubled for the filter string, and % makes it a
                // prefix match. Example: MRN AB'C gives [MRN] like 'AB''C%'.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }

        /// <summary>
        ///    Smaže všechny označené doklady
        /// </summary>
        public override void OnVyberSmazat()
        {
            base.OnVyberSmazat(ZallaDor.Ncts.Klient.TypDokladu.TcpPrijate, 1, 127, false);
        }

        /// <summary>
        /// Zruší výběr 
        /// </summary>
        public override void OnVyberZrusit()
        {
            // Unselects every row and then reloads the list through NactiTcpPSeznam_v2 with null.
            mc.GridTcpP_v2.RowsUnselectAll();
            mc.NactiTcpPSeznam_v2(null);
        }

        /// <summary>
        /// Vybere vše 
        /// </summary>
        public override void OnVyberVse()
        {
            mc.GridTcpP_v2.RowsSelectAll();
        }

        public override void OnZaznamy()
        {
            // With a selection, one report covers all selected ids widened to long; without one,
            // the focused record opens FormZaznamyTcpP, which refuses records without a non-blank
            // MRN.
            if (mc.GridTcpP_v2.selectedId.Count() > 0)
            {
                List<long> list = new List<long>();
                foreach (int id in mc.GridTcpP_v2.selectedId)
                    list.Add((long)id);

                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowPreview(new ZallaDor.Ncts.Klient.FormZaznamy.ReportZaznamyTcpP(mc.Databáze.GetConnectionString(), list));
            }
            else
            {
                // The focused record is reloaded by UUID so the MRN check and the form use the
                // stored record.
                var tcpp = ZallaDor.PostLine.DataEF.Queries.TcpPGet(((ZallaDor.PostLine.DataEF.Models.TcpP.TcpP)mc.GridTcpP_v2.FocusedDataRow).UUID, null, true);
                if (tcpp.TransitOperation_MRN == null || tcpp.TransitOperation_MRN.Trim().Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("K dokladu bez MRN nelze pořizovat záznamy !!!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpP frm = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpP(mc.Databáze.GetConnectionString(), tcpp, mc.Páťa);
                frm.ShowDialog();
            }
        }
        public override void OnZaznamyStav()
        {
            DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowPreview(new ZallaDor.Ncts.Klient.FormZaznamy.ReportZaznamyStav(mc.Databáze.GetConnectionString()));
        }

        public override void OnVyberKopieDoNovy()
        {
        }

        /// <summary>
        ///     Provede převod vybraných dokladů Tranzit přijatý na nové dokumenty v Tranzitu vydaném
        /// </summary>
        public override void OnVyberPrevodDoTcpV()
        {
            //Test oprávnění pro založení nového tranzitu vydaného
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TcpVydany_Založení) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu Tranzit vydaný.",
                    "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Test jestli je vybraný alespoň jeden doklad na převod
            if (mc.GridTcpP_v2.selectedId.Count == 0) return;

            //Test existence souboru nastavení převodu do Tranzitu vydaného 
            string fileNameDef = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "ImportDefTcpV006.xml");
            // The definition file ImportDefTcpV006.xml must sit next to the executable; without it
            // nothing is converted.
            if (!System.IO.File.Exists(fileNameDef))
            {
                XtraMessageBox.Show("Soubor def nebyl nalezen - ImportDefTcpV006.xml.", "Soubor def", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                System.Xml.XmlDocument def = new System.Xml.XmlDocument();
                def.Load(fileNameDef);

                //list uuid převáděných TcpP přijatých
                List<Guid> listUUIDTcpPrijate = new List<Guid>();

                //Převedeme vybrané id na uuid
                foreach (int id in mc.GridTcpP_v2.selectedId)
                {
                    // Ids whose UUID comes back as Guid.Empty are dropped, so the list can hold
                    // fewer UUIDs than there were selected rows.
                    Guid uuid = ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, TypDokladu.TcpP);
                    if (uuid != Guid.Empty) listUUIDTcpPrijate.Add(uuid);
                }

                //Vygenerujeme nový doklad Tranzit vydaný z seznamu TcpP přijatých podle daného def nastavení
                //Nastavíme vlastníka dokladu
                ZallaDor.PostLine.DataEF.Models.TcpV.TcpV newDoc = new ZallaDor.Ncts.Klient.Import.ImportTools(mc.Číselníky) 
                { VlastnikId = mc.Uživatel.Id, VlastnikPracoviste = mc.Uživatel.Pracoviště }.
                    BuildTcpV006Document(listUUIDTcpPrijate, def);

                // A null result from BuildTcpV006Document is reported as none of the selected
                // documents being found, and nothing is saved.
                if (newDoc == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nebyl nalezen žádný z vybraných dokladů Tranzit přijatý.",
                            "Převod do Tranzitu vydaného", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Dokončíme úpravy nového dokladu
                newDoc.Metadata_Aktivni = true;
                // The owner is set again on the metadata, and creation and modification times
                // share one local DateTime.Now value rather than AppServerNow.
                newDoc.Metadata_VlastnikId = mc.Uživatel.Id;
                newDoc.Metadata_NaposledyUpraveno = DateTime.Now;
                newDoc.Metadata_Vytvoreno = newDoc.Metadata_NaposledyUpraveno;

                //Uložíme
                int newId = ZallaDor.PostLine.DataEF.Queries.DocAdd(newDoc, ZallaDor.Ncts.Klient.TypDokladu.TcpVydany);
                // The count shown in the message is newDoc.Consignment_HouseConsignment.Count.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Vytvořen nový doklad Tranzit vydaný z {0} dokladu/dokladů Tranzit přijatý.",
                    newDoc.Consignment_HouseConsignment.Count), "Převod do Tranzitu vydaného", MessageBoxButtons.OK, MessageBoxIcon.Information);
 
                mc.RaiseListInvalid(newId, TypOperace.Add, TypDokladu.TcpVydany);

                //Aktualizujeme aktuální seznam tranzitů přijatých
                mc.GridTcpP_v2.RowsUnselectAll();
                // The selection is cleared and the grid's data source refreshed after the new
                // record is reported.
                mc.GridTcpP_v2.gridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("ModulTranzitPrijaty_v2Controller.OnVyberPrevodDoTcpV: " + ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Nepodařilo se převést vybrané doklady Tranzit přijatý do Tranzitu vydaného." + "\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        public override void OnVyberFiltr()
        {
            // Toggles between showing only selected rows and all rows, then reloads the list.
            mc.GridTcpP_v2.showSelected = !mc.GridTcpP_v2.showSelected;
            mc.NactiTcpPSeznam_v2(null);
        }

        /// <summary>
        ///		Otevře okno pro zadávání příloh k aktuálně vybranému dokladu.
        /// </summary>
        public override void OnPrilohy()
        {
            if (mc.GridTcpP_v2.DataRowCount == default)
                return;

            // Attachments need a storage directory configured for TcpP; if CheckDirectory returns
            // false, a warning is shown and the command stops.
            if (!mc.Páťa.CheckDirectory(ZallaDor.Ncts.Klient.TypDokladu.TcpP))
            {
                XtraMessageBox.Show("Pro Tranzit přijatý nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The attachments form gets the focused id, the grid's data source and the TcpP type,
            // and is shown modally.
            DevExpress.XtraEditors.XtraForm frm = new ZallaDor.Ncts.Klient.Frm.FormPrilohy(mc.Páťa, mc.GridTcpP_v2.FocusedId, mc.GridTcpP_v2.DataSource, ZallaDor.Ncts.Klient.TypDokladu.TcpP);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            frm.Icon = mc.meltaRexIcon;
            frm.ShowDialog(mc.mainForm);
        }
    }
}
