/*
 * Event handlers that edit the goods items in etd.G and, for the item at IndexPolozkyZbozi, its
 * lists GC, GP, GPA, GPD and GSM. Item handlers first write the editor fields back with
 * UpdateETDPolozkyZbozi, then change etd.G, renumber with PreindexujPolozkyZbozi, move
 * IndexPolozkyZbozi and refresh the tab and grid. Sub-list handlers share one pattern: open a
 * modal dialog, copy its fields into a new or existing object on OK, dispose the dialog, rebuild
 * the DataTable behind the grid and restore the focused row. Every handler reads the current item
 * through IndexPolozkyZbozi, so it must be a valid index into etd.G.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient.FormETD
{
    using FormGPD = ZallaDor.Ncts.Klient.FormDovozZNH.FormGPD;
	public partial class FormETD : CommonForms.PostLineBaseForm
	{
		/// <summary>
		/// Appends an empty item and selects it, so with 3 items IndexPolozkyZbozi becomes 2 and
		/// the tab shows the new blank item.
		/// </summary>
		private void btnPolozkyZboziPridat_Click(object sender, System.EventArgs e)
		{			
			// Saving before the list changes keeps the edits typed into the current item;
			// afterwards the tab is reloaded from the new item and the old fields would be
			// overwritten.
			UpdateETDPolozkyZbozi(IndexPolozkyZbozi);

			etd.G.Add(new ETD.G());

			PreindexujPolozkyZbozi();

			IndexPolozkyZbozi = etd.G.Count - 1;

			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();
		}

		/// <summary>
		/// Picks one of three cases: the only item is replaced by an empty one, an item after the
		/// first is removed and the previous one selected, or the first of several is removed and
		/// the next one, now at 0, selected.
		/// </summary>
		private void btnPolozkyZboziOdebrat_Click(object sender, System.EventArgs e)
		{
			if (etd.G.Count == 1)
			{
				if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					return;

				// Removing and adding in one step keeps etd.G from ever being empty, which the
				// other handlers rely on when they index it.
				etd.G.RemoveAt(0);
				etd.G.Add(new ETD.G());
				PreindexujPolozkyZbozi();

				IndexPolozkyZbozi = 0;

				UpdateTabPolozkyZbozi();
				UpdateGridPolozkyZbozi(0);
			}
			else
			if (IndexPolozkyZbozi > 0)
			{
				if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					return;

				etd.G.RemoveAt(this.IndexPolozkyZbozi);
				PreindexujPolozkyZbozi();

				// Example: with 3 items and index 2, item 2 is removed and index 1, the former
				// previous item, is shown.
				IndexPolozkyZbozi--;

				UpdateTabPolozkyZbozi();
				UpdateGridPolozkyZbozi(IndexPolozkyZbozi);
			}
			else
			{
				if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					return;

				etd.G.RemoveAt(0);
				PreindexujPolozkyZbozi();

				// The former second item has shifted to position 0, so the index stays 0.
				IndexPolozkyZbozi = 0;

				UpdateTabPolozkyZbozi();
				UpdateGridPolozkyZbozi(0);
			}
		}

		
		/// <summary>
		/// Writes the text back into the current item on validation so the grid row shows the new
		/// value without switching items.
		/// </summary>
		private void txtG02_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UpdateETDPolozkyZbozi(IndexPolozkyZbozi);
			UpdateGridPolozkyZbozi();
		}

		
		/// <summary>
		/// Same write-back as for txtG02, for the description field.
		/// </summary>
		private void txtG04_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UpdateETDPolozkyZbozi(IndexPolozkyZbozi);
			UpdateGridPolozkyZbozi();
		}

		/// <summary>
		/// The first button opens FormMiniCIT seeded with the current text; on OK it copies the
		/// chosen id and description, leaving a field unchanged when the dialog returns null for
		/// it. The second button starts iexplore.exe with the URL from the TaricURL app setting.
		/// </summary>
		private void txtG02_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (txtG02.Properties.Buttons[0] == e.Button)
			{
				FormMiniCIT frm = new FormMiniCIT(Páťa, cis, this.txtG02.Text);
				
				frm.Icon = this.Icon;

				if (frm.ShowDialog() == DialogResult.OK)
				{
					if (frm.VybranéIdNa8 != null)
						this.txtG02.Text = frm.VybranéIdNa8;

					if (frm.VybranýPopis != null)
						this.txtG04.Text = frm.VybranýPopis;

					// Moves focus past txtG04, whose text may just have been filled in from the
					// dialog.
					this.txtG06.Focus();
				}
			}
			else
			if (txtG02.Properties.Buttons[1] == e.Button)
			{
				System.Diagnostics.Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
			}
		}

		/// <summary>
		/// Ctrl+T does what the second button does, by calling the button handler with an event for
		/// that button.
		/// </summary>
		private void txtG02_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.T)
			{
				this.txtG02_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(this.txtG02.Properties.Buttons[1]));
				// Marking the key as handled keeps the Ctrl+T keystroke from also reaching the
				// editor.
				e.Handled = true;
			}
			else
				e.Handled = false;
		}

		private void txtG06_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DesetinneCislo_Validating(sender, e, 11, 3);
		}

		/// <summary>
		/// Swaps the current item with the one above it, with the selection following the moved
		/// item. Example: index 2 is removed, the index becomes 1 and the item is inserted at 1,
		/// pushing the old item 1 to 2.
		/// </summary>
		private void btItemUp_Click(object sender, System.EventArgs e)
		{
			// The first item cannot move up.
			if (IndexPolozkyZbozi < 1)
				return;

			// Saved first because g is taken from the list and must carry the current edits to its
			// new position.
			UpdateETDPolozkyZbozi(IndexPolozkyZbozi);

			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			etd.G.RemoveAt(IndexPolozkyZbozi);
			IndexPolozkyZbozi = IndexPolozkyZbozi - 1;
			etd.G.Insert(IndexPolozkyZbozi, g);

			PreindexujPolozkyZbozi();

			UpdateTabPolozkyZbozi();
			UpdateGridPolozkyZbozi();
		}

		/// <summary>
		/// Swaps the current item with the one below it. Example: with 3 items and index 0, the
		/// item is removed, the index becomes 1, and the insert at 1 puts it after the old item 1.
		/// </summary>
		private void btItemDown_Click(object sender, System.EventArgs e)
		{
			// The last item cannot move down.
			if (IndexPolozkyZbozi >= etd.G.Count - 1)
				return;

			UpdateETDPolozkyZbozi(IndexPolozkyZbozi);

			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			// After the removal the list has Count-1 items, so inserting at the old index plus one
			// is at most the end of the list and stays in range.
			etd.G.RemoveAt(IndexPolozkyZbozi);
			IndexPolozkyZbozi = IndexPolozkyZbozi + 1;
			etd.G.Insert(IndexPolozkyZbozi, g);

			PreindexujPolozkyZbozi();

			UpdateTabPolozkyZbozi();
			UpdateGridPolozkyZbozi(IndexPolozkyZbozi);
		}


		//
		// Kontejnery
		//
		private void UpdateGridGC()
		{
			// Rebuilds the table from scratch in list order, so grid row N maps to g.GC[N]; the
			// delete and edit handlers use this to turn the focused row into a list index.
			this.dtGC.Rows.Clear();
			foreach (ETD.GC gc in ((ETD.G)this.etd.G[IndexPolozkyZbozi]).GC)
			{
				DataRow row = this.dtGC.NewRow();
				
				// A null number is shown as an empty cell.
				row["GC01"] = gc.GC01 == null ? "" : gc.GC01;


				this.dtGC.Rows.Add(row);
			}
		}

		/// <summary>
		/// A new container is appended only on OK, but the grid is rebuilt and focus moved to the
		/// last row either way.
		/// </summary>
		private void btGC_Add_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			FormKontejner frm = new FormKontejner(cis);
			frm.ShowDialog(this);

			if (frm.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.ETD.GC gc = new ZallaDor.Ncts.Klient.ETD.GC();
				
				gc.GC01 = frm.txtCislo.Text;

				g.GC.Add(gc);
			}

			frm.Dispose();

			this.UpdateGridGC();
			(this.gridGC.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = g.GC.Count - 1;
		}

		/// <summary>
		/// Uses the focused row handle directly as the list index, relying on UpdateGridGC keeping
		/// rows in list order.
		/// </summary>
		private void btGC_Del_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			if (g.GC.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGC.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;
			g.GC.RemoveAt(Index);
			
			this.UpdateGridGC();
			// Keeps focus in range after a removal. Example: with 3 rows, deleting row 2 leaves 2
			// rows and focus moves to row 1.
			if (Index > g.GC.Count - 1)
				Index = g.GC.Count - 1;
			infoView.FocusedRowHandle = Index;
		}

		/// <summary>
		/// Seeds the dialog with the stored number and edits that same object on OK, so its
		/// position in g.GC does not change.
		/// </summary>
		private void btGC_Edit_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			if (g.GC.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGC.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;

			FormKontejner frm = new FormKontejner(cis);

			ETD.GC gc = (ETD.GC)g.GC[Index];

			frm.txtCislo.Text = gc.GC01;
			

			frm.ShowDialog(this);
			if (frm.DialogResult == DialogResult.OK)
			{
				gc.GC01 = frm.txtCislo.Text;

			}
			frm.Dispose();

			this.UpdateGridGC();
			infoView.FocusedRowHandle = Index;
		}

		private void UpdateGridGP()
		{
			// Rebuilt in list order like the container grid. GP04 is shown only when IsSet, and an
			// unset number gives an empty cell.
			this.dtGP.Rows.Clear();
			foreach (GP gp in ((ETD.G)this.etd.G[IndexPolozkyZbozi]).GP)
			{
				DataRow row = this.dtGP.NewRow();
				
				row["GP01"] = gp.GP01 == null ? "" : gp.GP01;
				row["GP03"] = gp.GP03 == null ? "" : gp.GP03;
				row["GP04"] = gp.GP04.IsSet ? gp.GP04.ToString() : "";

				this.dtGP.Rows.Add(row);
			}
		}

		/// <summary>
		/// On OK a new GP gets the text field as typed, GP03 from the combo only when something is
		/// selected, and GP04 as an unset CeleCislo when the text is empty, otherwise the trimmed
		/// text converted to CeleCislo.
		/// </summary>
		private void btGP_Add_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			FormGP frm = new FormGP(cis);
			frm.ShowDialog(this);

			if (frm.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.ETD.GP gp = new ZallaDor.Ncts.Klient.ETD.GP();
				
				gp.GP01 = frm.txtGP01.Text;
				if (frm.cmbGP03.SelectedValue != null)
					gp.GP03 = (frm.cmbGP03.SelectedValue).ToString().Trim();
				gp.GP04 = frm.txtGP04.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)frm.txtGP04.Text.Trim() : new ZallaDor.Common.CeleCislo();

				g.GP.Add(gp);
			}

			frm.Dispose();

			this.UpdateGridGP();
			(this.gridGP.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = g.GP.Count - 1;
		}

		/// <summary>
		/// Same removal and focus clamping as for containers, on the GP list.
		/// </summary>
		private void btGP_Del_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			if (g.GP.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGP.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;
			g.GP.RemoveAt(Index);
			
			this.UpdateGridGP();
			if (Index > g.GP.Count - 1)
				Index = g.GP.Count - 1;
			infoView.FocusedRowHandle = Index;
		}

		/// <summary>
		/// Edits the stored GP in place. If nothing is selected in the combo on OK, GP03 keeps its
		/// old value, and an empty GP04 text resets it to unset.
		/// </summary>
		private void btGP_Edit_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			if (g.GP.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGP.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;

			FormGP frm = new FormGP(cis);

			ETD.GP gp = (ETD.GP)g.GP[Index];

			frm.txtGP01.Text = gp.GP01;
			frm.cmbGP03.SelectedValue = gp.GP03;
			if (gp.GP04.IsSet)
				frm.txtGP04.Text = gp.GP04.ToString();

			frm.ShowDialog(this);
			if (frm.DialogResult == DialogResult.OK)
			{
				gp.GP01 = frm.txtGP01.Text;
				if (frm.cmbGP03.SelectedValue != null)
					gp.GP03 = (frm.cmbGP03.SelectedValue).ToString().Trim();
				gp.GP04 = frm.txtGP04.Text.Length > 0 ? (ZallaDor.Common.CeleCislo)frm.txtGP04.Text.Trim() : new ZallaDor.Common.CeleCislo();
			}
			frm.Dispose();

			this.UpdateGridGP();
			infoView.FocusedRowHandle = Index;
		}

		private void UpdateGridGPA()
		{
			// Rebuilt in list order so focused row handles match g.GPA indexes.
			this.dtGPA.Rows.Clear();
			foreach (GPA gpa in ((ETD.G)this.etd.G[IndexPolozkyZbozi]).GPA)
			{
				DataRow row = this.dtGPA.NewRow();
				
				row["GPA01"] = gpa.GPA01 == null ? "" : gpa.GPA01;
				row["GPA02"] = gpa.GPA02 == null ? "" : gpa.GPA02;

				this.dtGPA.Rows.Add(row);
			}
		}

		/// <summary>
		/// Builds a new GPA from the dialog on OK. Empty text fields become null and empty numeric
		/// fields become new unset values.
		/// </summary>
		private void btGPA_Add_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			FormGPA frm = new FormGPA(cis);

			// For ETDO documents part of the dialog is hidden.
			if (this.etd.TypDokladu == TypDokladu.ETDO)
				frm.panelETDO.Visible = false;

			frm.ShowDialog(this);

			if (frm.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.ETD.GPA gpa = new ZallaDor.Ncts.Klient.ETD.GPA();
				
				gpa.GPA01 = frm.txtGPA01.Text.Length > 0 ? frm.txtGPA01.Text.Trim() : null;
				gpa.GPA02 = frm.txtGPA02.Text.Length > 0 ? frm.txtGPA02.Text.Trim() : null;
				gpa.GPA04 = frm.txtGPA04.Text.Length > 0 ? frm.txtGPA04.Text.Trim() : null;
				gpa.QGPA01 = frm.txtQGPA01.Text.Trim().Length > 0 ? (ZallaDor.Common.DesetinneCislo)frm.txtQGPA01.Text.Trim().Trim() : new DesetinneCislo();
				gpa.QGPA03 = frm.cmbQGPA03.SelectedValue != null ? (frm.cmbQGPA03.SelectedValue).ToString().Trim() : null;
				gpa.QGPA04 = frm.txtQGPA04.Text.Trim().Length > 0 ? (ZallaDor.Common.CeleCislo)frm.txtQGPA04.Text.Trim().Trim() : new ZallaDor.Common.CeleCislo();
				gpa.QGPA05 = frm.txtQGPA05.Text.Trim().Length > 0 ? (ZallaDor.Common.DesetinneCislo)frm.txtQGPA05.Text.Trim().Trim() : new DesetinneCislo();
				gpa.QGPA06 = frm.txtQGPA06.Text.Trim().Length > 0 ? (ZallaDor.Common.CeleCislo)frm.txtQGPA06.Text.Trim().Trim() : new ZallaDor.Common.CeleCislo();
				gpa.QGPA07 = frm.txtQGPA07.Text.Length > 0 ? frm.txtQGPA07.Text.Trim() : null;
				gpa.QGPA11 = frm.txtQGPA11.Text.Trim().Length > 0 ? (ZallaDor.Common.DesetinneCislo)frm.txtQGPA11.Text.Trim().Trim() : new DesetinneCislo();

				// The QGPAP entries collected by the dialog's own gpa object are added to the new
				// GPA.
				foreach (ZallaDor.Ncts.Klient.ETD.QGPAP qgpap in frm.gpa.QGPAP)
					gpa.QGPAP.Add(qgpap);

				g.GPA.Add(gpa);
			}

			frm.Dispose();

			this.UpdateGridGPA();
			(this.gridGPA.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = g.GPA.Count - 1;
		}

		private void btGPA_Del_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			if (g.GPA.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGPA.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;
			g.GPA.RemoveAt(Index);
			
			this.UpdateGridGPA();
			if (Index > g.GPA.Count - 1)
				Index = g.GPA.Count - 1;
			infoView.FocusedRowHandle = Index;
		}

		/// <summary>
		/// The dialog gets the stored GPA. On OK a fresh GPA built from the dialog fields and the
		/// dialog's QGPAP list replaces the entry at Index, so the old object is not edited in
		/// place. On cancel the old entry stays.
		/// </summary>
		private void btGPA_Edit_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			if (g.GPA.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGPA.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;

			FormGPA frm = new FormGPA(cis, (ETD.GPA)g.GPA[Index]);
			if (this.etd.TypDokladu == TypDokladu.ETDO)
				frm.panelETDO.Visible = false;


			frm.ShowDialog(this);
			if (frm.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.ETD.GPA gpa = new ZallaDor.Ncts.Klient.ETD.GPA();
				g.GPA[Index] = gpa;
				
				gpa.GPA01 = gpa.GPA01 = frm.txtGPA01.Text.Length > 0 ? frm.txtGPA01.Text.Trim() : null;
				gpa.GPA02 = frm.txtGPA02.Text.Length > 0 ? frm.txtGPA02.Text.Trim() : null;
				gpa.GPA04 = frm.txtGPA04.Text.Length > 0 ? frm.txtGPA04.Text.Trim() : null;
				gpa.QGPA01 = frm.txtQGPA01.Text.Trim().Length > 0 ? (ZallaDor.Common.DesetinneCislo)frm.txtQGPA01.Text.Trim().Trim() : new DesetinneCislo();
				gpa.QGPA03 = frm.cmbQGPA03.SelectedValue != null ? (frm.cmbQGPA03.SelectedValue).ToString().Trim() : null;
				gpa.QGPA04 = frm.txtQGPA04.Text.Trim().Length > 0 ? (ZallaDor.Common.CeleCislo)frm.txtQGPA04.Text.Trim().Trim() : new ZallaDor.Common.CeleCislo();
				gpa.QGPA05 = frm.txtQGPA05.Text.Trim().Length > 0 ? (ZallaDor.Common.DesetinneCislo)frm.txtQGPA05.Text.Trim().Trim() : new DesetinneCislo();
				gpa.QGPA06 = frm.txtQGPA06.Text.Trim().Length > 0 ? (ZallaDor.Common.CeleCislo)frm.txtQGPA06.Text.Trim().Trim() : new ZallaDor.Common.CeleCislo();
				gpa.QGPA07 = frm.txtQGPA07.Text.Length > 0 ? frm.txtQGPA07.Text.Trim() : null;
				gpa.QGPA11 = frm.txtQGPA11.Text.Trim().Length > 0 ? (ZallaDor.Common.DesetinneCislo)frm.txtQGPA11.Text.Trim().Trim() : new DesetinneCislo();

				foreach (ZallaDor.Ncts.Klient.ETD.QGPAP qgpap in frm.gpa.QGPAP)
					gpa.QGPAP.Add(qgpap);
			}
			frm.Dispose();

			this.UpdateGridGPA();
			infoView.FocusedRowHandle = Index;
		}

		private void UpdateGridGPD()
		{
			// Rebuilt in list order so focused row handles match g.GPD indexes.
			this.dtGPD.Rows.Clear();
			foreach (GPD gpd in ((ETD.G)this.etd.G[IndexPolozkyZbozi]).GPD)
			{
				DataRow row = this.dtGPD.NewRow();
				
				row["GPD01"] = gpd.GPD01 == null ? "" : gpd.GPD01;
				row["GPD02"] = gpd.GPD02 == null ? "" : gpd.GPD02;

				this.dtGPD.Rows.Add(row);
			}
		}

		/// <summary>
		/// On OK GPD01 is set only when the combo has a selection, and GPD02 is copied untrimmed.
		/// </summary>
		private void btGPD_Add_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			// FormGPD resolves through the alias at the top of the namespace to the dialog in
			// FormDovozZNH.
			FormGPD frm = new FormGPD(cis);
			frm.ShowDialog(this);

			if (frm.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.ETD.GPD gpd = new ZallaDor.Ncts.Klient.ETD.GPD();
				
				if (frm.cmbGPD01.SelectedValue != null)
					gpd.GPD01 = (frm.cmbGPD01.SelectedValue).ToString().Trim();
				gpd.GPD02 = frm.txtGPD02.Text;

				g.GPD.Add(gpd);
			}

			frm.Dispose();

			this.UpdateGridGPD();
			(this.gridGPD.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = g.GPD.Count - 1;
		}

		/// <summary>
		/// Same removal and focus clamping as for containers, on the GPD list.
		/// </summary>
		private void btGPD_Del_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			if (g.GPD.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGPD.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;
			g.GPD.RemoveAt(Index);
			
			this.UpdateGridGPD();
			if (Index > g.GPD.Count - 1)
				Index = g.GPD.Count - 1;
			infoView.FocusedRowHandle = Index;
		}

		/// <summary>
		/// Edits the stored GPD in place. With no combo selection on OK, GPD01 keeps its previous
		/// value.
		/// </summary>
		private void btGPD_Edit_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			if (g.GPD.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGPD.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;

			FormGPD frm = new FormGPD(cis);

			ETD.GPD gpd = (ETD.GPD)g.GPD[Index];
			frm.cmbGPD01.SelectedValue = gpd.GPD01;
			frm.txtGPD02.Text = gpd.GPD02;

			frm.ShowDialog(this);
			if (frm.DialogResult == DialogResult.OK)
			{
				if (frm.cmbGPD01.SelectedValue != null)
					gpd.GPD01 = (frm.cmbGPD01.SelectedValue).ToString().Trim();
				gpd.GPD02 = frm.txtGPD02.Text;
			}
			frm.Dispose();

			this.UpdateGridGPD();
			infoView.FocusedRowHandle = Index;
		}


		private void UpdateGridGSM()
		{
			// Rebuilt in list order so focused row handles match g.GSM indexes, with null values
			// shown as empty cells.
			this.dtGSM.Rows.Clear();
			foreach (GSM gpa in ((ETD.G)this.etd.G[IndexPolozkyZbozi]).GSM)
			{
				DataRow row = this.dtGSM.NewRow();
				
				row["GSM01"] = gpa.GSM01 == null ? "" : gpa.GSM01;
				row["GSM03"] = gpa.GSM03 == null ? "" : gpa.GSM03;

				this.dtGSM.Rows.Add(row);
			}
		}

		/// <summary>
		/// On OK both texts are copied untrimmed into a new GSM appended to the current item.
		/// </summary>
		private void btGSM_Add_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			FormGSM frm = new FormGSM(cis);
			frm.ShowDialog(this);

			if (frm.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.ETD.GSM gsm = new ZallaDor.Ncts.Klient.ETD.GSM();
				
				gsm.GSM01 = frm.txtGSM01.Text;
				gsm.GSM03 = frm.txtGSM03.Text;

				g.GSM.Add(gsm);
			}

			frm.Dispose();

			this.UpdateGridGSM();
			(this.gridGSM.MainView as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedRowHandle = g.GSM.Count - 1;
		}

		/// <summary>
		/// Same removal and focus clamping as for containers, on the GSM list.
		/// </summary>
		private void btGSM_Del_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];

			if (g.GSM.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGSM.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;
			g.GSM.RemoveAt(Index);
			
			this.UpdateGridGSM();
			if (Index > g.GSM.Count - 1)
				Index = g.GSM.Count - 1;
			infoView.FocusedRowHandle = Index;
		}

		/// <summary>
		/// Seeds the dialog with both stored values and overwrites them in place only on OK.
		/// </summary>
		private void btGSM_Edit_Click(object sender, System.EventArgs e)
		{
			ETD.G g = (ETD.G)etd.G[IndexPolozkyZbozi];
			if (g.GSM.Count == 0)
				return;

			DevExpress.XtraGrid.Views.Base.ColumnView infoView = (this.gridGSM.MainView as DevExpress.XtraGrid.Views.Base.ColumnView);

			int Index = infoView.FocusedRowHandle;

			FormGSM frm = new FormGSM(cis);

			ETD.GSM gsm = (ETD.GSM)g.GSM[Index];

			frm.txtGSM01.Text = gsm.GSM01;
			frm.txtGSM03.Text = gsm.GSM03;

			frm.ShowDialog(this);
			if (frm.DialogResult == DialogResult.OK)
			{
				gsm.GSM01 = frm.txtGSM01.Text;
				gsm.GSM03 = frm.txtGSM03.Text;
			}
			frm.Dispose();

			this.UpdateGridGSM();
			infoView.FocusedRowHandle = Index;
		}
	}
}
