/*
 * A module user control that hosts a single DovozSVPGridControl, fills it with a list of records,
 * and enables or disables the module controller's commands based on the user's permission bits and
 * the focused row's DovozSVPStav. Loading goes through NačtiDovozSVPSeznam, which moves to the UI
 * thread, merges either the full list (filtered if a filter is active) or a single record looked
 * up by Id, and then refocuses a row using DovozSVPIdToFocus. Focus changes, module activation and
 * the F5, Enter and Delete keys each end by calling NastavOvládacíLištu. Opening a row shows
 * either the editing form or a read-only browser, depending on the record's stored state, its
 * ownership and the user's edit permissions. The grid layout is restored from, and saved back
 * into, a string in the user's settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using meltaRex.UserControls.OldCustomControls;
using meltaRex.Controllers;
using meltaRex.Base.Enums;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.FrmDovozSVP;

namespace meltaRex.UserControls.Moduly
{
    public class XucModulDovozSVP : XucBaseModul
    {
        /// <summary>
        /// Bit masks tested against Uživatel.Oprávnění cast to long; a non-zero AND result means
        /// the user has that permission.
        /// </summary>
        private const long OpravneniVykladka = 1073741824L;
        private const long OpravneniExpedient = 4194304L;
        private const long OpravneniEditacePracoviste = 67108864L;
        private const long OpravneniEditaceVse = 268435456L;

        #region defaultní konstruktory

        /// <summary>
        /// The FocusedRowChanged handler can only be attached after InitializeComponent, because
        /// the grid and its first view are created there.
        /// </summary>
        public XucModulDovozSVP()
		{
			InitializeComponent();
            ((GridView)GridDovozSVP.Views[0]).FocusedRowChanged += new FocusedRowChangedEventHandler(XucModulDovozSVP_FocusedRowChanged);
		}

        #endregion defaultní konstruktory

        #region přepis virtuálních funkcí z XucModul

        public override Dictionary<int, string> GetStates()
        {
            return ModulGrid.GetEnumValues(default(DovozSVPStav));
        }

        public override IModulController GetModulController
        {
            get
            {
                // The controller is created on first access and cached. Members that read
                // _modulController directly see it only once it has been set.
                return _modulController ?? (_modulController = new ModulDovozSVPController()); 
            }
        }

        protected override void OnInit()
        {
        }

        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            NačtiDovozSVPSeznam(sa);
        }

        /// <summary>
        /// Users with the unloading bit go through SetForExpeditors. Everyone else gets a fixed set
        /// of defaults, then expeditor-specific flags, then flags that depend on whether a row is
        /// focused and on that row's state.
        /// </summary>
        protected override void NastavOvladaciListu()
        {
            //klient pro vykladku
            if (((long)Uživatel.Oprávnění & OpravneniVykladka) != 0)
            {
                this.SetForExpeditors();
            }
            else
            {

                GridDovozSVP.ContextMenu = null;
                _modulController.IsEnabledInfoOVykladce = false;
                _modulController.IsEnabledFiltr = true;
                _modulController.IsEnabledEvidenceVyvozu = false;
                _modulController.IsEnabledSetreni = false;
                _modulController.IsEnabledOvereniSP = false;
                _modulController.IsEnabledTiskTDD = false;
                _modulController.IsEnabledTiskAD = false;
                _modulController.IsEnabledTiskHS = false;
                _modulController.IsEnabledUpravit = false;
                _modulController.IsEnabledStorno = false;
                _modulController.IsEnabledProhlednout = true;

                //klient pro expedienta
                if (((long)Uživatel.Oprávnění & OpravneniExpedient) != 0)
                {
                    _modulController.IsEnabledNovySpolecnyTranzit = true;
                    _modulController.IsEnabledImport = false;

                    if (GridDovozSVP.FocusedDataRow != null)
                    {
                        // Kopirovat needs a focused row. When no row is focused it is also forced
                        // off again in the empty-grid block below.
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

                _modulController.IsEnabledEvidencniKniha = false;
                _modulController.IsEnabledVykonUzivatelu = true;
                _modulController.IsEnabledVyuzitiZaruk = false;
                _modulController.IsEnabledUpravitSablonu = false;
                _modulController.IsEnabledUlozitNastaveni = false;

                DovozSVPStav stav;
                // Every key in these three tables is cast to NavBarItem and hidden. A key of any
                // other type would throw InvalidCastException.
                foreach (DictionaryEntry item in mc.ObecnéModulyTcpV)
                {
                    ((DevExpress.XtraNavBar.NavBarItem)item.Key).Visible = false;
                }
                foreach (DictionaryEntry item in mc.ObecnéModulyTcpP)
                {
                    ((DevExpress.XtraNavBar.NavBarItem)item.Key).Visible = false;
                }
                foreach (DictionaryEntry item in mc.ObecnéModulyVyvoz)
                {
                    ((DevExpress.XtraNavBar.NavBarItem)item.Key).Visible = false;
                }

                // A null FocusedDataRow covers both an empty grid and a grid with no focused data
                // row.
                if ((GridDovozSVP.FocusedDataRow == null))
                {
                    #region celý grid prázdný
                    //izolace modulu
                    _modulController.IsEnabledUpravit = false;
                    _modulController.IsEnabledSmazat = false;
                    _modulController.IsEnabledOdeslat = false;

                    _modulController.IsEnabledReseniNesrovnalosti = false;


                    _modulController.IsEnabledProhlednout = false;
                    _modulController.IsEnabledStorno = false;

                    //spolecne pro celej dovoz
                    _modulController.IsEnabledSetreni = false;
                    _modulController.IsEnabledExport = false;
                    _modulController.IsEnabledPosledniZprava = false;

                    //volba podle oprávnění
                    _modulController.IsEnabledKopirovat = false;
                    #endregion celý grid prázdný  
                }
                else
                {
                    #region něco je vybrané

                    _modulController.IsEnabledExport = false;
                    _modulController.IsEnabledPosledniZprava = true;

                    // Unboxing straight to the enum works only if the cell holds a boxed value of
                    // the enum's underlying type. Any other boxed numeric type throws
                    // InvalidCastException.
                    stav = (DovozSVPStav)GridDovozSVP.FocusedDataRow["StavId"];
                    
                    if (stav == DovozSVPStav.ChybaPredRozpracovanim)
                        _modulController.IsEnabledStorno = true;

                    // Upravit and Storno stay false from the defaults above unless the state turns
                    // them on. For example, Navratka enables Upravit and Odeslat but leaves Storno
                    // off, while ChybaPredRozpracovanim enables Storno and Upravit but not
                    // Odeslat.
                    switch (stav)
                    {
                        case DovozSVPStav.Rozpracovane:
                        case DovozSVPStav.Navratka:
                        case DovozSVPStav.ChybaPredRozpracovanim:
                            _modulController.IsEnabledUpravit = true;
                            break;
                    }

                    if (stav == DovozSVPStav.Rozpracovane || stav == DovozSVPStav.Navratka)
                        _modulController.IsEnabledOdeslat = true;
                    else
                        _modulController.IsEnabledOdeslat = false;

                    //smazat mohu kdykoliv
                    _modulController.IsEnabledSmazat = true;

                    //izolace modulu
                    _modulController.IsEnabledSetreni = false;
                    _modulController.IsEnabledReseniNesrovnalosti = false;
                    _modulController.IsEnabledServis = true;
                    #endregion něco je vybrané


                }
            }
        }

        protected override void VirtSetForExpeditors()
        {
        }

        protected override void RestoreLayout()
        {
            GridDovozSVP.RestoreLayoutFromString(Uživatel.Nastavení.GridDovozSVPLayout);
        }

        /// <summary>
        /// Recomputes command states for the current row first, then gives the grid keyboard focus
        /// so F5, Enter and Delete work right away.
        /// </summary>
        protected override void OnActivateModul()
        {
            this.NastavOvládacíLištu();
            GridDovozSVP.Focus();
        }

        #endregion přepis virtuálních funkcí z XucModul

        #region Properties

        public override NctsGridControl Grid
        {
            get
            {
                return GridDovozSVP;
            }

        }

        #endregion Properties

        #region NctsGrid

        /// <summary>
        /// Starts at int.MinValue and is passed by ref after every load, so the called method can
        /// read and update it.
        /// </summary>
        public int DovozSVPIdToFocus = int.MinValue;

        public void NačtiDovozSVPSeznam(SeznamIdEventArgs sa = null)
        {

            // When called off the UI thread, the method re-enters itself synchronously through
            // Invoke with the same argument. Only the UI-thread pass touches the grid.
            if (GridDovozSVP.InvokeRequired)
            {
                this.Invoke(new MainController.ThreadSafetyDelegate(NačtiDovozSVPSeznam), new object[] { sa });
            }
            else
            {
                #region načtení dat

                // An Id of -1 is treated like a missing argument and triggers a full list reload.
                if (sa != null && (sa.Id != -1))
                {
                    //jsou data již načtena, chci jen vyhledat jeden záznam v seznamu...
                    Filtr filtr = (Uživatel.Nastavení.FiltrAktivní) ? Uživatel.Nastavení.Filtr : new Filtr();
                    filtr.Id = sa.Id.ToString();
                    // The single-record result is merged with sa passed along. The full reload
                    // below merges without it.
                    MergeDataSource(mc.Databáze.NačtiSeznamDovozSVP(Uživatel, filtr), sa);
                }
                else
                {
                    if (Uživatel.Nastavení.FiltrAktivní)
                        Uživatel.Nastavení.Filtr.Id = null; //pokud existuji data, vymazat filtr, chceme nacist cely seznam
                    MergeDataSource(mc.Databáze.NačtiSeznamDovozSVP(Uživatel, (Uživatel.Nastavení.FiltrAktivní) ? Uživatel.Nastavení.Filtr : null));
                }
                #endregion načtení dat

                // Runs after either load path, so a pending focus request is applied to the
                // freshly merged data.
                mc.FocusGridRowByDocumentId(mc.GridDovozSVP, ref DovozSVPIdToFocus);
            }
        }

        #endregion NctsGrid

        #region Eventhandlery

        #region UID static controls

        private void XucModulDovozSVP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skips updates while the grid is changing its data, as happens during a merge, and
            // when another module type is active.
            if (!GridDovozSVP.IsDataChanging)
                if (ModulyController.aktualniTypModulu == TypModuluEnum.DovozSVP) NastavOvládacíLištu();
        }

        #region GridDovozSVP
        /// <summary>
        /// F5 reloads for every user. Enter and Delete act only when rows exist, the user lacks the
        /// unloading bit, and a row is focused.
        /// </summary>
        private void GridDovozSVP_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.KeyData == Keys.F5)
            {
                // The wait cursor covers the synchronous reload. The toolbar is recomputed only
                // after the cursor is restored.
                Cursor.Current = Cursors.WaitCursor;
                this.NačtiDovozSVPSeznam();
                Cursor.Current = Cursors.Default;
                this.NastavOvládacíLištu();
            }
            else if (GridDovozSVP.DataRowCount != 0)
            {
                if (((long)Uživatel.Oprávnění & OpravneniVykladka) == 0)
                {
                    if(GridDovozSVP.FocusedDataRow != null)
                        switch (ea.KeyData)
                        {
                            case Keys.Return:
                                // Enter reuses the double-click handler, which ignores both
                                // arguments, so passing null is fine.
                                GridDovozSVP_DoubleClickRow(null, null);
                                this.NastavOvládacíLištu();
                                break;
                            case Keys.Delete:
                                // Deletion goes through the controller property, which creates the
                                // controller if needed, and the toolbar is then refreshed for the
                                // new focus.
                                GetModulController.OnSmazat();
                                this.NastavOvládacíLištu();
                                break;
                            default:
                                break;
                        }
                }
            }
        }
       
        /// <summary>
        /// Users with the unloading bit get no action. For others, the record is reloaded by the
        /// focused row's Id so the decision uses its stored state rather than the grid cell.
        /// </summary>
        private void GridDovozSVP_DoubleClickRow(object sender, EventArgs ea)
        {
            if (((long)Uživatel.Oprávnění & OpravneniVykladka) != 0)
            {

            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                DovozSVP t = DovozSVP.Parse(mc.Číselníky, mc.Páťa.NactiDovozSVP((int)GridDovozSVP.FocusedDataRow["Id"]));
                if (t.Stav == DovozSVPStav.Rozpracovane)
                {
                    // Editing needs state Rozpracovane plus one of: the user is the owner; the
                    // user shares the owner's workplace and has the workplace-edit bit; or the
                    // user has the edit-all bit. For example, a non-owner at the same workplace
                    // with only the workplace bit may edit.
                    if (Uživatel.Id == t.VlastnikId || ((Uživatel.Pracoviště == t.VlastnikPracoviste) && ((long)Uživatel.Oprávnění & OpravneniEditacePracoviste) != 0) || ((long)Uživatel.Oprávnění & OpravneniEditaceVse) != 0)
                    {
                        //povolit editaci
                        FormDovozSVP frm = new FormDovozSVP(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozSVP.FocusedDataRow["Id"]);
                        Cursor.Current = Cursors.Default;
                        frm.Icon = mc.meltaRexIcon;
                        frm.Show(mc.mainForm);
                        return;
                    }
                }
                //Povolit prohlednout jako readonly browser
                BrowserForm f = new BrowserForm(mc.Páťa.ProhlédniDovozSVP((int)GridDovozSVP.FocusedDataRow["Id"]), false);
                f.Text = "Dovoz SVP";
                f.Icon = meltaRexIcon;
                f.WindowState = FormWindowState.Maximized;
                Cursor.Current = Cursors.Default;
                f.Show();
            }
        }

        private void GridDovozSVP_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the release point so the context menu appears only for a right-click over
            // a row cell, not over headers or empty space.
            GridHitInfo hi = (GridHitInfo)(((GridView)GridDovozSVP.FocusedView).CalcHitInfo(e.Location));
            if (e.Button == MouseButtons.Right && hi.InRowCell)
            {
                this.ShowContextMenu();
            }
        }

        #endregion GridDovozSVP
        #endregion UID static controls
        #endregion Eventhandlery

        #region Ukládání

        /// <summary>
        /// Stores the layout string that RestoreLayout later reads from the same settings property.
        /// </summary>
        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            nastavení.GridDovozSVPLayout = GridDovozSVP.SaveLayoutToString();
        }

        #endregion Ukládání

        #region Designer generovaný kód

        internal OldCustomControls.DovozSVPGridControl GridDovozSVP;

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at the end, so grid
        /// settings and event wiring take effect together. The FocusedRowHandle value equals
        /// int.MinValue, which DevExpress uses as the invalid row handle.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridDovozSVP = new meltaRex.UserControls.OldCustomControls.DovozSVPGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozSVP)).BeginInit();
            this.SuspendLayout();

            this.GridDovozSVP.DataSource = null;
            this.GridDovozSVP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDovozSVP.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridDovozSVP.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridDovozSVP.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridDovozSVP.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridDovozSVP.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridDovozSVP.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridDovozSVP.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridDovozSVP.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridDovozSVP.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridDovozSVP.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridDovozSVP.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridDovozSVP.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.GridDovozSVP.FocusedRowHandle = -2147483648;
            this.GridDovozSVP.Location = new System.Drawing.Point(0, 0);
            this.GridDovozSVP.Name = "GridDovozSVP";
            this.GridDovozSVP.Size = new System.Drawing.Size(817, 310);
            this.GridDovozSVP.TabIndex = 0;
            this.GridDovozSVP.UseEmbeddedNavigator = true;
            this.GridDovozSVP.DoubleClickRow += new EventHandler(GridDovozSVP_DoubleClickRow);
            this.GridDovozSVP.KeyDown += new KeyEventHandler(GridDovozSVP_KeyDown);
            this.GridDovozSVP.MouseUp += new MouseEventHandler(GridDovozSVP_MouseUp);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridDovozSVP);
            this.Name = "XucModulDovozSVP";
            this.Size = new System.Drawing.Size(817, 310);
            ((System.ComponentModel.ISupportInitialize)(this.GridDovozSVP)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer generovaný kód
    }
}
