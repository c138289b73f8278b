/*
 * Click and validation handlers of the import form. Each opens a dialog, file picker or message
 * box, then writes the result either into the DataTable dtGH or into dovoz at the item selected by
 * IndexPoložkyZboží. Afterwards it redraws through UpdateGridGMJD, UpdateTabPolozkyZbozi or
 * UpdateControls. Handlers that depend on screen values call UpdateDovoz first, so pending edits
 * reach dovoz before it is changed or replaced. SetEnabledDNCPCollection and
 * EnabledDNCPControlByName set each control's Enabled state from dovozP when it is present.
 * DV1ReCalc derives the totals of one item after DV1 edits and after the price dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using static System.Environment;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Import;
using GC = ZallaDor.Ncts.Klient.Dovoz_CP.GC;


namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
		/// <summary>
		/// Adds a row to dtGH from the dialog's three text boxes; each value is trimmed and an
		/// empty one is stored as null rather than an empty string. Nothing is added unless the
		/// dialog ends with OK.
		/// </summary>
		private void btnGHPridat_Click(object sender, EventArgs e)
		{
			FormPrepracVyrobky formPrepracVyrobky = new FormPrepracVyrobky(cis);
			formPrepracVyrobky.ShowDialog(this);
			if (formPrepracVyrobky.DialogResult == DialogResult.OK)
			{
				DataRow dataRow = dtGH.NewRow();
				dataRow[0] = ((formPrepracVyrobky.txtGH01.Text.Trim().Length > 0) ? formPrepracVyrobky.txtGH01.Text.Trim() : null);
				dataRow[1] = ((formPrepracVyrobky.txtGH02.Text.Trim().Length > 0) ? formPrepracVyrobky.txtGH02.Text.Trim() : null);
				dataRow[2] = ((formPrepracVyrobky.txtGH03.Text.Trim().Length > 0) ? formPrepracVyrobky.txtGH03.Text.Trim() : null);
				dtGH.Rows.Add(dataRow);
			}
			// Dispose runs whatever the result, since a form shown with ShowDialog is not disposed
			// when it closes.
			formPrepracVyrobky.Dispose();
		}

		private void btnGHOdebrat_Click(object sender, EventArgs e)
		{
			// CurrentRowIndex is -1 when the grid has no current row; removal is by that index, so
			// it relies on the grid showing dtGH rows in the same order.
			if (gridGH.CurrentRowIndex != -1)
			{
				dtGH.Rows.RemoveAt(gridGH.CurrentRowIndex);
			}
		}

		private void btnGHUpravit_Click(object sender, EventArgs e)
		{
			if (gridGH.CurrentRowIndex == -1)
			{
				return;
			}
			// The dialog gets the selected dtGH row, and on OK the three columns of that same row
			// are overwritten with the trimmed values, empty ones becoming null.
			FormPrepracVyrobky formPrepracVyrobky = new FormPrepracVyrobky(cis, dtGH.Rows[gridGH.CurrentRowIndex]);
			formPrepracVyrobky.ShowDialog(this);
			if (formPrepracVyrobky.DialogResult == DialogResult.OK)
			{
				dtGH.Rows[gridGH.CurrentRowIndex][0] = ((formPrepracVyrobky.txtGH01.Text.Trim().Length > 0) ? formPrepracVyrobky.txtGH01.Text.Trim() : null);
				dtGH.Rows[gridGH.CurrentRowIndex][1] = ((formPrepracVyrobky.txtGH02.Text.Trim().Length > 0) ? formPrepracVyrobky.txtGH02.Text.Trim() : null);
				dtGH.Rows[gridGH.CurrentRowIndex][2] = ((formPrepracVyrobky.txtGH03.Text.Trim().Length > 0) ? formPrepracVyrobky.txtGH03.Text.Trim() : null);
			}
			formPrepracVyrobky.Dispose();
		}

		private void btnGMJDPridat_Click(object sender, EventArgs e)
		{
			FormMjCloDane formMjCloDane = new FormMjCloDane(cis);
			formMjCloDane.ShowDialog(this);
			// On OK the dialog's gmjd object is appended to the GMJD list of the current item.
			if (formMjCloDane.DialogResult == DialogResult.OK)
			{
				((G)dovoz.G[IndexPoložkyZboží]).GMJD.Add(formMjCloDane.gmjd);
			}
			formMjCloDane.Dispose();
			// The grid is rebuilt even after Cancel, then the last row is selected; with an empty
			// list Count - 1 gives -1, meaning no current row.
			UpdateGridGMJD();
			gridGMJD.CurrentRowIndex = ((G)dovoz.G[IndexPoložkyZboží]).GMJD.Count - 1;
		}

		private void btnGMJDOdebrat_Click(object sender, EventArgs e)
		{
			if (gridGMJD.CurrentRowIndex != -1)
			{
				((G)dovoz.G[IndexPoložkyZboží]).GMJD.RemoveAt(gridGMJD.CurrentRowIndex);
			}
			// The grid is rebuilt from the item's list, and the selection returns to the first row
			// when any row remains.
			UpdateGridGMJD();
			if (dtGMJD.Rows.Count > 0)
			{
				gridGMJD.CurrentRowIndex = 0;
			}
		}

		private void btnGMJDUpravit_Click(object sender, EventArgs e)
		{
			if (gridGMJD.CurrentRowIndex == -1)
			{
				return;
			}
			// The selected GMJD entry is handed to the dialog; on OK the list slot at the same
			// index is replaced by the dialog's gmjd object.
			FormMjCloDane formMjCloDane = new FormMjCloDane(cis, (GMJD)((G)dovoz.G[IndexPoložkyZboží]).GMJD[gridGMJD.CurrentRowIndex]);
			formMjCloDane.ShowDialog(this);
			if (formMjCloDane.DialogResult == DialogResult.OK)
			{
				((G)dovoz.G[IndexPoložkyZboží]).GMJD[gridGMJD.CurrentRowIndex] = formMjCloDane.gmjd;
			}
			formMjCloDane.Dispose();
			// The index is saved before UpdateGridGMJD rebuilds the grid, so the edited row is
			// selected again afterwards.
			int currentRowIndex = gridGMJD.CurrentRowIndex;
			UpdateGridGMJD();
			gridGMJD.CurrentRowIndex = currentRowIndex;
		}

		/// <summary>
		/// Walks the control tree and sets Enabled on each control from EnabledDNCPControlByName;
		/// nothing happens while dovozP is null. Children of a control whose name starts with grid
		/// are not visited, though the grid itself is still set. For example, a group named grpX
		/// has its inner controls handled first and is then enabled itself.
		/// </summary>
		private void SetEnabledDNCPCollection(Control.ControlCollection cc)
		{
			if (dovozP == null)
			{
				return;
			}
			foreach (Control item in cc)
			{
				// A name of three characters or fewer is recursed into without the prefix test, so
				// Substring(0, 4) is never called on a short name.
				if (item.Controls.Count > 0 && (item.Name.Length <= 3 || !(item.Name.Substring(0, 4) == "grid")))
				{
					SetEnabledDNCPCollection(item.Controls);
				}
				item.Enabled = EnabledDNCPControlByName(item.Name);
			}
		}

		/// <summary>
		/// Returns true for names starting with grid, lbl, grp, tab, tc or tp and for names found
		/// in text. A few fields stay enabled only while their value in dovozP is empty or unset,
		/// or while a list there is empty. Every other name, and null, returns false.
		/// </summary>
		private bool EnabledDNCPControlByName(string name)
		{
			// The list is searched with Contains, so a match is by substring and not by whole
			// entry. For example, txtG1 would be found inside txtG13.
			string text = "btnStorno;btnKontrola;btnUlozit;btnZavrit;";
			text += "txtNazev;txtPoznamka;chkQH41;cmbCOIMP01;cmbCOCON01;btnPredlozeneDokladyPridat;btnPredlozeneDokladyOdebrat;btnPredlozeneDokladyUpravit;";
			text += "cmbH03B;txtG06;txtG14;txtG27;txtG38;txtG39;txtG13;cmbTRAN01;txtTRAN02;txtTRAN03;cmbTRAN04";
			if (name == null)
			{
				return false;
			}
			// Each prefix test checks the length first so Substring does not throw on shorter
			// names.
			if (name.Length > 3 && name.Substring(0, 4) == "grid")
			{
				return true;
			}
			if (name.Length > 2 && name.Substring(0, 3) == "lbl")
			{
				return true;
			}
			if (name.Length > 2 && name.Substring(0, 3) == "grp")
			{
				return true;
			}
			if (name.Length > 2 && name.Substring(0, 3) == "tab")
			{
				return true;
			}
			if (name.Length > 1 && name.Substring(0, 2) == "tc")
			{
				return true;
			}
			if (name.Length > 1 && name.Substring(0, 2) == "tp")
			{
				return true;
			}
			if (text.Contains(name))
			{
				return true;
			}
			// From here on, a field stays editable only while dovozP holds no value for it.
			if (name == "cmbH04")
			{
				return string.IsNullOrEmpty(dovozP.H04);
			}
			if (name == "cmbH09")
			{
				return string.IsNullOrEmpty(dovozP.H09);
			}
			if (name == "cmbH17")
			{
				return !dovozP.H17.IsSet;
			}
			if (name == "cmbH17H")
			{
				return !dovozP.H17H.IsSet;
			}
			if (name == "btnDPPrijezdPridat" || name == "btnDPPrijezdOdebrat" || name == "btnDPPrijezdUpravit")
			{
				return dovozP.DOPRPR.Count == 0;
			}
			// The six TCR boxes are enabled together and only while all six values in dovozP are
			// empty; one filled value locks all of them.
			if (name == "txtTCR01" || name == "txtTCR02" || name == "txtTCR03" || name == "txtTCR04" || name == "txtTCR05" || name == "txtTCR07")
			{
				return string.IsNullOrEmpty(dovozP.TCR01) && string.IsNullOrEmpty(dovozP.TCR02) && string.IsNullOrEmpty(dovozP.TCR03) && string.IsNullOrEmpty(dovozP.TCR04) && string.IsNullOrEmpty(dovozP.TCR05) && string.IsNullOrEmpty(dovozP.TCR07);
			}
			// Likewise, the three DODP controls are enabled only while DODP01 and DODP02 are empty
			// and DODP03 is unset.
			if (name == "DODP01Master" || name == "txtDODP02" || name == "DODP03Master")
			{
				return string.IsNullOrEmpty(dovozP.DODP01) && string.IsNullOrEmpty(dovozP.DODP02) && !dovozP.DODP03.IsSet;
			}
			// Reads the GC list of dovozP's item at IndexPoložkyZboží, so that index must also
			// exist in dovozP.G.
			if (name == "btnKontejneryPridat" || name == "btnKontejneryOdebrat" || name == "btnKontejneryUpravit")
			{
				return ((G)dovozP.G[IndexPoložkyZboží]).GC.Count == 0;
			}
			// btnGTCEUpravit is enabled only while all six GTCR values of that item are empty; any
			// name not handled above gets false.
			return name == "btnGTCEUpravit" && (string.IsNullOrEmpty(((G)dovozP.G[IndexPoložkyZboží]).GTCR01) && string.IsNullOrEmpty(((G)dovozP.G[IndexPoložkyZboží]).GTCR02) && string.IsNullOrEmpty(((G)dovozP.G[IndexPoložkyZboží]).GTCR03) && string.IsNullOrEmpty(((G)dovozP.G[IndexPoložkyZboží]).GTCR04) && string.IsNullOrEmpty(((G)dovozP.G[IndexPoložkyZboží]).GTCR05) && string.IsNullOrEmpty(((G)dovozP.G[IndexPoložkyZboží]).GTCR07));
		}

		/// <summary>
		/// GDV112 is GDV111A times er plus GDV111B, rounded up with Ceiling. It becomes 0 when
		/// GDV111A or er is unset. GDV118 sums the twelve GDV113A–GDV117C values and GDV123 sums
		/// GDV119–GDV122, unset terms counting as 0. Example: GDV111A 100, er 25.3 and GDV111B 0.4
		/// give 2530.4, rounded up to 2531.
		/// </summary>
		private void DV1ReCalc(G g, DesetinneCislo er)
		{
			if (g.GDV111A.IsSet && er.IsSet)
			{
				decimal num = (decimal)g.GDV111A * (decimal)er + (decimal)(g.GDV111B.IsSet ? g.GDV111B : ((DesetinneCislo)0m));
				g.GDV112 = (DesetinneCislo)decimal.Ceiling(num);
			}
			else
			{
				g.GDV112 = (DesetinneCislo)0m;
			}
			g.GDV118 = (DesetinneCislo)((decimal)(g.GDV113A.IsSet ? g.GDV113A : ((DesetinneCislo)0m)) + (decimal)(g.GDV113B.IsSet ? g.GDV113B : ((DesetinneCislo)0m)) + (decimal)(g.GDV113C.IsSet ? g.GDV113C : ((DesetinneCislo)0m)) + (decimal)(g.GDV114A.IsSet ? g.GDV114A : ((DesetinneCislo)0m)) + (decimal)(g.GDV114B.IsSet ? g.GDV114B : ((DesetinneCislo)0m)) + (decimal)(g.GDV114C.IsSet ? g.GDV114C : ((DesetinneCislo)0m)) + (decimal)(g.GDV114D.IsSet ? g.GDV114D : ((DesetinneCislo)0m)) + (decimal)(g.GDV115.IsSet ? g.GDV115 : ((DesetinneCislo)0m)) + (decimal)(g.GDV116.IsSet ? g.GDV116 : ((DesetinneCislo)0m)) + (decimal)(g.GDV117A.IsSet ? g.GDV117A : ((DesetinneCislo)0m)) + (decimal)(g.GDV117B.IsSet ? g.GDV117B : ((DesetinneCislo)0m)) + (decimal)(g.GDV117C.IsSet ? g.GDV117C : ((DesetinneCislo)0m)));
			g.GDV123 = (DesetinneCislo)((decimal)(g.GDV119.IsSet ? g.GDV119 : ((DesetinneCislo)0m)) + (decimal)(g.GDV120.IsSet ? g.GDV120 : ((DesetinneCislo)0m)) + (decimal)(g.GDV121.IsSet ? g.GDV121 : ((DesetinneCislo)0m)) + (decimal)(g.GDV122.IsSet ? g.GDV122 : ((DesetinneCislo)0m)));
			// Example: GDV112 2531, GDV118 300 and GDV123 50 give GDV124 = 2531 + 300 - 50 = 2781.
			g.GDV124 = (DesetinneCislo)((decimal)g.GDV112 + (decimal)g.GDV118 - (decimal)g.GDV123);
		}

		private void txtDV1_Validated(object sender, EventArgs e)
		{
			// UpdateDovoz copies the screen into dovoz so the recalculation sees the value just
			// entered, then the tab is redrawn with the derived values.
			UpdateDovoz();
			DV1ReCalc((G)dovoz.G[IndexPoložkyZboží], dovoz.DV111BExchangeRate);
			UpdateTabPolozkyZbozi();
		}

		private void btnCeny_Click(object sender, EventArgs e)
		{
			// dovoz is brought up to date before FormCeny receives it; on OK dovoz is replaced by
			// the dialog's object.
			UpdateDovoz();
			FormCeny formCeny = new FormCeny(cis, dovoz);
			formCeny.ShowDialog(this);
			if (formCeny.DialogResult == DialogResult.OK)
			{
				dovoz = formCeny.dovoz;
				DovozCP dovozCP = dovoz;
				// For each item GDV117A is zeroed and GDV124 computed, then GDV117A is set to G38
				// minus that result and everything is recomputed, which makes GDV124 equal G38.
				// Example: G38 1000 and a first GDV124 of 940 give GDV117A 60 and a final GDV124
				// of 1000.
				foreach (G item in dovozCP.G)
				{
					item.GDV117A = (DesetinneCislo)0m;
					DV1ReCalc(item, dovozCP.DV111BExchangeRate);
					// G38 is converted through its string form; an unset G38 or GDV124 counts as
					// 0.
					DesetinneCislo g = (!item.G38.IsSet) ? ((DesetinneCislo)0m) : ((DesetinneCislo)item.G38.ToString());
					DesetinneCislo g2 = (!item.GDV124.IsSet) ? ((DesetinneCislo)0m) : item.GDV124;
					item.GDV117A = (DesetinneCislo)((decimal)g - (decimal)g2);
					DV1ReCalc(item, dovozCP.DV111BExchangeRate);
				}
			}
			formCeny.Dispose();
			UpdateControls();
		}

		/// <summary>
		/// chkG replaces the whole current item, and chkZ1DoVsech copies lists of the first item
		/// into every other item. Otherwise lists of item num are copied into the current item.
		/// With chkPrepisovat each chosen target list is cleared first; without it the entries are
		/// appended.
		/// </summary>
		private void btnKopirovatZPredchozi_Click(object sender, EventArgs e)
		{
			FormKopirovatPolozku formKopirovatPolozku = new FormKopirovatPolozku();
			formKopirovatPolozku.seCP.Properties.MinValue = 1m;
			formKopirovatPolozku.seCP.Properties.MaxValue = dovoz.G.Count;
			// The spin edit uses 1-based numbers. It starts at 1 while the first item is current,
			// otherwise at IndexPoložkyZboží, the number of the preceding item. For example, index
			// 3 (fourth item) defaults to 3, the third item.
			formKopirovatPolozku.seCP.Value = IndexPoložkyZboží == 0 ? 1 : IndexPoložkyZboží;
			formKopirovatPolozku.ShowDialog(this);
			if (formKopirovatPolozku.DialogResult == DialogResult.OK)
			{
				int num = Convert.ToInt32(formKopirovatPolozku.seCP.Value);
				// The current item's fields are written from the screen before copying, so copies
				// and the later reparse use what is shown.
				UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
				if (formKopirovatPolozku.chkG.Checked)
				{
					// The first item is never replaced; the handler returns without reparsing or
					// redrawing.
					if (IndexPoložkyZboží == 0)
					{
						return;
					}
					// Replaces the current item with a separately parsed copy of the chosen one and
					// renumbers G01 to the item's 1-based position, so the source item keeps its
					// own number.
					G value = (G)DovozCP.Parse(cis, dovoz.ToString()).G[num - 1];
					dovoz.G.RemoveAt(IndexPoložkyZboží);
					dovoz.G.Insert(IndexPoložkyZboží, value);
					((G)dovoz.G[IndexPoložkyZboží]).G01 = (CeleCislo)(long)(IndexPoložkyZboží + 1);
				}
				else if (formKopirovatPolozku.chkZ1DoVsech.Checked)
				{
					// Starts at 1 because item 0 is the source.
					for (int i = 1; i < dovoz.G.Count; i++)
					{
						if (formKopirovatPolozku.chkGP.Checked)
						{
							if (formKopirovatPolozku.chkPrepisovat.Checked)
							{
								((G)dovoz.G[i]).GP.Clear();
							}
							// The same entry objects are added to the target lists as held in the
							// source item.
							foreach (GP item in ((G)dovoz.G[0]).GP)
							{
								((G)dovoz.G[i]).GP.Add(item);
							}
						}
						if (formKopirovatPolozku.chkGC.Checked)
						{
							if (formKopirovatPolozku.chkPrepisovat.Checked)
							{
								((G)dovoz.G[i]).GC.Clear();
							}
							foreach (GC item2 in ((G)dovoz.G[0]).GC)
							{
								((G)dovoz.G[i]).GC.Add(item2);
							}
						}
						if (formKopirovatPolozku.chkGPA.Checked)
						{
							if (formKopirovatPolozku.chkPrepisovat.Checked)
							{
								((G)dovoz.G[i]).GPA.Clear();
							}
							foreach (GPA item3 in ((G)dovoz.G[0]).GPA)
							{
								((G)dovoz.G[i]).GPA.Add(item3);
							}
						}
						if (formKopirovatPolozku.chkGPD.Checked)
						{
							if (formKopirovatPolozku.chkPrepisovat.Checked)
							{
								((G)dovoz.G[i]).GPD.Clear();
							}
							foreach (GPD item4 in ((G)dovoz.G[0]).GPD)
							{
								((G)dovoz.G[i]).GPD.Add(item4);
							}
						}
						if (formKopirovatPolozku.chkGSM.Checked)
						{
							if (formKopirovatPolozku.chkPrepisovat.Checked)
							{
								((G)dovoz.G[i]).GSM.Clear();
							}
							foreach (GSM item5 in ((G)dovoz.G[0]).GSM)
							{
								((G)dovoz.G[i]).GSM.Add(item5);
							}
						}
						if (formKopirovatPolozku.chkGVOZ.Checked)
						{
							if (formKopirovatPolozku.chkPrepisovat.Checked)
							{
								((G)dovoz.G[i]).GVOZ.Clear();
							}
							foreach (GVOZ item6 in ((G)dovoz.G[0]).GVOZ)
							{
								((G)dovoz.G[i]).GVOZ.Add(item6);
							}
						}
					}
				}
				else
				{
					// The single-item branch copies from item num - 1 into the current item, and
					// is likewise skipped for the first item and for the item itself as source.
					if (IndexPoložkyZboží == 0 || num - 1 == IndexPoložkyZboží)
					{
						return;
					}
					if (formKopirovatPolozku.chkGP.Checked)
					{
						if (formKopirovatPolozku.chkPrepisovat.Checked)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GP.Clear();
						}
						foreach (GP item7 in ((G)dovoz.G[num - 1]).GP)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GP.Add(item7);
						}
					}
					if (formKopirovatPolozku.chkGC.Checked)
					{
						if (formKopirovatPolozku.chkPrepisovat.Checked)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GC.Clear();
						}
						foreach (GC item8 in ((G)dovoz.G[num - 1]).GC)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GC.Add(item8);
						}
					}
					if (formKopirovatPolozku.chkGPA.Checked)
					{
						if (formKopirovatPolozku.chkPrepisovat.Checked)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GPA.Clear();
						}
						foreach (GPA item9 in ((G)dovoz.G[num - 1]).GPA)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GPA.Add(item9);
						}
					}
					if (formKopirovatPolozku.chkGPD.Checked)
					{
						if (formKopirovatPolozku.chkPrepisovat.Checked)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GPD.Clear();
						}
						foreach (GPD item10 in ((G)dovoz.G[num - 1]).GPD)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GPD.Add(item10);
						}
					}
					if (formKopirovatPolozku.chkGSM.Checked)
					{
						if (formKopirovatPolozku.chkPrepisovat.Checked)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GSM.Clear();
						}
						foreach (GSM item11 in ((G)dovoz.G[num - 1]).GSM)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GSM.Add(item11);
						}
					}
					if (formKopirovatPolozku.chkGVOZ.Checked)
					{
						if (formKopirovatPolozku.chkPrepisovat.Checked)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GVOZ.Clear();
						}
						foreach (GVOZ item12 in ((G)dovoz.G[num - 1]).GVOZ)
						{
							((G)dovoz.G[IndexPoložkyZboží]).GVOZ.Add(item12);
						}
					}
				}
				// dovoz is rebuilt by parsing its own string form once all copying is done, and
				// before the tab is redrawn.
				dovoz = DovozCP.Parse(cis, dovoz.ToString());
				// With chkHrubaHm, every GPA entry takes QGPA05 from its item's G06, but only
				// where G06 is set.
				if (formKopirovatPolozku.chkHrubaHm.Checked)
				{
					foreach (G item13 in dovoz.G)
					{
						foreach (GPA item14 in item13.GPA)
						{
							if (item13.G06.IsSet)
							{
								item14.QGPA05 = item13.G06;
							}
						}
					}
				}
				UpdateTabPolozkyZbozi();
			}
			formKopirovatPolozku.Dispose();
		}

		private void btnSmazatOstatni_Click(object sender, EventArgs e)
		{
			// Only a Yes answer continues; No or Cancel leave dovoz unchanged.
			if (XtraMessageBox.Show("Chcete opravdu smazat všechny položky kromě aktuální?", "Smazání všech ostatních položek", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			// The current item is kept alone, renumbered to G01 = 1 and made index 0; Count - 1 is
			// then 0, so the grid selects that single row.
			G g = (G)dovoz.G[IndexPoložkyZboží];
			dovoz.G.Clear();
			dovoz.G.Add(g);
			g.G01 = (CeleCislo)1L;
			IndexPoložkyZboží = 0;
			UpdateGridPolozkyZbozi(dovoz.G.Count - 1);
			UpdateTabPolozkyZbozi();
		}

		/// <summary>
		/// Imports GPA entries from a CSV file through ImportExcel. When a document results, the
		/// GPA entries of its first item are appended to the current item.
		/// </summary>
		private void btImGPA_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = GetFolderPath(SpecialFolder.DesktopDirectory);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Soubor csv (*.csv)|*.csv");
			openFileDialog.Filter = stringBuilder.ToString();
			if (openFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// An OK result with an empty file name is treated like Cancel.
			if (openFileDialog.FileName.Length == 0)
			{
				return;
			}
			ImportExcel importExcel = new ImportExcel(TypDokladu.cpDovoz, openFileDialog.FileName, cis, null, null, "_GPA");
			if (!string.IsNullOrEmpty(importExcel.document))
			{
				DovozCP dovozCP = DovozCP.Parse(cis, importExcel.document);
				// Screen edits are stored first so UpdateControls does not redraw over them.
				UpdateDovoz();
				if (dovozCP.G.Count > 0)
				{
					foreach (GPA item in ((G)dovozCP.G[0]).GPA)
					{
						// GPA00 continues the numbering from the list count: with 2 existing
						// entries the imported ones get 3, 4 and so on.
						item.GPA00 = (CeleCislo)(long)(((G)dovoz.G[IndexPoložkyZboží]).GPA.Count + 1);
						((G)dovoz.G[IndexPoložkyZboží]).GPA.Add(item);
					}
				}
				UpdateControls();
			}
		}

		/// <summary>
		/// Appends every item of an XML file to dovoz. A load or parse failure shows the file name
		/// and exception message and leaves dovoz unchanged.
		/// </summary>
		private void btnImportPolozek_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = GetFolderPath(SpecialFolder.DesktopDirectory);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Exportovaný dovoz (*.xml)|*.xml");
			openFileDialog.Filter = stringBuilder.ToString();
			if (openFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			if (openFileDialog.FileName.Length == 0)
			{
				return;
			}
			XmlDocument xmlDocument = new XmlDocument();
			// With XmlResolver null, external resources referenced by the file are not resolved
			// while loading.
			xmlDocument.XmlResolver = null;
			DovozCP dovozCP;
			try
			{
				xmlDocument.Load(openFileDialog.FileName);
				dovozCP = new DovozCP(cis, xmlDocument);
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(string.Format("Soubor \"{1}\" se nepodařilo načíst.{0}{0}{2}", NewLine, openFileDialog.FileName, exception.Message), "Import položek", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			UpdateDovoz();
			foreach (G item in dovozCP.G)
			{
				dovoz.G.Add(item);
			}
			// PřeindexujPoložkyZboží runs once all items are appended and before the controls are
			// redrawn.
			PřeindexujPoložkyZboží();
			UpdateControls();
		}

		private void btPrilohy_Click(object sender, EventArgs e)
		{
			// Attachments need a directory configured for this document type and a saved document,
			// since the dialog is keyed by dovoz.Id.
			if (!Páťa.CheckDirectory(TypDokladu.cpDovoz))
			{
				XtraMessageBox.Show("Pro Dovoz nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!dovoz.Id.IsSet)
			{
				XtraMessageBox.Show("Doklad je nutno nejdříve uložit !", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The Id is also passed as a one-row DataTable with an Int32 Id column; the attachment
			// form is shown modeless.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
			DataRow dataRow = dataTable.NewRow();
			dataRow["Id"] = (int)dovoz.Id;
			dataTable.Rows.Add(dataRow);
			new FormPrilohy(Páťa, (int)dovoz.Id, dataTable, TypDokladu.cpDovoz).Show();
		}

		/// <summary>
		/// Looks for active DovozCP records whose name starts with the same first 8 characters. Any
		/// exception is swallowed, so a failed query shows no message.
		/// </summary>
		private void btnNazev8Duplicita_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtNazev.Text))
				{
					return;
				}
				bool flag = false;
				string command = txtNazev.Text.Trim();
				command = command.Replace(";", "");
				// Quotes are doubled because the text goes inside an SQL string literal; the
				// length test and the 8-character cut are made on this escaped text.
				command = command.Replace("'", "''");
				// Names shorter than 8 characters give no message at all.
				if (command.Length >= 8)
				{
					command = command.Substring(0, 8);
					DataTable dataTable = Páťa.NactiSeznamId("Select Id From DovozCP Where (Nazev like '" + command + "%')and(Aktivni=1)");
					// More than one match always counts as a duplicate. A single match counts only
					// when it is not this saved document, and for an unsaved one it always counts.
					if (dataTable.Rows.Count > 1)
					{
						flag = true;
					}
					else if (dataTable.Rows.Count == 1)
					{
						if (!dovoz.Id.IsSet || (CeleCislo)(long)(int)dataTable.Rows[0][0] != dovoz.Id)
						{
							flag = true;
						}
					}
					if (flag)
					{
						XtraMessageBox.Show("Prvních 8 znaků názvu se shoduje s jiným dokladem.", "Duplicita", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						XtraMessageBox.Show("Název se v prvních 8 znacích neshoduje s jiným dokladem", "Duplicita", MessageBoxButtons.OK, MessageBoxIcon.None);
					}
				}
			}
			catch
			{
			}
		}

		private void btnTDKLtoTCE_Click(object sender, EventArgs e)
		{
			try
			{
				// Copies the TDKL fields into the TCE fields only when txtTDKL01 holds non-blank
				// text; txtTCE08 takes txtTDKL09 only while it is enabled.
				if (txtTDKL01.Text != null && txtTDKL01.Text.Trim().Length > 0)
				{
					txtTCE01.Text = txtTDKL01.Text;
					txtTCE02.Text = txtTDKL02.Text;
					txtTCE03.Text = txtTDKL03.Text;
					txtTCE04.Text = txtTDKL04.Text;
					cmbTCE05.Text = cmbTDKL05.Text;
					txtTCE07.Text = txtTDKL07.Text;
					if (txtTCE08.Enabled)
					{
						txtTCE08.Text = txtTDKL09.Text;
					}
				}
			}
			catch
			{
			}
		}

		private void btG08ToGMJ02_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception from the copy is ignored.
				txtGMJ02.Text = txtG08.Text;
			}
			catch
			{
			}
		}

		private void PO241_SetEnabled(object sender, EventArgs e)
		{
			// cmbCOCON01 follows the chkQH41 check box, and its selection is cleared whenever it
			// is disabled so no value stays behind.
			cmbCOCON01.Enabled = chkQH41.Checked;
			if (!cmbCOCON01.Enabled)
			{
				cmbCOCON01.SelectedValue = null;
			}
		}
	}
}
