/*
 * Event handlers for one goods item of the form, always the element of tcpv.G at
 * IndexPoložkyZboží, which must be a valid index whenever a button is clicked. The GPA and GPD
 * lists are edited through modal dialogs: each add or edit builds a fresh record from the dialog's
 * controls, then refreshes the grid with UpdateGrid… and reselects a row. Four party addresses are
 * copied into an Adresa, edited in AdresaVPolozkachForm and written back trimmed, and two of them
 * can be cleared. Two checkboxes switch a country between a consignment-level combo and an
 * item-level combo, keeping only one enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Cmp;
using ZallaDor.CommonForms;
using ZallaDor.Cmp.Dovoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.FrmZaznamy;
using ValueTypeDesetinneCislo = ZallaDor.Common.DesetinneCislo;
using ValueTypeCeleCislo = ZallaDor.Common.CeleCislo;
using ValueTypeDatum = ZallaDor.Common.Datum;
using ZallaDor.DataTypes;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm {
		#region Pre Grid Predchozi Doklady
		/// <summary>
		/// Opens FormPředchozíDoklad with the code lists in cis and, on OK, appends a new GPA to
		/// the current item. The record is added to the list first and filled afterwards. A later
		/// exception while filling it would leave a partly filled entry in the list.
		/// </summary>
		private void btnPredchoziDokladyPridat_Click(object sender, System.EventArgs e)
		{
			FormPředchozíDoklad form = new FormPředchozíDoklad(cis);
			form.ShowDialog(this);
			if (form.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.Tcp.GPA gpa = new ZallaDor.Ncts.Klient.Tcp.GPA();
				((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA.Add(gpa);
				// A combo with no selection gives null, and so does an empty text box. A text box
				// holding only spaces passes the Length check and is stored as an empty string.
				gpa.GPA01 = form.cmbDruhDokladu.SelectedValue != null ? (form.cmbDruhDokladu.SelectedValue.ToString().Trim()) : null;
				gpa.GPA02 = form.txtOznaceniDokladu.Text.Length > 0 ? form.txtOznaceniDokladu.Text.Trim() : null;
				gpa.GPA04 = form.txtDoplnujiciZaznamy.Text.Length > 0 ? form.txtDoplnujiciZaznamy.Text.Trim() : null;
				// Numeric and date fields are converted from the trimmed text by explicit casts to
				// the ZallaDor value types; the cast is skipped for blank input so an empty field
				// becomes the type's default value.
				gpa.QGPA01 = form.txtMnožstvíEMJ.Text.Trim().Length > 0 ? (ValueTypeDesetinneCislo)form.txtMnožstvíEMJ.Text.Trim().Trim() : new ValueTypeDesetinneCislo();
				gpa.QGPA02 = form.txtDatumPropuštění.Text.Trim().Length > 0 ? (ValueTypeDatum)form.txtDatumPropuštění.Text.Trim().Trim() : new ValueTypeDatum();
				gpa.QGPA03 = form.cmbEMJ.SelectedValue != null ? form.cmbEMJ.SelectedValue.ToString().Trim() : null;
				gpa.QGPA04 = form.txtČísloPoložky.Text.Trim().Length > 0 ? (ValueTypeCeleCislo)form.txtČísloPoložky.Text.Trim().Trim() : new ValueTypeCeleCislo();
				gpa.QGPA05 = form.txtQGPA05.Text.Trim().Length > 0 ? (ValueTypeDesetinneCislo)form.txtQGPA05.Text.Trim().Trim() : new ValueTypeDesetinneCislo();
				gpa.QGPA06 = form.txtQGPA06.Text.Trim().Length > 0 ? (ValueTypeCeleCislo)form.txtQGPA06.Text.Trim().Trim() : new ValueTypeCeleCislo();
				gpa.GPA03 = form.cmbGPA03.SelectedValue != null ? form.cmbGPA03.SelectedValue.ToString().Trim() : null;
				gpa.QGPA07 = form.txtQGPA07.Text.Length > 0 ? form.txtQGPA07.Text.Trim() : null;
				gpa.QGPA09 = form.txtQGPA09.Text.Length > 0 ? form.txtQGPA09.Text.Trim() : null;
				// The checkbox is stored as the number 1 when ticked. When it is not ticked, the
				// field gets the default CeleCislo.
				gpa.QGPA10 = form.chkQGPA10.Checked ? (ValueTypeCeleCislo)1 : new ValueTypeCeleCislo();
				gpa.GPAMP01 = form.txtGPAMP01.Text.Length > 0 ? form.txtGPAMP01.Text.Trim() : null;
				gpa.QGPA11 = form.txtQGPA11.Text.Trim().Length > 0 ? (ValueTypeDesetinneCislo)form.txtQGPA11.Text.Trim().Trim() : new ValueTypeDesetinneCislo();
				// The dialog keeps its QGPAP entries on its own gpa object, so each one is
				// appended to the new record's list.
				foreach(QGPAP qgpap in form.gpa.QGPAP)
				{
					gpa.QGPAP.Add(qgpap);
				}
			}
			// The dialog is disposed on both OK and Cancel. The grid is refreshed in both cases as
			// well.
			form.Dispose();

			UpdateGridPredchoziDoklady();
			// After an add the last row is selected, which is the entry just appended; if the
			// dialog was cancelled this simply selects the last existing row, and none when the
			// list is empty.
			if (((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA.Count > 0)
				gridPredchoziDoklady.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA.Count-1;
		}

		/// <summary>
		/// Removes the list entry at the grid's current row, which assumes the grid rows are in the
		/// same order as the GPA list. A CurrentRowIndex of -1 means no row is selected, and
		/// nothing is removed.
		/// </summary>
		private void btnPredchoziDokladyOdebrat_Click(object sender, System.EventArgs e)
		{
			if(gridPredchoziDoklady.CurrentRowIndex != -1)
				((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA.RemoveAt(gridPredchoziDoklady.CurrentRowIndex);

			UpdateGridPredchoziDoklady();
			// After the refresh, the first row is selected when the temp table behind the grid
			// still has rows. The deleted row's position is not kept.
			if (TempTables.PredchoziDoklady.Rows.Count > 0)
			{
				gridPredchoziDoklady.CurrentRowIndex = 0;
			}
		}

		/// <summary>
		/// Edits the selected GPA by replacing it with a new object built from the dialog rather
		/// than changing oldGPA in place. oldGPA is used only to prefill FormPředchozíDoklad.
		/// </summary>
		private void btnPredchoziDokladyUpravit_Click(object sender, System.EventArgs e)
		{
			if (gridPredchoziDoklady.CurrentRowIndex == -1)
				return;

			ZallaDor.Ncts.Klient.Tcp.GPA oldGPA = (ZallaDor.Ncts.Klient.Tcp.GPA)((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA[gridPredchoziDoklady.CurrentRowIndex];
			FormPředchozíDoklad form = new FormPředchozíDoklad(cis, oldGPA);

			form.ShowDialog(this);
			// The row index is saved here so it can be restored after UpdateGridPredchoziDoklady
			// rebuilds the grid. Without this, the selection would not return to the edited row.
			int orig = gridPredchoziDoklady.CurrentRowIndex;
			if (form.DialogResult == DialogResult.OK)
			{
				ZallaDor.Ncts.Klient.Tcp.GPA gpa = new ZallaDor.Ncts.Klient.Tcp.GPA();
				((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPA[gridPredchoziDoklady.CurrentRowIndex]= gpa;
				gpa.GPA01 = form.cmbDruhDokladu.SelectedValue != null ? (form.cmbDruhDokladu.SelectedValue.ToString().Trim()) : null;
				gpa.GPA02 = form.txtOznaceniDokladu.Text.Length > 0 ? form.txtOznaceniDokladu.Text.Trim() : null;
				gpa.GPA04 = form.txtDoplnujiciZaznamy.Text.Length > 0 ? form.txtDoplnujiciZaznamy.Text.Trim() : null;
				gpa.QGPA01 = form.txtMnožstvíEMJ.Text.Trim().Length > 0 ? (ValueTypeDesetinneCislo)form.txtMnožstvíEMJ.Text.Trim().Trim() : new ValueTypeDesetinneCislo();
				gpa.QGPA02 = form.txtDatumPropuštění.Text.Trim().Length > 0 ? (ValueTypeDatum)form.txtDatumPropuštění.Text.Trim().Trim() : new ValueTypeDatum();
				gpa.QGPA03 = form.cmbEMJ.SelectedValue != null ? form.cmbEMJ.SelectedValue.ToString().Trim() : null;
				gpa.QGPA04 = form.txtČísloPoložky.Text.Trim().Length > 0 ? (ValueTypeCeleCislo)form.txtČísloPoložky.Text.Trim().Trim() : new ValueTypeCeleCislo();
				gpa.QGPA05 = form.txtQGPA05.Text.Trim().Length > 0 ? (ValueTypeDesetinneCislo)form.txtQGPA05.Text.Trim().Trim() : new ValueTypeDesetinneCislo();
				gpa.QGPA06 = form.txtQGPA06.Text.Trim().Length > 0 ? (ValueTypeCeleCislo)form.txtQGPA06.Text.Trim().Trim() : new ValueTypeCeleCislo();
				gpa.GPA03 = form.cmbGPA03.SelectedValue != null ? form.cmbGPA03.SelectedValue.ToString().Trim() : null;
				gpa.QGPA07 = form.txtQGPA07.Text.Length > 0 ? form.txtQGPA07.Text.Trim() : null;
				gpa.QGPA09 = form.txtQGPA09.Text.Length > 0 ? form.txtQGPA09.Text.Trim() : null;
				gpa.QGPA10 = form.chkQGPA10.Checked ? (ValueTypeCeleCislo)1 : new ValueTypeCeleCislo();
				gpa.GPAMP01 = form.txtGPAMP01.Text.Length > 0 ? form.txtGPAMP01.Text.Trim() : null;
				gpa.QGPA11 = form.txtQGPA11.Text.Trim().Length > 0 ? (ValueTypeDesetinneCislo)form.txtQGPA11.Text.Trim().Trim() : new ValueTypeDesetinneCislo();
				foreach(QGPAP qgpap in form.gpa.QGPAP)
				{
					gpa.QGPAP.Add(qgpap);
				}
			}
			form.Dispose();

			UpdateGridPredchoziDoklady();
			gridPredchoziDoklady.CurrentRowIndex = orig;
		}
		#endregion

		#region Pre Grid Predlozene Doklady
		/// <summary>
		/// Same flow as adding a previous document, but GPD is built in a single constructor call
		/// from three values: document kind, designation and supplementary text. Blank input is
		/// converted to null or empty in the same way as for GPA.
		/// </summary>
		private void btnPredlozeneDokladyPridat_Click(object sender, System.EventArgs e)
		{
			FormPředloženýDoklad form = new FormPředloženýDoklad(cis);
			form.ShowDialog(this);
			if (form.DialogResult == DialogResult.OK)
			{
				((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD.Add(new ZallaDor.Ncts.Klient.Tcp.GPD(form.cmbDruhDokladu.SelectedValue != null ? (form.cmbDruhDokladu.SelectedValue.ToString().Trim()) : null,form.txtOznaceniDokladu.Text.Length > 0 ? form.txtOznaceniDokladu.Text.Trim() : null,form.txtDoplnujiciZaznamy.Text.Length > 0 ? form.txtDoplnujiciZaznamy.Text.Trim() : null));
			}
			form.Dispose();

			UpdateGridPredlozeneDoklady();
			// Selects the last GPD row after the refresh, which after an OK is the entry just
			// added.
			if (((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD.Count > 0)
				gridPredlozeneDoklady.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD.Count-1;
		}

		/// <summary>
		/// Removes the selected GPD when a row is selected, refreshes the grid, and then selects
		/// the first row if the temp table behind the grid is not empty.
		/// </summary>
		private void btnPredlozeneDokladyOdebrat_Click(object sender, System.EventArgs e)
		{
			if(gridPredlozeneDoklady.CurrentRowIndex != -1)
				((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD.RemoveAt(gridPredlozeneDoklady.CurrentRowIndex);

			UpdateGridPredlozeneDoklady();
			if (TempTables.PredlozeneDoklady.Rows.Count > 0)
			{
				gridPredlozeneDoklady.CurrentRowIndex = 0;
			}
		}

		/// <summary>
		/// Replaces the selected GPD with a new one built from the dialog on OK. On Cancel, the
		/// list is left unchanged.
		/// </summary>
		private void btnPredlozeneDokladyUpravit_Click(object sender, System.EventArgs e)
		{
			if (gridPredlozeneDoklady.CurrentRowIndex == -1)
				return;
			ZallaDor.Ncts.Klient.Tcp.GPD oldGpd = (ZallaDor.Ncts.Klient.Tcp.GPD)((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex];
			FormPředloženýDoklad form = new FormPředloženýDoklad(cis, oldGpd);

			form.ShowDialog(this);
			if (form.DialogResult == DialogResult.OK)
			{
				((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží]).GPD[gridPredlozeneDoklady.CurrentRowIndex] = new ZallaDor.Ncts.Klient.Tcp.GPD(form.cmbDruhDokladu.SelectedValue != null ? (form.cmbDruhDokladu.SelectedValue.ToString().Trim()) : null,form.txtOznaceniDokladu.Text.Length > 0 ? form.txtOznaceniDokladu.Text.Trim() : null,form.txtDoplnujiciZaznamy.Text.Length > 0 ? form.txtDoplnujiciZaznamy.Text.Trim() : null);
			}
			form.Dispose();

			// The current row is read before the grid is refreshed and set again afterwards, so
			// the edited row stays selected.
			int orig = gridPredlozeneDoklady.CurrentRowIndex;
			UpdateGridPredlozeneDoklady();
			gridPredlozeneDoklady.CurrentRowIndex = orig;

		}

		#endregion
		/// <summary>
		/// Edits the GTCE address fields of the current item. Fields 01–05 and 07 are mapped one by
		/// one onto Adresa, so adding an address field needs changes both here and in the
		/// write-back below.
		/// </summary>
		private void btnZucastnenyPrijemceUpravit_Click(object sender, System.EventArgs e)
		{
			ZallaDor.Ncts.Klient.Tcp.G gLine = (ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží];
			Adresa oldAdr = new Adresa();
			oldAdr.NázevJméno = gLine.GTCE01;
			oldAdr.Ulice = gLine.GTCE02;
			oldAdr.PSČ = gLine.GTCE03;
			oldAdr.Město = gLine.GTCE04;
			oldAdr.Stát = gLine.GTCE05;
			oldAdr.TIN = gLine.GTCE07;;
			// The dialog receives Páťa, cis and the user code lists; it is parented through
			// ShowInTaskbar = false and the shared icon.
			AdresaVPolozkachForm form = new AdresaVPolozkachForm(this.Páťa, this.cis, this.uživatelskéČíselníky);
			form.Icon = this.Icon;
			form.ShowInTaskbar = false;
			form.Adresa = oldAdr;
			form.Text = "Zúčastněný příjemce";
			DialogResult result = form.ShowDialog();

			// The user code lists are taken back before the result is checked. Changes made to
			// them inside the dialog are kept even when the address edit is cancelled.
			uživatelskéČíselníky = form.UživatelskéČíselníky;

			if (result == DialogResult.Cancel)
			{
				form.Dispose();
				return;
			}
			Adresa newAdr = form.Adresa;
			// The edited address is passed through the dialog's ZkratAdresu before being stored.
			// Each non-null part is then trimmed, and null parts stay null.
			newAdr = form.ZkratAdresu(newAdr);
			gLine.GTCE01 = newAdr.NázevJméno != null ? newAdr.NázevJméno.Trim() : null;
			gLine.GTCE02 = newAdr.Ulice != null ? newAdr.Ulice.Trim() : null;
			gLine.GTCE03 = newAdr.PSČ != null ? newAdr.PSČ.Trim() : null;
			gLine.GTCE04 = newAdr.Město != null ? newAdr.Město.Trim() : null;
			gLine.GTCE05 = newAdr.Stát != null ? newAdr.Stát.Trim() : null;
			gLine.GTCE07 = newAdr.TIN != null ? newAdr.TIN.Trim() : null;
			// The text box shows NázevJméno as ZkratAdresu returned it, without the Trim applied
			// to the stored GTCE01.
			txtGTCE01.Text = newAdr.NázevJméno;

			form.Dispose();
		}

		/// <summary>
		/// Same address edit as for GTCE, applied to the GTCR fields and shown in txtGTCR01.
		/// </summary>
		private void btnZucastnenyOdesilatelUpravit_Click(object sender, System.EventArgs e)
		{
			ZallaDor.Ncts.Klient.Tcp.G gLine = (ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží];
			Adresa oldAdr = new Adresa();
			oldAdr.NázevJméno = gLine.GTCR01;
			oldAdr.Ulice = gLine.GTCR02;
			oldAdr.PSČ = gLine.GTCR03;
			oldAdr.Město = gLine.GTCR04;
			oldAdr.Stát = gLine.GTCR05;
			oldAdr.TIN = gLine.GTCR07;;
			AdresaVPolozkachForm form = new AdresaVPolozkachForm(this.Páťa, this.cis, this.uživatelskéČíselníky);
			form.Icon = this.Icon;
			form.ShowInTaskbar = false;
			form.Adresa = oldAdr;
			form.Text = "Zúčastněný odesilatel";
			DialogResult result = form.ShowDialog();

			uživatelskéČíselníky = form.UživatelskéČíselníky;

			if (result == DialogResult.Cancel)
			{
				form.Dispose();
				return;
			}
			Adresa newAdr = form.Adresa;
			newAdr = form.ZkratAdresu(newAdr);
			gLine.GTCR01 = newAdr.NázevJméno != null ? newAdr.NázevJméno.Trim() : null;
			gLine.GTCR02 = newAdr.Ulice != null ? newAdr.Ulice.Trim() : null;
			gLine.GTCR03 = newAdr.PSČ != null ? newAdr.PSČ.Trim() : null;
			gLine.GTCR04 = newAdr.Město != null ? newAdr.Město.Trim() : null;
			gLine.GTCR05 = newAdr.Stát != null ? newAdr.Stát.Trim() : null;
			gLine.GTCR07 = newAdr.TIN != null ? newAdr.TIN.Trim() : null;
			txtGTCR01.Text = newAdr.NázevJméno;

			form.Dispose();
		}

		/// <summary>
		/// Same address edit, applied to the GSTCR fields. This group can also be cleared with
		/// btnGSTCROdstranit_Click.
		/// </summary>
		private void btnGSTCRUpravit_Click(object sender, System.EventArgs e)
		{
			ZallaDor.Ncts.Klient.Tcp.G gLine = (ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží];
			Adresa oldAdr = new Adresa();
			oldAdr.NázevJméno = gLine.GSTCR01;
			oldAdr.Ulice = gLine.GSTCR02;
			oldAdr.PSČ = gLine.GSTCR03;
			oldAdr.Město = gLine.GSTCR04;
			oldAdr.Stát = gLine.GSTCR05;
			oldAdr.TIN = gLine.GSTCR07;;
			AdresaVPolozkachForm form = new AdresaVPolozkachForm(this.Páťa, this.cis, this.uživatelskéČíselníky);
			form.Icon = this.Icon;
			form.ShowInTaskbar = false;
			form.Adresa = oldAdr;
			form.Text = "Zúčastněný odesilatel";
			DialogResult result = form.ShowDialog();

			uživatelskéČíselníky = form.UživatelskéČíselníky;

			if (result == DialogResult.Cancel)
			{
				form.Dispose();
				return;
			}
			Adresa newAdr = form.Adresa;
			newAdr = form.ZkratAdresu(newAdr);
			gLine.GSTCR01 = newAdr.NázevJméno != null ? newAdr.NázevJméno.Trim() : null;
			gLine.GSTCR02 = newAdr.Ulice != null ? newAdr.Ulice.Trim() : null;
			gLine.GSTCR03 = newAdr.PSČ != null ? newAdr.PSČ.Trim() : null;
			gLine.GSTCR04 = newAdr.Město != null ? newAdr.Město.Trim() : null;
			gLine.GSTCR05 = newAdr.Stát != null ? newAdr.Stát.Trim() : null;
			gLine.GSTCR07 = newAdr.TIN != null ? newAdr.TIN.Trim() : null;
			txtGSTCR01.Text = newAdr.NázevJméno;

			form.Dispose();
		}

		/// <summary>
		/// Clears the GSTCR fields 01–05 and 07, the same set the edit handler writes, and empties
		/// the text box that displays the name.
		/// </summary>
		private void btnGSTCROdstranit_Click(object sender, System.EventArgs e)
		{
			ZallaDor.Ncts.Klient.Tcp.G g = (ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží];
			g.GSTCR01 = null;
			g.GSTCR02 = null;
			g.GSTCR03 = null;
			g.GSTCR04 = null;
			g.GSTCR05 = null;
			g.GSTCR07 = null;
			txtGSTCR01.Text = null;
		}

		/// <summary>
		/// Same address edit, applied to the GSTCE fields and shown in txtGSTCE01.
		/// </summary>
		private void btnGSTCEUpravit_Click(object sender, System.EventArgs e)
		{
			ZallaDor.Ncts.Klient.Tcp.G gLine = (ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží];
			Adresa oldAdr = new Adresa();
			oldAdr.NázevJméno = gLine.GSTCE01;
			oldAdr.Ulice = gLine.GSTCE02;
			oldAdr.PSČ = gLine.GSTCE03;
			oldAdr.Město = gLine.GSTCE04;
			oldAdr.Stát = gLine.GSTCE05;
			oldAdr.TIN = gLine.GSTCE07;;
			AdresaVPolozkachForm form = new AdresaVPolozkachForm(this.Páťa, this.cis, this.uživatelskéČíselníky);
			form.Icon = this.Icon;
			form.ShowInTaskbar = false;
			form.Adresa = oldAdr;
			form.Text = "Zúčastněný příjemce";
			DialogResult result = form.ShowDialog();

			uživatelskéČíselníky = form.UživatelskéČíselníky;

			if (result == DialogResult.Cancel)
			{
				form.Dispose();
				return;
			}
			Adresa newAdr = form.Adresa;
			newAdr = form.ZkratAdresu(newAdr);
			gLine.GSTCE01 = newAdr.NázevJméno != null ? newAdr.NázevJméno.Trim() : null;
			gLine.GSTCE02 = newAdr.Ulice != null ? newAdr.Ulice.Trim() : null;
			gLine.GSTCE03 = newAdr.PSČ != null ? newAdr.PSČ.Trim() : null;
			gLine.GSTCE04 = newAdr.Město != null ? newAdr.Město.Trim() : null;
			gLine.GSTCE05 = newAdr.Stát != null ? newAdr.Stát.Trim() : null;
			gLine.GSTCE07 = newAdr.TIN != null ? newAdr.TIN.Trim() : null;
			txtGSTCE01.Text = newAdr.NázevJméno;

			form.Dispose();
		}

		/// <summary>
		/// Clears the GSTCE fields 01–05 and 07 together with their display box.
		/// </summary>
		private void btnGSTCEOdstranit_Click(object sender, System.EventArgs e)
		{
			ZallaDor.Ncts.Klient.Tcp.G g = (ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[IndexPoložkyZboží];
			g.GSTCE01 = null;
			g.GSTCE02 = null;
			g.GSTCE03 = null;
			g.GSTCE04 = null;
			g.GSTCE05 = null;
			g.GSTCE07 = null;
			txtGSTCE01.Text = null;
		}
		/// <summary>
		/// When ticked, the country is taken from cmbH09 and cmbG10 is cleared and disabled; when
		/// unticked, the reverse happens. tcpv.ZemeOdeslaniProZasilku records the choice. Because
		/// of this, at most one of the two combos holds a value after the handler runs.
		/// </summary>
		public void chkZemeOdeslaniProZasilku_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkZemeOdeslaniProZasilku.Checked)
			{
				tcpv.ZemeOdeslaniProZasilku = true;
				this.cmbH09.Enabled = true;
				// Setting SelectedValue to an empty string clears the combo before it is disabled,
				// so no stale value remains in the disabled field.
				this.cmbG10.SelectedValue = "";
				this.cmbG10.Enabled = false;
			}
			else
			{
				tcpv.ZemeOdeslaniProZasilku = false;
				this.cmbH09.SelectedValue = "";
				this.cmbH09.Enabled = false;
				this.cmbG10.Enabled = true;
			}
		}
		/// <summary>
		/// Mirrors the handler above for the other country pair. Ticking enables cmbH04 and clears
		/// and disables cmbG11, and tcpv.ZemeUrceniProZasilku stores the state.
		/// </summary>
		public void chkZemeUrceniProZasilku_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkZemeUrceniProZasilku.Checked)
			{
				tcpv.ZemeUrceniProZasilku = true;
				this.cmbH04.Enabled = true;
				this.cmbG11.SelectedValue = "";
				this.cmbG11.Enabled = false;
			}
			else
			{
				tcpv.ZemeUrceniProZasilku = false;
				this.cmbH04.SelectedValue = "";
				this.cmbH04.Enabled = false;
				this.cmbG11.Enabled = true;
			}
		}
    }
}
