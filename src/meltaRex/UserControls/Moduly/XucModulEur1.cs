/*
 * A WinForms module hosts a DevExpress grid of EUR1 documents. It loads the list from mc.Databáze,
 * applying the user's saved filter when it is active, and merges the rows into the grid. The
 * user's permission flags decide whether double-click and the Enter/Delete keys open or delete
 * documents. A separate method resets the controller's action flags based on the focused row. The
 * grid layout round-trips through the user's settings string.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Controllers;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static ZallaDor.Ncts.Klient.UživatelskéNastavení;
using ZallaDor.Ncts.Klient.VyvozEUR1;
using meltaRex.UserControls.OldCustomControls;
using meltaRex.Base.Enums;
using ZallaDor.Ncts.Klient;
using NastaveniUživatele = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// třída uživatelského prostředí pro modul EUR1
    /// </summary>
    public class XucModulEur1 : XucBaseModul
    {
        #region FIELDS
        /// <summary>
        /// identifikátor Eur1 dokladu pro focus
        /// </summary>
        public int Eur1IdToFocus = int.MinValue;

        /// <summary>
        /// Designer component container; it is released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Eur1GridControl GridEur1;
        #endregion
        #region EVENTS
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// konstruktor metoda
        /// </summary>
        public XucModulEur1()
        {
            // Must run before the subscription below, because it creates GridEur1 and its views;
            // the first view is cast to GridView.
            InitializeComponent();

            ((GridView)GridEur1.Views[0]).FocusedRowChanged += GridEur1_FocusedRowChanged;
        }
        #endregion
        #region PUBLIC METHODS

        /// <summary>
        /// metoda získá enum stavu Eur1
        /// </summary>
        /// <returns>string se stavy EUR1</returns>
        public override System.Collections.Generic.Dictionary<int, string> GetStates()
        {
            // The state dictionary comes from ModulGrid.GetEnumValues, given a member of EUR1Stav.
            return meltaRex.UserControls.ModulGrid.GetEnumValues(EUR1Stav.Rozpracován);
        }

        /// <summary>
        /// Kontrolér modulu
        /// </summary>
        public override IModulController GetModulController => _modulController ?? (_modulController = new ModulEur1Controller());

        /// <summary>
        /// Inicializace modulu
        /// </summary>
        protected override void OnInit()
        {
        }

        /// <summary>
        /// metoda nalačtu seznam EUR1 podle filtru
        /// </summary>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            // Delegates to NačtiEur1Seznam, so this entry point and direct calls share the same
            // thread marshalling and filter logic.
            NačtiEur1Seznam(sa);
        }

        /// <summary>
        /// metoda obnoví uživatelský layout
        /// </summary>
        protected override void RestoreLayout()
        {
            // Reads the same settings property that SaveLayoutToNastaveniString writes, so the two
            // must stay paired.
            GridEur1.RestoreLayoutFromString(Uživatel.Nastavení.GridEur1Layout);
        }

        /// <summary>
        /// metoda nastaví ovládací listu EUR1 proměnné
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            // Bit test on the permission flags: any user with the Vypraveci bit takes the
            // expeditor path and skips the rest of this method.
            if ((Uživatel.Oprávnění & NastaveniUživatele.Vypraveci) != 0)
            {
                SetForExpeditors();
                // The return keeps the flag resets below from overriding whatever SetForExpeditors
                // configured.
                return;
            }

            // Clearing the context menu comes first; everything after sets flags on
            // _modulController directly, so it relies on the field already existing, which in this
            // class happens through the lazy GetModulController getter.
            GridEur1.ContextMenu = null;

            // Nový společný tranzit
            _modulController.IsEnabledNovySpolecnyTranzit = false;

            // Nový manifest
            _modulController.IsEnabledNovyManifest = false;

            // Uprav
            _modulController.IsEnabledUpravit = false;

            // Zkopírovat
            _modulController.IsEnabledKopirovat = false;

            // Smazat
            _modulController.IsEnabledSmazat = false;

            // Odeslat
            _modulController.IsEnabledOdeslat = false;

            // Řešení nesrovnalostí
            _modulController.IsEnabledReseniNesrovnalosti = false;

            // Ověření spolupráce
            _modulController.IsEnabledOvereniSP = false;

            // Storno
            _modulController.IsEnabledStorno = false;

            // Poslední zpráva
            _modulController.IsEnabledPosledniZprava = false;

            // Seznam zpráv
            _modulController.IsEnabledSeznamZprav = false;

            // Prohlédnout
            _modulController.IsEnabledProhlednout = false;

            // Tisk TDD
            _modulController.IsEnabledTiskTDD = false;

            // Tisk Eur1
            _modulController.IsEnabledTiskEUR = false;

            // Tisk certifikátu o výstupu
            _modulController.IsEnabledTiskCOR = false;

            // Tisk ATR
            _modulController.IsEnabledTiskATR = false;

            // Tisk AD
            _modulController.IsEnabledTiskAD = false;

            // Tisk houskového štítku
            _modulController.IsEnabledTiskHS = false;

            // Evidence vývozu
            _modulController.IsEnabledEvidenceVyvozu = false;

            // Filtr
            _modulController.IsEnabledFiltr = false;

            // Nový podle šablony
            _modulController.IsEnabledNovyPodleSablony = false;

            // Uppravit šablonu
            _modulController.IsEnabledUpravitSablonu = false;

            // Import
            _modulController.IsEnabledImport = false;

            // Export
            _modulController.IsEnabledExport = false;

            // Kniha dovozu
            _modulController.IsEnabledEvidencniKnihaVybraneDoklady = false;

            // Uplatněné záruky
            _modulController.IsEnabledVyuzitiZaruk = false;

            // Uživatelské výkony
            _modulController.IsEnabledVykonUzivatelu = false;

            // Uložit nastavení
            _modulController.IsEnabledUlozitNastaveni = false;

            // Přehled
            _modulController.IsEnabledSetreni = false;

            // Dávka L3O
            _modulController.IsEnabledDavkaL3O = false;

            // Kopie doTIR
            _modulController.IsEnabledKopieDoTIR = false;

            // Kopie do SD
            _modulController.IsEnabledKopieDoSD = false;

            // Tisk
            _modulController.IsEnabledTisk = false;

            // Tisk DV1
            _modulController.IsEnabledTiskDV1 = false;

            // Tisk CMR
            _modulController.IsEnabledTiskCMR = false;

            // Nový eIMŘGD
            _modulController.IsEnabledNovyIMODGD = false;

            // Tisk štítků
            _modulController.IsEnabledTiskStitku = false;

            // Export seznamu dokladů
            _modulController.IsEnabledExportSeznamu = false;

            // Info o vykladce
            _modulController.IsEnabledInfoOVykladce = false;

            // Kniha vývozu
            _modulController.IsEnabledEvidencniKniha = false;

            // Evidence vývozu
            _modulController.IsEnabledEvidenceVyvozuSelectedItem = false;

            // Tisk seznamu dokladů
            _modulController.IsEnabledTiskSeznamu = false;

            //Servis
            _modulController.IsEnabledServis = false;

            //Zpět
            _modulController.IsEnabledZpatky = false;

            //Uprav
            _modulController.IsEnabledUpravit = mc.GridEur1.FocusedRowHandle > -1;

            //Nový společný tranzit
            _modulController.IsEnabledNovySpolecnyTranzit = true;

            //Smazat
            _modulController.IsEnabledSmazat = mc.GridEur1.FocusedRowHandle > -1;

            //Kopírovat
            _modulController.IsEnabledKopirovat = mc.GridEur1.FocusedRowHandle > -1;

            //Tisk EUR
            _modulController.IsEnabledTiskEUR = mc.GridEur1.FocusedRowHandle > -1;

            //Tisk ATR
            _modulController.IsEnabledTiskATR = mc.GridEur1.FocusedRowHandle > -1;

            //Export
            _modulController.IsEnabledExport = mc.GridEur1.FocusedRowHandle > -1;

            //Import
            _modulController.IsEnabledImport = true;
        }

        /// <summary>
        /// Příprava pro zobrazení pro vypravce
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
        }

        /// <summary>
        /// Nastaví aktualní modul
        /// </summary>
        protected override void OnActivateModul()
        {
            // Refreshes the controller's action flags before focus moves to the grid.
            NastavOvládacíLištu();
            GridEur1.Focus();
        }

        #endregion

        #region Events

        /// <summary>
        /// Grid modulu
        /// </summary>
        public override NctsGridControl Grid => GridEur1;

        /// <summary>
        /// metoda načítá seznam EUR1 dokumentů
        /// </summary>
        /// <param name="sa">identifikátor dokladu k načtení</param>
        public void NačtiEur1Seznam(SeznamIdEventArgs sa = null)
        {
            // Grid loads can be triggered from another thread, and the grid may only be touched
            // from the thread that created it.
            if (GridEur1.InvokeRequired)
            {
                // Re-enters this method on the UI thread with the same argument; the return stops
                // the current call from touching the grid as well.
                Invoke(new MainController.ThreadSafetyDelegate(NačtiEur1Seznam), sa);
                return;
            }

            // An Id of -1 means "no single document", so it follows the full-list branch just like
            // a null argument.
            if (sa != null && sa.Id != -1)
            {
                // With the filter inactive, a fresh Filtr is used, so the stored settings filter
                // is not touched. With it active, the stored object itself is used.
                var filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
                // Example: sa.Id = 42 gives filter Id "42", so only document 42 is loaded and then
                // merged together with sa.
                filtr.Id = sa.Id.ToString();
                var source = mc.Databáze.NactiSeznamEUR1(Uživatel, filtr);
                MergeDataSource(source, sa);
            }
            else
            {
                // Clears any Id left on the shared filter by an earlier single-document load;
                // otherwise the full list would stay restricted to that one document.
                if (Uživatel.Nastavení.FiltrAktivní)
                    Uživatel.Nastavení.Filtr.Id = null;
                // A null filter is passed when no filter is active.
                var source = mc.Databáze.NactiSeznamEUR1(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null);
                MergeDataSource(source);
            }
        }

        /// <summary>
        /// F5 is handled before any checks, so refresh works for expeditors and on an empty grid.
        /// The other keys require rows, non-expeditor rights and a focused data row.
        /// </summary>
        private void GridEur1_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5)
            {
                // The wait cursor covers only the synchronous reload; the toolbar is rebuilt
                // afterwards so it matches the new focus.
                Cursor.Current = Cursors.WaitCursor; NačtiEur1Seznam();
                Cursor.Current = Cursors.Default;
                NastavOvládacíLištu();
                return;
            }

            if (GridEur1.DataRowCount == 0)
                return;

            if ((Uživatel.Oprávnění & NastaveniUživatele.Vypraveci) != 0)
                return;

            if (GridEur1.FocusedDataRow == null)
                return;

            switch (ea.KeyData)
            {                
                case Keys.Enter:

                    // Enter reuses the double-click handler; that handler ignores its sender and
                    // args, so nulls are fine.
                    GridEur1_DoubleClickRow(null, null);

                    NastavOvládacíLištu();
                    break;

                case Keys.Delete:

                    // Deletion goes through the controller, so key and toolbar deletes take the
                    // same path.
                    GetModulController.OnSmazat();

                    NastavOvládacíLištu();
                    break;
            }
        }

        /// <summary>
        /// Opens the focused document in the EUR1 form if the user may see it; expeditors are
        /// rejected first.
        /// </summary>
        private void GridEur1_DoubleClickRow(object sender, EventArgs ea)
        {
            if ((Uživatel.Oprávnění & NastaveniUživatele.Vypraveci) != 0)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // Loads the document by the focused row's Id column and parses it with mc.Číselníky; a
            // null result ends the handler with no form shown.
            var doklad = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(mc.Číselníky, mc.Páťa.NactiEUR1((int)GridEur1.FocusedDataRow["Id"]));
            if (doklad == null) return;
            // Access is granted if any one holds: the document is sent, the user owns it, the user
            // is on the owner's workplace and has VyvozSpravceDokladu, or the user has VyvozEur1.
            // Example: a non-owner on another workplace with only VyvozSpravceDokladu can open a
            // sent document but not a draft.
            if (doklad.Stav == EUR1Stav.Odeslán
                || (long)Uživatel.Id == doklad.VlastnikId
                || (Uživatel.Pracoviště == doklad.VlastnikPracoviste && (Uživatel.Oprávnění & NastaveniUživatele.VyvozSpravceDokladu) != 0)
                || (Uživatel.Oprávnění & NastaveniUživatele.VyvozEur1) != 0)
            {
                // The form gets the focused row's Id again and loads the document itself; it is
                // shown non-modally.
                var frm = new ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridEur1.FocusedDataRow["Id"]);
                frm.Icon = meltaRexIcon;
                Cursor.Current = Cursors.Default;
                frm.Show();
            }
        }

        private void GridEur1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skips toolbar updates while the grid is reloading data, and when another module type
            // is active, so background focus changes don't rewrite the shared controller flags.
            if (!GridEur1.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.Eur1)
                NastavOvládacíLištu();
        }

        private void GridEur1_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-testing uses the focused view and the mouse position to find what was clicked.
            GridHitInfo CurrentHit = ((GridView)GridEur1.FocusedView).CalcHitInfo(e.Location);
            // The menu opens only on a right-click over a row cell; clicks on headers or empty
            // space do nothing.
            if (e.Button == MouseButtons.Right && CurrentHit.InRowCell)
            {
                ShowContextMenu();
            }
        }

        #endregion

        #region PROTECTED METHODS

        /// <summary>
        /// metoda ukládá layout uživatele
        /// </summary>
        /// <param name="nastavení"></param>
        public override void SaveLayoutToNastaveniString(ZallaDor.Ncts.Klient.UživatelskéNastavení nastavení)
        {
            // Serializes the current grid layout into the settings object; RestoreLayout later
            // applies that string back to the grid.
            nastavení.GridEur1Layout = GridEur1.SaveLayoutToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own resources after the container.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridEur1 = new meltaRex.UserControls.OldCustomControls.Eur1GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridEur1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridEur1
            // 
            this.GridEur1.DataSource = null;
            this.GridEur1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEur1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridEur1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridEur1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridEur1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridEur1.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridEur1.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridEur1.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridEur1.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridEur1.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridEur1.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridEur1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridEur1.FocusedRowHandle = int.MinValue;
            this.GridEur1.Location = new System.Drawing.Point(0, 0);
            this.GridEur1.Name = "GridEur1";
            this.GridEur1.Size = new System.Drawing.Size(502, 310);
            this.GridEur1.TabIndex = 0;
            this.GridEur1.UseEmbeddedNavigator = true;            
            this.GridEur1.DoubleClickRow += new System.EventHandler(this.GridEur1_DoubleClickRow);
            this.GridEur1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridEur1_KeyDown);
            this.GridEur1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridEur1_MouseUp);
            // 
            // XucModulEur1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridEur1);
            this.Name = "XucModulEur1";
            ((System.ComponentModel.ISupportInitialize)(this.GridEur1)).EndInit();
            this.ResumeLayout(false);

        }        
        #endregion
    }
}
