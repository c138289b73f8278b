/*
 * A WinForms module that lists import ESD records in a DevExpress grid and sets the shared toolbar
 * controller from the user's permissions and the focused row's state. Loading goes from
 * NactiSeznam to NačtiDovozESDSeznam, which moves to the UI thread, queries the database with
 * either the active filter or a single-record filter, merges the rows into the grid and focuses
 * any pending id. Focus changes, F5, Enter and Delete call NastavOvládacíLištu(false) again, so
 * the buttons follow the selection. Double-click or Enter opens one of two forms, chosen by the
 * record's state, and only after an access check. The grid layout is read from and written back to
 * a string in the user settings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.FrmDovozESD;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpravneniUzivatele = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Modul Dovoz
	/// </summary>
	public class XucModulDovozESD : XucBaseModul
	{
		/// <summary>
		/// Pokud je hodnota DovozESDIdToFocus jiná než -2147483648, zaostří
		/// se při načítání seznamu na záznam s tímto ID
		/// </summary>
		public int DovozESDIdToFocus = -2147483648;

		/// <summary>
		/// The FocusedRowChanged handler is attached after InitializeComponent because the grid and
		/// its views exist only from that point.
		/// </summary>
		public XucModulDovozESD()
		{
			InitializeComponent();

			((ColumnView)GridDovozESD.Views[0]).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(XucModulDovozESD_FocusedRowChanged);
		}

		public override Dictionary<int, string> GetStates()
		{
			// Takes every DovozESDStav value as a key/name pair and keeps only keys below 30.
			// States numbered 30 or higher are left out of the returned dictionary.
			return ModulGrid.GetEnumValues(default(DovozESDStav)).Where(w => w.Key < 30).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
		}

		#region Vlastnosti

		/// <summary>
		/// Iterface pro objekt s obsluhou kontextové nabídky.
		/// </summary>
		public override IModulController GetModulController
		{
			// Creates the controller on first read and caches it. NastavOvladaciListu uses
			// _modulController directly, so it depends on this getter having been read first.
			get { return _modulController ?? (_modulController = new ModulDovozESDController()); }
		}

		/// <summary>
		/// Zpřístupňuje vnitřní DataGridView.
		/// </summary>
		public override NctsGridControl Grid
		{
			get { return GridDovozESD; }
		}

		#endregion

		/// <summary>
		/// Inicializace. Volá se z konstruktoru modulu. Společné pro
		/// inlandní modul i individuální.
		/// </summary>
		protected override void OnInit()
		{
			
		}





		#region Metody

		/// <summary>
		/// Načte data pro DataSource
		/// </summary>
		/// <param name="sa">Parametr pro caching</param>
		internal override void NactiSeznam(SeznamIdEventArgs sa = null)
		{
			NačtiDovozESDSeznam(sa);
		}

		/// <summary>
		/// Metoda nastavuje stav tlačítek v nástrojové liště pro daný modul
		/// </summary>
		protected override void NastavOvladaciListu()
		{
			// Users with the Expedice right go to SetForExpeditors, and none of the settings below
			// are applied to them.
			if ((Uživatel.Oprávnění & OpravneniUzivatele.Expedice) == OpravneniUzivatele.Expedice)
			{
				SetForExpeditors();
				return;
			}

			// The settings from here up to the selection check are applied whatever row is
			// focused.
			GridDovozESD.ContextMenu = null;
			_modulController.IsEnabledObnovitSmazany = false;
			_modulController.IsEnabledInfoOVykladce = false;
			_modulController.IsEnabledFiltr = true;
			_modulController.IsEnabledEvidenceVyvozu = false;
			_modulController.IsEnabledSetreni = false;
			_modulController.IsEnabledOvereniSP = false;
			_modulController.IsEnabledTiskTDD = false;
			_modulController.IsEnabledTiskAD = false;
			_modulController.IsEnabledTiskHS = false;
			_modulController.IsEnabledNovyOPRI = true;
			_modulController.IsEnabledImport2 = false;
			_modulController.IsEnabledTiskESDFull = true;

			// Only the Zupc right enables new transit and copying. Copying also needs a focused
			// row.
			if ((Uživatel.Oprávnění & OpravneniUzivatele.Zupc) == OpravneniUzivatele.Zupc)
			{
				_modulController.IsEnabledNovySpolecnyTranzit = true;
				_modulController.IsEnabledImport = false;
				// The second import is offered only when PelvavioEsdImport.dll sits beside the
				// executable, checked on each toolbar refresh.
				_modulController.IsEnabledImport2 = File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "PelvavioEsdImport.dll"));
				if (GridDovozESD.FocusedDataRow != null)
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
			_modulController.IsEnabledEvidencniKniha = false;
			_modulController.IsEnabledVykonUzivatelu = true;
			_modulController.IsEnabledVyuzitiZaruk = false;
			_modulController.IsEnabledUpravitSablonu = false;
			_modulController.IsEnabledUlozitNastaveni = false;

			// Hides every navigation element held in the three general module collections.
			foreach (DictionaryEntry kvp in mc.ObecnéModulyTcpV)
				((DevExpress.XtraNavBar.NavElement)kvp.Key).Visible = false;
			foreach (DictionaryEntry kvp in mc.ObecnéModulyTcpP)
				((DevExpress.XtraNavBar.NavElement)kvp.Key).Visible = false;
			foreach (DictionaryEntry kvp in mc.ObecnéModulyVyvoz)
				((DevExpress.XtraNavBar.NavElement)kvp.Key).Visible = false;

			// With no focused row, all row actions are switched off and the method returns before
			// StavId is read.
			if (GridDovozESD.FocusedDataRow == null)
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
                _modulController.IsEnabledKopirovat = false;
                _modulController.IsEnabledTiskESDFull = false;
                return;
			}
			_modulController.IsEnabledExport = false;
			_modulController.IsEnabledProhlednout = false;
            _modulController.IsEnabledPosledniZprava = true;

            // This is an unboxing cast, so the StavId cell must hold a boxed int or a
            // DovozESDStav.
            DovozESDStav stav = (DovozESDStav)this.GridDovozESD.FocusedDataRow["StavId"];

			_modulController.IsEnabledUpravit = true;

			// Sending is allowed only in the Napsaný, VLID and Prijaty states. Every other state
			// disables it.
			switch (stav)
			{
				case DovozESDStav.Napsaný:
				case DovozESDStav.VLID:
				case DovozESDStav.Prijaty:
					_modulController.IsEnabledOdeslat = true;
					break;
				default:
					_modulController.IsEnabledOdeslat = false;
					break;
			}

			_modulController.IsEnabledSmazat = true;
			_modulController.IsEnabledStorno = false;
			_modulController.IsEnabledSetreni = false;
			_modulController.IsEnabledReseniNesrovnalosti = false;
			_modulController.IsEnabledServis = true;
		}

		/// <summary>
		/// Intentionally empty, so this module adds nothing of its own to the expeditor setup.
		/// </summary>
		protected override void VirtSetForExpeditors()
		{
		}

		/// <summary>
		/// Obnoví si rozvržení sloupců do gridu uložených v souboru
		/// </summary>
		protected override void RestoreLayout()
		{
			// Reads back the string that SaveLayoutToNastaveniString stores.
			GridDovozESD.RestoreLayoutFromString(Uživatel.Nastavení.GridDovozESDLayout);
		}

		protected override void OnActivateModul()
		{
			// The toolbar is updated before the grid takes focus, so the buttons match the row
			// that is already focused.
			NastavOvládacíLištu(false);
			GridDovozESD.Focus();
		}

		/// <summary>
		/// Načte data pro DataSource IP
		/// </summary>
		/// <param name="sa">Parametr pro caching</param>
		public void NačtiDovozESDSeznam(SeznamIdEventArgs sa = null)
		{
			// When called from a background thread, the call is repeated on the UI thread with the
			// same argument. The return stops the original call from running a second time.
			if (this.GridDovozESD.InvokeRequired)
			{
				Invoke(new MainController.ThreadSafetyDelegate(NačtiDovozESDSeznam), new object[] { sa });
				return;
			}

			// A non-null sa with an Id other than -1 reloads a single record. Example: with sa.Id
			// = 42 the filter gets Id "42". If the filter is active, this writes into the user's
			// saved filter object.
			if (sa != null && sa.Id != -1)
			{
				Filtr f = Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : new Filtr();
				f.Id = sa.Id.ToString();
                MergeDataSource(mc.Databáze.NačtiSeznamDovozESD(Uživatel, f), sa);
			}
			else
			{
				// musíme smazat id, je-li zapnutý filtr
				if (Uživatel.Nastavení.FiltrAktivní)
					Uživatel.Nastavení.Filtr.Id = null;
                // The Id is cleared first because the single-record branch may have left it set on
                // the saved filter, which would otherwise shrink the full list to one row.
                MergeDataSource(mc.Databáze.NačtiSeznamDovozESD(Uživatel, Uživatel.Nastavení.FiltrAktivní ? Uživatel.Nastavení.Filtr : null), null);
			}

			// DovozESDIdToFocus is passed by ref, so the helper can change it after focusing the
			// row.
			mc.FocusGridRowByDocumentId(mc.GridDovozESD, ref this.DovozESDIdToFocus);
		}

		#endregion

		#region Event handlers

		void XucModulDovozESD_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Changes that happen while the grid data is changing are ignored. The toolbar is
			// updated only while this module type is the current one.
			if (!GridDovozESD.IsDataChanging && ModulyController.aktualniTypModulu == Base.Enums.TypModuluEnum.DovozESD)
				this.NastavOvládacíLištu(false);
		}

		/// <summary>
		/// zpracování stisku kláves
		/// </summary>
		private void GridDovozESD_KeyDown(object sender, KeyEventArgs ea)
		{
			// načtení seznamu dovozů ESD z PC
			if (ea.KeyData == Keys.F5)
			{
				// F5 is handled before the empty-grid and Expedice checks, so every user can
				// reload, even when the list is empty.
				Cursor.Current = Cursors.WaitCursor;
				this.NačtiDovozESDSeznam();
				Cursor.Current = Cursors.Default;

				this.NastavOvládacíLištu(false);

				return;
			}

			// For every other key, nothing happens unless there are rows, the user lacks Expedice
			// and a row is focused.
			if (GridDovozESD.DataRowCount == 0)
				return;

			if ((Uživatel.Oprávnění & OpravneniUzivatele.Expedice) == OpravneniUzivatele.Expedice)
				return; // expedice nemá k dispozici žádnou akci

			if (GridDovozESD.FocusedDataRow == null)
				return;

			switch (ea.KeyData)
			{
				case Keys.Return:
					// Enter reuses the double-click handler, which ignores its arguments, so
					// passing nulls is enough.
					GridDovozESD_DoubleClickRow(null, null);
					this.NastavOvládacíLištu(false);
					break;
				case Keys.Delete:
					// Delete goes through the controller's OnSmazat, the same handler the toolbar
					// uses.
					this.GetModulController.OnSmazat();
					this.NastavOvládacíLištu(false);
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// dvojklik do gridu
		/// </summary>
		private void GridDovozESD_DoubleClickRow(object sender, EventArgs ea)
		{
			if ((Uživatel.Oprávnění & OpravneniUzivatele.Expedice) == OpravneniUzivatele.Expedice)
				return; // preference společnosti uživatele

			Cursor.Current = Cursors.WaitCursor;

            // Loads the full record for the focused row's Id and parses it with the code lists, so
            // the access check uses current owner data and not the grid cells.
            DovozESD dovozESD = DovozESD.Parse(mc.Číselníky, mc.Páťa.NactiDovozESD((int)GridDovozESD.FocusedDataRow["Id"]));

			// Access is granted to the owner, to a user at the owner's workplace who has
			// PrecistaniVsech, or to anyone with Veduci.
			if ((CeleCislo)Uživatel.Id == dovozESD.VlastnikId || 
				(Uživatel.Pracoviště == dovozESD.VlastnikPracoviste && ((Uživatel.Oprávnění & OpravneniUzivatele.PrecistaniVsech) == OpravneniUzivatele.PrecistaniVsech)) || ((Uživatel.Oprávnění & OpravneniUzivatele.Veduci) == OpravneniUzivatele.Veduci))
			{
				// States below Prijaty open the ESD form. Prijaty and later states open the OPRI
				// form. Both are shown modeless, owned by the main form.
				if (dovozESD.Stav < DovozESDStav.Prijaty)
				{
                    FormDovozESD formulář = new FormDovozESD(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozESD.FocusedDataRow["Id"]);
					Cursor.Current = Cursors.Default;

					formulář.Icon = mc.meltaRexIcon;

					formulář.Show(mc.mainForm);
				}
				else
				{
                    FormDovozOPRI formulář = new FormDovozOPRI(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozESD.FocusedDataRow["Id"]);
					Cursor.Current = Cursors.Default;

					formulář.Icon = mc.meltaRexIcon;

					formulář.Show(mc.mainForm);
				}
			}
		}

		/// <summary>
		/// zpracování stisku tlačítka myši; otevře kontextové menu
		/// </summary>
		private void GridDovozESD_MouseUp(object sender, MouseEventArgs e)
		{
			// Hit-tests the click point, so the context menu opens only on a right-button release
			// over a row cell, not over headers or empty space.
			GridHitInfo hi = ((DevExpress.XtraGrid.Views.Grid.GridView)GridDovozESD.FocusedView).CalcHitInfo(e.Location);

			if (e.Button == MouseButtons.Right && (hi.InRowCell))
			{
				ShowContextMenu();
			}
		}
		#endregion

		#region Implementace rozhraní IUsingTable

		/// <summary>
		/// Uloží si rozvržení tabulky do řetězce v nastavení uživatele. Metoda
		/// se používá při ukončení programu k uložení nastavení uživatele.
		/// </summary>
		/// <param name="nastavení">Nastavení uživatele obsahující informace
		/// o rozvržení sloupců tabulek uložených v XML souborech</param>
		public override void SaveLayoutToNastaveniString(UživatelskéNastavení nastavení)
		{
			// Stores the current layout string, which RestoreLayout reads back later.
			nastavení.GridDovozESDLayout = this.GridDovozESD.SaveLayoutToString();
		}

		#endregion

		#region Metody Windows Form Designeru

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only for an explicit Dispose call. A finalizer call passes
			// false and skips it.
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
			this.GridDovozESD = new DovozESDGridControl();
			((System.ComponentModel.ISupportInitialize)(this.GridDovozESD)).BeginInit();
			this.SuspendLayout();
			// 
			// GridDovozESD
			// 
			this.GridDovozESD.DataSource = null;
			this.GridDovozESD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridDovozESD.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.GridDovozESD.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.GridDovozESD.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.GridDovozESD.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.GridDovozESD.EmbeddedNavigator.Buttons.First.Hint = "První záznam";
			this.GridDovozESD.EmbeddedNavigator.Buttons.Last.Hint = "Poslední záznam";
			this.GridDovozESD.EmbeddedNavigator.Buttons.Next.Hint = "Další záznam";
			this.GridDovozESD.EmbeddedNavigator.Buttons.NextPage.Hint = "Další stránka";
			this.GridDovozESD.EmbeddedNavigator.Buttons.Prev.Hint = "Předchozí záznam";
			this.GridDovozESD.EmbeddedNavigator.Buttons.PrevPage.Hint = "Předchozí stránka";
			this.GridDovozESD.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.GridDovozESD.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
			this.GridDovozESD.FocusedRowHandle = -2147483648;
			this.GridDovozESD.Location = new System.Drawing.Point(0, 0);
			this.GridDovozESD.Name = "GridDovozESD";
			this.GridDovozESD.Size = new System.Drawing.Size(817, 310);
			this.GridDovozESD.TabIndex = 0;
			this.GridDovozESD.UseEmbeddedNavigator = true;
			this.GridDovozESD.DoubleClickRow += new System.EventHandler(this.GridDovozESD_DoubleClickRow);
			this.GridDovozESD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDovozESD_KeyDown);
			this.GridDovozESD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridDovozESD_MouseUp);
			// 
			// XucModulDovozESD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridDovozESD);
			this.Name = "XucModulDovozESD";
			this.Size = new System.Drawing.Size(817, 310);
			((System.ComponentModel.ISupportInitialize)(this.GridDovozESD)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Pole

		private System.ComponentModel.IContainer components;
        internal DovozESDGridControl GridDovozESD;

        #endregion
    }
}
