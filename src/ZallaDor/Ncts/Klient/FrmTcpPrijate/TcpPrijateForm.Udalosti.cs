/*
 * Event handlers and helpers for a form that edits the data held in tcpp, a transit record. Lookup
 * combos are bound to tables from the shared codebook set cis. Picker dialogs copy what the user
 * selects into text boxes, and each dialog hands back the user codebooks, which replace the form's
 * own copy. Three list editors are managed: transport means in tcpp.QDORS (at most 3), events in
 * tcpp.EV (at most 9, with a parallel numbering table TempTables.EV shown in gridEV) and guarantee
 * rows in dtGUF. All events share one set of editor controls, so a row change in gridEV first
 * writes the editors into the previously selected event and then loads the newly selected one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;


using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Schranky;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using FormZajisteni = ZallaDor.Ncts.Klient.FrmDovozSD.FormZajištění;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	public partial class TcpPrijateForm : ZallaDor.CommonForms.PostLineBaseForm
  {
    private void BindCombos()
    {
      // H78 gets its own copy of the "celu" table, so its sorted and filtered view is independent
      // of the shared table's DefaultView that is changed below.
      DataTable H78Filtr = cis.Tables["celu"].Copy();
      H78Filtr.DefaultView.Sort = "POPIS ASC";
      H78Filtr.DefaultView.RowFilter = "ZEME='CZ' OR CELU=''";
      cmbH78.Properties.DataSource = H78Filtr;
      cmbH78.Properties.DisplayMember = "CELU";
      cmbH78.Properties.ValueMember = "CELU";

      // This DefaultView belongs to the shared cis table, so the sort applies to every control
      // bound to "drudo" here (cmbQDOR07 and cmbEVT04).
      cis.Tables["drudo"].DefaultView.Sort = "POPIS2 ASC";
      cmbQDOR07.Properties.DataSource = cis.Tables["drudo"];
      cmbQDOR07.Properties.DisplayMember = "DRUDO";
      cmbQDOR07.Properties.ValueMember = "DRUDO";

      cis.Tables["celu"].DefaultView.Sort = "POPIS ASC";
      // The filter keeps the Czech offices plus the row with an empty code, so an empty choice
      // remains available. Setting it on the shared table's DefaultView means other bindings to
      // "celu" see the same filter.
      cis.Tables["celu"].DefaultView.RowFilter = "ZEME='CZ' OR CELU=''";
      cmbCOP01.Properties.DataSource = cis.Tables["celu"];
      cmbCOP01.Properties.DisplayMember = "CELU";
      cmbCOP01.Properties.ValueMember = "CELU";

      cis.Tables["cs_jistota"].DefaultView.Sort = "POPIS ASC";
      cmbGU01D.Properties.DataSource = cis.Tables["cs_jistota"];
      cmbGU01D.Properties.DisplayMember = "JISTOTA";
      cmbGU01D.Properties.ValueMember = "JISTOTA";

      // cmbTD05, cmbEV03, cmbEVI10 and cmbEVT12 all bind the same "zeme" table, so they share one
      // sorted view; setting the sort again for each is harmless.
      cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
      cmbTD05.Properties.DataSource = cis.Tables["zeme"];
      cmbTD05.Properties.DisplayMember = "ZEME";
      cmbTD05.Properties.ValueMember = "ZEME";

      cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
      cmbEV03.Properties.DataSource = cis.Tables["zeme"];
      cmbEV03.Properties.DisplayMember = "ZEME";
      cmbEV03.Properties.ValueMember = "ZEME";

      cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
      cmbEVI10.Properties.DataSource = cis.Tables["zeme"];
      cmbEVI10.Properties.DisplayMember = "ZEME";
      cmbEVI10.Properties.ValueMember = "ZEME";

      cis.Tables["drudo"].DefaultView.Sort = "POPIS2 ASC";
      cmbEVT04.Properties.DataSource = cis.Tables["drudo"];
      cmbEVT04.Properties.DisplayMember = "DRUDO";
      cmbEVT04.Properties.ValueMember = "DRUDO";

      cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
      cmbEVT12.Properties.DataSource = cis.Tables["zeme"];
      cmbEVT12.Properties.DisplayMember = "ZEME";
      cmbEVT12.Properties.ValueMember = "ZEME";

      cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";

      // Rows are addressed by absolute index 0 to 5, so the code relies on dtSKL02 being empty
      // when this runs. Row 0 has empty values and gives the user an empty choice.
      dtSKL02.Rows.Add(dtSKL02.NewRow());
      dtSKL02.Rows[0][0] = "";
      dtSKL02.Rows[0][1] = "";

      dtSKL02.Rows.Add(dtSKL02.NewRow());
      dtSKL02.Rows[1][0] = "PrimyDohled";
      dtSKL02.Rows[1][1] = "Žádost o umístění pod přímý dohled CÚ ";
      dtSKL02.Rows.Add(dtSKL02.NewRow());
      dtSKL02.Rows[2][0] = "Schvaleny";
      dtSKL02.Rows[2][1] = "Schválený dočasný sklad ";
      dtSKL02.Rows.Add(dtSKL02.NewRow());
      dtSKL02.Rows[3][0] = "Jednorazovy";
      dtSKL02.Rows[3][1] = "Jednorázový dočasný sklad ";
      
			dtSKL02.Rows.Add(dtSKL02.NewRow());
      dtSKL02.Rows[4][0] = "Jine";
      dtSKL02.Rows[4][1] = "Schválené místo pro předložení zboží (čl. 115/1 DA)";
      
			dtSKL02.Rows.Add(dtSKL02.NewRow());
      dtSKL02.Rows[5][0] = "JineNezSklad";
      dtSKL02.Rows[5][1] = "Schválené místo jiné než dočasný sklad (čl.115/2 DA)";

      cmbSKL02.Properties.DataSource = dtSKL02;
      cmbSKL02.Properties.DisplayMember = "Typ";
      cmbSKL02.Properties.ValueMember = "Typ";

      cis.Tables["cs_zpuproc"].DefaultView.Sort = "POPIS ASC";
      cmbH27.Properties.DataSource = cis.Tables["cs_zpuproc"];
      cmbH27.Properties.DisplayMember = "ZPUPROC";
      cmbH27.Properties.ValueMember = "ZPUPROC";
    }

    private void btnZavrit_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void VyberAdresu(string Element)
    {
      // The dialog is created in selection mode, and the form passes it its current user
      // codebooks.
      AdresarForm formAD = new AdresarForm(db, cis, this.uživatelskéČíselníky, true);
      formAD.Icon = this.Icon;
      formAD.ShowInTaskbar = false;
      DialogResult dResult = formAD.ShowDialog();
      // The codebooks are taken back whatever the dialog result, so edits made in the address book
      // are kept even when the user cancels.
      uživatelskéČíselníky = formAD.UživatelskéČíselníky;

      if (dResult != DialogResult.Cancel)
      {
				// The selected address is reduced through ZkratAdresu. A null result means there
				// is nothing to fill, and the dialog is disposed before returning.
				Adresa adresa = formAD.ZkratAdresu(formAD.VybranáAdresa);

				if (adresa == null)
				{
					formAD.Dispose();
					return;
				}
        // "TD" fills the whole TD address block, and null parts become empty strings (NázevJméno
        // is copied as is). "SVP" copies only the TIN. Any other element value fills nothing.
        switch (Element)
        {
          case "TD":
            txtTD01.Text = adresa.NázevJméno;
            txtTD02.Text = adresa.Ulice == null ? "" : adresa.Ulice;
            txtTD03.Text = adresa.PSČ == null ? "" : adresa.PSČ;
            txtTD04.Text = adresa.Město == null ? "" : adresa.Město;
            cmbTD05.EditValue = adresa.Stát == null ? "" : adresa.Stát;
            txtTD07.Text = adresa.TIN == null ? "" : adresa.TIN;
            txtTD01.Focus();
            break;

          case "SVP":
            txtSVP07.Text = adresa.TIN == null ? "" : adresa.TIN;
            txtSVP07.Focus();
            break;
        }
      }
      formAD.Dispose();
    }

    private void VyberIdSubjektu(Control ctl)
    {
      IdSubjektuSeznamForm formIdSubjektu = new IdSubjektuSeznamForm(db, cis, this.uživatelskéČíselníky, true);
      formIdSubjektu.Icon = this.Icon;
      DialogResult dResult = formIdSubjektu.ShowDialog();
      uživatelskéČíselníky = formIdSubjektu.UživatelskéČíselníky;

      if (dResult == DialogResult.OK)
      {
        ctl.Text = formIdSubjektu.VybranéIdSubjektu;

        // move to next control
        pcTranzitPrijaty.SelectedTabPage.SelectNextControl(ctl, true, false, false, false);

        // The permit number from the same selection is copied only when txtZJP02 is enabled;
        // otherwise it is left untouched.
        if (txtZJP02.Enabled)
        {
          txtZJP02.Text = formIdSubjektu.VybranéČísloJednacíhoPovolení;
        }
      }
      formIdSubjektu.Dispose();
    }

    private void VyberKodUmisteniZbozi(Control ctl)
    {
      KódSchválenéhoUZSeznamForm formKodUmisteniZbozi = new KódSchválenéhoUZSeznamForm(db, cis, this.uživatelskéČíselníky, true);
      formKodUmisteniZbozi.Icon = this.Icon;
      DialogResult dResult = formKodUmisteniZbozi.ShowDialog();
			// Same pattern as the other pickers: the codebooks always come back, and the control
			// is filled only on OK.
			uživatelskéČíselníky = formKodUmisteniZbozi.UživatelskéČíselníky;

			if (dResult == DialogResult.OK)
      {
        ctl.Text = formKodUmisteniZbozi.VybranýKódSchválenéhoUZ;
      }
      formKodUmisteniZbozi.Dispose();
    }

    private void VyberCisPovSkladu(Control ctl)
    {
			FormSeznamCisloPovoleniSkladu formCisPovSkladu = new FormSeznamCisloPovoleniSkladu(db, cis, this.uživatelskéČíselníky, true);
			formCisPovSkladu.Icon = this.Icon;
			DialogResult dResult = formCisPovSkladu.ShowDialog();
			uživatelskéČíselníky = formCisPovSkladu.UživatelskéČíselníky;

			if (dResult == DialogResult.OK)
      {
				ctl.Text = formCisPovSkladu.VybranyCisloPovoleniSkladu;
      }
			formCisPovSkladu.Dispose();
		}

    private void formKontrola_Closed(object sender, System.EventArgs e)
    {
      // Clears the flag so the check form is treated as not shown after the user closes it.
      this.formKontrolaShown = false;
    }


    #region Dopravne prostredky

    private void btnQDORSPridat_Click(object sender, System.EventArgs e)
    {
      // Adding beyond 3 transport means is silently ignored.
      if (tcpp.QDORS.Rows.Count >= 3)
      {
        return;
      }

      this.Cursor = Cursors.WaitCursor;

      // The dialog receives the current cmbQDOR07 text.
      DopravniProstredekForm formDopravniProstredek = new DopravniProstredekForm(cis, cmbQDOR07.Text.Trim());
      formDopravniProstredek.ShowDialog(this);
      if (formDopravniProstredek.DialogResult == DialogResult.OK)
      {
        // The grid is detached before adding and rebound afterwards so that it shows the new
        // entry. An empty identity is stored as null. The length check runs before trimming, so
        // whitespace-only input is stored as an empty string.
        gridQDORS.DataSource = null;
        tcpp.QDORS.Add(formDopravniProstredek.txtTotoznost.Text.Length > 0 ? formDopravniProstredek.txtTotoznost.Text.Trim() : null,
          this.LNG,
          formDopravniProstredek.cmbStatniPrislusnost.EditValue != null ? formDopravniProstredek.cmbStatniPrislusnost.EditValue.ToString().Trim() : null);
        gridQDORS.DataSource = tcpp.QDORS;
      }
      formDopravniProstredek.Dispose();
      this.Cursor = Cursors.Default;
    }

    private void btnQDORSOdebrat_Click(object sender, System.EventArgs e)
    {
      if (gridQDORS.CurrentRowIndex != -1)
      {
        // The grid's current row index is used directly as the row position in QDORS, so the two
        // orders must match.
        tcpp.QDORS.Rows.Remove(tcpp.QDORS.Rows[gridQDORS.CurrentRowIndex]);
      }
    }

    private void btnQDORSUpravit_Click(object sender, System.EventArgs e)
    {
      if (gridQDORS.CurrentRowIndex == -1)
      {
        return;
      }
			DopravniProstredekForm formDopravniProstredek = new DopravniProstredekForm(cis, this.tcpp.QDORS[gridQDORS.CurrentRowIndex], cmbQDOR07.Text.Trim());
      formDopravniProstredek.ShowDialog(this);

      if (formDopravniProstredek.DialogResult == DialogResult.OK)
      {
        // The edited entry is replaced with a new QDORS object built from the dialog values and
        // the form's LNG, not updated in place.
        tcpp.QDORS[gridQDORS.CurrentRowIndex] = new QDORS((formDopravniProstredek.txtTotoznost.Text.Length > 0 ? formDopravniProstredek.txtTotoznost.Text.Trim() : null),
					this.LNG,
					formDopravniProstredek.cmbStatniPrislusnost.EditValue != null ? formDopravniProstredek.cmbStatniPrislusnost.EditValue.ToString().Trim() : null);
			}
      formDopravniProstredek.Dispose();
    }
    #endregion



    #region Udalosti
    private void btnEVPridat_Click(object sender, System.EventArgs e)
    {
      // At most 9 events; further clicks do nothing.
      if (TempTables.EV.Rows.Count >= 9)
      {
        return;
      }

      this.Cursor = Cursors.WaitCursor;

      // povolim pole prvku 'EV' a vytvorim novy prvek EV
      txtEV01.Enabled = true;
      cmbEV03.Enabled = true;
      chkEV04.Enabled = true;
      cmbEVI10.Enabled = true;
      pcUdalosti.Enabled = true;
      // A new empty EV object is appended to tcpp.EV, and a row is added to TempTables.EV to keep
      // the two lists the same length.
      this.tcpp.EV.Add(new ZallaDor.Ncts.Klient.Tcp.EV());

      DataRow dr = TempTables.EV.NewRow();
      // The EV column is a 1-based sequence number: with 2 rows present, the new row gets 3.
      dr["EV"] = TempTables.EV.Rows.Count + 1;
      gridEV.DataSource = null;
      TempTables.EV.Rows.Add(dr);
      gridEV.DataSource = TempTables.EV;
      // Selects the newly added last row.
      gridEV.CurrentRowIndex = TempTables.EV.Rows.Count - 1;

      this.Cursor = Cursors.Default;
    }

    private void btnEVOdebrat_Click(object sender, System.EventArgs e)
    {
      if (gridEV.CurrentRowIndex == -1)
      {
        return;
      }

      // The index is captured before the selection is moved to row 0, because that move changes
      // CurrentRowIndex.
      int idx = gridEV.CurrentRowIndex;
      if (gridEV.CurrentRowIndex != 0)
      {
        gridEV.CurrentCell = new DataGridCell(0, 0);
      }

      // The chosen event is removed from tcpp.EV, but the last row is removed from TempTables.EV.
      // That table holds only sequence numbers, so numbering stays contiguous: removing event 2 of
      // 3 leaves rows 1 and 2.
      tcpp.EV.RemoveAt(idx);
      TempTables.EV.Rows.RemoveAt(TempTables.EV.Rows.Count - 1);

      // When no events remain, the child tables for the event are emptied, every event editor is
      // cleared and disabled, and the tab control returns to its first page.
      if (TempTables.EV.Rows.Count == 0)
      {
        TempTables.EVTC.Rows.Clear();
        TempTables.QEVT.Rows.Clear();
        TempTables.EVSIID.Rows.Clear();
        txtEV01.Text = "";
        cmbEV03.EditValue = null;
        chkEV04.Checked = false;
        chkEVI01.Checked = false;
        txtEVI04.Text = "";
        txtEVI05.Text = "";
        txtEVI07.Text = "";
        cmbEVI10.EditValue = null;
        txtEVI02.Text = "";
        cmbEVT04.EditValue = null;
        txtEVT06.Text = "";
        txtEVT07.Text = "";
        txtEVT10.Text = "";
        cmbEVT12.EditValue = null;

        txtEV01.Enabled = cmbEV03.Enabled = chkEV04.Enabled = cmbEVI10.Enabled = false;
        pcUdalosti.SelectedTabPageIndex = 0;
        pcUdalosti.Enabled = false;
      }

      UpdateGridEV();
    }

    private void UpdateTabUdalost()
    {
      // Assumes a valid selected row; the event at that index is loaded into the shared editors
      // after the child grids are refreshed.
      int Index = gridEV.CurrentRowIndex;
      UpdateGridEVTC();
      UpdateGridQEVT();
      UpdateGridEVSIID();

      ZallaDor.Ncts.Klient.Tcp.EV udalost = (ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[Index];

      txtEV01.Text = udalost.EV01;
      if (udalost.EV03 != null)
        cmbEV03.EditValue = udalost.EV03;
      else
        cmbEV03.EditValue = null;
      // Flags are stored as 1 or 0; any value other than 1 shows as unchecked.
      chkEV04.Checked = (udalost.EV04 == 1) ? true : false;
      chkEVI01.Checked = (udalost.EVI01 == 1) ? true : false;
			// Datum and CeleCislo values are shown only when IsSet; otherwise the editor is
			// cleared.
			txtEVI04.Text = (udalost.EVI04.IsSet == true) ? udalost.EVI04.ToString() : "";
      txtEVI05.Text = udalost.EVI05;
      txtEVI07.Text = udalost.EVI07;
      if (udalost.EVI10 != null)
        cmbEVI10.EditValue = udalost.EVI10;
      else
        cmbEVI10.EditValue = null;
      txtEVI02.Text = udalost.EVI02;
      if (udalost.EVT04.IsSet)
        cmbEVT04.EditValue = (string)udalost.EVT04;
      else
        cmbEVT04.EditValue = null;
      txtEVT06.Text = (udalost.EVT06.IsSet == true) ? udalost.EVT06.ToString() : "";
      txtEVT07.Text = udalost.EVT07;
      txtEVT10.Text = udalost.EVT10;
      if (udalost.EVT12 != null)
        cmbEVT12.EditValue = udalost.EVT12;
      else
        cmbEVT12.EditValue = null;
    }

    private void UpdateTppUdalost(int Index)
    {
      // With no events there is nothing to write back to.
      if (tcpp.EV.Count == 0)
      {
        return;
      }
      ZallaDor.Ncts.Klient.Tcp.EV udalost = (ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[Index];
      // Text is trimmed, and an empty result is stored as null. Empty date and number fields are
      // stored as default(Datum) or default(CeleCislo).
      udalost.EV01 = txtEV01.Text.Trim().Length > 0 ? txtEV01.Text.Trim() : null;
      udalost.EV03 = (cmbEV03.EditValue != null) ? cmbEV03.EditValue.ToString().Trim() : null;
      udalost.EV04 = chkEV04.Checked == true ? 1 : 0;
      udalost.EVI01 = chkEVI01.Checked == true ? 1 : 0;
      udalost.EVI04 = (txtEVI04.Text.Trim().Length > 0) ? (Datum)txtEVI04.Text.Trim() : default(Datum);
      udalost.EVI05 = txtEVI05.Text.Trim().Length > 0 ? txtEVI05.Text.Trim() : null;
      udalost.EVI07 = txtEVI07.Text.Trim().Length > 0 ? txtEVI07.Text.Trim() : null;
      udalost.EVI10 = (cmbEVI10.EditValue != null) ? cmbEVI10.EditValue.ToString().Trim() : null;
      udalost.EVI02 = txtEVI02.Text.Trim().Length > 0 ? txtEVI02.Text.Trim() : null;
      udalost.EVT04 = (cmbEVT04.EditValue == null) ? default(CeleCislo) : (CeleCislo)(cmbEVT04.EditValue.ToString().Trim());
      udalost.EVT06 = (txtEVT06.Text.Trim().Length > 0) ? (Datum)txtEVT06.Text.Trim() : default(Datum);
      udalost.EVT07 = txtEVT07.Text.Trim().Length > 0 ? txtEVT07.Text.Trim() : null;
      udalost.EVT10 = txtEVT10.Text.Trim().Length > 0 ? txtEVT10.Text.Trim() : null;
      udalost.EVT12 = (cmbEVT12.EditValue != null) ? cmbEVT12.EditValue.ToString().Trim() : null;
      // EVSI01 is derived from the number of EVSIID entries: 2 entries give 2, and none gives
      // default(CeleCislo).
      udalost.EVSI01 = udalost.EVSIID.Count > 0 ? (CeleCislo)udalost.EVSIID.Count : default(CeleCislo);
    }

    #endregion

    private void gridEV_CurrentRowChanged(object sender, RowChangedEventArgs e)
    {
      // Order matters: the editors are saved into the old event first, because loading the new
      // event overwrites them.
      UpdateTppUdalost(e.OldIndex);
      UpdateTabUdalost();
    }
    #region GUF 
    private void btnGUFPridat_Click(object sender, System.EventArgs e)
    {
      FormZajisteni formZajisteni = new FormZajisteni(cis);
      formZajisteni.ShowDialog(this);
      if (formZajisteni.DialogResult == DialogResult.OK)
      {
        // Column positions are fixed: 0 is GUF01, 1 is GUF02VS, 2 is GUF03, 3 is GUF05 and 4 is
        // GUF01Z. Empty fields are stored as empty strings, and the grid is rebound after the row
        // is added.
        DataRow dr = dtGUF.NewRow();
        dr[0] = formZajisteni.txtGUF01.Text.Length > 0 ? formZajisteni.txtGUF01.Text.Trim() : "";
        dr[4] = formZajisteni.txtGUF01Z.Text.Length > 0 ? formZajisteni.txtGUF01Z.Text.Trim() : "";
        dr[1] = formZajisteni.txtGUF02VS.Text.Length > 0 ? formZajisteni.txtGUF02VS.Text.Trim() : "";
        dr[2] = formZajisteni.txtGUF03.Text.Length > 0 ? formZajisteni.txtGUF03.Text.Trim() : "";
        dr[3] = formZajisteni.txtGUF05.Text.Length > 0 ? formZajisteni.txtGUF05.Text.Trim() : "";
        gridGUF.DataSource = null;
        dtGUF.Rows.Add(dr);
        gridGUF.DataSource = dtGUF;
      }
      formZajisteni.Dispose();
    }

    private void btnGUFOdebrat_Click(object sender, System.EventArgs e)
    {
      if (gridGUF.CurrentRowIndex != -1)
      {
        // The grid's current row index is used as the row position in dtGUF.
        dtGUF.Rows.RemoveAt(gridGUF.CurrentRowIndex);
      }
    }
    #endregion GUF 
  }
}
