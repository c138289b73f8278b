/*
 * Moves a document (tcpv) between the form's controls and the document object, saves it to the
 * server, and spreads a user-entered total across the item weights. UpdateControls copies the
 * header fields, the goods grid, the selected item and the guarantee list out of tcpv. UpdateTcp
 * does the reverse, passing every text through Hodnota so blank input becomes null and typed
 * fields become unset. Uložit must run UpdateTcp before it serialises tcpv with ToString, and then
 * writes back the id and timestamps the server returns. The shared state is tcpv,
 * IndexPoložkyZboží (which selects the item shown) and the Zajištění list, which both sync methods
 * rebuild from scratch.
 */
using System;
using System.Windows.Forms;

using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm
	{
		/// <summary>
		/// Sets each item's gross weight in proportion to its net weight, so that all items share
		/// the total gross weight the user enters.
		/// </summary>
		private void RecalcHrubaHmotnost()
		{
			// The on-screen net weight is written back to the current item first, so the checks
			// and the sum below see the edited value.
			G g = (G)tcpv.G[IndexPoložkyZboží];
			
			// The text is trimmed before parsing. An empty box unsets G08 rather than storing
			// zero, so the loop below reports that item as missing.
			if(txtG08.Text.Trim().Length > 0)
				g.G08 = (DesetinneCislo)txtG08.Text.Trim();
			else
				g.G08.UnSet();

			// Every item needs a nonzero net weight. Otherwise that item gets no share and the sum
			// could be zero as a divisor.
			for(int i = 0 ; i < tcpv.G.Count ; i++)
			{
				g = (G)tcpv.G[i];

				// The first failing item stops the method before any dialog opens, so no item's
				// G06 is changed.
				if(!g.G08.IsSet)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Položka číslo {0} nemá vyplněnou vlastní hmotnost. Dopočet hrubé hmnotnosti nelze spustit.", i), "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
				if(g.G08 == 0)
					{
						
						DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Položka číslo {0} má nulovou vlastní hmotnost. Dopočet hrubé hmnotnosti nelze spustit.", i), "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
			}


			// All items are known to be set and nonzero by now, so the IsSet test always passes
			// here; with items of 40 and 60, vser ends at 100.
			DesetinneCislo vser = new DesetinneCislo(0);
			
			for(int i = 0 ; i < tcpv.G.Count ; i++)
			{

				g = (G)tcpv.G[i];

				if(g.G08.IsSet)
				{
					vser = vser + (decimal)g.G08;
				}
			}
			

			// The total is asked for only after validation, so the user is never prompted when the
			// items cannot be recalculated. Cancel leaves every item untouched.
			ZadejHmotnostForm zh = new ZadejHmotnostForm();
			
			if(zh.ShowDialog() == DialogResult.Cancel)
				return;


			DesetinneCislo prepocet = zh.Value;



			// The gross total must not be below the net total, so the ratio is at least 1.
			if((decimal)vser > (decimal)prepocet)
			{
						DevExpress.XtraEditors.XtraMessageBox.Show("Součet všech vlastních hmotností musí být menší nebo roven zadané celkové hrubé hmotnosti. Dopočet hrubé hmnotnosti nelze spustit.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
			}

			 

			DesetinneCislo pump;

			// With a gross weight of 120 and nets of 40 and 60, the ratio is 1.2, giving 48 and
			// 72.
			pump = prepocet / vser;

			// Every item's G06 is overwritten, including a value typed earlier; txtG06 is not read
			// back first.
			for(int i = 0 ; i < tcpv.G.Count ; i++)
			{
				g = (G)tcpv.G[i];
				// Rounding to 3 decimals can leave the item sum slightly off the entered total.
				g.G06 = Math.Round((decimal)g.G08 * pump, 3);
			}
			// Only the current item's field is refreshed. The other items show their new values
			// when selected.
			g = (G)tcpv.G[IndexPoložkyZboží];
			txtG06.Text = g.G06.ToString();
		}

		



	

		/// <summary>Sloupce gridu položek zboží (UpdateGridPolozkyZbozi).</summary>
		private enum Sloupec { ceg01 = 0, ceg02 = 1, ceg03 = 2, ceg18N = 3, ceg04 = 4 }

		/// <summary>Naplní ovládací prvky hlavičky z dokladu tcpv a zobrazí vybranou položku zboží.</summary>
		private void UpdateControls()
		{
			// H08 is a string flag: only exactly "1" ticks the box, and UpdateTcp writes back
			// either "1" or "0".
			chkH08.Checked = tcpv.H08 == "1";
			// An unset flag shows as unticked, the same as 0. UpdateTcp then writes an explicit 0,
			// so an unset value does not survive a round trip through the form.
			chkH25.Checked = tcpv.H25.IsSet && tcpv.H25 == 1;
			chkH51.Checked = tcpv.H51.IsSet && tcpv.H51 == 1;
			chkH65.Checked = tcpv.H65.IsSet && tcpv.H65 == 1;
			chkQH16.Checked = tcpv.QH16.IsSet && tcpv.QH16 == 1;
			chkQH76.Checked = tcpv.QH76.IsSet && tcpv.QH76 == 1;
			chkZemeOdeslaniProZasilku.Checked = tcpv.ZemeOdeslaniProZasilku;
			chkZemeUrceniProZasilku.Checked = tcpv.ZemeUrceniProZasilku;
			chkZucastnenyOdesilatelProZasilku.Checked = tcpv.ZucastnenyOdesilatelProZasilku;
			chkZucastnenyPrijemceProZasilku.Checked = tcpv.ZucastnenyPrijemceProZasilku;
			cmbCODP01.EditValue = tcpv.CODP01;
			cmbCODS01.EditValue = tcpv.CODS01;
			cmbDopravaDestinace.EditValue = tcpv.DopravaDestinace;
			cmbH03.EditValue = tcpv.H03;
			cmbH04.EditValue = tcpv.H04;
			cmbH09.EditValue = tcpv.H09;
			cmbH12.EditValue = tcpv.H12;
			cmbH13.EditValue = tcpv.H13;
			cmbH15.EditValue = tcpv.H15;
			cmbH16N.EditValue = tcpv.H16N;
			// H17 goes into the combo as text, and UpdateTcp parses it back from that text. An
			// unset value becomes null, which leaves no selection.
			cmbH17.EditValue = tcpv.H17.IsSet ? tcpv.H17.ToString() : null;
			cmbH17H.EditValue = tcpv.H17H;
			cmbQPRO06.EditValue = tcpv.QPRO06;
			cmbREP05N.EditValue = tcpv.REP05N;
			cmbSPRE05.EditValue = tcpv.SPRE05;
			cmbSTCE05.EditValue = tcpv.STCE05;
			cmbSTCR05.EditValue = tcpv.STCR05;
			cmbTCE05.EditValue = tcpv.TCE05;
			cmbTCR05.EditValue = tcpv.TCR05;
			cmbTP05.EditValue = tcpv.TP05;
			// An unset typed value shows as an empty box. Hodnota turns that back into null, and
			// UpdateTcp into a new unset value.
			txtCRES03.Text = tcpv.CRES03.IsSet ? tcpv.CRES03.ToString() : "";
			txtDopravaCastka.Text = tcpv.DopravaCastka.IsSet ? tcpv.DopravaCastka.ToString() : "";
			txtDopravaMena.Text = tcpv.DopravaMena;
			txtDopravaProcentaCZ.Text = tcpv.DopravaProcentaCZ.IsSet ? tcpv.DopravaProcentaCZ.ToString() : "";
			txtDopravaProcentaMimoEU.Text = tcpv.DopravaProcentaMimoEU.IsSet ? tcpv.DopravaProcentaMimoEU.ToString() : "";
			txtH01.Text = tcpv.H01;
			txtH05.Text = tcpv.H05;
			txtH06.Text = tcpv.H06;
			txtH07.Text = tcpv.H07;
			txtH11.Text = tcpv.H11;
			txtH21.Text = tcpv.H21;
			txtH22.Text = tcpv.H22;
			txtH24N.Text = tcpv.H24N.IsSet ? tcpv.H24N.ToString() : "";
			txtH36.Text = tcpv.H36.IsSet ? tcpv.H36.ToString() : "";
			txtH85.Text = tcpv.H85;
			txtIdSubjektu.Text = tcpv.IdSubjektu;
			txtKodoveCislo.Text = tcpv.KodoveCislo;
			txtNazev.Text = tcpv.Nazev;
			txtPNRZ01.Text = tcpv.PNRZ01;
			txtPoznamka.Text = tcpv.Poznamka;
			txtQPRO07.Text = tcpv.QPRO07;
			txtREP01.Text = tcpv.REP01;
			txtREP01N.Text = tcpv.REP01N;
			txtREP02.Text = tcpv.REP02;
			txtREP02N.Text = tcpv.REP02N;
			txtREP03N.Text = tcpv.REP03N;
			txtREP04N.Text = tcpv.REP04N;
			txtREP07N.Text = tcpv.REP07N;
			txtRefCis.Text = tcpv.RefCis;
			txtSI01.Text = tcpv.SI01.IsSet ? tcpv.SI01.ToString() : "";
			txtSPRE01.Text = tcpv.SPRE01;
			txtSPRE02.Text = tcpv.SPRE02;
			txtSPRE03.Text = tcpv.SPRE03;
			txtSPRE04.Text = tcpv.SPRE04;
			txtSPRE07.Text = tcpv.SPRE07;
			txtSTCE01.Text = tcpv.STCE01;
			txtSTCE02.Text = tcpv.STCE02;
			txtSTCE03.Text = tcpv.STCE03;
			txtSTCE04.Text = tcpv.STCE04;
			txtSTCE07.Text = tcpv.STCE07;
			txtSTCR01.Text = tcpv.STCR01;
			txtSTCR02.Text = tcpv.STCR02;
			txtSTCR03.Text = tcpv.STCR03;
			txtSTCR04.Text = tcpv.STCR04;
			txtSTCR07.Text = tcpv.STCR07;
			txtTACE07.Text = tcpv.TACE07;
			txtTCE01.Text = tcpv.TCE01;
			txtTCE02.Text = tcpv.TCE02;
			txtTCE03.Text = tcpv.TCE03;
			txtTCE04.Text = tcpv.TCE04;
			txtTCE07.Text = tcpv.TCE07;
			txtTCR01.Text = tcpv.TCR01;
			txtTCR02.Text = tcpv.TCR02;
			txtTCR03.Text = tcpv.TCR03;
			txtTCR04.Text = tcpv.TCR04;
			txtTCR07.Text = tcpv.TCR07;
			txtTP01.Text = tcpv.TP01;
			txtTP02.Text = tcpv.TP02;
			txtTP03.Text = tcpv.TP03;
			txtTP04.Text = tcpv.TP04;
			txtTP07.Text = tcpv.TP07;
			txtTP08.Text = tcpv.TP08;
			txtZJP02.Text = tcpv.ZJP02;
			// When the rate is unset, the editor keeps its current text instead of being emptied.
			seSazbaCelníhoDluhu.Text = tcpv.SazbaCelnihoDluhu.IsSet ? SazbaCelníhoDluhu.Format(tcpv.SazbaCelnihoDluhu.ToString(), false) : seSazbaCelníhoDluhu.Text;

			// Handles an index left over from a longer item list: with 3 items and index 5, the
			// first item is shown. An empty list also resets the index to 0, which is why the item
			// tab is filled only when items exist.
			if (IndexPoložkyZboží >= tcpv.G.Count)
				IndexPoložkyZboží = 0;
			UpdateGridPolozkyZbozi();
			if (tcpv.G.Count > 0)
				UpdateTabPolozkyZbozi();
			// Each reference of a stored guarantee becomes one row of the form's guarantee list.
			Zajištění.Clear();
			// A GU with two GUF references gives two rows, each repeating the GU's GU01 type. A GU
			// without references gives no row.
			foreach (Tcp.GU gu in tcpv.GU)
				foreach (Tcp.GUF guf in gu.GUF)
				{
					Tcp.Zajištění zajisteni = new Tcp.Zajištění();
					// Null strings become empty so the grid always gets text. Hodnota turns them
					// back into null on save.
					zajisteni.Typ = gu.GU01 != null ? gu.GU01 : string.Empty;
					zajisteni.ReferenčníČíslo = guf.GUF01 != null ? guf.GUF01 : string.Empty;
					zajisteni.JinéOznačení = guf.GUF02 != null ? guf.GUF02 : string.Empty;
					zajisteni.PřístupovýKód = guf.GUF03 != null ? guf.GUF03 : string.Empty;
					// Only an exact value of 1 ticks the flag. Any other value, including unset,
					// leaves it false.
					zajisteni.NeplatíProES = guf.GUFVE01 == (CeleCislo)1;
					zajisteni.NeplatíProStáty = new string[guf.GUFVN.Count];
					for (int i = 0; i < guf.GUFVN.Count; i++)
						zajisteni.NeplatíProStáty[i] = ((Tcp.GUFVN)guf.GUFVN[i]).GUFVN01;
					zajisteni.MaximálníVýše = guf.VyseZaruky;
					Zajištění.Add(zajisteni);
				}
			UpdateGridZajisteni();
		}

		/// <summary>Přenese hodnoty ovládacích prvků hlavičky a vybrané položky zboží do dokladu tcpv.</summary>
		private void UpdateTcp()
		{
			// Checkboxes always write an explicit value, so these fields are set after every save.
			tcpv.H08 = chkH08.Checked ? "1" : "0";
			tcpv.H25 = chkH25.Checked ? (CeleCislo)1 : (CeleCislo)0;
			tcpv.H51 = chkH51.Checked ? (CeleCislo)1 : (CeleCislo)0;
			tcpv.H65 = chkH65.Checked ? (CeleCislo)1 : (CeleCislo)0;
			tcpv.QH16 = chkQH16.Checked ? (CeleCislo)1 : (CeleCislo)0;
			tcpv.QH76 = chkQH76.Checked ? (CeleCislo)1 : (CeleCislo)0;
			tcpv.ZemeOdeslaniProZasilku = chkZemeOdeslaniProZasilku.Checked;
			tcpv.ZemeUrceniProZasilku = chkZemeUrceniProZasilku.Checked;
			tcpv.ZucastnenyOdesilatelProZasilku = chkZucastnenyOdesilatelProZasilku.Checked;
			tcpv.ZucastnenyPrijemceProZasilku = chkZucastnenyPrijemceProZasilku.Checked;
			// Hodnota maps null, DBNull and whitespace-only values to null, so an empty combo
			// clears the field.
			tcpv.CODP01 = Hodnota(cmbCODP01.EditValue);
			tcpv.CODS01 = Hodnota(cmbCODS01.EditValue);
			tcpv.DopravaDestinace = Hodnota(cmbDopravaDestinace.EditValue);
			tcpv.H03 = Hodnota(cmbH03.EditValue);
			tcpv.H04 = Hodnota(cmbH04.EditValue);
			tcpv.H09 = Hodnota(cmbH09.EditValue);
			tcpv.H12 = Hodnota(cmbH12.EditValue);
			tcpv.H13 = Hodnota(cmbH13.EditValue);
			tcpv.H15 = Hodnota(cmbH15.EditValue);
			tcpv.H16N = Hodnota(cmbH16N.EditValue);
			// Hodnota is called twice: once to test for input and once to parse it. Blank input
			// yields a new, unset CeleCislo instead of an attempt to parse empty text.
			tcpv.H17 = Hodnota(cmbH17.EditValue) != null ? (CeleCislo)Hodnota(cmbH17.EditValue) : new CeleCislo();
			tcpv.H17H = Hodnota(cmbH17H.EditValue);
			tcpv.QPRO06 = Hodnota(cmbQPRO06.EditValue);
			tcpv.REP05N = Hodnota(cmbREP05N.EditValue);
			tcpv.SPRE05 = Hodnota(cmbSPRE05.EditValue);
			tcpv.STCE05 = Hodnota(cmbSTCE05.EditValue);
			tcpv.STCR05 = Hodnota(cmbSTCR05.EditValue);
			tcpv.TCE05 = Hodnota(cmbTCE05.EditValue);
			tcpv.TCR05 = Hodnota(cmbTCR05.EditValue);
			tcpv.TP05 = Hodnota(cmbTP05.EditValue);
			tcpv.CRES03 = Hodnota(txtCRES03.Text) != null ? (Datum)Hodnota(txtCRES03.Text) : new Datum();
			tcpv.DopravaCastka = Hodnota(txtDopravaCastka.Text) != null ? (DesetinneCislo)Hodnota(txtDopravaCastka.Text) : new DesetinneCislo();
			tcpv.DopravaMena = Hodnota(txtDopravaMena.Text);
			tcpv.DopravaProcentaCZ = Hodnota(txtDopravaProcentaCZ.Text) != null ? (DesetinneCislo)Hodnota(txtDopravaProcentaCZ.Text) : new DesetinneCislo();
			tcpv.DopravaProcentaMimoEU = Hodnota(txtDopravaProcentaMimoEU.Text) != null ? (DesetinneCislo)Hodnota(txtDopravaProcentaMimoEU.Text) : new DesetinneCislo();
			tcpv.H01 = Hodnota(txtH01.Text);
			tcpv.H05 = Hodnota(txtH05.Text);
			tcpv.H06 = Hodnota(txtH06.Text);
			tcpv.H07 = Hodnota(txtH07.Text);
			tcpv.H11 = Hodnota(txtH11.Text);
			tcpv.H21 = Hodnota(txtH21.Text);
			tcpv.H22 = Hodnota(txtH22.Text);
			tcpv.H24N = Hodnota(txtH24N.Text) != null ? (VelkeCislo)Hodnota(txtH24N.Text) : new VelkeCislo();
			tcpv.H36 = Hodnota(txtH36.Text) != null ? (Datum)Hodnota(txtH36.Text) : new Datum();
			tcpv.H85 = Hodnota(txtH85.Text);
			tcpv.IdSubjektu = Hodnota(txtIdSubjektu.Text);
			tcpv.KodoveCislo = Hodnota(txtKodoveCislo.Text);
			tcpv.Nazev = Hodnota(txtNazev.Text);
			tcpv.PNRZ01 = Hodnota(txtPNRZ01.Text);
			tcpv.Poznamka = Hodnota(txtPoznamka.Text);
			tcpv.QPRO07 = Hodnota(txtQPRO07.Text);
			tcpv.REP01 = Hodnota(txtREP01.Text);
			tcpv.REP01N = Hodnota(txtREP01N.Text);
			tcpv.REP02 = Hodnota(txtREP02.Text);
			tcpv.REP02N = Hodnota(txtREP02N.Text);
			tcpv.REP03N = Hodnota(txtREP03N.Text);
			tcpv.REP04N = Hodnota(txtREP04N.Text);
			tcpv.REP07N = Hodnota(txtREP07N.Text);
			tcpv.RefCis = Hodnota(txtRefCis.Text);
			tcpv.SI01 = Hodnota(txtSI01.Text) != null ? (CeleCislo)Hodnota(txtSI01.Text) : new CeleCislo();
			tcpv.SPRE01 = Hodnota(txtSPRE01.Text);
			tcpv.SPRE02 = Hodnota(txtSPRE02.Text);
			tcpv.SPRE03 = Hodnota(txtSPRE03.Text);
			tcpv.SPRE04 = Hodnota(txtSPRE04.Text);
			tcpv.SPRE07 = Hodnota(txtSPRE07.Text);
			tcpv.STCE01 = Hodnota(txtSTCE01.Text);
			tcpv.STCE02 = Hodnota(txtSTCE02.Text);
			tcpv.STCE03 = Hodnota(txtSTCE03.Text);
			tcpv.STCE04 = Hodnota(txtSTCE04.Text);
			tcpv.STCE07 = Hodnota(txtSTCE07.Text);
			tcpv.STCR01 = Hodnota(txtSTCR01.Text);
			tcpv.STCR02 = Hodnota(txtSTCR02.Text);
			tcpv.STCR03 = Hodnota(txtSTCR03.Text);
			tcpv.STCR04 = Hodnota(txtSTCR04.Text);
			tcpv.STCR07 = Hodnota(txtSTCR07.Text);
			tcpv.TACE07 = Hodnota(txtTACE07.Text);
			tcpv.TCE01 = Hodnota(txtTCE01.Text);
			tcpv.TCE02 = Hodnota(txtTCE02.Text);
			tcpv.TCE03 = Hodnota(txtTCE03.Text);
			tcpv.TCE04 = Hodnota(txtTCE04.Text);
			tcpv.TCE07 = Hodnota(txtTCE07.Text);
			tcpv.TCR01 = Hodnota(txtTCR01.Text);
			tcpv.TCR02 = Hodnota(txtTCR02.Text);
			tcpv.TCR03 = Hodnota(txtTCR03.Text);
			tcpv.TCR04 = Hodnota(txtTCR04.Text);
			tcpv.TCR07 = Hodnota(txtTCR07.Text);
			tcpv.TP01 = Hodnota(txtTP01.Text);
			tcpv.TP02 = Hodnota(txtTP02.Text);
			tcpv.TP03 = Hodnota(txtTP03.Text);
			tcpv.TP04 = Hodnota(txtTP04.Text);
			tcpv.TP07 = Hodnota(txtTP07.Text);
			tcpv.TP08 = Hodnota(txtTP08.Text);
			tcpv.ZJP02 = Hodnota(txtZJP02.Text);
			// The text goes through SazbaCelníhoDluhu.Format with false before conversion, the
			// same call UpdateControls uses for display. A blank editor stores an unset value.
			tcpv.SazbaCelnihoDluhu = seSazbaCelníhoDluhu.Text.Trim().Length > 0 ? (DesetinneCislo)SazbaCelníhoDluhu.Format(seSazbaCelníhoDluhu.Text, false) : new DesetinneCislo();
			tcpv.NarodniTranzit = _národníTranzit;
			// H43 is set to the number of goods items on every save.
			tcpv.H43 = tcpv.G.Count;

			// Each guarantee of the form's list is stored as its own GU with one reference (GUF).
			tcpv.GU.Clear();
			foreach (Tcp.Zajištění zajisteni in Zajištění)
			{
				System.Collections.ArrayList gufvn = new System.Collections.ArrayList();
				foreach (string stát in zajisteni.NeplatíProStáty)
					gufvn.Add(new Tcp.GUFVN(stát));
				// A stored GU with several GUF references is written back as several GUs of one
				// GUF each, all with the same GU01.
				Tcp.GU gu = new Tcp.GU();
				gu.GU01 = Hodnota(zajisteni.Typ);
				// Empty strings that came from UpdateControls pass through Hodnota again and are
				// stored as null. The ES flag is stored as 1 or left unset, never as 0.
				gu.GUF.Add(new Tcp.GUF(Hodnota(zajisteni.ReferenčníČíslo), Hodnota(zajisteni.JinéOznačení), Hodnota(zajisteni.PřístupovýKód),
					zajisteni.NeplatíProES ? (CeleCislo)1 : new CeleCislo(), gufvn, zajisteni.MaximálníVýše));
				tcpv.GU.Add(gu);
			}

			// The selected item is written back after the header, and only when the index points
			// at an existing item.
			if (tcpv.G.Count > 0 && IndexPoložkyZboží < tcpv.G.Count)
				UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
		}

		/// <summary>
		/// Returns the trimmed text of o, or null for null, DBNull and empty or whitespace-only
		/// text. For example, " AB " gives "AB" and "   " gives null.
		/// </summary>
		private static string Hodnota(object o)
		{
			if (o == null || o == DBNull.Value)
				return null;
			string s = o.ToString().Trim();
			return s.Length > 0 ? s : null;
		}

		/// <summary>Uloží doklad (šablonu) na server; nový doklad se vloží, uložený se upraví.</summary>
		private void Uložit()
		{
			// The cursor is reset in finally on every path, including the early return for a
			// template.
			Cursor = Cursors.WaitCursor;
			try
			{
				// UpdateTcp must run first so that the serialised text holds the current control
				// values.
				UpdateTcp();
				// A template is only updated, never inserted, and skips the state, owner and id
				// handling. obsahDokladu is refreshed so it matches the text just sent.
				if (šablona)
				{
					Páťa.UpravŠablonuTcpVydané(tcpv.ToString());
					obsahDokladu = tcpv.ToString();
					return;
				}
				// Only a document with no state yet is moved to Porizovano; an existing state is
				// kept.
				if (tcpv.Stav == TcpVydaneStav.Nenastaven)
					tcpv.Stav = TcpVydaneStav.Porizovano;
				// A document without an Id is new: it gets the current user and workplace as owner
				// before insertion.
				if (!tcpv.Id.IsSet)
				{
					tcpv.VlastnikId = (long)Uživatel.Id;
					tcpv.VlastnikPracoviste = Uživatel.Pracoviště;
				}
				// Whether the Id is set decides between the update call and the insert call.
				UpravaVysledek vysledek = tcpv.Id.IsSet ? Páťa.UpravTcpVydané(tcpv.ToString()) : Páťa.VložTcpVydané(tcpv.ToString());
				// After an insert, the server's Id and creation time are copied in. The next save
				// from the same form therefore takes the update branch.
				if (!tcpv.Id.IsSet)
				{
					tcpv.Id = vysledek.Id;
					tcpv.Vytvoreno = vysledek.NaposledyUpraveno;
				}
				tcpv.NaposledyUpraveno = vysledek.NaposledyUpraveno;
				// obsahDokladu is set only after the Id and timestamps are filled, so it matches
				// the document as now stored.
				obsahDokladu = tcpv.ToString();
				NazevDokladu();
				OnDocumentSavedOrClosed((int)tcpv.Id);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				// Id and timestamps change only after the server call returns, so a failure in
				// UpdateTcp, serialisation or the call leaves them as they were.
				XtraMessageBox.Show(ex.Message, "Doklad se nepodařilo uložit", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Opens the records dialog for the saved document at the selected item, then refreshes the
		/// grid of earlier documents after the dialog closes.
		/// </summary>
		private void btZaznamy_Click(object sender, EventArgs e)
		{
			// Záznamy lze otevřít jen u uloženého dokladu
			if (!tcpv.Id.IsSet)
				return;
			// Control values are copied into tcpv so the dialog receives them, but nothing is sent
			// to the server here.
			UpdateTcp();

			// Pořadí položky se předává od 1
			ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV fZ = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV(Páťa.GetConnectionString(), tcpv, Páťa, IndexPoložkyZboží + 1);
			fZ.ShowDialog();
			UpdateGridPredchoziDoklady();
		}
	}
}
