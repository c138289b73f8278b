/*
 * Handles the toolbar actions of the ETDO document module. Each row-based action works on the row
 * focused in mc.GridETDO and reaches the stored document through mc.Páťa by the row's "Id" column.
 * Most actions first test bit flags in mc.Uživatel.Oprávnění. Editing and sending also check that
 * the user owns the document, shares its workplace and holds the workplace flag, or may see all
 * files. Sending, discrepancy reporting and cancellation all go through OdesliETD, which loads the
 * document, checks rights and state, builds the message from a trimmed copy made by FixC0050, then
 * wraps, signs and sends it. New, copied and edited documents report back through
 * DocumentSavedOrClosed so the grid can focus them, and status() turns a missing ETDO license into
 * the "D" status given to forms and copies.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.FormETD;
using ZallaDor.Ncts.Gui;
using ZallaDor.Common;
using System.Configuration;
using meltaRex.Controllers;
using CastiProgramu = ZallaDor.Ncts.Klient.Oprávnění;
using FormStorno = ZallaDor.Ncts.Klient.Frm.FormStorno;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Obsahuje metody ovládající navigační itemy modulu ETD
    /// </summary>
    public class ModulETDOController : BaseModulController
    {
        public ModulETDOController()
        {
        }

        /// <summary>
        /// Typ modulu
        /// </summary>
        public override meltaRex.Base.Enums.TypModuluEnum TypModulu => meltaRex.Base.Enums.TypModuluEnum.ETDO;

        /// <summary>
        /// Returns null while the ETDO license is enabled and "D" otherwise. The value is handed to
        /// FormETD and decides the Status of copies in OnKopirovat. Documents whose Status is "D"
        /// are refused by OdesliETD and OnExport.
        /// </summary>
        string status() => MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.ETDO) ? null : "D";

        /// <summary>
        /// Otevře formulář pro nový doklad ETD
        /// </summary>
        public override void OnNovy()
        {
            // Creating needs only the ETD_NovyDoklad flag; no state or ownership test applies
            // because no document exists yet.
            if ((mc.Uživatel.Oprávnění & CastiProgramu.ETD_NovyDoklad) != 0)
            {
                // The wait cursor covers only the form's construction; it is reset before the
                // non-modal Show, which returns at once.
                Cursor.Current = Cursors.WaitCursor;
                var formETD = new ZallaDor.Ncts.Klient.FormETD.FormETD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, TypDokladu.ETDO, status());
                Cursor.Current = Cursors.Default;
                formETD.Icon = mc.meltaRexIcon;
                // Subscribing lets the new document's id reach the grid focus logic when the form
                // saves or closes.
                formETD.DocumentSavedOrClosed += DocumentSavedOrClosed;
                formETD.Show();
            }
            else
            {
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového ETDO.", "Nedostatečná oprávnění",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Padne ve chvíli, kdy je uzavřeno okno pro vytvoření/úpravu dokladu ETDO
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            // On close the row with the document id is focused right away. On a save the id is
            // only stored in ETDOIdToFocus of the module returned by ModulyController.GetModul,
            // cast to XucModulETDO.
            if (e.IsClosed)
            {
                mc.FocusGridRowByDocumentId(mc.GridETDO, e.DocumentId);
            }
            else
            {
                ((XucModulETDO)ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.ETDO, false, true)).ETDOIdToFocus = e.DocumentId;
            }
        }

        /// <summary>
        /// Zobrazí panel s filtrem pro tiskovou sestavu
        /// </summary>
        public override void OnFiltr()
        {
            base.OnFiltr();
        }

        /// <summary>
        /// Otevře formulář pro úpravu dokladu ETD
        /// </summary>
        public override void OnUpravit()
        {
            // An empty grid has no focused row, so every row-based action returns early when
            // DataRowCount is 0.
            if (mc.GridETDO.DataRowCount == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // The document is loaded here only to decide rights; the edit form below is given just
            // the id.
            ETD doklad = ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)mc.GridETDO.FocusedDataRow["Id"], TypDokladu.ETDO));
            // Editing needs the Rozpracovano state plus one of three grants: the user owns the
            // document, or the user's workplace equals the owner's and
            // PracovisteETD_UpravovatCiziETD is set, or G_SpravceUzivatelu_ZobrazitVsechnySpisy is
            // set. Example: a user holding the view-all flag still cannot edit a document in any
            // other state.
            if (doklad.Stav == ETDStav.Rozpracovano &&
                (((CeleCislo)mc.Uživatel.Id == doklad.VlastnikId) ||
                 (mc.Uživatel.Pracoviště == doklad.VlastnikPracoviste && (mc.Uživatel.Oprávnění & CastiProgramu.PracovisteETD_UpravovatCiziETD) != 0) ||
                 ((mc.Uživatel.Oprávnění & CastiProgramu.G_SpravceUzivatelu_ZobrazitVsechnySpisy) != 0)))
            {
                var formETD = new ZallaDor.Ncts.Klient.FormETD.FormETD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm,
                    (int)mc.GridETDO.FocusedDataRow["Id"], TypDokladu.ETDO, status());
                Cursor.Current = Cursors.Default;
                formETD.Icon = mc.meltaRexIcon;
                formETD.DocumentSavedOrClosed += DocumentSavedOrClosed;
                formETD.Show();
            }
            else
            {
                // The wait cursor set before loading is reset on this branch too, before the
                // message appears.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto ETDO.", "Nedostatečná oprávnění",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Otevře seznam zpráv, zobrazí poslední zprávu k aktuálnímu ETD
        /// </summary>
        public override void OnPosledniZprava()
        {
            if (mc.GridETDO.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            int dokladId = (int)mc.GridETDO.FocusedDataRow["Id"];

            // A result of -1 means no message is linked to the document; any other value is passed
            // to mc.ZobrazZprávu.
            int zpravaId = mc.Páťa.NajdiPosledníZprávuKDokladu(dokladId, TypDokladu.ETDO);

            Cursor.Current = Cursors.Default;
            if (zpravaId == -1)
            {
                XtraMessageBox.Show("K tomuto ETD není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                mc.ZobrazZprávu(zpravaId);
            }
        }

        /// <summary>
        /// Smaže ETD
        /// </summary>
        public override void OnSmazat()
        {
            if (mc.GridETDO.DataRowCount == 0)
                return;
            // The state is taken from the grid's StavId column, not from the stored document.
            ETDStav stav = (ETDStav)mc.GridETDO.FocusedDataRow["StavId"];
            // Admins may delete in any state; other users only while the row is Rozpracovano.
            // Example: a non-admin on a Verified row gets the explanation below and nothing is
            // deleted.
            if ((mc.Uživatel.Oprávnění & CastiProgramu.G_Admin) > 0 || stav == ETDStav.Rozpracovano)
            {
                if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // jestliže není ETD ve stavu rozpracováno, je ještě jedno potvrzení
                    if (stav != ETDStav.Rozpracovano && XtraMessageBox.Show(
                            $"Chcete opravdu smazat tento doklad?{Environment.NewLine}" +
                            $"{Environment.NewLine}Doklad se nachází ve stavu, kdy by smazán být neměl,{Environment.NewLine}" +
                            "čeká pravděpodobně na zprávu od celního úřadu.",
                            "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        return;

                    // Only ApplicationException is caught and shown; any other exception from
                    // SmazDoklad leaves this method.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        mc.Páťa.SmazDoklad((int)mc.GridETDO.FocusedDataRow["Id"], TypDokladu.ETDO);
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
                XtraMessageBox.Show("ETDO se nachází ve stavu, kdy by smazán být neměl, " +
                                    "čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine +
                                    "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
                                    "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Opraví rodina C0050 (dle hlášení C0056/57)
        /// </summary>

        ZallaDor.Ncts.Klient.ETD.ETD FixC0050(ZallaDor.Ncts.Klient.ETD.ETD etdo)
        {
            // Serialising and parsing again gives a separate object, so the fields cleared here
            // change only the message built from the result. The document text that OdesliETD
            // passes to OdesliDoklad keeps them.
            ZallaDor.Ncts.Klient.ETD.ETD etdoCopy = ZallaDor.Ncts.Klient.ETD.ETD.Parse(mc.Číselníky, etdo.ToString());


            // When TCE07 holds a value, TCE01 to TCE05 are cleared; the same rule is applied to
            // TCR and, for each G item, to the GTCE and GTCR groups. Example: a copy with TCE07
            // "X" and TCE01 "Y" leaves with TCE01 null and TCE07 still "X".
            if (!string.IsNullOrEmpty(etdoCopy.TCE07))
            { // dodatek N.6
                etdoCopy.TCE01 = null;
                etdoCopy.TCE02 = null;
                etdoCopy.TCE03 = null;
                etdoCopy.TCE04 = null;
                etdoCopy.TCE05 = null;
            };

            if (!string.IsNullOrEmpty(etdoCopy.TCR07))
            {
                etdoCopy.TCR01 = null;
                etdoCopy.TCR02 = null;
                etdoCopy.TCR03 = null;
                etdoCopy.TCR04 = null;
                etdoCopy.TCR05 = null;
            }

            // Items are changed in place inside the copy's G collection, so nothing has to be
            // reassigned.
            foreach (G f in etdoCopy.G)
            {
                if (!string.IsNullOrEmpty(f.GTCE07))
                { // dodatek N.6

                    f.GTCE01 = null;
                    f.GTCE02 = null;
                    f.GTCE03 = null;
                    f.GTCE04 = null;
                    f.GTCE05 = null;
                }

                if (!string.IsNullOrEmpty(f.GTCR07))
                { // dodatek N.6
                    f.GTCR01 = null;
                    f.GTCR02 = null;
                    f.GTCR03 = null;
                    f.GTCR04 = null;
                    f.GTCR05 = null;
                }
            }

            return etdoCopy;
        }


        public override void OnOdeslat()
        {
            // CZ085A selects the declaration branch of OdesliETD, which accepts only documents in
            // the Rozpracovano state.
            OdesliETD("CZ085A");
        }

        public override void OnVyberOdeslat()
        {
        }


        /// <summary>
        /// Odešle ETD
        /// </summary>
        private void OdesliETD(string zpravaKod, int id = -1)
        {
            // Without the ETDO license nothing is sent and the menu flags are left untouched.
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.ETDO))
                return;
            // The three send-related actions are switched off and pushed to the menu before any
            // work. The outer finally applies the menu again on every way out, including the early
            // returns inside the try.
            isEnabledOdeslat = false;
            IsEnabledStorno = false;
            IsEnabledReseniNesrovnalosti = false;
            AplikujRychlouZmenuDoMenu();
            try
            {
                // A signing certificate must be chosen before anything is loaded, because the
                // envelope is signed with it at the end.
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show(
                        "Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
                        "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                try
                {
                    // The grid check also runs when a caller passes an id.
                    if (mc.GridETDO.DataRowCount == 0)
                        return;
                    Cursor.Current = Cursors.WaitCursor;

                    // The default id -1 means the focused row is used; any non-negative id is sent
                    // as given.
                    if (id < 0) id = (int)mc.GridETDO.FocusedDataRow["Id"];

                    Log.Write($"Vyhledávám zprávu ETDO s ID {id}");

                    ETD doklad = ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad(id, TypDokladu.ETDO));

                    // Documents with Status "D" are refused through mc.DemoMsg after loading.
                    if (doklad.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    Cursor.Current = Cursors.Default;

                    Log.Write($"Načtena zpráva ETDO s ID {doklad.Id}");

                    // Sending needs ETD_OdeslatZpravu together with one of the same three grants
                    // that OnUpravit uses; the state is tested separately below.
                    if (!((mc.Uživatel.Oprávnění & CastiProgramu.ETD_OdeslatZpravu) != 0 &&
                          ((CeleCislo)mc.Uživatel.Id == doklad.VlastnikId ||
                           (mc.Uživatel.Pracoviště == doklad.VlastnikPracoviste &&
                            (mc.Uživatel.Oprávnění & CastiProgramu.PracovisteETD_UpravovatCiziETD) != 0) ||
                           (mc.Uživatel.Oprávnění & CastiProgramu.G_SpravceUzivatelu_ZobrazitVsechnySpisy) != 0)))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.", "Nedostatečná oprávnění",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Allowed states per code: CZ085A only from Rozpracovano, CZ096A only from
                    // Verified, CZ081A from Verified or Posted. Any other code passes this test
                    // and leaves through the default case of the switch.
                    if ((zpravaKod == "CZ085A" && doklad.Stav != ETDStav.Rozpracovano) ||
                        (zpravaKod == "CZ096A" && doklad.Stav != ETDStav.Verified) ||
                        (zpravaKod == "CZ081A" && (doklad.Stav != ETDStav.Verified && doklad.Stav != ETDStav.Posted)))
                    {
                        XtraMessageBox.Show($"ETDO v tomto stavu nelze odeslat.", "Nelze odeslat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // zprava receives the transformed message text and metoda the name passed both
                    // to the signer and to OdesliDoklad. Each case sets metoda to the same name it
                    // used for Transform.
                    string zprava = ""; string metoda = "";
                    switch (zpravaKod)
                    {

                        // Only the declaration gets a fresh LRN from MainController.NovéLrn, and
                        // only when H02 is null or whitespace. That H02 is also written into the
                        // envelope below.
                        case "CZ085A":
                            // odeslání deklarace
                            if (doklad.H02 == null || doklad.H02.Trim().Length == 0)
                                doklad.H02 = MainController.NovéLrn();

                            zprava = this.FixC0050(doklad).Transform("D_N_ETDO");
                            metoda = "D_N_ETDO";
                            break;
                        // odeslání nahlášení nesrovnalosti
                        case "CZ096A":
                            // The discrepancy text comes from a modal dialog; cancelling it
                            // reapplies the menu and returns without sending.
                            FormNahlaseniNesrovnalosti formNn = new FormNahlaseniNesrovnalosti();
                            Cursor.Current = Cursors.Default;
                            formNn.Icon = mc.meltaRexIcon;
                            formNn.ShowDialog(mc.mainForm);
                            if (formNn.DialogResult != DialogResult.OK)
                            {
                                AplikujRychlouZmenuDoMenu();
                                return;
                            }

                            // The text is written into NEUR04 of the loaded document before
                            // FixC0050 copies it, so it appears in the message and in the stored
                            // document text.
                            doklad.NEUR04 = formNn.meNesrovnalosti.Text;
                            zprava = FixC0050(doklad).Transform("D_N_ENES");

                            metoda = "D_N_ENES";
                            break;
                        // odeslání žádosti o storno
                        case "CZ081A":
                            // Cancelling FormStorno likewise reapplies the menu and returns
                            // without sending.
                            FormStorno formStorno = new FormStorno();
                            Cursor.Current = Cursors.Default;
                            formStorno.Icon = mc.meltaRexIcon;
                            formStorno.ShowDialog(mc.mainForm);
                            if (formStorno.DialogResult != DialogResult.OK)
                            {
                                AplikujRychlouZmenuDoMenu();
                                return;
                            }
                            // The reason and the current local time go into QSTO07 and QSTO05
                            // before the copy is made, so both travel in the message and in the
                            // stored text.
                            doklad.QSTO07 =
                               formStorno.txtDuvodStorna.Text;
                            doklad.QSTO05 = new Datum(DateTime.Now);

                            zprava = FixC0050(doklad).Transform("D_N_ESTO");
                            metoda = "D_N_ESTO";
                            break;
                        default:
                            AplikujRychlouZmenuDoMenu();
                            return;
                    }

                    // A missing scenario GUID is filled with a new upper-case GUID. Inside the try
                    // below it is replaced by the upper-cased value from GetScenarioGuid.
                    if (doklad.DeklarantGuidScenare == null) doklad.DeklarantGuidScenare = Guid.NewGuid().ToString().ToUpper();

                    Log.Write($"Příprava ECR 3.0 obálky pro zprávu ETDO s ID {doklad.Id}");

                    // The current cursor is remembered so the finally block restores exactly that
                    // cursor, whatever was set during signing.
                    var cursor = Cursor.Current;

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        doklad.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        // The envelope is built from the document id, the LRN in H02, the subject
                        // id, the scenario GUID, the message code and the fixed string "NCTS".
                        string envelope = ECR20Helpers.GetECREnvelope20((int)doklad.Id, null, doklad.H02, doklad.IdSubjektu, doklad.DeklarantGuidScenare, zpravaKod, "NCTS");

                        // The signer may replace zprava through ref. Only when it returns true is
                        // the message passed to OdesliDoklad with the full document text; a false
                        // result ends without any message to the user.
                        if (ECR20Helpers.SignMessageInECREnvelope20((int)doklad.Id, metoda, ref zprava, envelope, mc.Uživatel.PodpisovýCertifikát))
                        {
                            mc.Páťa.OdesliDoklad(zprava, doklad.ToString(), metoda, TypDokladu.ETDO);
                            Log.Write($"Zpráva odeslána - ETDO s ID {doklad.Id}");
                        }
                    }
                    finally
                    {
                        Cursor.Current = cursor;
                    }
                    // Returning here skips the catch, while the outer finally still reapplies the
                    // menu.
                    return;
                }
                catch (Exception ex)
                {
                    // Any failure while loading, transforming, signing or sending lands here; it
                    // is shown to the user and logged with the full exception.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    Log.Write("Nepodařilo se odeslat zprávu. - " + ex);
                }
            }
            finally
            {
                AplikujRychlouZmenuDoMenu();
            }
        }

        /// <summary>
        /// Odeslání žádosti o vyřešení nesrovnalostí
        /// </summary>
        public override void OnReseniNesrovnalosti()
        {
            // Routes to the CZ096A branch, which asks for the discrepancy text and accepts only
            // the Verified state.
            OdesliETD("CZ096A");
        }

        /// <summary>
        ///  Prohlednutí dokladu ETD
        /// </summary>
        public override void OnProhlednout()
        {
            if (mc.GridETDO.DataRowCount == 0)
                return;

            // The result of ProhledniDoklad is shown in a maximized WebViewForm owned by the main
            // form, without blocking it.
            WebViewForm formProhlednout = new WebViewForm(
                mc.Páťa.ProhledniDoklad((int)mc.GridETDO.FocusedDataRow["Id"], TypDokladu.ETDO), false)
            {
                Text = "Prohlížení ETDO",
                Icon = mc.meltaRexIcon,
                WindowState = FormWindowState.Maximized
            };
            formProhlednout.Show(mc.mainForm);
        }


        /// <summary>
        /// Parses the text, removes empty leaves in place starting from the root, and serialises
        /// what remains.
        /// </summary>
        private string RemoveEmptyNodes(string xml)
        {
            var root = XElement.Parse(xml);
            DoRemoveEmptyNodes(root, root);
            return root.ToString();
        }

        /// <summary>
        /// Odstraní XML elementy, které nenesou informaci (mají PCDATA rovnu null nebo obsahují jen bílé znaky)
        /// </summary>
        /// <param name="root">XML root</param>
        /// <param name="element">prvek, který se testuje</param>
        private void DoRemoveEmptyNodes(XElement root, XElement element)
        {

            // Children are handled first, so an element whose children were all removed becomes a
            // leaf and is then tested itself. Example: in <a><b> </b></a>, b holds only whitespace
            // and is removed, then a has no child and an empty value and is removed too.
            if (element.HasElements)
            {
                // The children are copied to an array before the loop, so removing one does not
                // disturb the iteration.
                var childs = element.Elements().ToArray();
                for (int i = childs.Length - 1; i >= 0; i--)
                    DoRemoveEmptyNodes(root, childs[i]);
            }

            // Only leaves are removed; an element that still has a child is kept even when its own
            // text is empty.
            if (!element.HasElements)
                if (element.Value == null || element.Value.Trim().Length == 0)
                {
                    element.Remove();
                }
        }

        /// <summary>
        /// Kliknuto na tlačítko Kopírovat; vytvoří nový dokument založený na aktuálním 
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {
                if (mc.GridETDO.DataRowCount == 0)
                    return;
                if ((mc.Uživatel.Oprávnění & CastiProgramu.ETD_NovyDoklad) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu " +
                                        "pomocí kopie ze stávajícího dokladu.", "Nedostatečná oprávnění",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // The stored document is serialised and parsed again so newDoc is an independent
                // object that can be changed freely.
                ETD doklad = ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)mc.GridETDO.FocusedDataRow["Id"], TypDokladu.ETDO));

                ETD newDoc = ETD.Parse(mc.Číselníky, doklad.ToString());

                // Id, LRN, scenario GUID and every date are cleared so none of the source's
                // identity or history carries over into the copy.
                newDoc.Id.UnSet();
                newDoc.H02 = null;
                newDoc.GuidScenare = null;

                newDoc.Vytvoreno.UnSet();
                newDoc.NaposledyUpraveno.UnSet();
                newDoc.DeklaracePodana.UnSet();
                newDoc.QPOD01.UnSet();
                newDoc.PVYK01.UnSet();
                newDoc.QUZA01.UnSet();

                // Example: a source named "Zásilka" becomes "Kopie Zásilka", or "Demoverze - Kopie
                // Zásilka" when status() returns "D".
                newDoc.Nazev = (status() == "D" ? "Demoverze - " : "") + "Kopie " + newDoc.Nazev;

                // The copy keeps the source's Status unless the license is missing, in which case
                // it is forced to "D".
                newDoc.Status = doklad.Status;
                if (status() == "D") newDoc.Status = status();

                // Ownership moves to the current user and workplace. The state restarts at
                // Rozpracovano with an empty CRES03 date and an Unknown previous state.
                newDoc.VlastnikId = (CeleCislo)mc.Uživatel.Id;
                newDoc.VlastnikPracoviste = mc.Uživatel.Pracoviště;

                newDoc.CRES03 = new Datum();
                newDoc.PredchoziStav = ETDStav.Unknown;
                newDoc.Stav = ETDStav.Rozpracovano;
                // The id and modification time returned by VlozDoklad are written back; Vytvoreno
                // also takes that modification time.
                UpravaVysledek vysledek = mc.Páťa.VlozDoklad(newDoc.ToString(), TypDokladu.ETDO);
                newDoc.Id = vysledek.Id;
                newDoc.Vytvoreno = vysledek.NaposledyUpraveno;
                newDoc.NaposledyUpraveno = vysledek.NaposledyUpraveno;

                // Reporting the copy as saved but not closed stores its id for focusing, the same
                // path a save in FormETD takes.
                DocumentSavedOrClosed(newDoc, new DocumentSavedOrClosedArgs((int)newDoc.Id, false));
            }
            catch (Exception ex)
            {
                // Any failure, including one from VlozDoklad, is reported as a failed copy.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii dokladu.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Kliknuto na tlačítko Storno; odešle průvodku s žádostí o storno dokladu na celní server.
        /// </summary>
        public override void OnStorno()
        {
            // Routes to the CZ081A branch, which asks for a cancellation reason and accepts the
            // Verified or Posted state.
            OdesliETD("CZ081A");
        }

        /// <summary>
        /// Kliknuto na tlačítko Import; zobrazí dialog pro výběr importovaných souborů a následně je importuje a uloží.
        /// </summary>
        public override void OnImport()
        {
            base.OnImport();

            // importované collects XmlDocument objects from every source; importováno counts the
            // documents inserted in the final loop.
            ArrayList importované = new ArrayList();
            int importováno = 0;

            try
            {
                if ((mc.Uživatel.Oprávnění & CastiProgramu.ETD_NovyDoklad) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu " +
                                        "pomocí importu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                var dialog = new OpenFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dialog.Multiselect = true;

                // Filter order matters: index 1 is XML, 2 and 3 are the Excel types, and each
                // import module adds one entry from index 4 on, in the order of
                // mc.ImportníModulyETDO.
                StringBuilder sbFilter = new StringBuilder();
                sbFilter.Append("Exportovaný doklad (*.xml)|*.xml");
                sbFilter.Append("|Excel 97-2003 (*.xls)|*.xls");
                sbFilter.Append("|Excel (*.xlsx)|*.xlsx");

                foreach (IImportModule importModul in mc.ImportníModulyETDO)
                {
                    sbFilter.AppendFormat("|{0} (*.{1})|*.{1}", importModul.PopisImportovanéhoFormátu,
                        importModul.KoncovkaImportovanéhoFormátu);
                }

                dialog.Filter = sbFilter.ToString();
                if (dialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;
                if (dialog.FileNames.Length == 0)
                    return;

                // Excel is detected from the first file's extension, not from the filter. Only
                // that first file is read, and its document text is inserted unchanged when
                // non-empty, so the checks and resets of the final loop are not applied.
                string ext = Path.GetExtension(dialog.FileNames[0]).ToLower();
                if (ext == ".xls" || ext == ".xlsx")
                {
                    var excelImport = new ZallaDor.Ncts.Klient.Import.ImportExcel(TypDokladu.ETDO, dialog.FileNames[0], mc.Číselníky, null, null, "", null, null, null);

                    if (excelImport.document.Length > 0)
                    {
                        mc.Páťa.VlozDoklad(excelImport.document, TypDokladu.ETDO);
                    }

                    return;
                }



                    // FilterIndex is one-based, and subtracting 4 maps it to the module list.
                    // Example: FilterIndex 5 selects mc.ImportníModulyETDO[1], the second module.
                    if(dialog.FilterIndex != 1)
                {
                    // není .xml, a protože filterIndex 1 = .xml, jedná se o custom formáty

                    if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyETDO[dialog.FilterIndex - 4]).HromadnéZpracování)
                    {
                        // hromadné zpracování - importují se celé skupiny dokladů v 1 plugins

                        try
                        {
                            // A bulk module gets all selected files in one call and returns a
                            // sequence of documents; an ImportException stops the whole import
                            // with nothing inserted.
                            foreach (XmlDocument document in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyETDO[dialog.FilterIndex - 4]).Importuj(dialog.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
                            {
                                importované.Add(document);
                            }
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
                        // importuje postupně po jednom - po fakturách

                        foreach (string fileName in dialog.FileNames)
                        {
                            XmlDocument document;

                            // A per-file module is called once for each file; an ImportException
                            // skips only that file, which is named from ex.PlnýNázevSouboru.
                            try
                            {
                                document = new XmlDocument();
                                document = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyETDO[dialog.FilterIndex - 4]).Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
                            }
                            catch (ImportException ex)
                            {
                                XtraMessageBox.Show(
                                    $"Nepodařilo se importovat soubor {ex.PlnýNázevSouboru}.{Environment.NewLine}{ex.Message}");
                                Log.Write(
                                    $"Import: Nepodařilo se importovat soubor {ex.PlnýNázevSouboru}.{Environment.NewLine}{ex}");
                                continue;
                            }

                            importované.Add(document);
                        }
                    }
                }
                else
                {
                    // je to defaultní .xml, standardní postup

                    foreach (string fileName in dialog.FileNames)
                    {
                        // Each XML file is loaded as it is. A load failure is shown and logged,
                        // and the remaining files are still read.
                        try
                        {
                            var document = new XmlDocument();
                            document.Load(fileName);
                            importované.Add(document);
                        }
                        catch
                        {
                            XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
                            Log.Write("Import: Nepodařilo se načíst soubor " + fileName);
                        }
                    }
                }

                if (importované.Count == 0)
                {
                    XtraMessageBox.Show("Nebyl importován žádný doklad.");
                    return;
                }

                foreach (XmlDocument document in importované)
                {
                    try
                    {
                        // A document must contain at least one G item with a non-null first entry,
                        // or it is rejected through the catch below.
                        ETD doklad = new ETD(mc.Číselníky, document);
                        if (doklad.G.Count == 0 || doklad.G[0] == null)
                            throw new ApplicationException("Importovaný soubor neobsahuje korektní doklad.");
                        // LRN and id are cleared, the state is reset to Rozpracovano and ownership
                        // is set to the current user and workplace. Every imported file therefore
                        // starts as a new draft owned by the importer.
                        doklad.H02 = null;
                        doklad.Id.UnSet();
                        doklad.Stav = ETDStav.Rozpracovano;
                        doklad.VlastnikId = (CeleCislo)mc.Uživatel.Id;
                        doklad.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                        mc.Páťa.VlozDoklad(doklad.ToString(), TypDokladu.ETDO);
                        importováno++;
                    }
                    catch (Exception ex)
                    {
                        // One bad document is reported and logged, and the loop goes on with the
                        // rest.
                        XtraMessageBox.Show($"Došlo k chybě při importu.{Environment.NewLine}{ex.Message}");
                        Log.Write($"Došlo k chybě při importu.{Environment.NewLine}{ex}");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Při importu došlo k chybě.{Environment.NewLine}{ex.Message}", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Kliknuto na tlačítko export; uloží aktuální doklad do souboru
        /// </summary>
        public override void OnExport()
        {
            if (!TestLicence(MeltaRexLicenseManager.LicenseType.ETDO))
                return;
            var dialog = new SaveFileDialog();
            try
            {
                if (mc.GridETDO.DataRowCount == 0)
                    return;
                var name = $"{(string)mc.GridETDO.FocusedDataRow["Nazev"]}";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                
                dialog.Filter = $"Export do formátu Xml (*.xml)|*.xml";
                // The grid name becomes the file name only when it is non-empty and contains no
                // character from mc.InvalidFileNameChars; otherwise "export" is offered. Example:
                // an empty Nazev gives "export".
                dialog.FileName = name.Length == 0 || name.IndexOfAny(mc.InvalidFileNameChars) != -1
                    ? "export"
                    : name;
                // The dialog's own overwrite prompt is off because the explicit question below
                // replaces it, and Cancel there ends the export.
                dialog.OverwritePrompt = false;
                if (dialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;
                if (File.Exists(dialog.FileName))
                {
                    if (XtraMessageBox.Show("Soubor " + dialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení",
                            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                }

                Cursor.Current = Cursors.WaitCursor;
                _ = (int)mc.GridETDO.FocusedDataRow["StavId"];

                try
                {
                    // The document is loaded fresh from mc.Páťa rather than taken from the grid,
                    // and a Status of "D" blocks the export.
                    ETD doklad = ETD.Parse(mc.Číselníky, mc.Páťa.NactiDoklad((int)mc.GridETDO.FocusedDataRow["Id"], TypDokladu.ETDO));

                    if (doklad.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    doklad.SaveToFile(dialog.FileName);
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export dokladu");
                }
                catch (Exception ex)
                {
                    // Failures while loading or saving are shown with the target path and logged
                    // with the full exception.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat doklad do souboru " + dialog.FileName);

                    Log.Write("Nepodařilo se exportovat doklad do souboru " + dialog.FileName +
                              Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                // This outer catch handles errors outside the save step, such as reading the
                // focused row or showing the dialog.
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu dokladu do souboru " + dialog.FileName);

                Log.Write("Došlo k nečekané chybě při exportu dokladu do souboru " + dialog.FileName +
                          Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Export seznamu ETD
        /// </summary>
        public override void OnExportSeznamu()
        {
        }

        void TiskTDD(bool isSecurity = false)
        {
        }

        /// <summary>
        /// Otevře formulář s volbu tisknutelného dokumentu
        /// </summary>
        public override void OnVyberTiskDoc()
        {
        }

        /// <summary>
        /// Íčtu kabuli v stampsettings zda se má vytisknout razítko.
        /// </summary>
        /// <returns>0-vytisknout bez razítka/1-vytisknout jen razítko/2-vytisknout s razítkem/3-error něco selhalo/-1-uživatel odmítl tisk</returns>
        int GetStampSetting()
        {
            // Starts at 3, which is returned whenever the setting is missing or unreadable and the
            // user still agrees to print.
            int returnValue = 3;

            // A missing NctsDocumentStampSettings key is asked about first; Cancel returns -1
            // before any parsing.
            if (ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null)
            {
                if (XtraMessageBox.Show(
                        $"Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" +
                        $"{Environment.NewLine}{Environment.NewLine}" + $"Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.",
                        "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }

            try
            {
                if (ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null)
                {
                    returnValue = 3;
                }
                else
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException for a number outside the int range, and each catch below
                    // offers the same choice. Example: "abc" confirmed with OK returns 3, while
                    // "2" returns 2.
                    returnValue = Convert.ToInt32(ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]);
                }
            }
            catch (ArgumentException)
            {
                if (XtraMessageBox.Show(
                        $"Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" +
                        $"{Environment.NewLine}{Environment.NewLine}" + $"Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.",
                        "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }
            catch (FormatException)
            {
                if (XtraMessageBox.Show(
                        $"Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" +
                        $"{Environment.NewLine}{Environment.NewLine}" +
                        $"Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.",
                        "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }
            catch (OverflowException)
            {
                if (XtraMessageBox.Show(
                        $"Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" +
                        $"{Environment.NewLine}{Environment.NewLine}" +
                        $"Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.",
                        "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }
            return returnValue;
        }

        /// <summary>
        /// Otevře formulář pro zaslání žádosti o Servis
        /// </summary>
        public override void OnServis()
        {
            if (mc.GridETDO.DataRowCount == 0)
                return;
            var row = mc.GridETDO.FocusedDataRow;
            var servis = new FormServis(mc.Páťa, mc.Číselníky) {Icon = mc.meltaRexIcon};
            // The dialog gets the row's id, state and state text, and it is disposed once it
            // closes.
            servis.ShowDialog((int)row["Id"], (ETDStav)row["StavId"],
                Convert.ToString(row["Stav"]), mc.mainForm);
            servis.Dispose();
        }

        /// <summary>
        /// Zobrazí filtrovaný seznam zpráv na záložce zprávy k aktuálnímu ETD
        /// </summary>
        public override void OnSeznamZprav()
        {
            // If the LRN cell cannot be read, the empty string is kept, which clears the message
            // filter instead of setting one.
            string MRN = "";

            try
            {
                // The LRN column of the ETDO grid supplies the prefix matched against the MRN
                // column of the message list.
                MRN = (string)mc.GridETDO.FocusedDataRow["LRN"];
            }
            catch
            {
            }

            mc.SkokNaZpravySNavratem();

            if (MRN.Length > 0)
            {
                // Doubling single quotes keeps the value inside the filter's string literal, and
                // the trailing % makes it a prefix match. Example: LRN "AB'12" gives [MRN] like
                // 'AB''12%'.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = 
                    new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + MRN.Replace("'", "''") + "%'");
                // Updates the grid's auto-filter row from the new filter.
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
            }
        }


        public override void OnVyberZrusit()
        {
        }

        public override void OnVyberVse()
        {
        }
    }
}
