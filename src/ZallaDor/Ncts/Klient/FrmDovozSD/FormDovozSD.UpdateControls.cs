/*
 * Copies an import declaration between the in-memory object dovozSD and the form's controls, in
 * both directions. UpdateControls fills the header boxes, combo boxes and two grid tables from
 * dovozSD, makes sure at least one goods item exists, then redraws the goods item grid and the tab
 * for the selected item. UpdatedovozSD goes the other way: it first saves the selected item's tab
 * into its AISD, then reads the header controls and grid tables back, renumbers the items and
 * recomputes the totals. Both directions share dovozSD, the grid DataTables and IndexPoložkyZboží,
 * which picks the item shown on the tab. UpdateTabPolozkyZbozi and UpdateTcpPolozkyZbozi are the
 * matching pair for one item, so a field added to one needs the same handling in the other.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.CommonForms;

using SourceGrid;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	public partial class FormDovozSD : PostLineBaseForm
	{
		#region Standardní metody
		
		/// <summary>
		/// Only delegates to SetNonStandardControls; nothing else runs here.
		/// </summary>
		protected void PostInitializeComponents()
		{
		    SetNonStandardControls();
		}
		
		/// <summary>
		/// Loads the header fields from dovozSD. A control is written only when its model value is
		/// non-null or IsSet, so an empty model value leaves whatever the control already shows
		/// instead of clearing it.
		/// </summary>
		private void UpdateControls()
		{
			// The percentage comes from the nastaveni settings, not from dovozSD, so it is
			// rewritten on every call whatever the document holds.
			txtProcentoZajisteni.Text = nastaveni.DovozSDProcentoZajisteni.ToString();
			
			if(dovozSD.Nazev != null)
				txtNazev.Text = dovozSD.Nazev;
			
			if(dovozSD.Zastupce != null)
				txtREP01.Text = dovozSD.Zastupce;
			
			if(dovozSD.Poznamka != null)
				txtPoznamka.Text = dovozSD.Poznamka;
			
			if(dovozSD.IdSubjektu != null)
				txtIdSubjektu.Text = dovozSD.IdSubjektu;
			
			if(dovozSD.AOSD01 != null)
				txtAOSD01.Text = dovozSD.AOSD01;
			
			// AOSD12 and AOSD26 are value types with an IsSet flag instead of null; unset values
			// are skipped like null strings.
			if(dovozSD.AOSD12.IsSet)
				txtAOSD12.Text = dovozSD.AOSD12.ToString();
			
			// The combo is matched by the number's string form, so its value list must hold the
			// codes as strings for the selection to take.
			if(dovozSD.AOSD26.IsSet)
				cmbAOSD26.SelectedValue = dovozSD.AOSD26.ToString();
			
			if(dovozSD.AOSD27 != null)
				txtAOSD27.Text = dovozSD.AOSD27;
			
			if(dovozSD.COE01 != null)
				cmbCOE01.SelectedValue = dovozSD.COE01;
			
			// These two dates are written without an IsSet check, unlike the other typed fields;
			// UpdatedovozSD parses any non-empty text here back into a date, so the round trip
			// depends on what ToString gives for an unset value.
			txtAOSD28.Text = dovozSD.AOSD28.ToString();
			txtAOSD11.Text = dovozSD.AOSD11.ToString();
			
			if(dovozSD.GU01 != null)
				cmbGU01.SelectedValue = dovozSD.GU01;
			
			if(dovozSD.AOSD19 != null)
				txtAOSD19.Text = dovozSD.AOSD19;
			
			// Ticked only when AOSD43 equals 1; UpdatedovozSD writes back 1 or 0.
			chbAOSD43.Checked = dovozSD.AOSD43 == (CeleCislo)1 ? true : false;
			
			if(dovozSD.AOSD49 != null)
				txtAOSD49.Text = dovozSD.AOSD49;
			
			if(dovozSD.TSD01 != null)
				txtTSD01.Text = dovozSD.TSD01;
			
			if(dovozSD.TSD02 != null)
				txtTSD02.Text = dovozSD.TSD02;
			
			if(dovozSD.TSD03 != null)
				txtTSD03.Text = dovozSD.TSD03;
			
			if(dovozSD.TSD04 != null)
				txtTSD04.Text = dovozSD.TSD04;
			
			if(dovozSD.TSD07 != null)
				txtTSD07.Text = dovozSD.TSD07;
			
			if(dovozSD.TSD05 != null)
				cmbTSD05.SelectedValue = dovozSD.TSD05;
			
			if(dovozSD.SKL01 != null)
				txtSKL01.Text = dovozSD.SKL01;
			
			if(dovozSD.SKL02 != null)
				cmbSKL02.SelectedValue = dovozSD.SKL02;
			
			if(dovozSD.SKL05 != null)
				txtSKL05.Text = dovozSD.SKL05;
			
			if(dovozSD.SKLA01 != null)
				txtSKLA01.Text = dovozSD.SKLA01;
			
			if(dovozSD.SKLA02 != null)
				txtSKLA02.Text = dovozSD.SKLA02;
			
			if(dovozSD.SKLA03 != null)
				txtSKLA03.Text = dovozSD.SKLA03;
			
			if(dovozSD.SKLA04 != null)
				txtSKLA04.Text = dovozSD.SKLA04;
			
			if(dovozSD.SKLA05 != null)
				txtSKLA05.Text = dovozSD.SKLA05;
			
			if(dovozSD.GU01 != null)
				cmbGU01.SelectedValue = dovozSD.GU01;
			
			
			// Rows are cleared first so repeated calls refill the table instead of appending to
			// it.
			dtGUF.Rows.Clear();
			foreach (GUF guf in dovozSD.GUF)
			{
				DataRow dataRow = dtGUF.NewRow();
				
				// Model fields map to columns as GUF01 to 0, GUF02VS to 1, GUF03 to 2, GUF05 to 3
				// and GUF01Z to 4; UpdatedovozSD reads the same indexes, so both places must
				// change together. Null becomes an empty string here and blank becomes null on the
				// way back.
				dataRow[0] = guf.GUF01 == null ? "" : guf.GUF01; 
				dataRow[4] = guf.GUF01Z == null ? "" : guf.GUF01Z; 
				dataRow[1] = guf.GUF02VS == null ? "" : guf.GUF02VS; 
				dataRow[2] = guf.GUF03 == null ? "" : guf.GUF03; 
				// GUF05 is numeric, so an unset value is shown as an empty cell rather than
				// through ToString.
				dataRow[3] = guf.GUF05.IsSet ? guf.GUF05.ToString() : ""; 
				dtGUF.Rows.Add(dataRow);
			}
			
			
			// Same pattern for the two-column PDOPRH table: column 0 is PDOPRH01, column 1 is
			// PDOPRH02.
			dtPDOPRH.Rows.Clear();
			foreach (PDOPRH item in dovozSD.PDOPRH)
			{
				DataRow dataRow = dtPDOPRH.NewRow();
				
				dataRow[0] = item.PDOPRH01 == null ? "" : item.PDOPRH01; 
				dataRow[1] = item.PDOPRH02 == null ? "" : item.PDOPRH02; 
				dtPDOPRH.Rows.Add(dataRow);
			}
			
			// UpdateTabPolozkyZbozi indexes dovozSD.AISD directly, so an empty list would make it
			// throw; the blank item added here stays in dovozSD and is saved with the document.
			if(dovozSD.AISD.Count == 0)
			{
			   AISD aisd = new AISD();
			   dovozSD.AISD.Add(aisd);
			}
			
			// The item grid is rebuilt before the tab, and both read the now non-empty AISD list.
			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();
		}
		
		/// <summary>
		/// Reads the form back into dovozSD. Text is trimmed and blank text becomes null; blank
		/// numeric or date text leaves the value unset or at the type's default.
		/// </summary>
		private void UpdatedovozSD()
		{
			// Saves the tab of the currently shown item first, so its edits, including gross
			// weight G06, are in AISD before the item totals below are computed from it.
			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
			
			dovozSD.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
			dovozSD.Zastupce = txtREP01.Text.Trim().Length > 0 ? txtREP01.Text.Trim() : null;
			dovozSD.Poznamka = txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null;
			dovozSD.IdSubjektu = txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null;
			// Here the length test uses the untrimmed text, so a box holding only spaces stores an
			// empty string rather than null; AOSD27, AOSD19 and AOSD49 behave the same way.
			dovozSD.AOSD01 = txtAOSD01.Text.Length > 0 ? txtAOSD01.Text.Trim() : null;
			// Non-blank text is converted by the DesetinneCislo cast from string; blank gives
			// default(DesetinneCislo).
			dovozSD.AOSD12 = txtAOSD12.Text.Trim().Length > 0 ? (DesetinneCislo)txtAOSD12.Text.Trim() : default(DesetinneCislo);
			// The selected value is turned into text, trimmed and converted to CeleCislo; with no
			// selection the field gets default(CeleCislo).
			dovozSD.AOSD26 = cmbAOSD26.SelectedValue != null ? (CeleCislo)cmbAOSD26.SelectedValue.ToString().Trim() : default(CeleCislo);
			dovozSD.AOSD27 = txtAOSD27.Text.Length > 0 ? txtAOSD27.Text.Trim() : null;
			dovozSD.COE01 = (cmbCOE01.SelectedValue != null) ? cmbCOE01.SelectedValue.ToString().Trim() : null;
			
			// Non-empty text is converted by the DatumCas cast; empty text calls UnSet on the
			// existing value instead of assigning a new one.
			if(txtAOSD28.Text.Length > 0)
		       dovozSD.AOSD28 = (ZallaDor.Common.DatumCas)txtAOSD28.Text.Trim();
			else
               dovozSD.AOSD28.UnSet();
			
			if(txtAOSD11.Text.Length > 0)
		       dovozSD.AOSD11 = (ZallaDor.Common.DatumCas)txtAOSD11.Text.Trim();
			else
               dovozSD.AOSD11.UnSet();
			
			dovozSD.AOSD19 = txtAOSD19.Text.Length > 0 ? txtAOSD19.Text.Trim() : null;
			// Stores 1 or 0, matching the equals-1 test that UpdateControls uses to tick the box.
			dovozSD.AOSD43 = (CeleCislo)(chbAOSD43.Checked ? 1 : 0);
			dovozSD.AOSD49 = txtAOSD49.Text.Length > 0 ? txtAOSD49.Text.Trim() : null;
			dovozSD.TSD01 = txtTSD01.Text.Trim().Length > 0 ? txtTSD01.Text.Trim() : null;
			dovozSD.TSD02 = txtTSD02.Text.Trim().Length > 0 ? txtTSD02.Text.Trim() : null;
			dovozSD.TSD03 = txtTSD03.Text.Trim().Length > 0 ? txtTSD03.Text.Trim() : null;
			dovozSD.TSD04 = txtTSD04.Text.Trim().Length > 0 ? txtTSD04.Text.Trim() : null;
			dovozSD.TSD07 = txtTSD07.Text.Trim().Length > 0 ? txtTSD07.Text.Trim() : null;
			dovozSD.TSD05 = (cmbTSD05.SelectedValue != null) ? cmbTSD05.SelectedValue.ToString().Trim() : null;
			dovozSD.IdSubjektu = txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null;
			dovozSD.SKL01 = txtSKL01.Text.Trim().Length > 0 ? txtSKL01.Text.Trim() : null;
			dovozSD.SKL02 = (cmbSKL02.SelectedValue != null) ? cmbSKL02.SelectedValue.ToString().Trim() : null;
			dovozSD.SKL05 = txtSKL05.Text.Trim().Length > 0 ? txtSKL05.Text.Trim() : null;
			dovozSD.SKLA01 = txtSKLA01.Text.Trim().Length > 0 ? txtSKLA01.Text.Trim() : null;
			dovozSD.SKLA02 = txtSKLA02.Text.Trim().Length > 0 ? txtSKLA02.Text.Trim() : null;
			dovozSD.SKLA03 = txtSKLA03.Text.Trim().Length > 0 ? txtSKLA03.Text.Trim() : null;
			dovozSD.SKLA04 = txtSKLA04.Text.Trim().Length > 0 ? txtSKLA04.Text.Trim() : null;
			dovozSD.SKLA05 = txtSKLA05.Text.Trim().Length > 0 ? txtSKLA05.Text.Trim() : null;
			dovozSD.GU01 = (cmbGU01.SelectedValue != null) ? cmbGU01.SelectedValue.ToString().Trim() : null;
			
			// The list is rebuilt wholesale from the grid table, so rows deleted in the grid
			// disappear from the model. A cell that is DBNull or blank after trimming becomes
			// null; other text is kept as entered, untrimmed. The constructor takes columns 0, 4,
			// 1, 2, 3, the reverse of the mapping used when filling the table.
			dovozSD.GUF.Clear();
			foreach (DataRow row in dsGridsData.Tables["dtGUF"].Rows)
			{
				
				dovozSD.GUF.Add(
					new GUF(
					row[0] != System.DBNull.Value && row[0].ToString().Trim().Length > 0 ? row[0].ToString() : null,
					row[4] != System.DBNull.Value && row[4].ToString().Trim().Length > 0 ? row[4].ToString() : null,
					row[1] != System.DBNull.Value && row[1].ToString().Trim().Length > 0 ? row[1].ToString() : null,
					row[2] != System.DBNull.Value && row[2].ToString().Trim().Length > 0 ? row[2].ToString() : null,
					row[3] == System.DBNull.Value || row[3].ToString().Trim().Length == 0 ? default(ZallaDor.Common.DesetinneCislo) : (ZallaDor.Common.DesetinneCislo)row[3].ToString()
					)
				);
			}
			
			// Rebuilt the same way from the PDOPRH table; both cells use the same DBNull and blank
			// rules.
			dovozSD.PDOPRH.Clear();
			foreach (DataRow row in dsGridsData.Tables["dtPDOPRH"].Rows)
			{
				dovozSD.PDOPRH.Add(new PDOPRH(
					row[0] != System.DBNull.Value && row[0].ToString().Trim().Length > 0 ? row[0].ToString() : null,
					row[1] != System.DBNull.Value && row[1].ToString().Trim().Length > 0 ? row[1].ToString() : null
					) );
			}
			
			// AOSD05 holds the item count and each item is renumbered from 1 in list order, so
			// after deleting the middle of three items the remaining two get 1 and 2.
			dovozSD.AOSD05 = (CeleCislo)dovozSD.AISD.Count;
			for (int i = 0; i < dovozSD.AISD.Count; i++)
			{
				((AISD)dovozSD.AISD[i]).AISD01 = (CeleCislo)(i+1);
			}
			
			// The two totals are reset and then summed over every item.
			dovozSD.AOSD06 = (CeleCislo)0;
			dovozSD.AOSD07 = (DesetinneCislo)0m;
			foreach (AISD polozka in dovozSD.AISD)
			{
				foreach (GP gp in polozka.GP)
				{
					// A package entry whose GP03 is VL, VO, VR or VY counts as one; any other
					// entry adds GP04 and GP05 when set. For example, one VL entry plus one entry
					// with GP04 5 and GP05 2 gives AOSD06 of 1 + 5 + 2 = 8.
					if(gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY") {
						dovozSD.AOSD06++;
					}
					else {
						if(gp.GP04.IsSet)
							dovozSD.AOSD06 = (CeleCislo)((int)dovozSD.AOSD06 + (int)gp.GP04);
						if(gp.GP05.IsSet)
							dovozSD.AOSD06 = (CeleCislo)((int)dovozSD.AOSD06 + (int)gp.GP05);
					}
				}
				
				// AOSD07 sums the gross weight G06 of items that have one; items of 12.5 and 7.5
				// give 20, and an item without G06 adds nothing.
				if(polozka.G06.IsSet)
				   dovozSD.AOSD07 = (DesetinneCislo)((decimal)dovozSD.AOSD07 + (decimal)polozka.G06);
			}
			
			// A zero total is stored as unset rather than 0, for example when no item has package
			// entries.
			if(dovozSD.AOSD06 == (CeleCislo)0)
				dovozSD.AOSD06.UnSet();
			
			// Likewise, when no item has a weight the total weight is left unset.
			if(dovozSD.AOSD07 == (DesetinneCislo)0m)
				dovozSD.AOSD07.UnSet();
		}
		
		
		#endregion
		
		#region Karta:"Položky zboží"
		
		/// <summary>
		/// Shows the item at IndexPoložkyZboží. Its sub-grids are refreshed first; then every box
		/// is written, with an empty string for null or unset values, so switching items never
		/// leaves values from the previous item on screen.
		/// </summary>
		private void UpdateTabPolozkyZbozi()
		{
			UpdateGridNakladoveKusy();
			UpdateGridKontejnery();
			UpdateGridPredlozeneDoklady();
			UpdateGridZvlastniZaznamy();
			UpdateGridGCDR();
			UpdateGridGPA();
			
			// The list is non-empty after UpdateControls, but the index itself is not
			// range-checked here and must point to an existing item.
			AISD polozka = (AISD)dovozSD.AISD[IndexPoložkyZboží];
			
			//Zavolejte se na --------------------------------------------------------------------------
			if(polozka.G_NEv != null)
				this.txtG_NEv.Text = polozka.G_NEv;
			else
				this.txtG_NEv.Text = "";
			
			//Dodatečné informace ----------------------------------------------------------------------
			if(polozka.G_Pozn != null)
				this.txtG_Pozn.Text = polozka.G_Pozn;
			else
				this.txtG_Pozn.Text = "";
			
			//Dodatečné informace (počet poznámek)
			if(polozka.G_AOSD06.IsSet)
				this.teG_AOSD06.Text = polozka.G_AOSD06.ToString();
			else
				this.teG_AOSD06.Text = "";
			
			// The handler is detached before Checked is set so this programmatic change does not
			// run chkG_PoznKontrola_CheckedChanged, and it is reattached afterwards.
			try{chkG_PoznKontrola.CheckedChanged -= new System.EventHandler(this.chkG_PoznKontrola_CheckedChanged);}
			catch{};
			
			// Ticked only when G_PoznKontrola equals 1; UpdateTcpPolozkyZbozi writes back 1 or 0.
			chkG_PoznKontrola.Checked      = polozka.G_PoznKontrola == (CeleCislo)1 ? true : false;
			
			// Called directly because the detached handler will not run for the change above.
			SetG_PoznKontrolaLabel();
			
			chkG_PoznKontrola.CheckedChanged += new System.EventHandler(this.chkG_PoznKontrola_CheckedChanged);
			
			// G_Zajisteni is numeric with an IsSet flag; unset shows an empty box.
			if(polozka.G_Zajisteni.IsSet)
				this.txtG_Zajisteni.Text = polozka.G_Zajisteni.ToString();
			else
				this.txtG_Zajisteni.Text = "";
			
			
			//Přepravní prostředek ---------------------------------------------------------------------
			if(polozka.AISD04 != null && polozka.AISD04.Trim().Length > 0)
				this.cmbAISD04.SelectedValue = polozka.AISD04;
			else
				this.cmbAISD04.SelectedValue = "";
				
			//Číslo registrace -------------------------------------------------------------------------
			if(polozka.AISD05 != null)
				this.txtAISD05.Text = polozka.AISD05;
			else
				this.txtAISD05.Text = "";
			
			//Obchodní název zboží ---------------------------------------------------------------------
			if(polozka.G04 != null)
				this.txtG04.Text = polozka.G04;
			else
				this.txtG04.Text = "";
			
			//Hrubá hmotnost (kg) ----------------------------------------------------------------------
			if(polozka.G06.IsSet)
				this.txtG06.Text = polozka.G06.ToString();
			else
				this.txtG06.Text = "";
			
			//Země určení zboží ------------------------------------------------------------------------
			if(polozka.G40 != null)
				this.txtG40.Text = polozka.G40;
			else
				this.txtG40.Text = "";

			//Kód finančního vyrovnání -----------------------------------------------------------------
			if(polozka.G41 != null && polozka.G41.Trim().Length > 0)
				this.cmbG41.SelectedValue = polozka.G41;
			else
				this.cmbG41.SelectedValue = "";

			//Místní popis zboží -----------------------------------------------------------------------
			if(polozka.G42 != null)
				this.txtG42.Text = polozka.G42;
			else
				this.txtG42.Text = "";

			//Informace o zboží, problémy s odbavením --------------------------------------------------
			if(polozka.G43 != null)
				this.txtG43.Text = polozka.G43;
			else
				this.txtG43.Text = "";

			//Dílčí těžisko obchodní transakce ---------------------------------------------------------
			if(polozka.G44 != null)
				this.txtG44.Text = polozka.G44;
			else
				this.txtG44.Text = "";

			//Informace o zboží/dodatek k TCP ----------------------------------------------------------
			if(polozka.H11 != null)
				this.txtH11.Text = polozka.H11;
			else
				this.txtH11.Text = "";

			//Charakter obchodu ------------------------------------------------------------------------
			if(polozka.H12 != null && polozka.H12.Trim().Length > 0)
				this.cmbH12.SelectedValue = polozka.H12;
			else
				this.cmbH12.SelectedValue = "";
		
		
			//Zboží ------------------------------------------------------------------------------------
			if(polozka.GZB01 != null)
				this.txtGZB01.Text = polozka.GZB01;
			else
				this.txtGZB01.Text = "";
			
			//Umístění ---------------------------------------------------------------------------------
			//Místo celního odbavení
			if(polozka.GTCE01 != null)
				this.txtGTCE01.Text = polozka.GTCE01;
			else
				this.txtGTCE01.Text = "";
			
			//Skutečné místo nálezu při provedení celní kontroly
			if(polozka.GTCR01 != null)
				this.txtGTCR01.Text = polozka.GTCR01;
			else
				this.txtGTCR01.Text = "";
			
			//Sklad
			if(polozka.GTNOTP01 != null)
				this.txtGTNOTP01.Text = polozka.GTNOTP01;
			else
				this.txtGTNOTP01.Text = "";
			
			//Invokace tarifu --------------------------------------------------------------------------
			//Typ invokace tarifu
			if(polozka.CDR02 != null && polozka.CDR02.Trim().Length > 0)
				this.cmbCDR02.SelectedValue = polozka.CDR02;
			else
				this.cmbCDR02.SelectedValue = "";
			
			//PORTÝ(A) zbožového kódu, pokud je to nutné -----------------------------------------------
			if(polozka.CDR01 != null)
				this.txtCDR01.Text = polozka.CDR01;
			else
				this.txtCDR01.Text = "";
			
			//Celkový počet jednotek
			if(polozka.CDRD01.IsSet)
				this.txtCDRD01.Text = polozka.CDRD01.ToString();
			else
				this.txtCDRD01.Text = "";
			
			//Množství zboží ---------------------------------------------------------------------------
			if(polozka.AISD07.IsSet)
				this.txtAISD07.Text = polozka.AISD07.ToString();
			else
				this.txtAISD07.Text = "";
			
			//Kód měrné jednotky množství
			if(polozka.AISD08 != null && polozka.AISD08.Trim().Length > 0)
				this.cmbAISD08.SelectedValue = polozka.AISD08;
			else
				this.cmbAISD08.SelectedValue = "";
			
			//Udaná statistická hodnota
			if(polozka.AISD09.IsSet)
				this.txtAISD09.Text = polozka.AISD09.ToString();
			else
				this.txtAISD09.Text = "";
			
			//Kód, označující modifikace udané statistické hodnoty
			if(polozka.AISD10 != null && polozka.AISD10.Trim().Length > 0)
				this.cmbAISD10.SelectedValue = polozka.AISD10;
			else
				this.cmbAISD10.SelectedValue = "";
			
			//HODNOTA BALANČNÍ PLATBY ------------------------------------------------------------------
			if(polozka.AISD03.IsSet)
				this.txtAISD03.Text = polozka.AISD03.ToString();
			else
				this.txtAISD03.Text = "";
			
			//Odvozená dílčí platba
			this.txtODP03.Text = "";
			// The box was cleared above, so an item with no ODP entries shows it empty.
			if(polozka.ODP.Count>0)
			{
				// Only the last ODP entry is shown, for example the third of three.
				ODP odp = (ODP)polozka.ODP[polozka.ODP.Count-1];
				
				// If that last entry has no ODP03, the box stays empty even when earlier entries
				// have a value.
				if(odp.ODP03.IsSet)
			   		this.txtODP03.Text = odp.ODP03.ToString();
			}
		}
		
		/// <summary>
		/// The text appears only when the box is ticked; unticking clears it.
		/// </summary>
		private void SetG_PoznKontrolaLabel()
		{
			chkG_PoznKontrola.Text = (chkG_PoznKontrola.Checked == false) ? "" : "Nelze pro ZJP";
		}
		
		/// <summary>
		/// Writes the tab's controls into one item. Trimmed blank text becomes null, blank numeric
		/// text calls UnSet, and a combo counts only when its selected value is non-null and
		/// non-empty, so the empty value UpdateTabPolozkyZbozi selects for nothing comes back as
		/// null.
		/// </summary>
		private void UpdateTcpPolozkyZbozi( int Index)
		{
			// UpdateTabPolozkyZbozi overwrites every box, so to keep edits this must run with the
			// index of the item still on screen, before IndexPoložkyZboží changes.
			AISD polozka = (AISD)dovozSD.AISD[Index];
			
			//Zavolejte se na --------------------------------------------------------------------------
			polozka.G_NEv = this.txtG_NEv.Text.Trim().Length > 0 ? this.txtG_NEv.Text.Trim() : null;
			
			//Dodatečné informace ----------------------------------------------------------------------
			polozka.G_Pozn = this.txtG_Pozn.Text.Trim().Length > 0 ? this.txtG_Pozn.Text.Trim() : null;
			
			//Dodatečné informace --
			if(this.teG_AOSD06.Text.Trim().Length > 0)
				polozka.G_AOSD06 = (CeleCislo)this.teG_AOSD06.Text.Trim();
			else
				polozka.G_AOSD06.UnSet();
			
			// Checkbox state becomes 1 or 0, the same encoding read by UpdateTabPolozkyZbozi.
			polozka.G_PoznKontrola = (CeleCislo)(chkG_PoznKontrola.Checked == true ? 1 : 0);

			// Non-blank text is converted by the DesetinneCislo cast; blank leaves the value
			// unset.
			if(this.txtG_Zajisteni.Text.Trim().Length > 0)
				polozka.G_Zajisteni = (DesetinneCislo)this.txtG_Zajisteni.Text.Trim();
			else
				polozka.G_Zajisteni.UnSet();
			
			//Přepravní prostředek ---------------------------------------------------------------------
			polozka.AISD04 = this.cmbAISD04.SelectedValue != null && this.cmbAISD04.SelectedValue.ToString().Length > 0 ? this.cmbAISD04.SelectedValue.ToString().Trim() : null;
				
			//Číslo registrace -------------------------------------------------------------------------
			polozka.AISD05 = this.txtAISD05.Text.Trim().Length > 0 ? this.txtAISD05.Text.Trim() : null;
			
			//Obchodní název zboží ---------------------------------------------------------------------
			polozka.G04 = this.txtG04.Text.Trim().Length > 0 ? this.txtG04.Text.Trim() : null;
			
			//Hrubá hmotnost (kg) ----------------------------------------------------------------------
			if(this.txtG06.Text.Trim().Length > 0)
				polozka.G06 = (DesetinneCislo)this.txtG06.Text.Trim();
			else
				polozka.G06.UnSet();
			
			//Země určení zboží ------------------------------------------------------------------------
			polozka.G40 = this.txtG40.Text.Trim().Length > 0 ? this.txtG40.Text.Trim() : null;

			//Kód finančního vyrovnání -----------------------------------------------------------------
			polozka.G41 = this.cmbG41.SelectedValue != null && this.cmbG41.SelectedValue.ToString().Length > 0 ? this.cmbG41.SelectedValue.ToString().Trim() : null;

			//Místní popis zboží -----------------------------------------------------------------------
			polozka.G42 = this.txtG42.Text.Trim().Length > 0 ? this.txtG42.Text.Trim() : null;

			//Informace o zboží, problémy s odbavením --------------------------------------------------
			polozka.G43 = this.txtG43.Text.Trim().Length > 0 ? this.txtG43.Text.Trim() : null;

			//Dílčí těžisko obchodní transakce ---------------------------------------------------------
			polozka.G44 = this.txtG44.Text.Trim().Length > 0 ? this.txtG44.Text.Trim() : null;

			//Informace o zboží/dodatek k TCP ----------------------------------------------------------
			polozka.H11 = this.txtH11.Text.Trim().Length > 0 ? this.txtH11.Text.Trim() : null;

			//Charakter obchodu ------------------------------------------------------------------------
			polozka.H12 = this.cmbH12.SelectedValue != null && this.cmbH12.SelectedValue.ToString().Length > 0 ? this.cmbH12.SelectedValue.ToString().Trim() : null;
		
		
			//Zboží ------------------------------------------------------------------------------------
			polozka.GZB01 = this.txtGZB01.Text.Trim().Length > 0 ? this.txtGZB01.Text.Trim() : null;
			
			//Umístění ---------------------------------------------------------------------------------
			//Místo celního odbavení
			polozka.GTCE01 = this.txtGTCE01.Text.Trim().Length > 0 ? this.txtGTCE01.Text.Trim() : null;
			
			//Skutečné místo nálezu při provedení celní kontroly ---
			polozka.GTCR01 = this.txtGTCR01.Text.Trim().Length > 0 ? this.txtGTCR01.Text.Trim() : null;
			
			//Invokace tarifu --------------------------------------------------------------------------
			//Typ invokace tarifu
			polozka.CDR02 = this.cmbCDR02.SelectedValue != null && this.cmbCDR02.SelectedValue.ToString().Length > 0 ? this.cmbCDR02.SelectedValue.ToString().Trim() : null;
			
			//PORTÝ(A) zbožového kódu, pokud je to nutné -----------------------------------------------
			polozka.CDR01 = this.txtCDR01.Text.Trim().Length > 0 ? this.txtCDR01.Text.Trim() : null;
			
			//Celkový počet jednotek
			if(this.txtCDRD01.Text.Trim().Length > 0)
				polozka.CDRD01 = (CeleCislo)this.txtCDRD01.Text.Trim();
			else
				polozka.CDRD01.UnSet();
			
			//Množství zboží ---------------------------------------------------------------------------
			if(this.txtAISD07.Text.Trim().Length > 0)
				polozka.AISD07 = (DesetinneCislo)this.txtAISD07.Text.Trim();
			else
				polozka.AISD07.UnSet();
			
			//Kód měrné jednotky množství
			polozka.AISD08 = this.cmbAISD08.SelectedValue != null && this.cmbAISD08.SelectedValue.ToString().Length > 0 ? this.cmbAISD08.SelectedValue.ToString().Trim() : null;
			
			//Udaná statistická hodnota
			if(this.txtAISD09.Text.Trim().Length > 0)
				polozka.AISD09 = (DesetinneCislo)this.txtAISD09.Text.Trim();
			else
				polozka.AISD09.UnSet();
			
			//Kód, označující modifikace udané statistické hodnoty
			polozka.AISD10 = this.cmbAISD10.SelectedValue != null && this.cmbAISD10.SelectedValue.ToString().Length > 0 ? this.cmbAISD10.SelectedValue.ToString().Trim() : null;
			
			//HODNOTA BALANČNÍ PLATBY ------------------------------------------------------------------
			if(this.txtAISD03.Text.Trim().Length > 0)
				polozka.AISD03 = (CeleCislo)this.txtAISD03.Text.Trim();
			else
				polozka.AISD03.UnSet();
		}
		
		/// <summary>
		/// Keeps the current selection by passing IndexPoložkyZboží.
		/// </summary>
		private void UpdateGridPolozkyZbozi()
		{
			UpdateGridPolozkyZbozi(IndexPoložkyZboží);
		}
		
		/// <summary>
		/// Rebuilds the goods item grid with one row for the column names plus one row per item and
		/// three columns, so four items give five rows, then moves focus to the given item.
		/// </summary>
		private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
		{
			// One shared set of visual properties goes to every data cell; focus colours are
			// copied from the selection colours so the focused cell looks like the selected one.
			CellVisualProperties vpd = new CellVisualProperties(false);
			vpd.FocusBackColor = vpd.SelectionBackColor;
			vpd.FocusForeColor = vpd.SelectionForeColor;
			
			// Drawing is suspended while every cell is replaced and resumed once all rows are in
			// place.
			gridPolozkyZbozi.Redraw = false;
			
			gridPolozkyZbozi.Redim(dovozSD.AISD.Count + 1, 3);
			
			// Data rows start at 1 because row 0 is kept for the column names passed here.
			gridPolozkyZbozi.VytvořNázvySloupců(new string[] { "Číslo položky", //0
											   "Zbožový kód", //1
											   "Textové označení zboží" //2
											   });

			for (int i = 0; i < dovozSD.AISD.Count; i++)
			{
				AISD polozka = (AISD)dovozSD.AISD[i];
				
				// AISD01 is the item number assigned by UpdatedovozSD; an unset number shows as an
				// empty cell.
				gridPolozkyZbozi[(i+1), 0] = polozka.AISD01.IsSet              ? new Cell((int)polozka.AISD01) : new Cell("");
				gridPolozkyZbozi[(i+1), 1] = polozka.GZB01 != null ? new Cell(polozka.GZB01)      : new Cell("");
				gridPolozkyZbozi[(i+1), 2] = polozka.G04 != null   ? new Cell(polozka.G04)        : new Cell("");
				
				// Applies the shared visual properties to all three cells of the row.
				for (int j = 0; j < 3; j++)
					gridPolozkyZbozi[(i+1), j].VisualProperties = vpd;
			}
			
			gridPolozkyZbozi.Redraw = true;
			
			// Grid row is the item index plus one because of the name row. An index past the end
			// falls back to the first item: with two items and index 5, Rows is 3, so row 1 gets
			// focus. With no items nothing is focused.
			if(gridPolozkyZbozi.Rows > indexVybranéPoložky + 1)
				gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[(indexVybranéPoložky+1), 0]);
			else if(gridPolozkyZbozi.Rows > 1)
				gridPolozkyZbozi.SetFocusCell(gridPolozkyZbozi[1, 0]);
			
			// Columns are sized only after every cell has been filled.
			for (int i = 0; i < 3; i++)
				gridPolozkyZbozi.AutoSizeColumn(i, 10);
			
			// Called last, once all rows exist.
			gridPolozkyZbozi.VytvořProklad();
		}
		
		#endregion
	}
}
