/*
 * Lists import documents of the DovozZNH type in a DevExpress grid and keeps the module toolbar
 * (the controller's IsEnabled flags) in step with the focused row, its state, the user's
 * permission flags and the row selection. NactiDovozZNHSeznam fetches rows through mc.Databáze,
 * merges them into the grid and refocuses the row stored in DovozZNHIdToFocus. Focus changes,
 * checkbox toggles and key presses end in NastavOvládacíLištu, which recomputes the flags.
 * Selected rows live in the grid's selectedId set, which is read and written through the unbound
 * "Selected" column. The grid layout, including format rules, is saved to and restored from a
 * string in the user's settings.
 */
using meltaRex.UserControls.OldCustomControls;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using meltaRex.Controllers;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient.Vyvoz;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulDovozZNH : XucBaseModul
    {
        /// <summary>
        /// Id of the document to focus after the next list load; int.MinValue serves as the initial
        /// value, and the field is handed by ref to mc.FocusGridRowByDocumentId, which may change
        /// it.
        /// </summary>
        public int DovozZNHIdToFocus = int.MinValue;
        /// <summary>
        /// Time of the last accepted F5 refresh. It starts at construction, so an F5 within the
        /// first five seconds after the control is created is ignored as well.
        /// </summary>
        private DateTime _F5TimerStartDate = DateTime.Now;

        /// <summary>
        /// Event wiring has to follow InitializeComponent, because the grid, its first view and the
        /// "Selected" column editor exist only after it runs.
        /// </summary>
        public XucModulDovozZNH()
        {
            InitializeComponent();

            ((GridView)GridDovozZNH.Views[0]).FocusedRowChanged += GridDovozZNH_FocusedRowChanged;
            ((GridView)GridDovozZNH.Views[0]).CustomUnboundColumnData += GridDovozZNH_CustomColumnDataEventHandler;

            ((GridView)GridDovozZNH.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;

            ((GridView)GridDovozZNH.Views[0]).CustomDrawCell += CustomDraw;

            var gridView = (GridView)GridDovozZNH.Views[0];

            // StoreFormatRules makes the layout string carry format rules, so rules the user edits
            // through the conditional formatting menu survive SaveLayoutToNastaveniString and
            // RestoreLayout.
            gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView.OptionsLayout.StoreFormatRules = true;
        }

        /// <summary>
        /// Shows the KopieZakazana integer as text: 1 is drawn as "Ano", any other value as "Ne",
        /// and a null cell keeps its default text.
        /// </summary>
        private void CustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name != "colKopieZakazana" || e.CellValue == null)
                return;

            e.DisplayText = (int)e.CellValue == 1 ? "Ano" : "Ne";
        }

        /// <summary>
        /// Offers only the DovozZNHStav values whose numeric key is below 100 as states for this
        /// module.
        /// </summary>
        public override Dictionary<int, string> GetStates()
        {
            return ModulGrid.GetEnumValues(default(DovozZNHStav)).Where(w => w.Key < 100).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        public override meltaRex.Controllers.IModulController GetModulController
        {
            get
            {
                // Creates the controller on first access and reuses the same instance afterwards.
                return _modulController ?? (_modulController = new ModulDovozZNHController());
            }
        }

        protected override void OnInit()
        {

        }

        /// <summary>
        /// Entry point used by the base module to reload the list; it forwards the optional id
        /// arguments unchanged.
        /// </summary>
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NactiDovozZNHSeznam(sa);
        }


        /// <summary>
        /// Restores the saved layout first; the two default highlight rules are added only when the
        /// restored layout brought no format rules, so a user's own rules are never doubled or
        /// replaced.
        /// </summary>
        protected override void RestoreLayout()
        {
            GridDovozZNH.RestoreLayoutFromString(Uživatel.Nastavení.GridDovozZNHLayout);
            var v = (GridView)GridDovozZNH.Views[0];

            if (v.FormatRules.Count == 0)
            {
                // Example: a row whose MaxHm is 10 stays plain, while 10.5 is painted yellow on
                // black, because the condition is strictly Greater than 10.
                var fc = new FormatConditionRuleValue();
                fc.Appearance.BackColor = Color.Yellow;
                fc.Appearance.ForeColor = Color.Black;
                fc.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
                fc.Value1 = 10m;

                var gridFormatRule = new GridFormatRule();
                gridFormatRule.Rule = fc;
                gridFormatRule.Column = v.Columns["MaxHm"];
                gridFormatRule.ColumnApplyTo = v.Columns["MaxHm"];
                v.FormatRules.Add(gridFormatRule);

                var fc2 = new FormatConditionRuleValue();
                fc2.Appearance.BackColor = Color.Yellow;
                fc2.Appearance.ForeColor = Color.Black;
                fc2.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
                // The threshold for ZakladDPH is read from mc.Páťa.GetLimit150E each time the
                // defaults are built, not stored as a constant.
                fc2.Value1 = mc.Páťa.GetLimit150E();

                var gridFormatRule2 = new GridFormatRule();
                gridFormatRule2.Rule = fc2;
                gridFormatRule2.Column = v.Columns["ZakladDPH"];
                gridFormatRule2.ColumnApplyTo = v.Columns["ZakladDPH"];
                v.FormatRules.Add(gridFormatRule2);
            }
        }

        protected override void NastavOvladaciListu()
        {
            GridDovozZNH.ContextMenu = null;

            // The same bit of the permission flags, tested by masking the value as a long, also
            // lets the user delete documents in states that are otherwise locked, in the second
            // state switch below.
            _modulController.IsEnabledZakazatKopii = (((long)Uživatel.Oprávnění & 2147483648L) != 0);

            _modulController.IsEnabledStorno = false;
            _modulController.IsEnabledFiltr = true;
            _modulController.IsEnabledServis = true;
            _modulController.IsEnabledReseniNesrovnalosti = false;
            _modulController.IsEnabledOvereniSP = false;
            _modulController.IsEnabledTiskStitkuM = false;
            _modulController.IsEnabledImport = true;
            _modulController.IsEnabledNovyZD = false;
            _modulController.IsEnabledPrijmovyDoklad = false;

            // The three bulk actions work on the checked rows in selectedId and are enabled only
            // while at least one row is checked.
            _modulController.IsEnabledVyberZrusit = GridDovozZNH.selectedId.Count > 0;
            _modulController.IsEnabledVyberVse = true;
            _modulController.IsEnabledVyberOdeslat = GridDovozZNH.selectedId.Count > 0;
            _modulController.IsEnabledVyberSmazat = GridDovozZNH.selectedId.Count > 0;

            _modulController.IsEnabledSoupiskaZNH = true;

            _modulController.IsEnabledTiskSeznamu2 = GridDovozZNH.DataRowCount > 0;
            _modulController.IsEnabledTiskSeznamu5 = GridDovozZNH.DataRowCount > 0;

            _modulController.IsEnabledExportSeznamu = true;

            // Reset before the permission check so that it stays false when the user lacks the
            // common-transit permission or no row is focused.
            _modulController.IsEnabledKopieDoDDovozZNH = false;

            // Copying requires the DovozZNHMůžeSpolečnýTranzit permission and a focused row; the
            // row's KopieZakazana value of 1 then blocks both copy actions.
            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.DovozZNHMůžeSpolečnýTranzit) != 0)
            {
                _modulController.IsEnabledNovySpolecnyTranzit = true;
                if (GridDovozZNH.FocusedDataRow != null)
                {
                    bool zákazAktivní = ((int)GridDovozZNH.FocusedDataRow["KopieZakazana"] == 1);
                    _modulController.IsEnabledKopirovat = !zákazAktivní;
                    _modulController.IsEnabledKopieDoDDovozZNH = !zákazAktivní;
                }
                else
                {
                    _modulController.IsEnabledKopirovat = false;
                }
            }
            else
            {
                _modulController.IsEnabledNovySpolecnyTranzit = false;
                _modulController.IsEnabledKopirovat = false;

                _modulController.IsEnabledNovyPodleSablony = false;
                _modulController.IsEnabledNovyZD = false;
            }



            // Moduly Tcp
            foreach (System.Collections.DictionaryEntry x in mc.ObecnéModulyTcpV) ((DevExpress.XtraNavBar.NavBarItem)x.Key).Visible = false;
            // Of the shared navigation groups, only the ObecnéModulyTcpP items stay visible while
            // this module is active; the TcpV and Vyvoz items are hidden.
            foreach (System.Collections.DictionaryEntry x in mc.ObecnéModulyTcpP) ((DevExpress.XtraNavBar.NavBarItem)x.Key).Visible = true;

            foreach (System.Collections.DictionaryEntry x in mc.ObecnéModulyVyvoz) ((DevExpress.XtraNavBar.NavBarItem)x.Key).Visible = false;

            // Without a focused row, the row-specific actions are switched off and the method
            // returns before reading any column of a row.
            if (GridDovozZNH.FocusedDataRow == null)
            {
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledSmazat = false;
                _modulController.IsEnabledOdeslat = false;
                _modulController.IsEnabledProhlednout = false;
                _modulController.IsEnabledExport = false;
                _modulController.IsEnabledPosledniZprava = false;

                return;
            }

            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledPosledniZprava = true;

            // The Priravik app setting is compared after trimming and ignoring case, and a missing
            // key counts as false.
            if (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
            {
                _modulController.IsEnabledPrijmovyDoklad = true;
                _modulController.IsEnabledVyberZeSouboru = GridDovozZNH.DataRowCount > 0;
            }
            else
            {
                _modulController.IsEnabledPrijmovyDoklad = false;
                _modulController.IsEnabledVyberZeSouboru = false;
            }

            // StavId is cast straight to DovozZNHStav, and the checks below rely on the enum's
            // numeric order.
            var stav = (DovozZNHStav)GridDovozZNH.FocusedDataRow["StavId"];

            // Printing is allowed for every state ordered before Storno; the customs decision
            // requires at least JeZahajeno and also stops before Storno.
            _modulController.IsEnabledTisk = stav < DovozZNHStav.Storno;
            _modulController.IsEnabledCelniVymer = stav >= DovozZNHStav.JeZahajeno && stav < DovozZNHStav.Storno;

            _modulController.IsEnabledTiskSeznamu = (ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true");

            // Editing and sending are allowed only in Vytvoren, ZruseniDeklarantem, Ukončen and
            // BezOdpovedi; any other state locks both.
            switch (stav)
            {
                case DovozZNHStav.Vytvoren:
                case DovozZNHStav.ZruseniDeklarantem:
                case DovozZNHStav.Ukončen:
                case DovozZNHStav.BezOdpovedi:
                    _modulController.IsEnabledUpravit = true;
                    _modulController.IsEnabledOdeslat = true;
                    break;
                default:
                    _modulController.IsEnabledUpravit = false;
                    _modulController.IsEnabledOdeslat = false;
                    break;
            }

            // Deletion is always allowed for Vytvoren and BezOdpovedi; in every other state it
            // depends on the same permission bit as IsEnabledZakazatKopii.
            switch (stav)
            {
                case DovozZNHStav.Vytvoren:
                case DovozZNHStav.BezOdpovedi:
                    _modulController.IsEnabledSmazat = true;
                    break;
                default:
                    if (((long)Uživatel.Oprávnění & 2147483648L) != 0)
                    {
                        _modulController.IsEnabledSmazat = true;
                    }
                    else
                    {
                        _modulController.IsEnabledSmazat = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reduced toolbar for expeditor users: browsing, copying and the service menu once a row
        /// is focused, and sending only for a document still in Vytvoren.
        /// </summary>
        protected override void VirtSetForExpeditors()
        {
            GridDovozZNH.ContextMenu = null;
            _modulController.IsEnabledFiltr = true;

            // Without rows or a focused data row there is no row to read the state from.
            if (GridDovozZNH.DataRowCount == 0 || GridDovozZNH.FocusedDataRow == null)
                return;

            // Flags are only switched on here, never off, so any flag not set here keeps the value
            // it had before this call.
            _modulController.IsEnabledProhlednout = true;
            _modulController.IsEnabledKopieDoSD = true;
            var stav = (DovozZNHStav)GridDovozZNH.FocusedDataRow["StavId"];
            if (stav == DovozZNHStav.Vytvoren)
                _modulController.IsEnabledOdeslat = true;
            _modulController.IsEnabledServis = true;
        }

        /// <summary>
        /// Refreshes the toolbar for the current row and moves keyboard focus to the grid when the
        /// module is shown.
        /// </summary>
        protected override void OnActivateModul()
        {
            NastavOvládacíLištu(false);
            GridDovozZNH.Focus();
        }

        public override NctsGridControl Grid
        {
            get
            {
                return GridDovozZNH;
            }
        }

        /// <summary>
        /// Called from other threads as well; in that case the call is re-run on the control's UI
        /// thread through Invoke with the same argument.
        /// </summary>
        public void NactiDovozZNHSeznam(SeznamIdEventArgs sa = null)
        {
            if (GridDovozZNH.InvokeRequired)
            {
                base.Invoke(new meltaRex.Controllers.MainController.ThreadSafetyDelegate(NactiDovozZNHSeznam), new object[] { sa });
            }
            else
            {
                // An active user filter is used as stored; otherwise a new Filtr supplies empty
                // criteria.
                Filtr filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
                bool použitFiltr = Uživatel.Nastavení.FiltrAktivní;

                // The ZNH-specific date limits, when either is non-empty, replace the general
                // creation and modification bounds, clear the older-than bounds and force
                // filtering even if the user filter is off.
                if ((filtr.ZNHVytvořeníMladšíNež != null && filtr.ZNHVytvořeníMladšíNež.Length > 0) || (filtr.ZNHÚpravaMladšíNež != null && filtr.ZNHÚpravaMladšíNež.Length > 0))
                {
                    filtr.VytvořeníMladšíNež = filtr.ZNHVytvořeníMladšíNež;
                    filtr.VytvořeníStaršíNež = null;
                    filtr.ÚpravaMladšíNež = filtr.ZNHÚpravaMladšíNež;
                    filtr.ÚpravaStaršíNež = null;

                    použitFiltr = true;
                }

                // With an id, only that one document is loaded and merged into the existing rows;
                // the filter object is passed even when no filtering was requested, so in that
                // case only its Id restricts the query.
                if (sa != null && sa.Id != -1)
                {
                    filtr.Id = sa.Id.ToString();
                    MergeDataSource(mc.Databáze.NactiSeznamDokladu(Uživatel, filtr, TypDokladu.DovozZNH), sa);
                }
                else
                {
                    // Clears a leftover Id in the stored filter so that a full reload is not
                    // narrowed to the last single document.
                    if (Uživatel.Nastavení.FiltrAktivní) Uživatel.Nastavení.Filtr.Id = null;
                    MergeDataSource(mc.Databáze.NactiSeznamDokladu(Uživatel, použitFiltr ? filtr : null, TypDokladu.DovozZNH), null);
                }

                mc.FocusGridRowByDocumentId(mc.GridDovozZNH, ref DovozZNHIdToFocus);
            }
        }

        /// <summary>
        /// F5 is accepted at most once per five seconds. Example: F5 at 10:00:00 reloads and stores
        /// that time; another F5 at 10:00:03 fails the check and falls through to the switch, where
        /// it matches no case and does nothing.
        /// </summary>
        private void GridDovozZNH_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5 && DateTime.Now - _F5TimerStartDate > TimeSpan.FromSeconds(5))
            {
                _F5TimerStartDate = DateTime.Now;
                try
                {
                    // The wait cursor is reset in finally, so it is restored even when loading
                    // throws.
                    Cursor.Current = Cursors.WaitCursor;
                    NactiDovozZNHSeznam(null);
                    NastavOvládacíLištu(false);
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            // F5 is handled before these checks, so refreshing works for read-only users and on an
            // empty grid, while Enter and Delete do not.
            if (GridDovozZNH.DataRowCount == 0) return;

            if ((Uživatel.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.JenProhlížení) != 0) return;
            if (GridDovozZNH.FocusedDataRow == null) return;

            switch (ea.KeyData)
            {
                case Keys.Enter:
                    // The handler ignores its sender and event arguments, so passing nulls
                    // triggers the same action as a double-click on the focused cell.
                    GridDovozZNH_DoubleClickRow(null, null);
                    NastavOvládacíLištu(false);
                    break;

                case Keys.Delete:
                    GetModulController.OnSmazat();
                    NastavOvládacíLištu(false);
                    break;
            }
        }

        /// <summary>
        /// Picks the action from the focused column: an Info column opens the info dialog,
        /// colObdobi opens the period dialog, and any other column opens the document for editing.
        /// </summary>
        private void GridDovozZNH_DoubleClickRow(object sender, EventArgs ea)
        {
            try
            {
                // Any exception while building or showing the info dialog is swallowed and
                // execution continues to the checks below, so such a double-click ends in
                // OnUpravit.
                if (GridDovozZNH.gridView.FocusedColumn.Name.StartsWith("colInfo"))
                {
                    var form = new FormInfo(mc.Páťa, (int)GridDovozZNH.FocusedDataRow["Id"], GridDovozZNH.FocusedDataRow["Info"].ToString(), TypDokladu.DovozZNH, GridDovozZNH.FocusedDataRow["Info2"].ToString(), GridDovozZNH.FocusedDataRow["Info3"].ToString(), GridDovozZNH.FocusedDataRow["Info4"].ToString(), GridDovozZNH.FocusedDataRow["Info5"].ToString(), GridDovozZNH.FocusedDataRow["Info6"].ToString(), GridDovozZNH.FocusedDataRow["Info7"].ToString(), GridDovozZNH.FocusedDataRow["Info8"].ToString(), GridDovozZNH.FocusedDataRow["Info9"].ToString(), GridDovozZNH.gridView.FocusedColumn.Name, MainController.Instance.CustomInfoColumnNames);
                    form.ShowDialog();
                    return;
                }
            }
            catch { }


            if (GridDovozZNH.gridView.FocusedColumn.Name == "colObdobi")
            {
                // The full document is loaded and parsed only to pass its current state to the
                // period dialog.
                var doc = DovozZNH.Parse(mc.Páťa.NactiDoklad((int)GridDovozZNH.FocusedDataRow["Id"], TypDokladu.DovozZNH));
                var form = new FormDovozZNH.FormObdobi(mc.Páťa, (int)GridDovozZNH.FocusedDataRow["Id"], GridDovozZNH.FocusedDataRow["Obdobi"].ToString(), TypDokladu.DovozZNH, (int)doc.Stav);
                form.ShowDialog();


            }
            else
            {
                GetModulController.OnUpravit();
            }
        }

        private void GridDovozZNH_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skips toolbar updates while the grid is reloading data or while another module type
            // is active.
            if (!GridDovozZNH.IsDataChanging && ModulyController.aktualniTypModulu == Base.Enums.TypModuluEnum.DovozZNH)
            {
                NastavOvládacíLištu(false);
            }
        }

        /// <summary>
        /// Backs the unbound "Selected" checkbox column with the selectedId set, keyed by the row's
        /// Id widened to long.
        /// </summary>
        private void GridDovozZNH_CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "colSelected")
                return;

            var dovozID = -1L;
            try
            {
                // A row that cannot be resolved or has no readable Id leaves the cell unchanged,
                // because the handler returns before reading or writing anything.
                var rowHandle = this.GridDovozZNH.gridView.GetRowHandle(e.ListSourceRowIndex);
                dovozID = (int)this.GridDovozZNH.gridView.GetDataRow(rowHandle)["Id"];
            }
            catch
            {
                return;
            }

            if (e.IsGetData)
            {
                e.Value = GridDovozZNH.selectedId.Contains(dovozID);
            }
            if (e.IsSetData)
            {
                // Adding and removing check membership first, so selectedId holds each id at most
                // once and unchecking an absent id does nothing.
                if ((bool)e.Value)
                {
                    if (!GridDovozZNH.selectedId.Contains(dovozID))
                        GridDovozZNH.selectedId.Add(dovozID);
                }
                else
                {
                    if (GridDovozZNH.selectedId.Contains(dovozID))
                        GridDovozZNH.selectedId.Remove(dovozID);
                }
                // The toolbar is refreshed so that the bulk actions follow the count of checked
                // rows.
                NastavOvládacíLištu(false);
            }
        }

        private void ColSelected_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the checkbox value as soon as it changes, so the IsSetData branch of the
            // unbound column handler runs at once instead of when the cell loses focus.
            GridDovozZNH.FocusedView.PostEditor();
        }

        private void GridDovozZNH_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test uses the focused view, and only a right click on a row cell opens the
            // menu; NastavOvládacíLištu clears the grid's own ContextMenu.
            GridHitInfo hi = ((GridView)GridDovozZNH.FocusedView).CalcHitInfo(e.Location);
            if (e.Button == System.Windows.Forms.MouseButtons.Right && hi.InRowCell)
            {
                ShowContextMenu();
            }
        }

        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Counterpart of RestoreLayout: the layout string, including format rules, goes into
            // the user's settings under GridDovozZNHLayout.
            nastavení.GridDovozZNHLayout = GridDovozZNH.SaveLayoutToString();
        }
    }
}
