/*
 * Handles the menu commands of the DovozZNH document list. Each override reads the focused row,
 * the selected ids or all visible rows of mc.GridDovozZNH, loads the document through mc.Páťa or
 * mc.Databáze, and checks bits of the user's Oprávnění and the document's Stav. It then opens an
 * editor, deletes, sends, prints, imports or converts. Editor forms report back through
 * DocumentSavedOrClosed. Sending always goes through OdesliDovozZNH: checks, optional validation,
 * XML transform, ECR envelope, signing and submission. A Status of "D", which status() produces
 * when the licence is not enabled, makes sending, printing and conversion show mc.DemoMsg instead.
 */
namespace meltaRex.UserControls.Moduly
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using meltaRex.Base.Enums;
    using meltaRex.Controllers;
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
    using G = ZallaDor.Ncts.Klient.Dovoz_ZNH.G;
    using GC = System.GC;
    using ZallaDor.Reports.ExportDocList;
    using ZallaDor.Reports.ZensaVo;
    using ZallaDor.Common;
    using ZallaDor.CommonForms;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Dovoz_CP;
    using ZallaDor.Ncts.Klient.Dovoz_ZNH;
    using ZallaDor.Ncts.Klient.FormDovozZNH;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.FrmDovozCP;
    using ZallaDor.Ncts.Klient.Import;
    using ZallaDor.Ncts.Klient.Module;
    using ZallaDor.Reports;
    using ZallaDor.Reports.DovozCVReport;
    using ZallaDor.Reports.DovozFullReport;
    using ZallaDor.Reports.PPDReport;
    using ZallaDor.Reports.ReportDokladySeznam;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using MeltaRexLicenseManager = ZallaDor.Common.MeltaRexLicenseManager;
    using LicenseType = ZallaDor.Common.MeltaRexLicenseManager.LicenseType;

    /// <summary>
    /// Every command works on the DovozZNH grid of mc. Many commands start by returning early when
    /// that grid has no data rows, because they read FocusedDataRow["Id"] as an int.
    /// </summary>
    public class ModulDovozZNHController : BaseModulController
    {
        /// <summary>
        /// True only when the Priravik app setting is "true"; letter case and surrounding spaces are
        /// ignored.
        /// </summary>
        public bool IsPriravik
        {
            get
            {
                // The null test comes first because calling ToLower on a missing setting would
                // throw a NullReferenceException.
                return ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
            }
        }

        /// <summary>
        /// This value is also the key that DocumentSavedOrClosed passes to
        /// ModulyController.GetModul to reach the DovozZNH module.
        /// </summary>
        public override meltaRex.Base.Enums.TypModuluEnum TypModulu
        {
            get
            {
                return meltaRex.Base.Enums.TypModuluEnum.DovozZNH;
            }
        }

        /// <summary>
        /// Returns null when the DovozZNH licence is enabled and "D" otherwise. The value is handed
        /// to new editor forms and used in OnKopirovat, so documents made without the licence carry
        /// the "D" status that the send, print and conversion paths check for.
        /// </summary>
        private string status()
        {
            return MeltaRexLicenseManager.Static.IsEnabled(LicenseType.meltaRexNctsDovozZNH) ? null : "D";
        }

        public override void OnNovy()
        {
            // Bit 0x400000 of Oprávnění is the creation right. OnNovyZD, OnKopirovat,
            // OnKopieDoDDovozZNH and OnImport test the same bit. Oprávnění is cast to uint before
            // masking, as in every other rights test here, including the 0x80000000 test in
            // OnSmazat.
            if (((uint)this.mc.Uživatel.Oprávnění & 0x400000) != 0)
            {
                // The wait cursor covers only the form's construction. It is reset before Show,
                // which is modeless and returns at once.
                Cursor.Current = Cursors.WaitCursor;
                FormDovozZNH formDovozZNH = new FormDovozZNH(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, this.status());
                Cursor.Current = Cursors.Default;
                formDovozZNH.Icon = this.mc.meltaRexIcon;
                // Saving or closing the form calls DocumentSavedOrClosed, which moves the grid
                // focus to the document the form worked on.
                formDovozZNH.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(this.DocumentSavedOrClosed);
                formDovozZNH.Show(this.mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozZNH.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same right and flow as OnNovy, but opens FormDovozZD, which also receives mc.Databáze.
        /// </summary>
        public override void OnNovyZD()
        {
            if (((uint)this.mc.Uživatel.Oprávnění & 0x400000) != 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                FormDovozZD formDovozZD = new FormDovozZD(this.mc.Páťa, this.mc.Databáze, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, this.status());
                Cursor.Current = Cursors.Default;
                formDovozZD.Icon = this.mc.meltaRexIcon;
                formDovozZD.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(this.DocumentSavedOrClosed);
                formDovozZD.Show(this.mc.mainForm);
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// When the form was closed, the grid row with the document id is focused at once. On a
        /// plain save, the id is only stored in DovozZNHIdToFocus of the DovozZNH module obtained
        /// from ModulyController, so that module can focus the row itself. OnKopirovat also calls
        /// this method directly, with a null sender, and reports the copy as saved rather than
        /// closed.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
            {
                this.mc.FocusGridRowByDocumentId(this.mc.GridDovozZNH, e.DocumentId);
            }
            else
            {
                ((XucModulDovozZNH)ModulyController.GetModul(TypModuluEnum.DovozZNH, false, true)).DovozZNHIdToFocus = e.DocumentId;
            }
        }

        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        /// <summary>
        /// The document is reloaded from mc.Páťa instead of trusting the grid row, so the state
        /// test uses stored data. Only the four working states Rozpracován, Vytvořen, ZnovuOtevřen
        /// and ZDRozpracován can be edited. Any other state falls back to the read-only view of
        /// OnProhlednout.
        /// </summary>
        public override void OnUpravit()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            DovozZNH dovozZ = DovozZNH.Parse(this.mc.Páťa.NactiDoklad((int)this.mc.GridDovozZNH.FocusedDataRow["Id"], TypDokladu.@DovozZNH));
            if (dovozZ.Stav != DovozZNHStav.Rozpracován && dovozZ.Stav != DovozZNHStav.Vytvořen && dovozZ.Stav != DovozZNHStav.ZnovuOtevřen && dovozZ.Stav != DovozZNHStav.ZDRozpracován)
            {
                this.OnProhlednout();
            }
            else if ((CeleCislo)(long)this.mc.Uživatel.Id == dovozZ.VlastnikId || (this.mc.Uživatel.Pracoviště == dovozZ.VlastnikPracoviste && ((uint)this.mc.Uživatel.Oprávnění & 0x4000000) != 0) || ((uint)this.mc.Uživatel.Oprávnění & 0x10000000) != 0)
            {
                // Reaching this branch needs one of three conditions: the user owns the document,
                // the user sits at the owner's workstation and has bit 0x4000000, or the user has
                // bit 0x10000000. A numeric Stav of 100 or more opens FormDovozZD, and a lower
                // value opens FormDovozZNH. Both receive the row Id, so they load the existing
                // document instead of starting a new one.
                if ((int)dovozZ.Stav >= 100)
                {
                    FormDovozZD formDovozZD = new FormDovozZD(this.mc.Páťa, this.mc.Databáze, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, (int)this.mc.GridDovozZNH.FocusedDataRow["Id"], this.status());
                    Cursor.Current = Cursors.Default;
                    formDovozZD.Icon = this.mc.meltaRexIcon;
                    formDovozZD.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(this.DocumentSavedOrClosed);
                    formDovozZD.Show(this.mc.mainForm);
                }
                else
                {
                    FormDovozZNH formDovozZNH = new FormDovozZNH(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm, (int)this.mc.GridDovozZNH.FocusedDataRow["Id"], this.status());
                    Cursor.Current = Cursors.Default;
                    formDovozZNH.Icon = this.mc.meltaRexIcon;
                    formDovozZNH.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(this.DocumentSavedOrClosed);
                    formDovozZNH.Show(this.mc.mainForm);
                }
            }
            else
            {
                // The wait cursor set before loading is still active here, so it is reset before
                // the refusal is shown.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto DovozZNH.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Asks mc.Páťa for the newest message tied to the focused document and opens it through
        /// mc.ZobrazZprávu.
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            int id = (int)this.mc.GridDovozZNH.FocusedDataRow["Id"];
            int zpravaId = this.mc.Páťa.NajdiPosledníZprávuKDokladu(id, TypDokladu.@DovozZNH);
            Cursor.Current = Cursors.Default;
            // NajdiPosledníZprávuKDokladu returns -1 when the document has no message at all.
            if (zpravaId == -1)
            {
                XtraMessageBox.Show("K tomuto DovozZNH není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.mc.ZobrazZprávu(zpravaId);
            }
        }

        /// <summary>
        /// The state comes from the grid's StavId column and is not reloaded. Bit 0x80000000 allows
        /// deletion in any state; without it, only Rozpracován and ZDRozpracován can be deleted.
        /// The short-circuit condition always asks once, and asks a second, warning question for
        /// every state except Rozpracován. For example, an administrator deleting a document in
        /// another state must press OK twice, while Rozpracován needs a single OK.
        /// </summary>
        public override void OnSmazat()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            DovozZNHStav stav = (DovozZNHStav)this.mc.GridDovozZNH.FocusedDataRow["StavId"];
            if (((uint)this.mc.Uživatel.Oprávnění & 0x80000000) != 0 || stav == DovozZNHStav.Rozpracován || stav == DovozZNHStav.ZDRozpracován)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK && (stav == DovozZNHStav.Rozpracován || XtraMessageBox.Show(string.Format("Chcete opravdu smazat tento doklad?{0}{0}Doklad se nachází ve stavu, kdy by smazán být neměl,{0}čeká pravděpodobně na zprávu od celního úřadu.", Environment.NewLine), "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK))
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Only an ApplicationException from SmazDoklad is caught and shown. Any
                        // other exception type leaves this method.
                        this.mc.Páťa.SmazDoklad((int)this.mc.GridDovozZNH.FocusedDataRow["Id"], TypDokladu.@DovozZNH);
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
                XtraMessageBox.Show("DovozZNH se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Works on a copy made by a string round trip, so the caller's document keeps every field.
        /// A non-empty TDKL07 clears TDKL01 to TDKL05, and a non-empty TCE07 clears TCE01 to TCE05.
        /// The cleared copy is used only for the XML transform. The stored XML that OdesliDovozZNH
        /// passes to OdesliDoklad still comes from the unchanged document.
        /// </summary>
        private DovozZNH FixC501(DovozZNH znh)
        {
            DovozZNH dovozZ = DovozZNH.Parse(znh.ToString());
            if (!string.IsNullOrEmpty(dovozZ.TDKL07))
            {
                dovozZ.TDKL01 = null;
                dovozZ.TDKL02 = null;
                dovozZ.TDKL03 = null;
                dovozZ.TDKL04 = null;
                dovozZ.TDKL05 = null;
            }
            if (!string.IsNullOrEmpty(dovozZ.TCE07))
            {
                dovozZ.TCE01 = null;
                dovozZ.TCE02 = null;
                dovozZ.TCE03 = null;
                dovozZ.TCE04 = null;
                dovozZ.TCE05 = null;
            }
            return dovozZ;
        }

        /// <summary>
        /// Sends every selected document that is in Rozpracován as CZ485A. Each send goes through
        /// the full OdesliDovozZNH path, with its own dialogs and validation. SendZNHSleepTime
        /// gives a pause in milliseconds that is taken after every selected id, including ids that
        /// were skipped.
        /// </summary>
        public override void OnVyberOdeslat()
        {
            if (!this.TestLicence(LicenseType.meltaRexNctsDovozZNH))
            {
                return;
            }
            int sleepTime = 0;
            if (ConfigurationSettings.AppSettings["SendZNHSleepTime"] != null)
            {
                try
                {
                    // A value that does not parse as an Int32 throws here and is swallowed, so
                    // sleepTime stays 0 and no pause happens.
                    sleepTime = Convert.ToInt32(ConfigurationSettings.AppSettings["SendZNHSleepTime"]);
                }
                catch
                {
                }
            }
            // Grid refresh is paused while documents are sent one after another and resumed once
            // the loop ends.
            this.mc.DeactivateGridsRefresh();
            foreach (long item in this.mc.GridDovozZNH.selectedId)
            {
                int id = (int)item;
                // Only documents whose stored state is Rozpracován are sent. All others are
                // skipped without any message.
                if (((ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH)this.mc.Databáze.NactiDoklad(id, TypDokladu.@DovozZNH, this.mc.Číselníky)).Stav == DovozZNHStav.Rozpracován)
                {
                    // The explicit id makes OdesliDovozZNH send this document instead of the
                    // focused row.
                    this.OdesliDovozZNH("CZ485A", id, true);
                }
                if (sleepTime != 0)
                {
                    Thread.Sleep(sleepTime);
                }
            }
            this.mc.ActivateGridsRefresh();
        }

        /// <summary>
        /// The confirmation defaults to No (Button2) because it covers the whole selection.
        /// </summary>
        public override void OnVyberSmazat()
        {
            if (XtraMessageBox.Show("Chcete smazat " + this.mc.GridDovozZNH.selectedId.Count.ToString() + " dokladů ?", "Smazání vybraných dokladů", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.mc.DeactivateGridsRefresh();
            // The loop runs over a copy of selectedId because each successful deletion removes its
            // id from the live collection. Changing a collection while enumerating it would throw.
            // Only Rozpracován documents are deleted. An ApplicationException leaves that id
            // selected and moves on, so the remaining selection shows what was not deleted.
            foreach (long item in new List<long>(this.mc.GridDovozZNH.selectedId))
            {
                int id = (int)item;
                if (DovozZNH.Parse(this.mc.Páťa.NactiDoklad(id, TypDokladu.@DovozZNH)).Stav == DovozZNHStav.Rozpracován)
                {
                    try
                    {
                        this.mc.Páťa.SmazDoklad(id, TypDokladu.@DovozZNH);
                        this.mc.GridDovozZNH.selectedId.Remove(id);
                    }
                    catch (ApplicationException)
                    {
                    }
                }
            }
            this.mc.ActivateGridsRefresh();
        }

        /// <summary>
        /// A reopened document (ZnovuOtevřen) is sent as CZ482A; every other state is sent as
        /// CZ485A. OdesliDovozZNH then checks the stored state again for CZ485A.
        /// </summary>
        public override void OnOdeslat()
        {
            if ((DovozZNHStav)this.mc.GridDovozZNH.FocusedDataRow["StavId"] == DovozZNHStav.ZnovuOtevřen)
            {
                this.OdesliDovozZNH("CZ482A");
            }
            else
            {
                this.OdesliDovozZNH("CZ485A");
            }
        }

        /// <summary>
        /// Builds a DDovozZNH record from the focused document without changing the original. The
        /// record is made active, owned by the current user and workstation, and stamped with the
        /// current time. Queries.DocAdd stores it, and RaiseListInvalid with the new id makes the
        /// DDovozZNH list aware of it.
        /// </summary>
        public override void OnKopieDoDDovozZNH()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            if (((uint)this.mc.Uživatel.Oprávnění & 0x400000) == 0)
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k vytvoření nového DDovozZNH z tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int id = (int)this.mc.GridDovozZNH.FocusedDataRow["Id"];
                DovozZNH dovozZ = (DovozZNH)this.mc.Databáze.NactiDoklad(id, TypDokladu.@DovozZNH, this.mc.Číselníky);
                // Demo documents are not converted. The return still passes through the finally
                // block, which resets the cursor.
                if (dovozZ.Status == "D")
                {
                    this.mc.DemoMsg();
                    return;
                }
                DDovozZNH ddovozZ = ConvertZNH.ToEFC(dovozZ, this.mc.Databáze, false);
                ddovozZ.Metadata_Aktivni = true;
                ddovozZ.Metadata_VlastnikId = (long?)this.mc.Uživatel.Id;
                ddovozZ.Metadata_VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
                ddovozZ.Metadata_NaposledyUpraveno = DateTime.Now;
                int newId = Queries.DocAdd(ddovozZ, TypDokladu.@DDovozZNH, false);
                this.mc.RaiseListInvalid(newId, TypOperace.Nezadáno, TypDokladu.@DDovozZNH);
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Doklad byl úspěšně konvertován do nového formátu DDovozZNH.", "Konverze dokončena", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(string.Format("Nepodařilo se konvertovat doklad do DDovozZNH.{0}{1}", Environment.NewLine, ex.Message), "Chyba konverze", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The user sees only the message, while the log receives the full exception text
                // with its stack trace.
                Log.Write("OnKopieDoDDovozZNH (DovozZNH→DDovozZNH) - Chyba: " + ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// zpravaKod selects the message type, and an id below 0 means the focused row. The send,
        /// storno and discrepancy menu items are switched off and pushed to the menu before any
        /// work starts. The outer finally reapplies the menu on every path that enters the try,
        /// including the early returns inside it.
        /// </summary>
        private void OdesliDovozZNH(string zpravaKod, int id = -1, bool validate = true)
        {
            if (!this.TestLicence(LicenseType.meltaRexNctsDovozZNH))
            {
                return;
            }
            this.isEnabledOdeslat = false;
            this.IsEnabledStorno = false;
            this.IsEnabledReseniNesrovnalosti = false;
            this.AplikujRychlouZmenuDoMenu();
            try
            {
                // Without a signing certificate nothing is loaded or sent; the user is only told
                // to choose one.
                if (this.mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    try
                    {
                        // The empty-grid check also applies when an explicit id was passed by
                        // OnVyberOdeslat.
                        if (this.mc.GridDovozZNH.DataRowCount == 0)
                        {
                            return;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        if (id < 0)
                        {
                            id = (int)this.mc.GridDovozZNH.FocusedDataRow["Id"];
                        }
                        // CheckIsActive returning false ends the send without any message.
                        if (!this.mc.Páťa.CheckIsActive(id, TypDokladu.@DovozZNH))
                        {
                            return;
                        }
                        Log.Write($"Vyhledávám zprávu DovozZNH s ID {id}");
                        DovozZNH dovozZ = (DovozZNH)this.mc.Databáze.NactiDoklad(id, TypDokladu.@DovozZNH, this.mc.Číselníky);
                        if (dovozZ.Status == "D")
                            {
                            this.mc.DemoMsg();
                        }
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            Log.Write($"Načtena zpráva DovozZNH s ID {dovozZ.Id}");
                            // Refused when bit 0x800000 is missing. It is also refused when the
                            // user is not the owner and has neither the same-workstation right
                            // (workstation match plus bit 0x4000000) nor bit 0x10000000. These are
                            // the same ownership rules as in OnUpravit, with the send bit added.
                            if (((uint)this.mc.Uživatel.Oprávnění & 0x800000) == 0 || (dovozZ.VlastnikId != (CeleCislo)(long)this.mc.Uživatel.Id && (dovozZ.VlastnikPracoviste != this.mc.Uživatel.Pracoviště || ((uint)this.mc.Uživatel.Oprávnění & 0x4000000) == 0) && ((uint)this.mc.Uživatel.Oprávnění & 0x10000000) == 0))
                                {
                                XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu DovozZNH.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else if (zpravaKod == "CZ485A" && dovozZ.Stav != DovozZNHStav.Rozpracován)
                            {
                                // CZ485A is accepted only from Rozpracován. CZ482A gets no state
                                // check here.
                                XtraMessageBox.Show("DovozZNH v tomto stavu nelze odeslat.", "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                // XMLzprava1 collects the transformed XML that is signed and sent.
                                // rootName names its root element for both steps.
                                string XMLzprava1 = "";
                                string rootName = "";
                                string key = zpravaKod;
                                // Only CZ485A and CZ482A get past this chain. Any other code
                                // reapplies the menu and returns without sending.
                                if (key == "CZ485A")
                                {
                                    // With the Priravik setting on, the first goods item that
                                    // matches one of these G25/G25D codes clears the GU and POPL
                                    // fields of the whole declaration before it is transformed.
                                    // The break means one match is enough; later items are not
                                    // checked.
                                    if (this.IsPriravik)
                                    {
                                        foreach (G g in dovozZ.G)
                                        {
                                            if (g.G25 == "07C" || g.G25D == "F48" || g.G25D == "F44" || g.G25D == "0D0")
                                            {
                                                Log.Write($"Odesílání ZNH (CZ485A) - Splněna podmínka PO375 nebo PR319 - mažu GU a POPL pro doklad ID: {dovozZ.Id}");
                                                // These fields are cleared on dovozZ itself, not on
                                                // a FixC501 copy. They are therefore missing both
                                                // from the transformed XML and from the
                                                // dovozZ.ToString() passed to OdesliDoklad.
                                                dovozZ.GU01 = null;
                                                dovozZ.GUF01 = null;
                                                dovozZ.GUF03 = null;
                                                dovozZ.POPL01 = null;
                                                dovozZ.POPL02 = new DesetinneCislo();
                                                dovozZ.POPL03 = new DesetinneCislo();
                                                dovozZ.POPL04 = null;
                                                dovozZ.POPL05 = null;
                                                dovozZ.POPL06 = null;
                                                dovozZ.POPL09 = new CeleCislo();
                                                dovozZ.POPL01 = null;
                                                dovozZ.POPL01 = null;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (key != "CZ482A")
                                {
                                    this.AplikujRychlouZmenuDoMenu();
                                    return;
                                }
                                if (key == "CZ482A")
                                {
                                    // The CZ482A path transforms to D_N_OOPNH and skips both
                                    // validation and the H02 fill-in.
                                    XMLzprava1 += this.FixC501(dovozZ).Transform("D_N_OOPNH");
                                    rootName = "D_N_OOPNH";
                                }
                                else
                                {
                                    // Validation runs only for CZ485A when validate is true. If
                                    // DovozZNHValidate.Validate throws, vr stays empty and the
                                    // send goes ahead as if validation had passed.
                                    if (validate)
                                    {
                                        string vr = "";
                                        try
                                        {
                                            vr = DovozZNHValidate.Validate(dovozZ);
                                        }
                                        catch
                                        {
                                        }
                                        if (vr != "")
                                        {
                                            DialogResult dr = DialogResult.None;
                                            // The result dialog is shown on its own STA thread,
                                            // since WinForms dialogs need a single-threaded
                                            // apartment. Join blocks the caller until the dialog
                                            // closes. dr is captured by the lambda. Cancel stops
                                            // the send, Retry opens the editor through OnUpravit
                                            // for the focused row, and any other result continues.
                                            Thread validateThread = new Thread((ThreadStart)(() =>
                                            {
                                                FormValidateResult form = new FormValidateResult(vr);
                                                vr = "<html><body>" + vr + "</html></body>";
                                                dr = form.ShowDialog();
                                            }));
                                            validateThread.SetApartmentState(ApartmentState.STA);
                                            validateThread.Start();
                                            validateThread.Join();
                                            if (dr == DialogResult.Cancel)
                                            {
                                                return;
                                            }
                                            if (dr == DialogResult.Retry)
                                            {
                                                this.OnUpravit();
                                                return;
                                            }
                                        }
                                    }
                                    // An empty or blank H02 receives a value from
                                    // MainController.NovéLrn before the transform, so the new
                                    // value appears in the sent XML and in the stored document
                                    // text.
                                    if (dovozZ.H02 == null || dovozZ.H02.Trim().Length == 0)
                                        dovozZ.H02 = MainController.NovéLrn();
                                    XMLzprava1 += this.FixC501(dovozZ).Transform("D_N_PODNH");
                                    rootName = "D_N_PODNH";
                                }
                                if (dovozZ.DeklarantGuidScenare == null)
                                    dovozZ.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();
                                Log.Write($"Příprava ECR 3.0 obálky pro zprávu DovozZNH s ID {dovozZ.Id}");
                                // The cursor in effect before the wait cursor is saved here and
                                // restored in the finally block, even if signing or sending
                                // throws.
                                Cursor current = Cursor.Current;
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    dovozZ.DeklarantGuidScenare = this.mc.Páťa.GetScenarioGuid(string.Empty).ToUpper();
                                    // The envelope is built from the document Id, H01, H02,
                                    // IdSubjektu, the scenario GUID returned just above, the
                                    // message code and the fixed "ICS". SignMessageInECREnvelope20
                                    // rewrites XMLzprava1 through ref. OdesliDoklad is called only
                                    // when signing returns true, and a false result ends the send
                                    // without a message here.
                                    string ecrEnvelope = ECR20Helpers.GetECREnvelope20((int)dovozZ.Id, dovozZ.H01, dovozZ.H02, dovozZ.IdSubjektu, dovozZ.DeklarantGuidScenare, zpravaKod, "ICS", false);
                                    if (ECR20Helpers.SignMessageInECREnvelope20((int)dovozZ.Id, rootName, ref XMLzprava1, ecrEnvelope, this.mc.Uživatel.PodpisovýCertifikát, false))
                                    {
                                        this.mc.Páťa.OdesliDoklad(XMLzprava1, dovozZ.ToString(), rootName, TypDokladu.@DovozZNH);
                                        Log.Write($"Zpráva odeslána - DovozZNH s ID {dovozZ.Id}");
                                    }
                                }
                                finally
                                {
                                    Cursor.Current = current;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while loading, transforming, signing or sending is shown and
                        // logged. The menu is still reapplied by the outer finally.
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
                    }
                }
            }
            finally
            {
                this.AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Opens the rendered document from ProhledniDoklad in a maximized, modeless WebViewForm
        /// owned by the main form.
        /// </summary>
        public override void OnProhlednout()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            new ZallaDor.Ncts.Gui.WebViewForm(this.mc.Páťa.ProhledniDoklad((int)this.mc.GridDovozZNH.FocusedDataRow["Id"], TypDokladu.@DovozZNH), false)
            {
                Text = "Prohlížení Dovoz ZNH",
                Icon = this.mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            }.Show(this.mc.mainForm);
        }

        /// <summary>
        /// Creates a new document from the focused one. The copy comes from a string round trip, so
        /// the source object is untouched. It loses its Id, H01, H02, scenario GUID and timestamps,
        /// as well as the POPL, QPRO, QZPO and QPRI values. It becomes a Rozpracován document owned
        /// by the current user, with PredchoziStav set to Nedefinován. The copy is stored with
        /// VlozDoklad.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (this.mc.GridDovozZNH.DataRowCount == 0)
                {
                    return;
                }
                if (((uint)this.mc.Uživatel.Oprávnění & 0x400000) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu pomocí kopie ze stávajícího dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DovozZNH dovozZNH1 = DovozZNH.Parse(this.mc.Páťa.NactiDoklad((int)this.mc.GridDovozZNH.FocusedDataRow["Id"], TypDokladu.@DovozZNH));
                DovozZNH dovozZNH2 = DovozZNH.Parse(dovozZNH1.ToString());
                dovozZNH2.Id.UnSet();
                dovozZNH2.H01 = null;
                dovozZNH2.H02 = null;
                dovozZNH2.GuidScenare = null;
                dovozZNH2.Vytvoreno.UnSet();
                dovozZNH2.NaposledyUpraveno.UnSet();
                dovozZNH2.DeklaracePodana.UnSet();
                // The name gets "Kopie " in front, plus "Demoverze - " when status() is "D".
                // Status is taken from the source but forced to "D" without the licence, so a
                // licensed source still gives a demo copy.
                dovozZNH2.Nazev = (this.status() == "D" ? "Demoverze - " : "") + "Kopie " + dovozZNH2.Nazev;
                dovozZNH2.Status = dovozZNH1.Status;
                if (this.status() == "D")
                {
                    dovozZNH2.Status = this.status();
                }

                dovozZNH2.VlastnikId = (CeleCislo)(long)this.mc.Uživatel.Id;
                dovozZNH2.VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
                dovozZNH2.PredchoziStav = DovozZNHStav.Nedefinován;
                dovozZNH2.Stav = DovozZNHStav.Rozpracován;
                dovozZNH2.PrijmovyDoklad = null;
                dovozZNH2.POPL02.UnSet();
                dovozZNH2.POPL03.UnSet();
                dovozZNH2.POPL04 = null;
                dovozZNH2.POPL05 = null;
                dovozZNH2.POPL06 = null;
                dovozZNH2.POPL09.UnSet();
                dovozZNH2.QPRO01.UnSet();
                dovozZNH2.QPRO02 = null;
                dovozZNH2.QPRO04 = null;
                dovozZNH2.QPRO05.UnSet();
                dovozZNH2.QZPO01.UnSet();
                dovozZNH2.QZPO03 = null;
                dovozZNH2.QZPO04 = null;
                dovozZNH2.QZPO05.UnSet();
                dovozZNH2.QPRI01.UnSet();
                XDocument xdocument = XDocument.Parse(dovozZNH2.ToString());
                // An optional DovozZNHKopieVynechat.txt next to the executable lists one XPath
                // expression per line, and every element matched by a line is removed from the
                // copy. A line that matches nothing removes nothing. If any line fails, the error
                // is logged and dovozZNH2 stays as it was before the removals, because it is
                // replaced only after the whole loop succeeds.
                if (File.Exists($"{Path.GetDirectoryName(Application.ExecutablePath)}{Path.DirectorySeparatorChar}DovozZNHKopieVynechat.txt"))
                {
                    try
                    {
                        string[] array = File.ReadAllLines($"{Path.GetDirectoryName(Application.ExecutablePath)}{Path.DirectorySeparatorChar}DovozZNHKopieVynechat.txt");
                        xdocument = XDocument.Parse(dovozZNH2.ToString());
                        foreach (string xpath in array)
                            xdocument.XPathSelectElements(xpath).Remove();
                        dovozZNH2 = DovozZNH.Parse(xdocument.ToString());
                    }
                    catch (Exception ex)
                    {
                        Log.Write("Došlo k chybě při mazání elementů z kopie DovozZNH " + ex.ToString());
                    }
                }
                this.mc.Páťa.VlozDoklad(dovozZNH2.ToString(), TypDokladu.@DovozZNH);
                // The copy is reported as saved rather than closed, so DocumentSavedOrClosed
                // stores its id for the module to focus.
                this.DocumentSavedOrClosed(null, new DocumentSavedOrClosedArgs((int)dovozZNH2.Id, false));
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii dokladu.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Toggles the KopieZakazana flag of the focused row: a stored 1 becomes 0, and any other
        /// value becomes 1. The grid cell is updated first and the new value is then persisted
        /// through UpravKopieZakazana.
        /// </summary>
        public override void OnZakazatKopii()
        {
            int id = (int)this.mc.GridDovozZNH.FocusedDataRow["Id"];
            bool kopieZakazana = (int)this.mc.GridDovozZNH.FocusedDataRow["KopieZakazana"] != 1;
            this.mc.GridDovozZNH.FocusedDataRow["KopieZakazana"] = kopieZakazana ? 1 : 0;
            this.mc.Páťa.UpravKopieZakazana(id, kopieZakazana, TypDokladu.@DovozZNH);
        }

        public override void OnStorno()
        {
        }

        public override void OnTisk()
        {
            this.TiskJSD();
        }

        /// <summary>
        /// OnTisk calls this with isPriravik left false. The report reads its watermark and
        /// paragraph 28 text from JSDWaterMark and JSDPar28Info. Printer settings are loaded from
        /// PostLinePrinterSettingsDovozZNH.xml in the data directory. After the report is shown,
        /// they are saved back unless NeukladatNastaveniTisku is "true" in any letter case.
        /// </summary>
        private void TiskJSD(bool isPriravik = false)
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            if (!this.TestLicence(LicenseType.meltaRexNctsDovozZNH))
            {
                return;
            }
            try
            {
                int id = (int)this.mc.GridDovozZNH.FocusedDataRow["Id"];
                string xml = this.mc.Páťa.NactiDoklad(id, TypDokladu.@DovozZNH);
                // The demo test is a plain text search in the stored XML rather than a parse of
                // the document.
                if (xml.Contains("<Status>D</Status>"))
                {
                    this.mc.DemoMsg();
                }
                else
                {
                    bool isECS = false;
                    string jsdWatermark = ConfigurationManager.AppSettings["JSDWaterMark"];
                    // When Priravik is on, the JSDPar28Info setting is ignored and paragraph 28 is
                    // hidden.
                    bool isPriravikConfig = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
                    string jsdPar28Info = isPriravikConfig ? null : ConfigurationManager.AppSettings["JSDPar28Info"];
                    DovozFullReport report = new DovozFullReport(xml, isPriravik, isECS, jsdWatermark, jsdPar28Info, true);
                    report.Model.HidePar28ForGenius = isPriravikConfig;
                    var settingsPath = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozZNH.xml");
                    var printSettings = ZallaDor.Reports.PrintSettings.Load(settingsPath);
                    report.Show(printSettings);
                    // A null PrintSettings after Show means nothing is saved.
                    if (report.PrintSettings != null)
                    {
                        if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                            report.PrintSettings.Save(settingsPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one while loading or saving settings, ends in the same
                // generic message, while the log gets the full exception.
                Log.Write("Dovoz ZNH - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
                XtraMessageBox.Show("Doklad se nepodařilo natisknout.", "Chyba tisku");
            }
        }

        /// <summary>
        /// The customs assessment needs both QPRI01 and POPL02 set; otherwise only a message and a
        /// log entry are produced. The document is converted by parsing its DovozZNH XML as a
        /// DovozCP with mc.Číselníky. QH68 receives the date of the chosen DatumCas. The report
        /// uses its own settings file, PostLinePrinterSettingsDovozZNHCV.xml, with the same save
        /// rule as TiskJSD.
        /// </summary>
        public override void OnCelniVymer()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            int id = (int)this.mc.GridDovozZNH.FocusedDataRow["Id"];
            DovozZNH dovozZNH1 = DovozZNH.Parse(this.mc.Páťa.NactiDoklad(id, TypDokladu.@DovozZNH));
            if (!dovozZNH1.QPRI01.IsSet || !dovozZNH1.POPL02.IsSet)
            {
                Log.Write("OnCelniVymer - Daný doklad neobsahuje data celniho výměru.");
                XtraMessageBox.Show("Daný doklad neobsahuje data celniho výměru.", "Tisk celního výměru", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    DatumCas datumCas = new DatumCas();
                    // QPRI01 is guaranteed set by the check above, so it supplies the date here.
                    if (dovozZNH1.QPRI01.IsSet)
                        datumCas = dovozZNH1.QPRI01;
                    else if (dovozZNH1.QPRO01.IsSet)
                        datumCas = dovozZNH1.QPRO01;
                    DovozCP dovozCp = DovozCP.Parse(this.mc.Číselníky, dovozZNH1.ToString());
                    dovozCp.QH68 = new Datum(datumCas.ToDateTime());
                    // The demo test looks at the converted DovozCP, whose Status comes from the
                    // same XML.
                    if (dovozCp.Status == "D")
                    {
                        this.mc.DemoMsg();
                    }
                    else
                    {
                        DovozCVReport report = new DovozCVReport(dovozCp.ToString(), true);
                        var path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozZNHCV.xml");
                        var printSettings = ZallaDor.Reports.PrintSettings.Load(path);
                        report.Show(printSettings);
                        if (report.PrintSettings != null)
                        {
                            if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
                                report.PrintSettings.Save(path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(string.Format("OnCelniVymer - při tisku celniho výměru došlo k následující chybě: {0}{1}", Environment.NewLine, ex.ToString()));
                    XtraMessageBox.Show(string.Format("Při tisku celního výměru došlo k chybě.{0}Podrobnosti v logu aplikace.", Environment.NewLine), "Tisk celního výměru", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The count in the question is the number of data rows currently visible in the grid view,
        /// after filtering.
        /// </summary>
        public override void OnSoupiskaZNH()
        {
            if (XtraMessageBox.Show("Tisknout " + this.mc.GridDovozZNH.DataRowCount.ToString() + " dokladů ?", "Tisk soupisky ZNH", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            Cursor current = Cursor.Current;
            ReportPrintTool reportPrintTool = null;
            var path = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsSoupiskaZNH.xml");
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Ids are gathered by view index, so the report follows the grid's current filter
                // and sort order.
                ArrayList ids = new ArrayList();
                for (int index = 0; index < this.mc.GridDovozZNH.DataRowCount; ++index)
                {
                    ids.Add((int)((DataRowView)((BaseView)this.mc.GridDovozZNH.gridView).GetRow(index)).Row["Id"]);
                }
                reportPrintTool = new ReportPrintTool((IReport)new ReportDovozSeznamZNH(ids, this.mc.Číselníky, this.mc.Páťa));
                // The document is generated before the preview, and a CSV export command handler
                // bound to the same report is added to its printing system.
                reportPrintTool.Report.CreateDocument(false);
                ExportZNHToCsvCommandHandler commandHandler = new ExportZNHToCsvCommandHandler();
                commandHandler.report = (XtraReport)reportPrintTool.Report;
                reportPrintTool.PrintingSystem.AddCommandHandler((ICommandHandler)commandHandler);
            }
            finally
            {
                Cursor.Current = current;
            }
            try
            {
                // Missing or unreadable printer settings are ignored, and the preview then starts
                // with defaults.
                reportPrintTool.LoadPrinterSettings(path);
            }
            catch
            {
            }
            reportPrintTool.ShowRibbonPreviewDialog();
            // Unlike TiskJSD, this save does not consult NeukladatNastaveniTisku. A failed save is
            // only logged.
            if (reportPrintTool.PrinterSettings != null)
            {
                try
                {
                    reportPrintTool.SavePrinterSettings(path);
                }
                catch (Exception ex)
                {
                    Log.Write(string.Format("OnSoupiskaZNH: Nepodařilo se uložit soubor s nastavením tisku. {0}{1}", Environment.NewLine, ex.ToString()));
                }
            }
        }

        public override void OnExport()
        {
        }

        /// <summary>
        /// Opens FormServis modally for the focused document, passing its Id, the StavId value and
        /// the Stav display text. The form is disposed right after it closes.
        /// </summary>
        public override void OnServis()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            DataRow focusedDataRow = this.mc.GridDovozZNH.FocusedDataRow;
            FormServis formServis = new FormServis(this.mc.Páťa, this.mc.Číselníky);
            formServis.Icon = this.mc.meltaRexIcon;
            formServis.ShowDialog((int)focusedDataRow["Id"], (DovozZNHStav)focusedDataRow["StavId"], Convert.ToString(focusedDataRow["Stav"]), this.mc.mainForm);
            formServis.Dispose();
        }

        /// <summary>
        /// Switches to the message list and filters its MRN column to values starting with the
        /// focused row's LRN. If the LRN cannot be read, for example when there is no row or the
        /// cell is DBNull, it stays empty and the active filter is cleared instead.
        /// </summary>
        public override void OnSeznamZprav()
        {
            string filterInfoValue = "";
            try
            {
                filterInfoValue = (string)this.mc.GridDovozZNH.FocusedDataRow["LRN"];
            }
            catch
            {
            }
            {
                this.mc.SkokNaZpravySNavratem();
                if (filterInfoValue.Length > 0)
                {
                    // Apostrophes are doubled to keep the filter literal valid. For example, LRN
                    // AB'1 becomes "[MRN] like 'AB''1%'". GuessAutoFilterRowValuesFromFilter then
                    // shows the value in the auto-filter row.
                    this.mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + filterInfoValue.Replace("'", "''") + "%'");
                    this.mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
                }
                else
                    this.mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
                return;
            }
        }

        /// <summary>
        /// Only with the Priravik setting does this open the FED01 report dialog, which receives
        /// the database connection string and the user name; otherwise the command does nothing.
        /// </summary>
        public override void OnTiskSeznamu()
        {
            if (IsPriravik)
            {
                FormFED01ZNHReport report = new FormFED01ZNHReport(mc.Databáze.GetConnectionString(), mc.Uživatel.Jméno);
                report.ShowDialog();
            }
        }

        /// <summary>
        /// Prints every visible row, collected in view order, through a preview of
        /// ReportDovozSeznam2ZNH. Any failure gives a generic message and a log entry.
        /// </summary>
        public override void OnTiskSeznamu2()
        {
            try
            {
                if (XtraMessageBox.Show("Tisknout " + this.mc.GridDovozZNH.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                ArrayList ids = new ArrayList();
                for (int index = 0; index < this.mc.GridDovozZNH.DataRowCount; ++index)
                {
                    ids.Add((int)((DataRowView)((BaseView)this.mc.GridDovozZNH.gridView).GetRow(index)).Row["Id"]);
                }
                XtraReportPreviewExtensions.ShowPreview((IReport)new ReportDovozSeznam2ZNH(ids, this.mc.Číselníky, this.mc.Páťa));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu ZNH: " + ex.ToString());
            }
        }

        /// <summary>
        /// Collects the visible row ids the same way and hands them to the Export01 form together
        /// with mc.Páťa.
        /// </summary>
        public override void OnTiskSeznamu5()
        {
            try
            {
                if (XtraMessageBox.Show("Exportovat " + this.mc.GridDovozZNH.DataRowCount.ToString() + " dokladů ?", "Export seznamu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                ArrayList ids = new ArrayList();
                for (int index = 0; index < this.mc.GridDovozZNH.DataRowCount; ++index)
                {
                    ids.Add((int)((DataRowView)((BaseView)this.mc.GridDovozZNH.gridView).GetRow(index)).Row["Id"]);
                }
                new Export01(ids, this.mc.Páťa).Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu ZNH: " + ex.ToString());
            }
        }

        /// <summary>
        /// The open dialog allows several files and offers XML, Excel and one filter per module in
        /// mc.ImportníModulyDovozCP. The branch is picked from the first file's extension. For .xls
        /// and .xlsx only that first file is read through ImportExcel. Every other extension,
        /// including those of import modules, goes to the XML branch, which loads each chosen file
        /// as an XmlDocument.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();
            ArrayList arrayList = new ArrayList();
            int num = 0;
            try
            {
                if (((uint)this.mc.Uživatel.Oprávnění & 0x400000) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dovozu pomocí importu dovozu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    openFileDialog.Multiselect = true;
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append("Exportovaný dovoz (*.xml)|*.xml");
                    stringBuilder.Append("|Excel 97-2003 (*.xls)|*.xls");
                    stringBuilder.Append("|Excel (*.xlsx)|*.xlsx");
                    foreach (IImportModule item in this.mc.ImportníModulyDovozCP)
                        stringBuilder.AppendFormat("|{0} (*.{1})|*.{1}", item.PopisImportovanéhoFormátu, item.KoncovkaImportovanéhoFormátu);
                    openFileDialog.Filter = stringBuilder.ToString();
                    if (openFileDialog.ShowDialog(this.mc.mainForm) != DialogResult.OK || openFileDialog.FileNames.Length == 0)
                        return;
                    Cursor.Current = Cursors.WaitCursor;
                    string extension = Path.GetExtension(openFileDialog.FileNames[0]).ToLower();
                    if (extension == ".xls" || extension == ".xlsx")
                    {
                        this.mc.DeactivateGridsRefresh();
                        int importedCount = 0;
                        try
                        {
                        // Each non-empty document from the Excel import is stored: one with an Id
                        // updates the existing record through UpravDoklad, and one without an Id
                        // is inserted with VlozDoklad. When ConversionConfig enables it, either
                        // case also adds a converted DDovozZNH record and announces it.
                        ImportExcel importExcel = new ImportExcel(TypDokladu.@DovozZNH, openFileDialog.FileNames[0], this.mc.Číselníky);
                        foreach (string doc in importExcel.documents)
                        {
                            if (doc.Length > 0)
                            {
                                DovozZNH znh = DovozZNH.Parse(doc);
                                // The count reported at the end is goods items (G), not documents.
                                // For example, two documents with 3 and 2 items report 5.
                                importedCount += znh.G.Count;
                                if (znh.Id.IsSet)
                                {
                                    this.mc.Páťa.UpravDoklad(doc, TypDokladu.@DovozZNH);
                                    if (ConversionConfig.IsDovozZNHConvertEnabled())
                                    {
                                        DDovozZNH newdovozZnh = ConvertZNH.ToEFC(znh, mc.Databáze, false);
                                        int newId = Queries.DocAdd(newdovozZnh, TypDokladu.@DDovozZNH, false);
                                        this.mc.RaiseListInvalid(newId, TypOperace.Nezadáno, TypDokladu.@DDovozZNH);
                                    }
                                }
                                else
                                {
                                    this.mc.Páťa.VlozDoklad(doc, TypDokladu.@DovozZNH);
                                    if (ConversionConfig.IsDovozZNHConvertEnabled())
                                    {
                                        DDovozZNH newdovozZnh = ConvertZNH.ToEFC(znh, mc.Databáze, false);
                                        int newId = Queries.DocAdd(newdovozZnh, TypDokladu.@DDovozZNH, false);
                                        this.mc.RaiseListInvalid(newId, TypOperace.Nezadáno, TypDokladu.@DDovozZNH);
                                    }
                                }
                            }
                        }
                        // Afterwards the document strings are dropped, a collection is forced and
                        // pending UI messages are processed, before grid refresh is resumed.
                        Array.Clear(importExcel.documents, 0, importExcel.documents.Length);
                        GC.Collect();
                        Application.DoEvents();
                        }
                        catch
                        {
                            this.mc.ActivateGridsRefresh();
                            throw;
                        }
                        this.mc.ActivateGridsRefresh();
                        XtraMessageBox.Show("Importorováno " + importedCount.ToString() + " položek.", "Import dokončen.", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        foreach (string fileName in openFileDialog.FileNames)
                        {
                            try
                            {
                                XmlDocument xmlDocument = new XmlDocument();
                                // With a null XmlResolver, Load resolves no external DTDs or
                                // entities named in the file.
                                xmlDocument.XmlResolver = null;
                                xmlDocument.Load(fileName);
                                arrayList.Add(xmlDocument);
                            }
                            catch
                            {
                                XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
                                Log.Write("Import: Nepodařilo se načíst soubor " + fileName);
                            }
                        }
                        if (arrayList.Count == 0)
                        {
                            XtraMessageBox.Show("Nebyl importován žádný doklad.");
                        }
                        else
                        {
                            foreach (XmlDocument xmlDocument in arrayList)
                            {
                                try
                                {
                                    DovozZNH dovozZNH1 = new DovozZNH(xmlDocument);
                                    DovozZNH dovozZNH2 = dovozZNH1;
                                    // A document needs at least one goods item with a non-null
                                    // first entry. The exception is caught per document, so one
                                    // bad file does not stop the rest.
                                    if (dovozZNH2.G.Count == 0 || dovozZNH2.G[0] == null)
                                        throw new ApplicationException("Importovaný soubor neobsahuje korektní doklad.");
                                    // An imported document always becomes a new Rozpracován
                                    // document owned by the current user, with no H01, H02 or Id
                                    // carried over.
                                    dovozZNH2.H01 = null;
                                    dovozZNH2.H02 = null;
                                    dovozZNH2.Id.UnSet();
                                    dovozZNH2.Stav = DovozZNHStav.Rozpracován;
                                    dovozZNH2.VlastnikId = (CeleCislo)(long)this.mc.Uživatel.Id;
                                    dovozZNH2.VlastnikPracoviste = this.mc.Uživatel.Pracoviště;
                                    UpravaVysledek upravaVysledek = this.mc.Páťa.VlozDoklad(dovozZNH2.ToString(), TypDokladu.@DovozZNH);
                                    // The Id assigned by VlozDoklad is written back before
                                    // conversion, so ConvertZNH.ToEFC sees the stored id.
                                    dovozZNH2.Id = (CeleCislo)(long)upravaVysledek.Id;
                                    dovozZNH1.Id = dovozZNH2.Id;
                                    if (ConversionConfig.IsDovozZNHConvertEnabled())
                                    {
                                        int newId = Queries.DocAdd(ConvertZNH.ToEFC(dovozZNH2, mc.Databáze, false), TypDokladu.@DDovozZNH, false);
                                        this.mc.RaiseListInvalid(newId, TypOperace.Nezadáno, TypDokladu.@DDovozZNH);
                                    }
                                    // num counts the documents inserted successfully.
                                    ++num;
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
                                    Log.Write(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens FormPrijmovyDoklad modally for the focused document, passing the grid's
        /// DataSource. When the form closes with DialogResult.Ignore, a print and export of all
        /// visible rows is offered through PDSezReport. The Ids are converted from int to long to
        /// fill its List&lt;long&gt;.
        /// </summary>
        public override void OnPrijmovyDoklad()
        {
            if (this.mc.GridDovozZNH.DataRowCount == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            new XmlDocument();
            DovozZNH dovozZ = DovozZNH.Parse(this.mc.Páťa.NactiDoklad((int)this.mc.GridDovozZNH.FocusedDataRow["Id"], TypDokladu.@DovozZNH));
            try
            {
                FormPrijmovyDoklad p_doklad = new FormPrijmovyDoklad(this.mc.Páťa, this.mc.Číselníky, dovozZ, this.mc.GridDovozZNH.DataSource);
                Cursor.Current = Cursors.Default;
                p_doklad.Icon = this.mc.meltaRexIcon;
                p_doklad.UserName = this.mc.Uživatel.Jméno;
                p_doklad.PostLineDataDirectoryPath = PostLineDataDirectoryPath;
                p_doklad.ShowDialog();

                if (p_doklad.DialogResult == DialogResult.Ignore)
                {
                    if (XtraMessageBox.Show("Tisknout " + this.mc.GridDovozZNH.DataRowCount.ToString() + " dokladů ?", "Tisk/Export příjmových dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    List<long> ids = new List<long>();
                    for (int index = 0; index < this.mc.GridDovozZNH.DataRowCount; ++index)
                    {
                        ids.Add((long)(int)((DataRowView)((BaseView)this.mc.GridDovozZNH.gridView).GetRow(index)).Row["Id"]);
                    }
                    XtraReportPreviewExtensions.ShowPreview((IReport)new PDSezReport(ids, this.mc.Databáze, this.mc.Číselníky, TypDokladu.@DovozZNH));
                }
            }
            catch (Exception ex)
            {
                // Only failures while creating, showing or following up the form are caught here.
                // Loading the document happens before the try block.
                XtraMessageBox.Show("Nepodařilo se vytvořit příjmový doklad.\n\rChyba: " + ex.Message, "Příjmový doklad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds the id of every visible row that is not yet selected, so repeated calls create no
        /// duplicates. RefreshDataSource then redraws the grid with the new selection.
        /// </summary>
        public override void OnVyberVse()
        {
            for (int index = 0; index < this.mc.GridDovozZNH.DataRowCount; ++index)
            {
                int id = (int)((DataRowView)((BaseView)this.mc.GridDovozZNH.gridView).GetRow(index)).Row["Id"];
                if (!this.mc.GridDovozZNH.selectedId.Contains(id))
                    this.mc.GridDovozZNH.selectedId.Add(id);
            }
            this.mc.GridDovozZNH.RefreshDataSource();
        }

        public override void OnVyberZeSouboru()
        {
            // Selection from a file is delegated to the main form's SelectItemsFromFileByAWB.
            this.mc.mainForm.SelectItemsFromFileByAWB();
        }

        /// <summary>
        /// Empties the selection and refreshes the grid so no row stays shown as selected.
        /// </summary>
        public override void OnVyberZrusit()
        {
            this.mc.GridDovozZNH.selectedId.Clear();
            this.mc.GridDovozZNH.RefreshDataSource();
        }

        /// <summary>
        /// Exports the grid contents through the grid's own Export, and does nothing for an empty
        /// grid. A failure shows a generic message and writes the full exception to the log.
        /// </summary>
        public override void OnExportSeznamu()
        {
            try
            {
                if (this.mc.GridDovozZNH.DataRowCount == 0)
                    return;
                this.mc.GridDovozZNH.Export();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu dokladů do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu dokladů do souboru: " + ex.ToString());
            }
        }
    }
}
