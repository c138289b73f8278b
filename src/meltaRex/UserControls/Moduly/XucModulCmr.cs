/*
 * Shows CMR documents in a DevExpress grid and decides which toolbar actions are enabled for the
 * current user and the focused row. The list is loaded through NačtiCmrSeznam, which moves itself
 * onto the UI thread, merges the rows from the database and then focuses the row whose id is in
 * CmrIdToFocus. Keyboard, double-click, mouse and focus-change handlers on the grid lead back into
 * reloading, opening a detail form or rebuilding the toolbar. The module controller is created
 * lazily by GetModulController, and the toolbar code writes its IsEnabled flags through the
 * _modulController field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.VyvozCMR;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Modul pre zobrazanie CMR.
	/// Je to mainform, preto pojde iba raz, nie v pole.
	/// </summary>
	public class XucModulCmr : XucBaseModul
	{

        private System.ComponentModel.IContainer components;

        //grid
        private meltaRex.UserControls.OldCustomControls.CmrGridControl GridCmr;
        /// <summary>
        /// Id of the document to focus after a reload. It is passed by ref to
        /// FocusGridRowByDocumentId, so that call may change it. Its starting value is
        /// int.MinValue.
        /// </summary>
        public int CmrIdToFocus = int.MinValue;

		/// <summary>
		/// Test konstruktor.
		/// </summary>
		public XucModulCmr() : base()
		{		

			// The designer code must run first, because it creates GridCmr, which the next lines
			// read.
			this.InitializeComponent();

			// The focus-change handler is attached to the grid's first view, cast to a GridView.
			// The DoubleClickRow, KeyDown and MouseUp handlers are wired in InitializeComponent.
			DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView) this.GridCmr.Views[0];
			v.FocusedRowChanged += this.GridCmr_FocusedRowChanged;

		}

        #region "Interframe"
        public override Dictionary<int, string> GetStates()
        {
            // The state dictionary comes from the CMRStav enum, through ModulGrid.GetEnumValues.
            return ModulGrid.GetEnumValues(CMRStav.Nove);
        }
        public override meltaRex.Controllers.IModulController GetModulController
        {
            // The controller is created on first access and cached in _modulController. Later
            // calls get the same instance.
            get { return this._modulController ?? (this._modulController = new ModulCmrController()); }
        }

		/// <summary>
		///Pri inicializacii gridu modulu. 
		/// </summary>
		protected override void OnInit()
		{
		}

		//[Harcodovane]
		//*** ovládací lišťa
		protected override void NastavOvladaciListu()
		{
			// Users with the OperaceSRozpocty permission get the expeditor setup and none of the
			// flags below. VirtSetForExpeditors is empty in this module.
			if ((this.Uživatel.Oprávnění & Oprávnění.OperaceSRozpocty) != 0L)
			{
				SetForExpeditors();
				return;
			}
			//vypni context menu pre grid, ručně u každého modulu
			this.GridCmr.ContextMenu = null;

			// Every flag is first switched off. Only the few re-enabled below can be active for
			// this module.
			this._modulController.IsEnabledObnovitSmazany = false;
			this._modulController.IsEnabledNovySpolecnyTranzit = false;
			this._modulController.IsEnabledNovyManifest = false;
			this._modulController.IsEnabledUpravit = false;
			this._modulController.IsEnabledKopirovat = false;

			this._modulController.IsEnabledSmazat = false;
			this._modulController.IsEnabledOdeslat = false;

			this._modulController.IsEnabledReseniNesrovnalosti = false;
			this._modulController.IsEnabledOvereniSP = false;
			this._modulController.IsEnabledStorno = false;
			this._modulController.IsEnabledPosledniZprava = false;
			this._modulController.IsEnabledSeznamZprav = false;

			this._modulController.IsEnabledProhlednout = false;

			this._modulController.IsEnabledTiskTDD = false;
			this._modulController.IsEnabledTiskAD = false;
			this._modulController.IsEnabledTiskHS = false;
			this._modulController.IsEnabledEvidenceVyvozu = false;
			this._modulController.IsEnabledFiltr = false;

			this._modulController.IsEnabledNovyPodleSablony = false;
			this._modulController.IsEnabledUpravitSablonu = false;

			this._modulController.IsEnabledImport = false;
			this._modulController.IsEnabledExport = false;
			this._modulController.IsEnabledEvidencniKniha = false;
			this._modulController.IsEnabledVyuzitiZaruk = false;
			this._modulController.IsEnabledVykonUzivatelu = false;
			this._modulController.IsEnabledUlozitNastaveni = false;

			this._modulController.IsEnabledSetreni = false;
			this._modulController.IsEnabledDavkaL3O = false;

			this._modulController.IsEnabledKopieDoTIR = false;
			this._modulController.IsEnabledKopieDoSD = false;

			this._modulController.IsEnabledTisk = false;
			this._modulController.IsEnabledTiskDV1 = false;
			this._modulController.IsEnabledTiskCMR = false;
			this._modulController.IsEnabledNovyIMODGD = false;
			this._modulController.IsEnabledTiskStitku = false;
			this._modulController.IsEnabledExportSeznamu = false;

			this._modulController.IsEnabledInfoOVykladce = false;

			this._modulController.IsEnabledEvidencniKnihaVybraneDoklady = false;
			this._modulController.IsEnabledEvidenceVyvozuSelectedItem = false;

			this._modulController.IsEnabledTiskSeznamu = false;

			this._modulController.IsEnabledServis = false;
			this._modulController.IsEnabledZpatky = false;


			// DevExpress gives data rows handles of 0 or more, so "> -1" means a real data row is
			// focused. Printing, deleting, copying and exporting need such a row.
			this._modulController.IsEnabledTiskCMR = this.mc.GridCMR.FocusedRowHandle > -1;

			this._modulController.IsEnabledNovySpolecnyTranzit = true;

			this._modulController.IsEnabledSmazat = this.mc.GridCMR.FocusedRowHandle > -1;
			this._modulController.IsEnabledKopirovat = this.mc.GridCMR.FocusedRowHandle > -1;

			this._modulController.IsEnabledExport = this.mc.GridCMR.FocusedRowHandle > -1;
			this._modulController.IsEnabledImport = true;
			// The IMODGD setting is trimmed and compared without regard to case. For example, "
			// True " enables it, while a missing key or "yes" disables it.
			if (ConfigurationSettings.AppSettings["IMODGD"] != null && ConfigurationSettings.AppSettings["IMODGD"].ToLower().Trim() == "true")
				this._modulController.IsEnabledNovyIMODGD = true;
			else
				this._modulController.IsEnabledNovyIMODGD = false;
		}

		protected override void VirtSetForExpeditors()
		{

		}
		protected override void OnActivateModul()
		{
			// Calls NastavOvládacíLištu on activation, before the grid takes keyboard focus.
			this.NastavOvládacíLištu();
			this.GridCmr.Focus();
		}



		//*aktivny grid z modulu
		// intarfacovy property
		public override meltaRex.UserControls.OldCustomControls.NctsGridControl Grid
		{get{ return this.GridCmr;}
		}
        internal override void NactiSeznam(SeznamIdEventArgs sa = null)
        {
            // The base class's list-load request is routed to NačtiCmrSeznam.
            this.NačtiCmrSeznam(sa);
        }
        #endregion

        protected override void RestoreLayout()
        {
            // Reads the same GridCmrLayout string that SaveLayoutToNastaveniString writes.
            this.GridCmr.RestoreLayoutFromString(Uživatel.Nastavení.GridCmrLayout);
        }

        #region "Data event"

        public void NačtiCmrSeznam(SeznamIdEventArgs sa = null)
		{

			// Calls from another thread are re-sent through Invoke, so the grid is only touched on
			// its own UI thread.
			if ( this.GridCmr.InvokeRequired )
			{
				this.Invoke(new MainController.ThreadSafetyDelegate(this.NačtiCmrSeznam), new object[] {sa});
				return;
			}

			// A request with an Id other than -1 reloads just that document. A null request, or an
			// Id of -1, reloads the whole list.
			if ( sa != null && sa.Id != -1 )
			{
				// When the user's filter is active, fa is that same settings object, so setting Id
				// below changes the saved filter.
				Filtr fa = (Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr());

				fa.Id = sa.Id.ToString();
				this.MergeDataSource(this.mc.Databáze.NačtiSeznamCMR(this.Uživatel, fa), sa);
			}
			else
			{
				// The Id restriction left on the shared filter by a single-document reload is
				// cleared here, so the full reload is not narrowed to one document.
				if (this.Uživatel.Nastavení.FiltrAktivní)
					this.Uživatel.Nastavení.Filtr.Id = null;
				this.MergeDataSource(this.mc.Databáze.NačtiSeznamCMR(this.Uživatel, this.Uživatel.Nastavení.FiltrAktivní ? this.Uživatel.Nastavení.Filtr : null), null);
			}

			// Runs after either branch, so the row named by CmrIdToFocus is looked up in the data
			// just merged.
			mc.FocusGridRowByDocumentId(this.mc.GridCMR, ref this.CmrIdToFocus);
		}


		/// <summary>
		/// Metoda reagujuca na zmacknutie klavesy.
		/// </summary>
		/// <param name="ea"></param>
		private void GridCmr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs ea)
		{
			// F5 reloads and rebuilds the toolbar whether or not the grid has rows and whatever
			// the user's permissions. The wait cursor covers only the reload.
			if (ea.KeyData == Keys.F5)
			{
				Cursor.Current = Cursors.WaitCursor;
				this.NačtiCmrSeznam();
				Cursor.Current = Cursors.Default;
				this.NastavOvládacíLištu();
				return;
			}

			// The remaining keys need data, a user without the OperaceSRozpocty permission and a
			// focused row.
			if (this.GridCmr.DataRowCount == 0)
				return;

			// brani editaci pokud je Expeditor + Odhlasit 
			if ((this.Uživatel.Oprávnění & Oprávnění.OperaceSRozpocty) != 0L)
				return;

			if (this.GridCmr.FocusedDataRow == null) return;

			switch (ea.KeyData)
			{
				case Keys.Return:
					// Enter does the same as a double-click on the focused row.
					this.GridCmr_DoubleClickRow(null, null);
					this.NastavOvládacíLištu();
					break;
				case Keys.Delete:
					((ModulCmrController)this.GetModulController).OnSmazat();
					this.NastavOvládacíLištu();
					break;
			}
		}

		/// <summary>
		/// Povodne metoda reakcie na dvojclick na gride otvární editáciu položky na novom okne.
		/// </summary>  
		private void GridCmr_DoubleClickRow(object sender, System.EventArgs ea)
		{

			// Users with OperaceSRozpocty cannot open documents.
			if ((this.Uživatel.Oprávnění & Oprávnění.OperaceSRozpocty) != 0L)
				return;
			Cursor.Current = Cursors.WaitCursor;

			// The full CMR is read by the focused row's Id and parsed with the code lists. A null
			// result stops here.
			ZallaDor.Ncts.Klient.VyvozCMR.CMR tmpcmr = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(this.mc.Číselníky, this.mc.Páťa.NactiCMR((int)this.GridCmr.FocusedDataRow["Id"]));
			if (tmpcmr == null) return;

			// The document opens if any of these holds: it is in the PositivniPrijeti state, the
			// user owns it, it belongs to the user's workplace and the user may view documents
			// there, or the user may view all documents. Otherwise nothing opens.
			if (tmpcmr.Stav == CMRStav.PositivniPrijeti || tmpcmr.VlastnikId == this.Uživatel.Id ||
				(this.Uživatel.Pracoviště == tmpcmr.VlastnikPracoviste && ((this.Uživatel.Oprávnění & Oprávnění.ProhlizetDokladyVeSvemPracovisti) != 0L)) ||
				(this.Uživatel.Oprávnění & Oprávnění.ProhlizetVsechnyDoklady) != 0)
			{

				// Documents in the MRNPApotvrzeno state open in FormIMODGD. All other states open
				// in FormCMR.
				if (tmpcmr.Stav != CMRStav.MRNPApotvrzeno)
				{
					var DetailFormCmr = new ZallaDor.Ncts.Klient.FormCMR.FormCMR(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm,
						(int)this.GridCmr.FocusedDataRow["Id"]);
					DetailFormCmr.Icon = meltaRexIcon;
					Cursor.Current = Cursors.Default;
					DetailFormCmr.Show();
				}
				else
				{
					//prevzaty
					var DetailFormCmrIMODGD = new ZallaDor.Ncts.Klient.FormCMR.FormIMODGD(this.mc.Páťa, this.mc.Číselníky, this.mc.uživatelskéČíselníky, this.mc.mainForm,
						(int)this.GridCmr.FocusedDataRow["Id"]);
					DetailFormCmrIMODGD.Icon = meltaRexIcon;
					Cursor.Current = Cursors.Default;
					DetailFormCmrIMODGD.Show();
				}
			}
		}

		/// <summary>
		/// Metoda reagujúca na zmenu označeného riadku v moji resp. všetkých CMR.
		/// </summary>		
		private void GridCmr_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Skipped while the grid's data is changing, or when another module type is current,
			// so a reload or a hidden module does not rebuild the toolbar.
			if (this.GridCmr.IsDataChanging || ModulyController.aktualniTypModulu != TypModuluEnum.Cmr)
				return;
			this.NastavOvládacíLištu();

		}

		/// <summary>
		/// A context menu appears only for a right-click whose hit test lands on a row cell. Clicks
		/// on headers or empty space show nothing.
		/// </summary>
		private void GridCmr_MouseUp(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.GridCmr.FocusedView;
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);

			// Check whether the control should display a context menu.
			if ((e.Button == MouseButtons.Right) && info.InRowCell)
			{
				// Display the context menu.
				this.ShowContextMenu();
			}
		}
        #endregion
        public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
        {
            // Writes the grid layout to the property that RestoreLayout reads back.
            nastavení.GridCmrLayout = this.GridCmr.SaveLayoutToString();
        }

		#region "Designer generated code"

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.GridCmr = new meltaRex.UserControls.OldCustomControls.CmrGridControl();
			((System.ComponentModel.ISupportInitialize)(this.GridCmr)).BeginInit();
			this.SuspendLayout();
			// 
			// GridCmr
			// 
			this.GridCmr.DataSource = null;

			this.GridCmr.Dock = System.Windows.Forms.DockStyle.Fill;

			this.GridCmr.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.GridCmr.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.GridCmr.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.GridCmr.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.GridCmr.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
			this.GridCmr.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
			this.GridCmr.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
			this.GridCmr.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
			this.GridCmr.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
			this.GridCmr.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
			this.GridCmr.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.GridCmr.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";

			this.GridCmr.FocusedRowHandle = int.MinValue;
			this.GridCmr.Location = new System.Drawing.Point(0, 0);
			this.GridCmr.Name = "GridCmr";
			this.GridCmr.Size = new System.Drawing.Size(502, 310);
			this.GridCmr.TabIndex = 0;
			this.GridCmr.UseEmbeddedNavigator = true;

			this.GridCmr.DoubleClickRow += new System.EventHandler(this.GridCmr_DoubleClickRow);
			this.GridCmr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridCmr_KeyDown);
			this.GridCmr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridCmr_MouseUp);
			// 
			// ModulCmr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridCmr);
			this.Name = "XucModulCmr";
			((System.ComponentModel.ISupportInitialize)(this.GridCmr)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
