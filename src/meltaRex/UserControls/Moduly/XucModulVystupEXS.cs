/*
 * Shows a grid of VystupEXS documents and drives the module's action flags from the user's
 * permission bits and the focused row's state. Lists are loaded from mc.Databáze, either with the
 * user's active filter or narrowed to one document Id. Row check-boxes are backed by the grid's
 * selectedId collection instead of a data column. Focus changes, check-box edits and key presses
 * re-evaluate the toolbar. Double-click or Enter opens a document either in an edit form or in a
 * read-only browser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.FrmVystupEXS;

using meltaRex.UserControls.OldCustomControls;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

namespace meltaRex.UserControls.Moduly
{
	public partial class XucModulVystupEXS : XucBaseModul
	{
		/// <summary>
		/// Passed by reference to mc.FocusGridRowByDocumentId after every reload, so that call can
		/// read and change it; int.MinValue is the starting value.
		/// </summary>
		public int VystupEXSIdToFocus = int.MinValue;

		/// <summary>
		/// InitializeComponent must run first because it creates GridVystupEXS. The grid's first
		/// view must also already define a "Selected" column with an editor, or the third
		/// subscription fails.
		/// </summary>
		public XucModulVystupEXS() : base()
		{
			InitializeComponent();
			
			((DevExpress.XtraGrid.Views.Grid.GridView)GridVystupEXS.Views[0]).FocusedRowChanged += GridVystup_FocusedRowChanged;
			((DevExpress.XtraGrid.Views.Grid.GridView)GridVystupEXS.Views[0]).CustomUnboundColumnData += GridVystupEXS_CustomColumnDataEventHandler;
			((DevExpress.XtraGrid.Views.Grid.GridView)GridVystupEXS.Views[0]).Columns["Selected"].ColumnEdit.EditValueChanged += ColSelected_EditValueChanged;
		}

		#region Nová metoda

		/// <summary>
		/// Created lazily on first access; every later access returns the same instance.
		/// </summary>
		public override IModulController GetModulController
		{
			get
			{
				if(_modulController == null)
				{
					_modulController = new ModulVystupEXSController();
				}
				return _modulController;
			}
		}

		protected override void OnInit()
		{
			// nic není potřeba dělat
		}

		internal override void NactiSeznam(SeznamIdEventArgs sa = null)
		{
			this.NactiVystupEXSSeznam(sa);
		}

		/// <summary>
		/// Restores from the string that SaveLayoutToNastaveniString stores in the same settings
		/// property.
		/// </summary>
		protected override void RestoreLayout()
		{
			GridVystupEXS.RestoreLayoutFromString(Uživatel.Nastavení.GridVystupEXSLayout);
		}
		
		/// <summary>
		/// Expeditors take a separate path and return before any of the flags below are touched.
		/// </summary>
		protected override void NastavOvladaciListu()
		{
			if ((Uživatel.Oprávnění & Oprávnění.EXPEDITOR) != 0) {
				SetForExpeditors();
				return;
			}

			GridVystupEXS.ContextMenu = null;

			_modulController.IsEnabledStorno = false;
			_modulController.IsEnabledTiskTDD = false;
			_modulController.IsEnabledTiskAD = false;
			_modulController.IsEnabledTiskHS = false;
			_modulController.IsEnabledFiltr = true;
			_modulController.IsEnabledReseniNesrovnalosti = false;
			_modulController.IsEnabledOvereniSP = false;
			_modulController.IsEnabledNovyPodleSablony = false;
			_modulController.IsEnabledImport = true;
			// The three selection actions depend only on whether at least one row is checked in
			// selectedId, not on the focused row.
			_modulController.IsEnabledVyberZrusit = GridVystupEXS.selectedId.Count > 0;
			_modulController.IsEnabledVyberVse = true;
			_modulController.IsEnabledVyberOdeslat = GridVystupEXS.selectedId.Count > 0;
			_modulController.IsEnabledTiskSeznamu2 = false;
			_modulController.IsEnabledVyberKopieDoNovy = GridVystupEXS.selectedId.Count > 0;

			// Without the NEEDICNIK bit, import and template-based creation are turned off even
			// though they were set earlier.
			if((Uživatel.Oprávnění & Oprávnění.NEEDICNIK) != 0) {
				_modulController.IsEnabledNovySpolecnyTranzit = true;
				if(GridVystupEXS.FocusedDataRow != null) {
					_modulController.IsEnabledKopirovat = true;
				} else {
					_modulController.IsEnabledKopirovat = false;
				}
			} else {
				_modulController.IsEnabledNovySpolecnyTranzit = false;
				_modulController.IsEnabledImport = false;
				_modulController.IsEnabledKopirovat = false;
				_modulController.IsEnabledNovyPodleSablony = false;
			}

			_modulController.IsEnabledEvidencniKniha = false;
			_modulController.IsEnabledVykonUzivatelu = false;
			_modulController.IsEnabledUpravitSablonu = false;
			_modulController.IsEnabledVyuzitiZaruk = false;
			_modulController.IsEnabledUlozitNastaveni = false;

			// Shows the navigation items of the ObecnéModulyTcpP group and hides those of the TcpV
			// and Vyvoz groups.
			foreach(DictionaryEntry de in mc.ObecnéModulyTcpV) {
				((DevExpress.XtraNavBar.NavBarItem)(de.Key)).Visible = false;
			}
			foreach(DictionaryEntry de in mc.ObecnéModulyTcpP) {
				((DevExpress.XtraNavBar.NavBarItem)(de.Key)).Visible = true;
			}
			foreach(DictionaryEntry de in mc.ObecnéModulyVyvoz) {
				((DevExpress.XtraNavBar.NavBarItem)(de.Key)).Visible = false;
			}

			// This overrides the false set earlier, so printing the list stays enabled whether or
			// not a row is focused.
			_modulController.IsEnabledTiskSeznamu2 = true;
			// With no focused row, every row-bound action is switched off. The method returns
			// before StavId is read, which would need a row.
			if(GridVystupEXS.FocusedDataRow == null) {
				_modulController.IsEnabledUpravit = false;
				_modulController.IsEnabledSmazat = false;
				_modulController.IsEnabledOdeslat = false;
				_modulController.IsEnabledProhlednout = false;
				_modulController.IsEnabledExport =  false;
				_modulController.IsEnabledInfoOVykladce = false;
				_modulController.IsEnabledPosledniZprava = false;
				_modulController.IsEnabledTiskVDD = false;

				return;
			} else {
				// Always true inside this branch, because the focused row was checked just above.
				_modulController.IsEnabledTiskVDD = GridVystupEXS.FocusedDataRow != null;
				_modulController.IsEnabledExportSeznamu = true;
				mc.AkceVsechny[MoznostiEnum.ExportSeznamu].Text = "Export seznamu dokladů";
				_modulController.IsEnabledProhlednout = true;
				_modulController.IsEnabledTiskSeznamu = true;
				_modulController.IsEnabledPosledniZprava = true;

				// Worked cases: Porizovano enables edit, send and delete.
				// RozpracovanyVeSpravnemFormatu enables edit and delete but not send.
				// RozpracovanyVcComunikacniProstredi enables edit and send, and delete only for
				// SUPERADMIN. Any other state allows delete only for SUPERADMIN.
				VystupEXSStav stav = (VystupEXSStav)GridVystupEXS.FocusedDataRow["StavId"];

				switch(stav) {
					case VystupEXSStav.Porizovano:
					case VystupEXSStav.RozpracovanyVcComunikacniProstredi:
					case VystupEXSStav.RozpracovanyVeSpravnemFormatu:
						_modulController.IsEnabledUpravit = true;
						break;
					default:
						_modulController.IsEnabledUpravit = false;
						break;
				}

				if( stav == VystupEXSStav.Porizovano ||
					stav == VystupEXSStav.RozpracovanyVcComunikacniProstredi) {

					_modulController.IsEnabledOdeslat = true;
				} else {
					_modulController.IsEnabledOdeslat = false;
				}

				switch(stav) {
					case VystupEXSStav.Porizovano:
					case VystupEXSStav.RozpracovanyVeSpravnemFormatu:
						_modulController.IsEnabledSmazat = true;
						break;
					default:
						if((Uživatel.Oprávnění & Oprávnění.SUPERADMIN) != 0) {
							_modulController.IsEnabledSmazat = true;
						} else {
							_modulController.IsEnabledSmazat = false;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Apart from the filter, this only switches flags on. Send is enabled only when the
		/// focused row is in state Porizovano.
		/// </summary>
		protected override void VirtSetForExpeditors()
		{
			GridVystupEXS.ContextMenu = null;

			_modulController.IsEnabledFiltr = true;

			if(GridVystupEXS.DataRowCount == 0 || GridVystupEXS.FocusedDataRow == null) {
				return;
			}

			_modulController.IsEnabledProhlednout = true;

			if((VystupEXSStav)this.GridVystupEXS.FocusedDataRow["StavId"] == VystupEXSStav.Porizovano) {
				_modulController.IsEnabledOdeslat = true;
			}

			_modulController.IsEnabledServis = true;
		}

		protected override void OnActivateModul()
		{
			NastavOvládacíLištu();

			GridVystupEXS.Focus();
		}

		public override NctsGridControl Grid
		{
			get { return GridVystupEXS; }
		}

		#endregion Nová metoda

		#region Vlastní metody
		
		/// <summary>
		/// Calls from another thread are re-run on the UI thread through Invoke, and the original
		/// call returns at once.
		/// </summary>
		public void NactiVystupEXSSeznam(SeznamIdEventArgs sa = null)
		{
			if (GridVystupEXS.InvokeRequired == true) {
				this.Invoke(new MainController.ThreadSafetyDelegate(this.NactiVystupEXSSeznam), new object[] { sa });				
				return;
			}
						
			// Example: sa.Id = 42 narrows the load to Id "42". If the user's filter is active,
			// that same settings object receives the Id; otherwise a fresh Filtr does.
			if (sa != null && sa.Id != -1) {
				Filtr filtr = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
				filtr.Id = sa.Id.ToString();
				MergeDataSource(mc.Databáze.NactiSeznamVystupEXS(Uživatel, filtr), sa);
			} else {
				// Clears any Id left on the stored filter by an earlier single-document load, so a
				// full reload is not still narrowed to that document.
				if (Uživatel.Nastavení.FiltrAktivní == true) {
					Uživatel.Nastavení.Filtr.Id = null;
				}
				MergeDataSource(mc.Databáze.NactiSeznamVystupEXS(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
			}

			mc.FocusGridRowByDocumentId(mc.GridVystupEXS, ref VystupEXSIdToFocus); 
		}

		/// <summary>
		/// F5 reloads regardless of rows or permissions. Enter and Delete need rows, a
		/// non-expeditor user and a focused row.
		/// </summary>
		private void GridVystup_KeyDown(System.Object sender, KeyEventArgs ea)
		{
			if (ea.KeyData == Keys.F5) {
				Cursor.Current = Cursors.WaitCursor;
				NactiVystupEXSSeznam();
				Cursor.Current = Cursors.Default;
				NastavOvládacíLištu();
				return;
			}

			if (this.GridVystupEXS.DataRowCount == 0) {
				return;
			}

			if((Uživatel.Oprávnění & Oprávnění.EXPEDITOR) != 0) {
				return;
			}

			if(GridVystupEXS.FocusedDataRow == null) {
				return;
			}

			switch (ea.KeyData) {
				case Keys.Return:
					// Enter reuses the double-click handler with null arguments; that handler does
					// not read them.
					GridVystupEXS_DoubleClickRow(null, null);
					NastavOvládacíLištu();
					break;
				case Keys.Delete:
					GetModulController.OnSmazat();
					NastavOvládacíLištu();
					break;
			}
		}

		/// <summary>
		/// Fetches the focused document by Id through mc.Páťa and parses it with mc.Číselníky to
		/// decide which view opens.
		/// </summary>
		private void GridVystupEXS_DoubleClickRow(System.Object sender, EventArgs e)
		{
			if ((Uživatel.Oprávnění & Oprávnění.EXPEDITOR) != 0) { return; }

			Cursor.Current = Cursors.WaitCursor;

			VystupEXS vystupEXS = VystupEXS.Parse(mc.Číselníky, mc.Páťa.NactiVystupEXS((int)GridVystupEXS.FocusedDataRow["Id"]));

			// Editing is allowed only in state Porizovano, and only for the owner, for a SPRAVCE
			// on the owner's workplace, or for any ADMIN. Every other case opens the read-only
			// view.
			if (vystupEXS.Stav == VystupEXSStav.Porizovano &&
		  		(((ZallaDor.Common.CeleCislo)(long)Uživatel.Id == vystupEXS.VlastnikId) ||	// jsem autorem
		  		(Uživatel.Pracoviště == vystupEXS.VlastnikPracoviste && ((Uživatel.Oprávnění & Oprávnění.SPRAVCE) != 0)) ||
				((Uživatel.Oprávnění & Oprávnění.ADMIN) != 0))) {
				// Passes null when the UpiDitNew license is enabled, and a fixed string otherwise.
				string password =  ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.UpiDitNew) 
					? null
					: "D";

				FormVystupEXS f = new FormVystupEXS(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)GridVystupEXS.FocusedDataRow["Id"], password);

				f.Icon = meltaRexIcon;

				Cursor.Current = Cursors.Default;
				f.Show();
			} else {
				BrowserForm f = new BrowserForm(mc.Páťa.ProhledniVystupEXS((int)GridVystupEXS.FocusedDataRow["Id"]), false);
				f.Text = "VýstupEXS";
				f.Icon = meltaRexIcon;
				f.WindowState = FormWindowState.Maximized;

				Cursor.Current = Cursors.Default;
				f.Show();
			}
		}

		private void GridVystup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Skipped while the grid is reloading or when another module is active, so the toolbar
			// is not rebuilt for changes that are not the user's.
			if (!GridVystupEXS.IsDataChanging && ModulyController.aktualniTypModulu == TypModuluEnum.VystupEXS) {
				NastavOvládacíLištu();
			}
		}

		/// <summary>
		/// Backs the unbound "colSelected" check-box with selectedId. Reads report membership;
		/// writes add or remove the row Id, then refresh the toolbar.
		/// </summary>
		private void GridVystupEXS_CustomColumnDataEventHandler(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if(e.Column.Name != "colSelected") {
				return;
			}

			long rowId = -1;
			// If the row handle or the data row cannot be resolved, the handler leaves the value
			// unset and returns.
			try {
				int rowHandle = GridVystupEXS.gridView.GetRowHandle(e.ListSourceRowIndex);
				rowId = (int) GridVystupEXS.gridView.GetDataRow(rowHandle)["Id"];
			}
			catch { return; }

			if(e.IsGetData) {
				e.Value = GridVystupEXS.selectedId.Contains(rowId);
			}

			if(e.IsSetData) {
				if((bool)e.Value) {
					// The Contains check before Add keeps each Id in selectedId only once when the
					// same value is written again.
					if(!GridVystupEXS.selectedId.Contains(rowId)) {
						GridVystupEXS.selectedId.Add(rowId);
					}
				} else {
					if(GridVystupEXS.selectedId.Contains(rowId)) {
						GridVystupEXS.selectedId.Remove(rowId);
					}
				}
				NastavOvládacíLištu();
			}
		}

		private void ColSelected_EditValueChanged(object sender, EventArgs e)
		{
			// Posts the editor value at once, so the unbound-column write happens on each click
			// instead of when the cell loses focus.
			GridVystupEXS.FocusedView.PostEditor();
		}

		private void GridVystup_MouseUp(object sender, MouseEventArgs e)
		{
			// The context menu opens only for a right-click over a row cell, not over headers or
			// empty grid space.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = ((DevExpress.XtraGrid.Views.Grid.GridView)GridVystupEXS.FocusedView).CalcHitInfo(e.Location);
			if(e.Button == MouseButtons.Right) {
				if(hitInfo.InRowCell == true) {
					ShowContextMenu();
				}
			}
		}

		public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
		{
			nastavení.GridVystupEXSLayout = GridVystupEXS.SaveLayoutToString();
		}

		#endregion Vlastní metody

		#region Kód generovaný do designeru

		/// <summary>
		/// Disposes designer components before the base class cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		// Poznámka: Následující procedura je vyžadována pro objekt Windows Form Designer
		// Může být modifikována pomocí objektu Windows Form Designer.
		// Nemodifikujte ji v editoru zdrojového kódu.
		private OldCustomControls.VystupEXSGridControl GridVystupEXS;
		private void InitializeComponent()
		{
		    this.GridVystupEXS = new meltaRex.UserControls.OldCustomControls.VystupEXSGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridVystupEXS)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVystupEXS
            // 
            this.GridVystupEXS.DataSource = null;
            this.GridVystupEXS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVystupEXS.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridVystupEXS.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridVystupEXS.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridVystupEXS.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridVystupEXS.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
            this.GridVystupEXS.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
            this.GridVystupEXS.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
            this.GridVystupEXS.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
            this.GridVystupEXS.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
            this.GridVystupEXS.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
            this.GridVystupEXS.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.GridVystupEXS.FocusedRowHandle = int.MinValue;
            this.GridVystupEXS.Location = new System.Drawing.Point(0, 0);
            this.GridVystupEXS.Name = "GridVystupEXS";
            this.GridVystupEXS.Size = new System.Drawing.Size(502, 310);
            this.GridVystupEXS.TabIndex = 0;
            this.GridVystupEXS.UseEmbeddedNavigator = true;
            this.GridVystupEXS.DoubleClickRow += new System.EventHandler(this.GridVystupEXS_DoubleClickRow);
            this.GridVystupEXS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridVystup_KeyDown);
            this.GridVystupEXS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridVystup_MouseUp);
            // 
            // XucModulVyvozVystupEXS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridVystupEXS);
            this.Name = "XucModulVyvozVystupEXS";
            ((System.ComponentModel.ISupportInitialize)(this.GridVystupEXS)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Kód generovaný do designeru
	}
}
