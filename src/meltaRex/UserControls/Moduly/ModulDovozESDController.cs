/*
 * Runs the module commands for DovozESD documents: creating, editing, copying, deleting,
 * importing, sending, printing and opening related messages or statistics. Most commands act on
 * the focused row of mc.GridDovozESD. They load the stored document through mc.Páťa as text and
 * rebuild it with DovozESD.Parse against mc.Číselníky. Rights are bit flags in
 * mc.Uživatel.Oprávnění, combined with owner and workplace checks. Editor forms opened here report
 * back through DocumentSavedOrClosed, which either focuses the grid row or passes the id to the
 * module control. Sending picks a message type from the document state, then builds an envelope,
 * signs the message and hands it to mc.Páťa.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Configuration;

using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.FrmDovozESD;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

namespace meltaRex.UserControls.Moduly
{
    class ModulDovozESDController : BaseModulController
    {
        public override TypModuluEnum TypModulu { get { return TypModuluEnum.DovozESD;  } }

        /// <summary>
        /// Returns null when the TranzitESD license is enabled and "D" otherwise. "D" is the same
        /// value OnTiskESDFull looks for in a loaded document's Status.
        /// </summary>
        private string status()
        {
            return ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TranzitESD) ? null : "D";
        }

        /// <summary>
        /// Opens an empty FormDovozESD (first argument false) without blocking, owned by the main
        /// form, only when the user holds VytvaretDovozyESD. The wait cursor covers only the form's
        /// construction.
        /// </summary>
        public override void OnNovy()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.VytvaretDovozyESD) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                FormDovozESD frmDovozESD = new FormDovozESD(false, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
                Cursor.Current = Cursors.Default;
                frmDovozESD.Icon = mc.meltaRexIcon;
                // Subscribing here lets a save or close of the new document flow back to the list
                // through DocumentSavedOrClosed.
                frmDovozESD.DocumentSavedOrClosed += DocumentSavedOrClosed;
                frmDovozESD.Show(mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozESD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// On close, the grid row with the document id gets focus at once. On save, the editor is
        /// still open, so the id is stored in the module control's DovozESDIdToFocus instead.
        /// OnKopirovat also calls this directly, with IsClosed false.
        /// </summary>
        private void DocumentSavedOrClosed(object sender,  DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                mc.FocusGridRowByDocumentId(mc.GridDovozESD, e.DocumentId);
            }
            else
            {
                // The cast expects GetModul to return an XucModulDovozESD for this module type;
                // any other type throws InvalidCastException.
                XucModulDovozESD uc = (XucModulDovozESD) ModulyController.GetModul(TypModuluEnum.DovozESD, false, true);
                uc.DovozESDIdToFocus = e.DocumentId;
            }
        }

        /// <summary>
        /// Filtr, Setreni and VyuzitiZaruk keep the base class behaviour.
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();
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
        /// Does nothing on an empty grid. The document is reloaded from mc.Páťa rather than taken
        /// from the grid row, so the rights check uses the stored owner and workplace.
        /// </summary>
        public override void OnUpravit()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            DovozESD Dovoz = DovozESD.Parse(mc.Číselníky, mc.Páťa.NactiDovozESD((int)mc.GridDovozESD.FocusedDataRow["Id"]));

            // Access is granted if any one of these holds: the user owns the document; the user
            // shares its workplace and holds OvlivnovatDokladyVRamciPracoviste; or the user holds
            // PristupKeVsemDoklady. && binds tighter than ||, so a shared workplace counts only
            // together with that right.
            if ((CeleCislo)mc.Uživatel.Id == Dovoz.VlastnikId
                || mc.Uživatel.Pracoviště == Dovoz.VlastnikPracoviste && ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OvlivnovatDokladyVRamciPracoviste) != 0)
                || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PristupKeVsemDoklady) != 0)
            {
                // The choice relies on the numeric order of DovozESDStav. States below Arrival
                // open in FormDovozESD, and Arrival or later open in FormDovozOPRI. Both forms get
                // the row id and load the document themselves.
                if ((int)Dovoz.Stav < (int)DovozESDStav.Arrival)
                {
                    FormDovozESD frmDovozESD = new FormDovozESD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozESD.FocusedDataRow["Id"]);
                    Cursor.Current = Cursors.Default;
                    frmDovozESD.Icon = mc.meltaRexIcon;
                    frmDovozESD.DocumentSavedOrClosed += DocumentSavedOrClosed;
                    frmDovozESD.Show(mc.mainForm);
                }
                else
                {
                    FormDovozOPRI frmDovozOPRI = new FormDovozOPRI(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozESD.FocusedDataRow["Id"]);
                    Cursor.Current = Cursors.Default;
                    frmDovozOPRI.Icon = mc.meltaRexIcon;
                    frmDovozOPRI.DocumentSavedOrClosed += DocumentSavedOrClosed;
                    frmDovozOPRI.Show(mc.mainForm);
                }
            }
            else
            {
                // The wait cursor set before loading is still active on the denial path, so it is
                // reset before the warning.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Finds the newest message for the focused document. -1 means there is none and shows an
        /// information box; any other id opens in mc.ZobrazZprávu.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            int dovozId = (int)mc.GridDovozESD.FocusedDataRow["Id"];

            int zpravaId = mc.Páťa.NajdiPosledníZprávuKDovozESD(dovozId);

            Cursor.Current = Cursors.Default;

            if (zpravaId == -1)
                XtraMessageBox.Show("K tomuto dovozESD není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                mc.ZobrazZprávu(zpravaId);
        }

        /// <summary>
        /// The state comes from the grid row's StavId and is not reloaded. Administrators may
        /// delete in any state; others may delete only DraftNew. Only ApplicationException from
        /// SmazDovozESD is caught and shown; other exceptions propagate.
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;

            DovozESDStav dovozESDStav = (DovozESDStav) mc.GridDovozESD.FocusedDataRow["StavId"];
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.Administrace) > 0 || (dovozESDStav == DovozESDStav.DraftNew))
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // A document beyond DraftNew needs a second, sterner confirmation. Cancelling
                    // it returns before anything is deleted.
                    if (dovozESDStav != DovozESDStav.DraftNew)
                    {
                        if (XtraMessageBox.Show(string.Format("Chcete opravdu smazat tento doklad?{0}{0}Doklad se nachází ve stavu, kdy by smazán být neměl,{0}čeká pravděpodobně na zprávu od celního úřadu.", Environment.NewLine), "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            return;
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        mc.Páťa.SmazDovozESD((int) mc.GridDovozESD.FocusedDataRow["Id"]);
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

        /// <summary>
        /// Works on a copy made by a ToString/Parse round trip, so the caller's dovoz keeps every
        /// value. Whenever a 07 field of a group is non-empty, the 01–05 fields of that group are
        /// cleared. Example: TCR07 "X" with TCR01–TCR05 filled gives a copy with TCR01–TCR05 null
        /// and TCR07 still "X". A whitespace-only 07 value counts as set.
        /// </summary>
        private DovozESD FixC501(DovozESD dovoz)
        {
            #region "DovozESD"
            DovozESD newDovoz = DovozESD.Parse(mc.Číselníky, dovoz.ToString());
            if (!string.IsNullOrEmpty(newDovoz.TCR07))
            {
                newDovoz.TCR01 = null;
                newDovoz.TCR02 = null;
                newDovoz.TCR03 = null;
                newDovoz.TCR04 = null;
                newDovoz.TCR05 = null;
            }
            if (!string.IsNullOrEmpty(newDovoz.TCE07))
            {
                newDovoz.TCE01 = null;
                newDovoz.TCE02 = null;
                newDovoz.TCE03 = null;
                newDovoz.TCE04 = null;
                newDovoz.TCE05 = null;
            }
            if (!string.IsNullOrEmpty(newDovoz.TNOTP07))
            {
                newDovoz.TNOTP01 = null;
                newDovoz.TNOTP02 = null;
                newDovoz.TNOTP03 = null;
                newDovoz.TNOTP04 = null;
                newDovoz.TNOTP05 = null;
            }
            if (!string.IsNullOrEmpty(newDovoz.REP07N))
            {
                newDovoz.REP01N = null;
                newDovoz.REP02N = null;
                newDovoz.REP03N = null;
                newDovoz.REP04N = null;
                newDovoz.REP05N = null;
            }
            if (!string.IsNullOrEmpty(newDovoz.TCAR07))
            {
                newDovoz.TCAR01 = null;
                newDovoz.TCAR02 = null;
                newDovoz.TCAR03 = null;
                newDovoz.TCAR04 = null;
                newDovoz.TCAR05 = null;
            }
            #endregion

            #region "G"
            // The same rule is applied per item in G, for the GTCR, GTCE and GTNOTP groups.
            foreach (G g in newDovoz.G)
            {
                if (!string.IsNullOrEmpty(g.GTCR07))
                {
                    g.GTCR01 = null;
                    g.GTCR02 = null;
                    g.GTCR03 = null;
                    g.GTCR04 = null;
                    g.GTCR05 = null;
                }
                if (!string.IsNullOrEmpty(g.GTCE07))
                {
                    g.GTCE01 = null;
                    g.GTCE02 = null;
                    g.GTCE03 = null;
                    g.GTCE04 = null;
                    g.GTCE05 = null;
                }
                if (!string.IsNullOrEmpty(g.GTNOTP07))
                {
                    g.GTNOTP01 = null;
                    g.GTNOTP02 = null;
                    g.GTNOTP03 = null;
                    g.GTNOTP04 = null;
                    g.GTNOTP05 = null;
                }
            }
            #endregion
            return newDovoz;
        }

        /// <summary>
        /// The send command is disabled first and re-enabled in the outer finally, so it stays off
        /// during the whole attempt and comes back after any return or exception. Steps in order:
        /// certificate, license, non-empty grid, load, rights, default values, message choice,
        /// envelope, signing, sending.
        /// </summary>
        public override void OnOdeslat()
        {
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            try
            {
                // Without a signing certificate nothing else is tried. The outer finally still
                // re-enables the command.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TranzitESD))
                {
                    return;
                }

                try
                {
                    if (mc.GridDovozESD.DataRowCount == 0)
                        return;
                    Cursor.Current = Cursors.WaitCursor;

                    DovozESD dovoz = DovozESD.Parse(mc.Číselníky, mc.Páťa.NactiDovozESD((int) mc.GridDovozESD.FocusedDataRow["Id"]));
                    Cursor.Current = Cursors.Default;

                    // The negated form of the edit-rights rule, with OdesilatDovozyESD required on
                    // top. Without that flag, sending is refused even to the owner.
                    if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OdesilatDovozyESD) == 0
                        || dovoz.VlastnikId != (CeleCislo)mc.Uživatel.Id && (dovoz.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.OvlivnovatDokladyVRamciPracoviste) == 0) && (mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PristupKeVsemDoklady) == 0)
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání DovozESD.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // These defaults are filled on the loaded object before the message is built,
                    // so the transform and the later dovoz.ToString() both carry them. QPOD01
                    // becomes now, and an empty or whitespace H02 gets a new value from NovéLrn.
                    if (!dovoz.QPOD01.IsSet)
                        dovoz.QPOD01 = new DatumCas(DateTime.Now);

                    if (dovoz.H02 == null || dovoz.H02.Trim().Length == 0)
                    {
                        dovoz.H02 = meltaRex.Controllers.MainController.NovéLrn();
                    }

                    if (dovoz.DeklarantGuidScenare == null)
                    {
                        dovoz.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                    }

                    string messageName = "";
                    string globMesIdentCode = "";
                    string messageBody = "";
                    // DraftNew sends D_N_ESD with code CZ315A. Other states below Arrival send the
                    // amendment D_N_ZESD with CZ313A. Arrival or later sends D_N_OPRI with CZ360A.
                    // Only the first two run through FixC501, so the OPRI message is transformed
                    // from the unfiltered document.
                    if (dovoz.Stav == DovozESDStav.DraftNew)
                    {
                        messageBody += FixC501(dovoz).Transform("D_N_ESD");
                        messageName = "D_N_ESD";
                        globMesIdentCode = "CZ315A";
                    }
                    else if ((int)dovoz.Stav < (int)DovozESDStav.Arrival)
                    {
                        // For an amendment, N008 gets the current time and N009 copies H48. These
                        // are set before FixC501 so the copied document carries them.
                        dovoz.N008 = new DatumCas(DateTime.Now);
                        dovoz.N009 = dovoz.H48;

                        DialogResult dialogResult = XtraMessageBox.Show("Změna osobou podávající ESD - Yes" + Environment.NewLine + "Změna podána Zástupcem - No", "Změna osobou podávající ESD", MessageBoxButtons.YesNo);
                        // Yes records N022 = 0, meaning the change is made by the person lodging
                        // the ESD. No records N022 = 1, meaning a representative makes it.
                        if (dialogResult == DialogResult.Yes)
                        {
                            dovoz.N022 = 0;
                        }
                        else
                        {
                            dovoz.N022 = 1;
                        }

                        messageBody += FixC501(dovoz).Transform("D_N_ZESD");
                        messageName = "D_N_ZESD";
                        globMesIdentCode = "CZ313A";
                    }
                    else
                    {
                        dovoz.AO04 = new DatumCas(DateTime.Now);
                        messageBody += dovoz.Transform("D_N_OPRI");
                        messageName = "D_N_OPRI";
                        globMesIdentCode = "CZ360A";
                    }

                    Log.Write("Příprava ECR 2.0 obálky pro zprávu ESD s ID " + dovoz.Id);
                    // The cursor in effect before the envelope work is kept and restored in the
                    // finally, whether signing fails or throws.
                    System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;

                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The scenario GUID is fetched from mc.Páťa and upper-cased. It goes into
                        // the envelope header with Id, H01, H02, IdSubjektu, the chosen message
                        // code and "ICS".
                        dovoz.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid().ToUpper();
                        string headerECR20 = ECR20Helpers.GetECREnvelope20(dovoz.Id, dovoz.H01, dovoz.H02, dovoz.IdSubjektu, dovoz.DeklarantGuidScenare, globMesIdentCode, "ICS");
                        // messageBody is passed by ref and replaced with the signed form. When
                        // signing returns false, nothing is sent and no message is shown here.
                        if (ECR20Helpers.SignMessageInECREnvelope20(dovoz.Id, messageName, ref messageBody, headerECR20, mc.Uživatel.PodpisovýCertifikát))
                        {
                            Log.Write("Zpráva podepsána, začínám odesílat zprávu ESD s ID " + dovoz.Id);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // Sends the signed body, the full document text and the message name.
                            // The full text comes from dovoz itself, not from the FixC501 copy.
                            mc.Páťa.OdesliDovozESD(messageBody, dovoz.ToString(), messageName);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            Log.Write("Zpráva odeslána - ESD s ID " + dovoz.Id);
                        }
                    }
                    finally
                    {
                        System.Windows.Forms.Cursor.Current = cursor;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in loading, building, signing or sending ends here. The user
                    // sees the message and the full exception goes to the log.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(ex.ToString());
                }
            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }

        public override void OnProhlednout()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;
        }

        /// <summary>
        /// States below Arrival are copied through the "KopieDovozESD" transform and restart as
        /// DraftNew; later states use "KopieDovozOPRI" and become Arrival. Any exception is shown
        /// with its message.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridDovozESD.DataRowCount == 0)
                    return;
                if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.VytvaretDovozyESD) != 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DovozESD dovoz = DovozESD.Parse(mc.Číselníky, mc.Páťa.NactiDovozESD((int) mc.GridDovozESD.FocusedDataRow["Id"]));

                    DovozESD newdovoz;
                    if ((int) dovoz.Stav < (int) DovozESDStav.Arrival)
                    {
                        newdovoz = DovozESD.Parse(mc.Číselníky, dovoz.Transform("KopieDovozESD"));
                        newdovoz.Stav = DovozESDStav.DraftNew;
                    }
                    else
                    {
                        newdovoz = DovozESD.Parse(mc.Číselníky, dovoz.Transform("KopieDovozOPRI"));
                        newdovoz.Stav = DovozESDStav.Arrival;
                    }

                    // H02 is cleared so the copy receives a new one when it is first sent, since
                    // OnOdeslat fills an empty H02. The copy gets a "Kopie " name prefix and the
                    // current user as owner and workplace.
                    newdovoz.H02 = null;
                    newdovoz.Nazev = "Kopie " + newdovoz.Nazev;
                    newdovoz.VlastnikId = (CeleCislo)mc.Uživatel.Id;
                    newdovoz.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                    // The text returned by VlozDovozESD is parsed to get the new Id. That Id is
                    // then marked for focusing through DocumentSavedOrClosed, with IsClosed false.
                    string sDovozId = mc.Páťa.VlozDovozESD(newdovoz.ToString());

                    DovozESD frmDovozESD = DovozESD.Parse(mc.Číselníky, sDovozId);
                    DocumentSavedOrClosed(frmDovozESD, new DocumentSavedOrClosedArgs((int)frmDovozESD.Id, false));
                }
                else
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozESD pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
            }
        }
        public override void OnStorno()
        {
            base.OnStorno();
        }

        public override void OnImport()
        {
            base.OnImport();
        }

        /// <summary>
        /// Cancelling the file dialog does nothing. A chosen file is parsed into a DovozESD against
        /// mc.Číselníky and stored as a new document.
        /// </summary>
        public override void OnImport2()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            if (openFileDialog1.ShowDialog(mc.mainForm) == DialogResult.OK)
            {
                try
                {
                    DovozESD d = ZallaDor.PelvavioEsdImport.PelvavioEsdImport.Import(openFileDialog1.FileName, mc.Číselníky);
                    mc.Páťa.VlozDovozESD(d.ToString());
                }
                catch (Exception ex)
                {
                    // The error caption adds the importer's static acLine and acElement, which
                    // show how far the import got when it failed.
                    XtraMessageBox.Show(ex.Message, "Chyba při importu! " + ZallaDor.PelvavioEsdImport.PelvavioEsdImport.acLine.ToString() + "/" + ZallaDor.PelvavioEsdImport.PelvavioEsdImport.acElement, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Passes the focused row's id, StavId and Stav text to FormServis. The form is shown
        /// modally and disposed once it closes.
        /// </summary>
        public override void OnServis()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;

            DataRow Drow = mc.GridDovozESD.FocusedDataRow;

            FormServis formServis = new FormServis(mc.Páťa, mc.Číselníky);
            formServis.Icon = mc.meltaRexIcon;

            formServis.ShowDialog((int)Drow["Id"], (DovozESDStav)Drow["StavId"], Convert.ToString(Drow["Stav"]), mc.mainForm);
            formServis.Dispose();

        }

        /// <summary>
        /// Batch L3O runs only when TestLicence accepts TranzitESD.
        /// </summary>
        public override void OnDavkaL3O()
        {
            if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TranzitESD))
            {
                return;
            }

            base.OnDavkaL3O();
        }

        /// <summary>
        /// Works like OnNovy but opens an empty FormDovozOPRI. Show() is called without an owner
        /// form.
        /// </summary>
        public override void OnNovyOPRI()
        {
            if ((mc.Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.VytvaretDovozyESD) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                FormDovozOPRI frmDovozOPRI = new FormDovozOPRI(false, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
                Cursor.Current = Cursors.Default;
                frmDovozOPRI.Icon = mc.meltaRexIcon;
                frmDovozOPRI.DocumentSavedOrClosed += DocumentSavedOrClosed;
                frmDovozOPRI.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozOPRI.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the user-performance statistics for TypDokladu.DovozESD. A null result means the
        /// dialog produced nothing to print. The report title formats both dates as dd.MM.yyyy,
        /// e.g. "od 01.03.2024 do 31.03.2024".
        /// </summary>
        public override void OnVykonUzivatelu()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;
            try
            {
                ZallaDor.Ncts.Statistics.VUResult vuResult = new ZallaDor.Ncts.Statistics.VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.DovozESD).Show(mc.mainForm, mc.meltaRexIcon);
                if (vuResult != null)
                {
                    try
                    {
                        ZallaDor.Reports.VUReport.VUReport report = new ZallaDor.Reports.VUReport.VUReport(vuResult.DataSource, string.Format("Dovoz za období od {0} do {1}", vuResult.DateFrom.ToString("dd.MM.yyyy"), vuResult.DateTo.ToString("dd.MM.yyyy")), string.Format("Filtr: Stav {0}", vuResult.State));
                        // Print settings are loaded from a file in PostLineDataDirectoryPath and
                        // saved back after printing. They are not saved when AppSettings
                        // NeukladatNastaveniTisku equals "true" in any letter case. Example:
                        // "TRUE" lowers to "true" and is not saved; a missing key gives "" and is
                        // saved.
                        string settinsFileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
                        report.Show(ZallaDor.Reports.PrintSettings.Load(settinsFileName));
                        if (report.PrintSettings != null)
                        {
                            if ((ConfigurationManager.AppSettings["NeukladatNastaveniTisku"] != null ? ConfigurationManager.AppSettings["NeukladatNastaveniTisku"].ToLower() : "") != "true")
                                report.PrintSettings.Save(settinsFileName);
                        }
                    }
                    catch (Exception err)
                    {
                        // Print errors are only logged. Only an ApplicationException from the
                        // statistics dialog reaches the user.
                        Log.Write("Při pokusu o vytištění dokladu došlo k následující chybě: " + err.ToString());
                    }
                }
            }
            catch (ApplicationException exc)
            {
                XtraMessageBox.Show(exc.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires a focused row and a valid TranzitESD license. A document whose Status is "D"
        /// gets mc.DemoMsg instead of a printout.
        /// </summary>
        public override void OnTiskESDFull()
        {
            if (mc.GridDovozESD.DataRowCount == 0)
                return;
            if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TranzitESD))
            {
                return;
            }

            try
            {
                DovozESD dovoz = DovozESD.Parse(mc.Číselníky, mc.Páťa.NactiDovozESD((int)mc.GridDovozESD.FocusedDataRow["Id"]));
                if (dovoz.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                else
                {
                    // The full report is built from the document's text and keeps its own
                    // print-settings file, separate from the statistics report's file.
                    ZallaDor.Reports.DovozSDReport.DovozSDReportFull report = new ZallaDor.Reports.DovozSDReport.DovozSDReportFull(dovoz.ToString(), true);
                    string settinsFileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozESDFull.xml");
                    report.Show(ZallaDor.Reports.PrintSettings.Load(settinsFileName));
                    if (report.PrintSettings != null)
                    {
                        if ((ConfigurationManager.AppSettings["NeukladatNastaveniTisku"] != null ? ConfigurationManager.AppSettings["NeukladatNastaveniTisku"].ToLower() : "") != "true")
                            report.PrintSettings.Save(settinsFileName);
                    }
                }
            }
            catch (Exception err)
            {
                // Failures while loading or printing are only logged and are not shown to the
                // user.
                Log.Write("DovozESD - Tisk DovozESDFull: Při pokusu o vytištění dokladu došlo k následující chybě: " + err.ToString());
            }
        }

        /// <summary>
        /// The MRN cast fails on a database null or when no row is focused. The empty catch then
        /// leaves mrn as "", which clears the filter.
        /// </summary>
        public override void OnSeznamZprav()
        {
            string mrn = "";
            try
            {
                mrn = (string)mc.GridDovozESD.FocusedDataRow["MRN"];
            }
            catch {}
            mc.SkokNaZpravySNavratem();
            if (mrn.Length > 0)
            {
                // Applies a prefix filter on the MRN column of the message list and doubles single
                // quotes so an apostrophe stays literal. Example: ab'c becomes [MRN] like
                // 'ab''c%'. GuessAutoFilterRowValuesFromFilter then shows the value in the
                // auto-filter row.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
        }
    }
}
