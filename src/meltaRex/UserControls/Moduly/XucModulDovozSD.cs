/*
 * Shows the list of DovozSD records in a DevExpress grid inside a module control and decides which
 * actions the module controller offers for the current row, selection and user. Loading goes from
 * NactiSeznam to NačtiDovozSDSeznam, which queries mc.Databáze with the user's active filter,
 * merges the result into the grid and then refocuses a row by document id. Focus changes, checkbox
 * selection, F5 and the Enter and Delete keys all call NastavOvládacíLištu(false), so the enable
 * flags are recomputed after every change. NastavOvladaciListu holds the rules for ordinary users
 * and hands users with the expeditor bit to SetForExpeditors, while VirtSetForExpeditors holds a
 * narrower rule set. Checked rows live in the grid's selectedId list, which is read and written
 * through an unbound column.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmDovozSD;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulDovozSD : XucBaseModul
    {
        #region generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null unless other
        /// code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Its first view gets the handlers attached in the constructor, and its selectedId list
        /// holds the ids of checked rows.
        /// </summary>
        private OldCustomControls.DovozSDGridControl GridDovozSD;

        #endregion generated code

        /// <summary>
        /// Each role constant is a single-bit mask tested against Uživatel.Oprávnění with bitwise
        /// AND after a cast to long; long is needed because RoleNctsAdmin, 2147483648, is one above
        /// Int32.MaxValue.
        /// </summary>
        private const long RoleExpeditor = 1073741824L;
        private const long RoleNctsAdmin = 2147483648L;
        private const long RoleCanEditDovozSD = 4194304L;
        private const long RolePracovnik = 67108864L;
        private const long RolePracovnikCustomsUniteManager = 268435456L;

        /// <summary>
        /// Id of the record to focus after a load; it starts at Int32.MinValue and is passed by
        /// reference to mc.FocusGridRowByDocumentId at the end of every load, so that call can
        /// change it.
        /// </summary>
        public int DovozSDIdToFocus = System.Int32.MinValue;

        public XucModulDovozSD()
        {
            // The handlers are attached after InitializeComponent because the grid and its views
            // exist only from then on; the Selected column must already have a ColumnEdit,
            // otherwise the last subscription throws.
            InitializeComponent();
            ((GridView)GridDovozSD.Views[0]).FocusedRowChanged += GridDovozSD_FocusedRowChanged;
            ((GridView)GridDovozSD.Views[0]).CustomDrawCell += CustomDraw;
            ((GridView)GridDovozSD.Views[0]).CustomUnboundColumnData += GridDovozSD_CustomColumnDataEventHandler;
            ((GridView)GridDovozSD.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;
        }

        /// <summary>
        /// Renders the KopieZakazana integer as Czech yes/no text: 1 becomes "Ano" and any other
        /// integer "Ne"; null cells keep their default text. Only DisplayText changes, and the
        /// value stays an int.
        /// </summary>
        private void CustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colKopieZakazana" && e.CellValue != null)
            {
                e.DisplayText = ((int) e.CellValue == 1) ? "Ano" : "Ne";
                return;
            }
        }

        public override IModulController GetModulController
        {
            // Creates the controller on first access and caches it in _modulController, so later
            // reads return the same instance.
            get { return _modulController ?? (_modulController = new ModulDovozSDController()); }
        }

        protected override void OnInit()
        {
        }

        #region implementace XucBaseModul

        /// <summary>
        /// Called by the base module; forwards the optional id argument unchanged to
        /// NačtiDovozSDSeznam.
        /// </summary>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NačtiDovozSDSeznam(sa);
        }

        protected override void RestoreLayout()
        {
            GridDovozSD.RestoreLayoutFromString(Uživatel.Nastavení.GridDovozSDLayout);

            System.Collections.IEnumerator columnEnumerator = ((GridView)GridDovozSD.gridView).Columns.GetEnumerator();
            while (columnEnumerator.MoveNext())
            {
                GridColumn column = (GridColumn)columnEnumerator.Current;
                // Runs after the layout is restored so that, whatever the stored layout carries,
                // only the colSelected checkbox column stays editable and every data column is
                // read-only.
                column.OptionsColumn.AllowEdit = (column.Name == "colSelected");
            }
        }

        #endregion implementace XucBaseModul

        /// <summary>
        /// Recomputes the controller's action flags for a non-expeditor user from the role bits,
        /// two app settings, the checkbox selection and the focused row's KopieZakazana and StavId.
        /// Later assignments win: IsEnabledKopieDoTcpV, IsEnabledTiskStitkuM and
        /// IsEnabledNaslednaEvidence are first given a default and then overwritten further down.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            // Expeditor users get their own rules, and nothing below runs for them.
            if (((long)Uživatel.Oprávnění & RoleExpeditor) != 0)
            {
                SetForExpeditors();
                return;
            }

            GridDovozSD.ContextMenu = null;
            _modulController.IsEnabledObnovitSmazany = false;
            // Only users with the NCTS admin bit may forbid copying of a record.
            _modulController.IsEnabledZakazatKopii = ((long)Uživatel.Oprávnění & RoleNctsAdmin) != 0;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledEvidenceVyvozu = false;
            _modulController.IsEnabledSetreni = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;
            _modulController.IsEnabledTiskStitkuM = true;
            _modulController.IsEnabledNovyPresunSD = true;
            _modulController.IsEnabledKopieDoTcpV = false;
            _modulController.IsEnabledExportSeznamu = true;

            // The PRIRAVIK setting is compared case-insensitively after trimming, so "True " also
            // counts; a missing key leaves the action disabled.
            if (ConfigurationSettings.AppSettings["PRIRAVIK"] != null && ConfigurationSettings.AppSettings["PRIRAVIK"].ToLower().Trim() == "true")
            {
                _modulController.IsEnabledRozporNKs = true;
            }
            else
            {
                _modulController.IsEnabledRozporNKs = false;
            }
            _modulController.IsEnabledNaslednaEvidence = false;


            // Both selection actions need at least one checked row: two checked rows enable them,
            // and none disables them.
            _modulController.IsEnabledVyberZrusit = (GridDovozSD.selectedId.Count > 0);
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberOdeslat = false;
            _modulController.IsEnabledVyberKopieDoNovy = (GridDovozSD.selectedId.Count > 0);

            // jestli uživatel může vytvořit novou evidenci
            //
            if (((long)Uživatel.Oprávnění & RoleCanEditDovozSD) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                if (GridDovozSD.FocusedDataRow != null)
                {
                    // KopieZakazana is cast to int, so the column must hold an integer; a value of
                    // 1 blocks plain copying of the focused record while the other copy targets
                    // are still enabled.
                    var zakazKopii = (int)GridDovozSD.FocusedDataRow["KopieZakazana"] == 1;
                    _modulController.IsEnabledKopirovat = !zakazKopii;
                    _modulController.IsEnabledKopieDoPresunSD = true;
                    _modulController.IsEnabledKopieDoDovozZNH = false;
                    _modulController.IsEnabledDotazStavSD = true;
                    _modulController.IsEnabledKopieDoTIR = false;
                }
                else
                    _modulController.IsEnabledKopirovat = false;

                _modulController.IsEnabledNovyPodleSablony = false;
            }
            else
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledImport = false;
                _modulController.IsEnabledKopirovat = false;
                _modulController.IsEnabledKopieDoPresunSD = false;
                _modulController.IsEnabledKopieDoDovozZNH = false;
                _modulController.IsEnabledDotazStavSD = false;
                _modulController.IsEnabledNovyPodleSablony = false;
            }
            
            // Like PRIRAVIK, the UPS setting counts as on only when it reads true after trimming and
            // lower-casing, and it overrides the value set earlier in this method.
            _modulController.IsEnabledKopieDoTcpV = ConfigurationSettings.AppSettings["UPS"] != null && ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true";

            _modulController.IsEnabledVykonUzivatelu = true;
            _modulController.IsEnabledVyuzitiZaruk = false;
            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledUlozitNastaveni = false;

            // The keys of these three dictionaries are nav bar items of other module groups, which
            // are hidden while this module sets its actions.
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)de.Key).Visible = false;
            }
            
            foreach (DictionaryEntry de in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            foreach (DictionaryEntry de in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            // prazdny seznam
            if (GridDovozSD.FocusedDataRow == null)
            {
                // With no focused row, the row-level actions set here are switched off, including
                // the label printing enabled earlier.
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPosledniZprava = false;
                _modulController.IsEnabledTiskStitkuM = false;
            }
            else
            {
                _modulController.IsEnabledNaslednaEvidence = true;
                _modulController.IsEnabledTisk = true;
                _modulController.IsEnabledTiskSD = true;
                _modulController.IsEnabledTiskSDFull = true;
                _modulController.IsEnabledExport = true;
                _modulController.IsEnabledProhlednout = true;
                _modulController.IsEnabledPosledniZprava = true;

                // The state decides the row actions: editing is offered in six states and sending
                // in only three. For example, a REJECTED record can be edited but not sent, while
                // a PESSIMITIC record can be both.
                var stav = (DovozSDStav)GridDovozSD.FocusedDataRow["StavId"];
                // editovat
                if (stav == DovozSDStav.PROPOSE || stav == DovozSDStav.POTENTIAL || stav == DovozSDStav.PESSIMITIC
                || stav == DovozSDStav.PROPOSE_CONDITIONAL || stav == DovozSDStav.REJECTED || stav == DovozSDStav.PESSIMITIC_CONDITIONAL)
                    _modulController.IsEnabledUpravit = true;
                else
                    _modulController.IsEnabledUpravit = false;
                


                // odeslat
                if (stav == DovozSDStav.PROPOSE || stav == DovozSDStav.PESSIMITIC || stav == DovozSDStav.PESSIMITIC_CONDITIONAL)
                    _modulController.IsEnabledOdeslat = true;
                else
                    _modulController.IsEnabledOdeslat = false;

                // Deleting is offered for a focused row in any state, while cancelling,
                // investigation and discrepancy handling are always off here.
                _modulController.IsEnabledSmazat = true;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledServis = true;


            }
        }

        /// <summary>
        /// Action rules for expeditor users, stricter than NastavOvladaciListu: fewer states allow
        /// editing and sending, export and user performance are off, and an empty grid is detected
        /// by row count as well as by focus.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridDovozSD.ContextMenu = null;
            _modulController.IsEnabledInfoOVykladce = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledEvidenceVyvozu = false;
            _modulController.IsEnabledSetreni = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskTDD = false;
            _modulController.IsEnabledTiskAD = false;
            _modulController.IsEnabledTiskHS = false;

            if (((long)Uživatel.Oprávnění & RoleCanEditDovozSD) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                _modulController.IsEnabledImport = true;

                // In this branch the row count, not the focused row, decides whether copying is
                // offered.
                if (GridDovozSD.DataRowCount > 0)
                {
                    _modulController.IsEnabledKopirovat = true;
                    _modulController.IsEnabledKopieDoTIR = false;
                }
                else
                {
                    _modulController.IsEnabledKopirovat = false;
                }

                _modulController.IsEnabledNovyPodleSablony = false;
            }
            else
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledImport = false;
                _modulController.IsEnabledKopirovat = false;
                _modulController.IsEnabledNovyPodleSablony = false;
            }

            _modulController.IsEnabledVykonUzivatelu = false;
            _modulController.IsEnabledVyuzitiZaruk = false;
            _modulController.IsEnabledUpravitSablonu = false;
            _modulController.IsEnabledUlozitNastaveni = false;

            foreach (DictionaryEntry de in mc.ObecnéModulyTcpV)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            foreach (DictionaryEntry de in mc.ObecnéModulyTcpP)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            foreach (DictionaryEntry de in mc.ObecnéModulyVyvoz)
            {
                ((NavBarItem)de.Key).Visible = false;
            }

            // prazdny seznam
            if (GridDovozSD.DataRowCount == 0 || GridDovozSD.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPosledniZprava = false;
            }
            else
            {
                // Export stays off for expeditors even when a row is focused.
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledProhlednout = true;
                _modulController.IsEnabledPosledniZprava = true;

                // Unlike the rules for ordinary users, REJECTED and PESSIMITIC_CONDITIONAL records
                // are not editable here, and only PROPOSE and PESSIMITIC records can be sent.
                var stav = (DovozSDStav)GridDovozSD.FocusedDataRow["StavId"];
                // editovat
                if (stav == DovozSDStav.PROPOSE || stav == DovozSDStav.POTENTIAL || stav == DovozSDStav.PESSIMITIC || stav == DovozSDStav.PROPOSE_CONDITIONAL)
                    _modulController.IsEnabledUpravit = true;
                else
                    _modulController.IsEnabledUpravit = false;

                // odeslat
                if (stav == DovozSDStav.PROPOSE || stav == DovozSDStav.PESSIMITIC)
                    _modulController.IsEnabledOdeslat = true;
                else
                    _modulController.IsEnabledOdeslat = false;

                _modulController.IsEnabledSmazat = true;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledReseniNesrovnalosti = false;
                _modulController.IsEnabledServis = true;
            }
        }

        protected override void OnActivateModul()
        {
            // Recomputes the action flags for the current row and then gives the grid keyboard
            // focus.
            NastavOvládacíLištu(false);
            GridDovozSD.Focus();
        }

        public override NctsGridControl Grid
        {
            get { return GridDovozSD; }
        }


        /// <summary>
        /// Loads the list from the database and merges it into the grid. A non-null argument whose
        /// Id is not -1 reloads just that record; otherwise the whole list is reloaded under the
        /// active filter.
        /// </summary>
        public void NačtiDovozSDSeznam(ZallaDor.Ncts.Klient.SeznamIdEventArgs sa = null)
        {
            if (GridDovozSD.InvokeRequired)
            {
                // A call from another thread is posted to the UI thread through Invoke with the
                // same argument, and the method runs again there.
                Invoke(new MainController.ThreadSafetyDelegate(NačtiDovozSDSeznam), new object[] { sa });
            }
            else
            {
                if (sa != null && sa.Id != -1)
                {
                    // With an active filter, that same stored filter object is used and its Id
                    // overwritten, so the id stays in it until the next full load clears it;
                    // without one, a fresh Filtr holding only the id is used.
                    var filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr(); 
                    filtr.Id = sa.Id.ToString();
                    MergeDataSource(mc.Databáze.NačtiSeznamDovozSD(Uživatel, filtr, ""), sa);
                }
                else
                {
                    if (Uživatel.Nastavení.FiltrAktivní)
                    {
                        // Clears an id left by a single-record load, so the full reload isn't
                        // limited to that one record.
                        Uživatel.Nastavení.Filtr.Id = null;
                    }
                    
                    MergeDataSource(mc.Databáze.NačtiSeznamDovozSD(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null, ""), null);
                }

                // Runs after either kind of load, always on the UI thread, and tries to focus the
                // row of DovozSDIdToFocus.
                mc.FocusGridRowByDocumentId(mc.GridDovozSD, ref DovozSDIdToFocus);
            }
        }

        /// <summary>
        /// F5 reloads the whole list under a wait cursor; Enter and Delete act on the focused row.
        /// </summary>
        private void GridDovozSD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                NačtiDovozSDSeznam();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                NastavOvládacíLištu(false);
            }
            else
            {
                // Enter and Delete need a non-empty grid, a non-expeditor user and a focused row;
                // if any check fails the key is ignored.
                if (GridDovozSD.DataRowCount == 0) return;
                if (((long)Uživatel.Oprávnění & RoleExpeditor) != 0) return;
                if (GridDovozSD.FocusedDataRow == null) return;

                switch (ea.KeyData)
                {
                    case Keys.Return:
                        // Enter opens the focused record as a double-click would; the handler
                        // doesn't read its arguments, so null is passed for both.
                        GridDovozSD_DoubleClickRow(null, null);
                        NastavOvládacíLištu(false);
                        break;
                    case Keys.Delete:
                        // Delete goes through the controller getter, which creates the controller
                        // if it doesn't exist yet.
                        GetModulController.OnSmazat();
                        NastavOvládacíLištu(false);
                        break;
                }
            }
        }


        /// <summary>
        /// A double-click on colInfo or colInfo2 opens a modal info dialog for the row; anywhere
        /// else it opens the full record in FormDovozSD, if the record's state and the user's
        /// ownership or roles allow it.
        /// </summary>
        private void GridDovozSD_DoubleClickRow(object sender, System.EventArgs ea)
        {
            if (GridDovozSD.gridView.FocusedColumn.Name == "colInfo" || GridDovozSD.gridView.FocusedColumn.Name == "colInfo2")
            {
                // The dialog gets the row's Id, Info and Info2; Info and Info2 pass through
                // ToString, so DBNull becomes an empty string.
                FormInfo fi = new ZallaDor.Ncts.Klient.FormInfo(mc.Páťa,
                (int) GridDovozSD.FocusedDataRow["Id"],
                GridDovozSD.FocusedDataRow["Info"].ToString(),
                    ZallaDor.Ncts.Klient.TypDokladu.DozovSD, GridDovozSD.FocusedDataRow["Info2"].ToString(),
                    "", "", "", "", "", "", "", "Info1", null);
                fi.ShowDialog();
            }
            else
            {
                if (((long)Uživatel.Oprávnění & RoleExpeditor) != 0)
                    return;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                
                // The grid row holds only list columns, so the full record is fetched by Id from
                // mc.Páťa and parsed with the code lists before any state check.
                var dovozSD = DovozSD.Parse(mc.Číselníky, 
                    mc.Páťa.NactiDovozSD((int) GridDovozSD.FocusedDataRow["Id"]));
                
                // Opening is allowed in seven states; REJECTED, which the toolbar treats as
                // editable, is not among them, so a double-click on a rejected record opens
                // nothing.
                if (dovozSD.Stav == DovozSDStav.PROPOSE ||
                    dovozSD.Stav == DovozSDStav.POTENTIAL ||
                    dovozSD.Stav == DovozSDStav.PESSIMITIC ||
                    dovozSD.Stav == DovozSDStav.PROPOSE_CONDITIONAL ||
                    dovozSD.Stav == DovozSDStav.ACCEPTED ||
                    dovozSD.Stav == DovozSDStav.RELEASED ||
                    dovozSD.Stav == DovozSDStav.PESSIMITIC_CONDITIONAL)
                {
                    // Access rule: the owner, a user with the RolePracovnik bit at the owner's
                    // workplace, or anyone with the manager bit. A RolePracovnik user from another
                    // workplace is refused unless they also hold the manager bit.
                    if ((long)Uživatel.Id == dovozSD.VlastnikId ||
                        ((Uživatel.Pracoviště == dovozSD.VlastnikPracoviste) &&
                         ((long)Uživatel.Oprávnění & RolePracovnik) != 0) ||
                        ((long)Uživatel.Oprávnění & RolePracovnikCustomsUniteManager) != 0)
                    {
                        // Item id passed to the form; it stays 0 when the filter has no shipment
                        // number or no item matches.
                        int aID = 0;
                        if (mc.Uživatel.Nastavení.Filtr.CisloZasilky != null && 
                            mc.Uživatel.Nastavení.Filtr.CisloZasilky.Length > 0)
                        {
                            // The loop doesn't stop at the first match, so when several items have
                            // a G44 equal to the filter value, the AISD01 of the last one is used.
                            foreach (AISD ai in dovozSD.AISD)
                            {
                                if (ai.G44 == mc.Uživatel.Nastavení.Filtr.CisloZasilky)
                                {
                                    aID = (int)ai.AISD01;
                                }
                            }
                        }

                        // Null when the DOVOZ_SD_4C license is enabled, otherwise "D"; the form
                        // receives it as its last argument.
                        string print4CPText = (ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.DOVOZ_SD_4C)) ? null : "D";

                        var frm = new FormDovozSD(
                            mc.Páťa,
                            mc.Číselníky,
                            mc.uživatelskéČíselníky,
                            mc.mainForm,
                            mc.Uživatel.Nastavení,
                            dovozSD,
                            aID,
                            print4CPText)
                        {
                            Icon = meltaRexIcon
                        };

                        // The default cursor is restored only on this path, just before the form
                        // is shown.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                        // The form is modeless, so several records can be open at once next to the
                        // list.
                        frm.Show();
                        frm.BringToFront();
                    }
                }
            }
        }
        
        private void GridDovozSD_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The toolbar is recomputed only when no data change is in progress and DovozSD is the
            // active module, so a focus change during a reload or while another module is shown
            // leaves the flags alone.
            if (!GridDovozSD.IsDataChanging &&
                Controllers.ModulyController.aktualniTypModulu == Base.Enums.TypModuluEnum.DovozSD)
            {
                
                NastavOvládacíLištu(false);
            }
        }

        private void GridDovozSD_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hit info is computed on every mouse-up, but only a right-click on a data cell opens
            // the context menu; clicks on headers or empty space don't.
            GridHitInfo hitInfo = ((GridView)GridDovozSD.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (hitInfo.InRowCell)
                {
                    ShowContextMenu();
                }
            }
        }

        /// <summary>
        /// Backs the unbound colSelected checkbox with the grid's selectedId list: a read reports
        /// whether the row's Id is in the list, and a write adds or removes it. Other columns are
        /// ignored.
        /// </summary>
        private void GridDovozSD_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "colSelected") return;

            long id = -1;
            try
            {
                // The list source index is mapped to a row handle to read the Id; if that lookup
                // fails in any way, the event is left unhandled.
                int oRowHandle = GridDovozSD.gridView.GetRowHandle(e.ListSourceRowIndex);
                // The Id column is read as int and widened to long, so selectedId holds long
                // values.
                id = (int) GridDovozSD.gridView.GetDataRow(oRowHandle)["Id"];
            }
            catch
            {
                return;
            }

            if (e.IsGetData)
                e.Value = GridDovozSD.selectedId.Contains(id);

            if (e.IsSetData)
            {
                if ((bool) e.Value)
                {
                    // The Contains checks keep each id at most once, so checking an already
                    // checked row changes nothing.
                    if (!GridDovozSD.selectedId.Contains(id))
                        GridDovozSD.selectedId.Add(id);
                }
                else
                {
                    if (GridDovozSD.selectedId.Contains(id))
                        GridDovozSD.selectedId.Remove(id);
                }

                // Selection enables or disables the bulk actions, so the flags are recomputed
                // after every write.
                NastavOvládacíLištu(false);
            }
        }

        private void ColSelected_EditValueChanged(object sender, System.EventArgs e)
        {
            // Commits the checkbox edit at once, so the unbound set path runs on the click instead
            // of when the cell loses focus.
            GridDovozSD.FocusedView.PostEditor();
        }

        


        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // RestoreLayout reads this same GridDovozSDLayout property back.
            nastavení.GridDovozSDLayout = GridDovozSD.SaveLayoutToString();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, docks it to fill the control, hides the navigator's editing buttons and
        /// sets Czech hints on its paging buttons; DoubleClickRow, KeyDown and MouseUp are wired
        /// here, while the view-level handlers are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozSD = new meltaRex.UserControls.OldCustomControls.DovozSDGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozSD)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDovozSD
            // 
            this.GridDovozSD.DataSource = null;
            this.GridDovozSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDovozSD.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridDovozSD.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridDovozSD.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridDovozSD.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridDovozSD.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridDovozSD.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridDovozSD.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridDovozSD.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridDovozSD.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridDovozSD.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridDovozSD.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridDovozSD.FocusedRowHandle = -2147483648;
            this.GridDovozSD.Location = new System.Drawing.Point(0, 0);
            this.GridDovozSD.Name = "GridDovozSD";
            this.GridDovozSD.Size = new System.Drawing.Size(502, 310);
            this.GridDovozSD.TabIndex = 0;
            this.GridDovozSD.UseEmbeddedNavigator = true;
            this.GridDovozSD.DoubleClickRow += new System.EventHandler(this.GridDovozSD_DoubleClickRow);
            this.GridDovozSD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozSD_KeyDown);
            this.GridDovozSD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridDovozSD_MouseUp);
            // 
            // XucModulDovozSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozSD);
            this.Name = "XucModulDovozSD";
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozSD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
