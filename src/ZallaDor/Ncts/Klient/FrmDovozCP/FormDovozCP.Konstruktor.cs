/*
 * Lets the user edit an import document held in the shared `dovoz` object. It handles the
 * chemical-substance and motor-vehicle lists of the current goods item, the addresses of that
 * item's participating recipient and sender, switching between goods items, binding of code-list
 * combos, the window title, and two constructors. One constructor starts a new document and the
 * other opens an existing one. Every item-level handler works on `dovoz.G[IndexPoložkyZboží]`, so
 * that index must point at the focused item. Each constructor must call `InitializeComponent`
 * before any code that touches controls, and must set `TempTables`, `dtGVOZ` and the grids before
 * `InitGridPolozkyZbozi` and `UpdateControls` run.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ZallaDor.CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient;
using SourceGrid;

using dsTempTables = ZallaDor.Ncts.Klient.FrmDovozESD.dsTempTables;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Okno pro editaci dovozu.
	/// </summary>
	public partial class FormDovozCP : PostLineBaseForm
	{
        #region Události

        /// <summary>
        /// Opens an empty substance dialog, and on OK appends a new GCHM built from the CAS and ES
        /// text boxes to the current item's list. The grid is then refreshed and the last row
        /// selected even after Cancel, so the previous last row stays focused.
        /// </summary>
        private void btnChemickeLatkyPridat_Click(object sender, System.EventArgs e)
        {
            FormChemickeLatky frmChemickeLatky = new FormChemickeLatky(cis);
            frmChemickeLatky.ShowDialog(this);
            if (frmChemickeLatky.DialogResult == DialogResult.OK)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GCHM.Add
                    (new Dovoz_CP.GCHM(frmChemickeLatky.txtCAS.Text, frmChemickeLatky.txtES.Text));
            }
            // Dispose runs only after both text boxes have been read into the new GCHM, because
            // the dialog's controls are still needed until then.
            frmChemickeLatky.Dispose();
            UpdateGridChemickeLatky();
            // Selects the row at list count minus one; for example, adding a third substance
            // selects row 2, and an empty list gives -1.
            gridChemickeLatky.CurrentRowIndex = ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GCHM.Count - 1;
        }

        private void btnChemickeLatkyOdebrat_Click(object sender, System.EventArgs e)
        {
            // -1 means no grid row is selected. Otherwise the grid row index is used directly as
            // the list index, which relies on the grid rows being in list order.
            if (gridChemickeLatky.CurrentRowIndex != -1)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GCHM.RemoveAt(gridChemickeLatky.CurrentRowIndex);
            }
            UpdateGridChemickeLatky();
            // After a removal, selection jumps to the first remaining row, not to a neighbour. The
            // count is read from the temp table because that table, not the GCHM list, is the
            // grid's source.
            if (TempTables.ChemickeLatky.Rows.Count > 0)
                gridChemickeLatky.CurrentRowIndex = 0;
        }

        private void btnChemickeLatkyUpravit_Click(object sender, System.EventArgs e)
        {
            // Editing needs a selected row; with none, the handler returns before opening any
            // dialog.
            if (gridChemickeLatky.CurrentRowIndex == -1)
                return;

            // The dialog is prefilled with the selected GCHM entry cast from the current item's
            // list.
            FormChemickeLatky frmChemickeLatky = new FormChemickeLatky(cis, (Dovoz_CP.GCHM)((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GCHM[gridChemickeLatky.CurrentRowIndex]);
            frmChemickeLatky.ShowDialog(this);
            // On OK the entry at the same index is replaced by a new GCHM object rather than
            // changed in place; on Cancel the list is left as it was.
            if (frmChemickeLatky.DialogResult == DialogResult.OK)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GCHM[gridChemickeLatky.CurrentRowIndex] =
                    new Dovoz_CP.GCHM(frmChemickeLatky.txtCAS.Text, frmChemickeLatky.txtES.Text);
            }
            frmChemickeLatky.Dispose();
            // The row index is saved before the refresh and restored afterwards, so the edited row
            // stays selected instead of wherever the refresh leaves the cursor.
            int old = gridChemickeLatky.CurrentRowIndex;
            UpdateGridChemickeLatky();
            gridChemickeLatky.CurrentRowIndex = old;
        }

        /// <summary>
        /// Adds a vehicle built from three text boxes. An empty box becomes null, and any other
        /// value is trimmed. For example, " AB1 " becomes "AB1", "" becomes null, and "   " becomes
        /// an empty string because its length is above zero.
        /// </summary>
        private void btnGVOZPridat_Click(object sender, System.EventArgs e)
        {
            FormMotorovaVozidla frmMotorovaVozidla = new FormMotorovaVozidla(cis);
            frmMotorovaVozidla.ShowDialog(this);
            if (frmMotorovaVozidla.DialogResult == DialogResult.OK)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ.Add
                    (new Dovoz_CP.GVOZ((frmMotorovaVozidla.txtGVOZ01.Text.Length > 0 ? frmMotorovaVozidla.txtGVOZ01.Text.Trim() : null),
                        (frmMotorovaVozidla.txtGVOZ02.Text.Length > 0 ? frmMotorovaVozidla.txtGVOZ02.Text.Trim() : null),
                        (frmMotorovaVozidla.txtGVOZ03.Text.Length > 0 ? frmMotorovaVozidla.txtGVOZ03.Text.Trim() : null)));
            }
            frmMotorovaVozidla.Dispose();
            UpdateGridGVOZ();
            // As with substances, the last row is selected after the refresh; for example, five
            // vehicles give index 4.
            gridGVOZ.CurrentRowIndex = ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ.Count - 1;
        }

        private void btnGVOZOdebrat_Click(object sender, System.EventArgs e)
        {
            // Removes the vehicle at the selected grid row, using the row index as the list index,
            // and does nothing to the list when no row is selected.
            if (gridGVOZ.CurrentRowIndex != -1)
            {
                ((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ.RemoveAt(gridGVOZ.CurrentRowIndex);
            }
            UpdateGridGVOZ();
            // dtGVOZ is the vehicle grid's data source, so its row count decides whether row 0 can
            // be selected.
            if (dtGVOZ.Rows.Count > 0)
                gridGVOZ.CurrentRowIndex = 0;
        }

        private void btnGVOZUpravit_Click(object sender, System.EventArgs e)
        {
            // Without a selected vehicle row there is nothing to edit, so the dialog is not shown.
            if (gridGVOZ.CurrentRowIndex == -1)
                return;

			// The dialog receives the selected GVOZ so its fields start with the stored values.
			FormMotorovaVozidla frmMotorovaVozidla = new FormMotorovaVozidla(cis, (Dovoz_CP.GVOZ)((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ[gridGVOZ.CurrentRowIndex]);
            frmMotorovaVozidla.ShowDialog(this);
			// On OK the selected slot gets a new GVOZ with the same empty-to-null and trim rule
			// used when adding.
			if (frmMotorovaVozidla.DialogResult == DialogResult.OK)
            {
				((Dovoz_CP.G)dovoz.G[IndexPoložkyZboží]).GVOZ[gridGVOZ.CurrentRowIndex] =
					new Dovoz_CP.GVOZ((frmMotorovaVozidla.txtGVOZ01.Text.Length > 0 ? frmMotorovaVozidla.txtGVOZ01.Text.Trim() : null),
						(frmMotorovaVozidla.txtGVOZ02.Text.Length > 0 ? frmMotorovaVozidla.txtGVOZ02.Text.Trim() : null),
						(frmMotorovaVozidla.txtGVOZ03.Text.Length > 0 ? frmMotorovaVozidla.txtGVOZ03.Text.Trim() : null));
            }
            frmMotorovaVozidla.Dispose();
            // The selected index survives the grid refresh, keeping the edited vehicle focused.
            int old = gridGVOZ.CurrentRowIndex;
            UpdateGridGVOZ();
            gridGVOZ.CurrentRowIndex = old;
        }

        /// <summary>
        /// Copies the current item's GTCE fields into an Adresa, then edits it in the shared
        /// address dialog with the extra TCE_EOT group shown. The edited values are written back
        /// only when the dialog does not return Cancel.
        /// </summary>
        private void btnGTCEUpravit_Click(object sender, EventArgs e)
        {
            // Works on the item at IndexPoložkyZboží, so the focused item must already be indexed
            // before this button is usable.
            Dovoz_CP.G pol_zbož = (Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];
            Adresa adresa = new Adresa();
            adresa.NázevJméno = pol_zbož.GTCE01;
            adresa.Ulice = pol_zbož.GTCE02;
            adresa.PSČ = pol_zbož.GTCE03;
            adresa.Město = pol_zbož.GTCE04;
            adresa.Stát = pol_zbož.GTCE05;
            adresa.TIN = pol_zbož.GTCE07;
            adresa.DIC = pol_zbož.GTCE08;
            adresa.ZkracenyNazev = pol_zbož.GTCE_EOT01A;
            adresa.CisloOP = pol_zbož.GTCE_EOT06;

            // The dialog gets the server connection, code lists and user code lists, and user code
            // lists edited there are copied back below.
            FormAdresaVPolozkach frmAdresa = new FormAdresaVPolozkach(this.Páťa, this.cis, this.uživatelskéČíselníky);
            frmAdresa.Icon = this.Icon;
            frmAdresa.ShowInTaskbar = false;
            frmAdresa.Adresa = adresa;
            frmAdresa.Text = "Zúčastněný příjemce";
            frmAdresa.grpTCE_EOT.Visible = true;

            DialogResult frmAdresaResult = frmAdresa.ShowDialog();
            // The user code lists are taken back before the Cancel check, so changes made to them
            // inside the dialog are kept even when the address is discarded.
            this.uživatelskéČíselníky = frmAdresa.UživatelskéČíselníky;

            // Only Cancel discards the edits. Any other dialog result, not just OK, writes the
            // address back.
            if (frmAdresaResult == DialogResult.Cancel)
            {
                frmAdresa.Dispose();
                return;
            }

            adresa = frmAdresa.Adresa;
            // Each field is trimmed, and a null stays null instead of throwing; for example, "
            // Praha " is stored as "Praha".
            pol_zbož.GTCE01 = adresa.NázevJméno == null ? null : adresa.NázevJméno.Trim();
            pol_zbož.GTCE02 = adresa.Ulice == null ? null : adresa.Ulice.Trim();
            pol_zbož.GTCE03 = adresa.PSČ == null ? null : adresa.PSČ.Trim();
            pol_zbož.GTCE04 = adresa.Město == null ? null : adresa.Město.Trim();
            pol_zbož.GTCE05 = adresa.Stát == null ? null : adresa.Stát.Trim();
            pol_zbož.GTCE07 = adresa.TIN == null ? null : adresa.TIN.Trim();
            pol_zbož.GTCE08 = adresa.DIC == null ? null : adresa.DIC.Trim();
            pol_zbož.GTCE_EOT01A = adresa.ZkracenyNazev == null ? null : adresa.ZkracenyNazev.Trim();
            pol_zbož.GTCE_EOT06 = adresa.CisloOP == null ? null : adresa.CisloOP.Trim();
            // The text box shows the name as returned by the dialog, before trimming, while the
            // item field stores the trimmed value.
            txtGTCE01.Text = adresa.NázevJméno;

            frmAdresa.Dispose();
        }

        /// <summary>
        /// Same flow as the recipient handler, for the GTCR sender fields. It maps fewer fields and
        /// does not show the TCE_EOT group.
        /// </summary>
        private void btnGTCRUpravit_Click(object sender, EventArgs e)
        {
            Dovoz_CP.G pol_zbož = (Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];
            Adresa adresa = new Adresa();
            adresa.NázevJméno = pol_zbož.GTCR01;
            adresa.Ulice = pol_zbož.GTCR02;
            adresa.PSČ = pol_zbož.GTCR03;
            adresa.Město = pol_zbož.GTCR04;
            adresa.Stát = pol_zbož.GTCR05;
            adresa.TIN = pol_zbož.GTCR07;

            FormAdresaVPolozkach frmAdresa = new FormAdresaVPolozkach(this.Páťa, this.cis, this.uživatelskéČíselníky);
            frmAdresa.Icon = this.Icon;
            frmAdresa.ShowInTaskbar = false;
            frmAdresa.Adresa = adresa;
            frmAdresa.Text = "Zúčastněný odesilatel";

            DialogResult frmAdresaResult = frmAdresa.ShowDialog();
            // As for the recipient, user code lists edited in the dialog are kept whether or not
            // the address is accepted.
            this.uživatelskéČíselníky = frmAdresa.UživatelskéČíselníky;

            if (frmAdresaResult == DialogResult.Cancel)
            {
                frmAdresa.Dispose();
                return;
            }

            adresa = frmAdresa.Adresa;
            // The null-preserving trim is applied to each sender field before it is stored on the
            // item.
            pol_zbož.GTCR01 = adresa.NázevJméno == null ? null : adresa.NázevJméno.Trim();
            pol_zbož.GTCR02 = adresa.Ulice == null ? null : adresa.Ulice.Trim();
            pol_zbož.GTCR03 = adresa.PSČ == null ? null : adresa.PSČ.Trim();
            pol_zbož.GTCR04 = adresa.Město == null ? null : adresa.Město.Trim();
            pol_zbož.GTCR05 = adresa.Stát == null ? null : adresa.Stát.Trim();
            pol_zbož.GTCR07 = adresa.TIN == null ? null : adresa.TIN.Trim();

            
            txtGTCR01.Text = adresa.NázevJméno;

            frmAdresa.Dispose();
        }

        /// <summary>
        /// The order matters: first the form's item fields are saved into the item at the old
        /// index, then the index moves to the newly focused row, then the grid and tab are
        /// reloaded. Changing the index first would write the old item's form content into the new
        /// item.
        /// </summary>
        private void gridViewG_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            IndexPoložkyZboží = e.FocusedRowHandle;
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }

        #endregion

        #region Metody

        /// <summary>
		/// provede bindování comboboxů k datům
		/// </summary>
		private void BindCombos()
		{
			// DovozCP
			// H03
            this.cmbH03.DataSource = this.cis.Tables["cs_dekll"];
			// Each combo is bound to a table from cis with display and value on the same column,
			// so the stored value is the code that is shown. Several combos share the same table
			// instance, for example zeme_d.
			this.cmbH03.DisplayMember = "DEKLL";
			this.cmbH03.ValueMember = "DEKLL";
			// H03B
            this.cmbH03B.DataSource = this.cis.Tables["druhjsd"];
			this.cmbH03B.DisplayMember = "DRUHJSD";
			this.cmbH03B.ValueMember = "DRUHJSD";
			// H04
            this.cmbH04.DataSource = this.cis.Tables["zeme_d"];
			this.cmbH04.DisplayMember = "ZEME";
			this.cmbH04.ValueMember = "ZEME";
			// H09
            this.cmbH09.DataSource = this.cis.Tables["zeme_d"];
			this.cmbH09.DisplayMember = "ZEME";
			this.cmbH09.ValueMember = "ZEME";
			// H16N
            this.cmbH16N.DataSource = this.cis.Tables["zpzast"];
			this.cmbH16N.DisplayMember = "ZPZAST";
			this.cmbH16N.ValueMember = "ZPZAST";
			// H17
            this.cmbH17.DataSource = this.cis.Tables["drudo_d"];
			this.cmbH17.DisplayMember = "DRUDO";
			this.cmbH17.ValueMember = "DRUDO";
			// H17H
            this.cmbH17H.DataSource = this.cis.Tables["drudo_d"];
			this.cmbH17H.DisplayMember = "DRUDO";
			this.cmbH17H.ValueMember = "DRUDO";
			// H78
            this.cmbH78.DataSource = new DataView(Ciselniky.CreateOptional(this.cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }, false), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
			// The data source set just above is a view over an optional copy of the customs office
			// table. Its filter keeps offices whose ZEME is CZ plus any row with an empty CELU,
			// sorted by POPIS.
			this.cmbH78.DisplayMember = "CELU";
			this.cmbH78.ValueMember = "CELU";
			// DODP01
            this.cmbDODP01.DataSource = this.cis.Tables["dodp"];
			this.cmbDODP01.DisplayMember = "DODP";
			this.cmbDODP01.ValueMember = "DODP";
			// DODP03
            this.cmbDODP03.DataSource = this.cis.Tables["mistopn"];
			this.cmbDODP03.DisplayMember = "MISTOPN";
			this.cmbDODP03.ValueMember = "MISTOPN";
			// RHU03
            this.cmbRHU03.DataSource = this.cis.Tables["typskl"];
			this.cmbRHU03.DisplayMember = "TYPSKL";
			this.cmbRHU03.ValueMember = "TYPSKL";
			// TRAN01
            this.cmbTRAN01.DataSource = this.cis.Tables["mena"];
			this.cmbTRAN01.DisplayMember = "MENA";
			this.cmbTRAN01.ValueMember = "MENA";
			// TRAN04
            this.cmbTRAN04.DataSource = this.cis.Tables["obchodnioperace"];
			this.cmbTRAN04.DisplayMember = "KOD";
			this.cmbTRAN04.ValueMember = "KOD";
			// UDV
            this.cmbUDV.DataSource = this.cis.Tables["udv"];
			this.cmbUDV.DisplayMember = "UDV";
			this.cmbUDV.ValueMember = "UDV";
			// TCR
            this.cmbTCR05.DataSource = this.cis.Tables["zeme_d"];
			this.cmbTCR05.DisplayMember = "ZEME";
			this.cmbTCR05.ValueMember = "ZEME";
			// DV1TCR
            this.cmbDV1TCR05.DataSource = this.cis.Tables["zeme_d"];
			this.cmbDV1TCR05.DisplayMember = "ZEME";
			this.cmbDV1TCR05.ValueMember = "ZEME";
			// TOP
            this.cmbTOP05.DataSource = this.cis.Tables["zeme_d"];
			this.cmbTOP05.DisplayMember = "ZEME";
			this.cmbTOP05.ValueMember = "ZEME";
			// TMAN
            this.cmbTMAN05.DataSource = this.cis.Tables["zeme_d"];
			this.cmbTMAN05.DisplayMember = "ZEME";
			this.cmbTMAN05.ValueMember = "ZEME";
			// TCE
            this.cmbTCE05.DataSource = this.cis.Tables["zeme_d"];
			this.cmbTCE05.DisplayMember = "ZEME";
			this.cmbTCE05.ValueMember = "ZEME";
			// REP
            this.cmbREP05N.DataSource = Ciselniky.CreateOptional(this.cis.Tables["zeme_d"], new string[] { "POPIS", "ZEME" }, false);
            // Unlike the other country combos, REP05N is bound to the CreateOptional copy of
            // zeme_d rather than to the table itself.
            this.cmbREP05N.DisplayMember = "ZEME";
			this.cmbREP05N.ValueMember = "ZEME";
			// TDKL
            this.cmbTDKL05.DataSource = this.cis.Tables["zeme_d"];
			this.cmbTDKL05.DisplayMember = "ZEME";
			this.cmbTDKL05.ValueMember = "ZEME";
            // COIMP
            cmbCOIMP01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }, false), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
            // COIMP01 uses the same CZ-or-empty office filter and POPIS sort as H78, on its own
            // view instance.
            cmbCOIMP01.DisplayMember = "CELU";
            cmbCOIMP01.ValueMember = "CELU";

            // POL
            // GU
            // POZOR DataGridLookUpEdit nahrazen DevExpress.XtraEditors.GridLookUpEdit
            this.cmbGU01.Properties.DataSource = this.cis.Tables["cs_jistota"];
			// GU01 is a DevExpress GridLookUpEdit, so its binding goes through Properties and not
			// through the control itself.
			this.cmbGU01.Properties.DisplayMember = "JISTOTA";
			this.cmbGU01.Properties.ValueMember = "JISTOTA";
			// G36
            this.cmbG36.DataSource = this.cis.Tables["zeme_d"];
			this.cmbG36.DisplayMember = "ZEME";
			this.cmbG36.ValueMember = "ZEME";
			// G21
            this.cmbG21.DataSource = this.cis.Tables["zeme_d"];
			this.cmbG21.DisplayMember = "ZEME";
			this.cmbG21.ValueMember = "ZEME";
			// G25
            this.cmbG25.DataSource = new DataView(Ciselniky.CreateOptional(this.cis.Tables["rezim_eu"], new string[] { "POPIS", "REZIM_EU" },false));
            // G25 shows all regimes from the optional copy with no filter and no sort.
            this.cmbG25.DisplayMember = "REZIM_EU";
            this.cmbG25.ValueMember = "REZIM_EU";
            //G25D
            this.cmbG25D.DataSource = new DataView(Ciselniky.CreateOptional(this.cis.Tables["rezim_eu"], new string[] { "POPIS", "REZIM_EU" }, false), "REZIM_EU in('F48','F49')", "POPIS", DataViewRowState.CurrentRows);
            // G25D is limited to regimes F48 and F49, plus nothing else, and is sorted by POPIS.
            this.cmbG25D.DisplayMember = "REZIM_EU";
            this.cmbG25D.ValueMember = "REZIM_EU";
            // Two columns are added explicitly for G25D: the regime code at width 50 and its
            // description at width 150.
            this.cmbG25D.AddColumn("REZIM_EU", 50, "Režim EU");
            this.cmbG25D.AddColumn("POPIS", 150, "Popis");
            //G17
            this.cmbG17N.DataSource = Ciselniky.CreateOptional(this.cis.Tables["odpadyzv"], new string[] { "POPIS", "ODPADYZV" }, false);
            // The waste combos G17N and G16N bind to CreateOptional copies of their tables rather
            // than to the plain tables.
            this.cmbG17N.DisplayMember = "ODPADYZV";
            this.cmbG17N.ValueMember = "ODPADYZV";
            //G16
            this.cmbG16N.DataSource = Ciselniky.CreateOptional(this.cis.Tables["odpady"], new string[] { "POPIS", "ODPADY" }, false);
            this.cmbG16N.DisplayMember = "ODPADY";
            this.cmbG16N.ValueMember = "ODPADY";
			// COCON01
            this.cmbCOCON01.DataSource = new DataView(Ciselniky.CreateOptional(this.cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }, false), "", "POPIS", DataViewRowState.CurrentRows);
			// The empty filter string keeps every office here, unlike the CZ-limited office
			// combos, and still sorts by POPIS.
			this.cmbCOCON01.DisplayMember = "CELU";
			this.cmbCOCON01.ValueMember = "CELU";
			// POPL01
            cmbPOPL01.DataSource = cis.Tables["cs_zpp"];
			this.cmbPOPL01.DisplayMember = "ZPP";
			this.cmbPOPL01.ValueMember = "ZPP";
			// GMJ01
            this.cmbGMJ01.DataSource = this.cis.Tables["cs_mjt"];
			// The unit combos GMJ01, GKV01 and GMJZ01 share the cs_mjt table, each with MJT as
			// both value and display.
			this.cmbGMJ01.ValueMember = "MJT";
			this.cmbGMJ01.DisplayMember = "MJT";
			// GKV01
            this.cmbGKV01.DataSource = this.cis.Tables["cs_mjt"];
			this.cmbGKV01.ValueMember = "MJT";
			this.cmbGKV01.DisplayMember = "MJT";
			// GMJZ01
            this.cmbGMJZ01.DataSource = this.cis.Tables["cs_mjt"];
			this.cmbGMJZ01.ValueMember = "MJT";
			this.cmbGMJZ01.DisplayMember = "MJT";
			// G09
            this.cmbG09.DataSource = this.cis.Tables["cs_uplacs"];
			this.cmbG09.ValueMember = "UPLACS";
			this.cmbG09.DisplayMember = "UPLACS";
            // G09Q
            this.cmbG09Q.DataSource = this.cis.Tables["cs_uplacs"];
            this.cmbG09Q.ValueMember = "UPLACS";
            this.cmbG09Q.DisplayMember = "UPLACS";
			// G12
            this.cmbG12.DataSource = this.cis.Tables["cs_uplacs"];
			this.cmbG12.ValueMember = "UPLACS";
			this.cmbG12.DisplayMember = "UPLACS";
			// GZB03
            this.cmbGZB03.DataSource = this.cis.Tables["cs_tarpkod"];
			this.cmbGZB03.ValueMember = "PKOD";
			this.cmbGZB03.DisplayMember = "PKOD";
			// GZB04
            this.cmbGZB04.DataSource = this.cis.Tables["cs_tarpkod"];
			this.cmbGZB04.ValueMember = "PKOD";
			this.cmbGZB04.DisplayMember = "PKOD";
			// GZB05
            this.cmbGZB05.DataSource = this.cis.Tables["cs_tarpkod"];
			this.cmbGZB05.ValueMember = "PKOD";
			this.cmbGZB05.DisplayMember = "PKOD";
			// GZB06
            this.cmbGZB06.DataSource = this.cis.Tables["cs_tarpkod"];
			this.cmbGZB06.ValueMember = "PKOD";
			this.cmbGZB06.DisplayMember = "PKOD";
			// GZB07
            this.cmbGZB07.DataSource = this.cis.Tables["cs_tarpkod"];
			this.cmbGZB07.ValueMember = "PKOD";
			this.cmbGZB07.DisplayMember = "PKOD";
			// GZB08
            this.cmbGZB08.DataSource = this.cis.Tables["cs_tarpkod"];
			this.cmbGZB08.ValueMember = "PKOD";
			this.cmbGZB08.DisplayMember = "PKOD";
			// GMJ03
            this.cmbGMJ03.DataSource = this.cis.Tables["cs_upresneni"];
			this.cmbGMJ03.ValueMember = "UPRESNENI";
			this.cmbGMJ03.DisplayMember = "UPRESNENI";
			// GKV03
            this.cmbGKV03.DataSource = this.cis.Tables["cs_upresneni"];
			this.cmbGKV03.ValueMember = "UPRESNENI";
			this.cmbGKV03.DisplayMember = "UPRESNENI";
		}

        private void NazevDokladu()
        {
            // Builds the window title from the document name and the simplified-procedure
            // checkbox. For example, name "ABC" with chkH65 checked gives "Dovoz - ABC -
            // Zjednodušený postup", and an empty name gives "Dovoz" followed by the same suffix.
            if (txtNazev.Text.Length > 0)
            {
                this.Text = "Dovoz - " + txtNazev.Text + (chkH65.Checked ? " - Zjednodušený postup" : "");
            }
            else
            {
                this.Text = "Dovoz" + (chkH65.Checked ? " - Zjednodušený postup" : "");
            }


            // The template suffix is added last, after the name and procedure parts.
            if (šablona) { this.Text = this.Text + " - Šablona"; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Per-form set of temporary tables that serve as data sources for the detail grids of the
        /// focused item.
        /// </summary>
        dsTempTables TempTables = new dsTempTables();
        /// <summary>
        /// Creates a new document. It sets the shared fields, creates a fresh DovozCP with one
        /// empty goods item, builds the controls, then fills the representative data from the
        /// user's settings before the controls are updated.
        /// </summary>
        public FormDovozCP(bool národníTranzit, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, Uživatel uzivatel, string status = null)
		{
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = uzivatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;

            FormMain = fm;

            // The new document is built with the code lists. A status passed in replaces the
            // document's own status, and a null status keeps it.
            dovoz = new Dovoz_CP.DovozCP(cis);
            this.status = status;
            if (status != null)
                dovoz.Status = status;

            // Status "D" gives the document a fixed demo name, which NazevDokladu later shows in
            // the title.
            if (dovoz.Status == "D")
            {
                dovoz.Nazev = "Demoverze - nový doklad";
            }

            // One empty goods item is added so the item grid and tab have a row to edit.
            // Reindexing then runs on that list.
            dovoz.G.Add(new Dovoz_CP.G());

            PřeindexujPoložkyZboží();

            // Subscribes to the main form's Closing event through FormMain_Closing.
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);

            // Loads images from Graphicx.dll in the same directory as the executing assembly.
            // Assembly.LoadFile throws if the file is not there.
            rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

            // All code from here on needs the controls to exist. In this constructor events are
            // bound before combos, while the editing constructor binds them after UpdateControls.
            InitializeComponent();
            PostInitializeComponents();
            BindEvents();
            BindCombos();

            //Grid Naklado kusy
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            // Each detail grid is bound to its temp table, and the vehicle grid to dtGVOZ, before
            // InitGridPolozkyZbozi runs.
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
            gridGVOZ.DataSource = dtGVOZ;

            // Runs after the grid sources are set and after the first empty item was added.
            InitGridPolozkyZbozi();

            // Propoj příjemce se zástupem
            dovoz.REP01 = this.Uživatel.Nastavení.ZástupceJméno;
            // The representative's name, position, address and TIN come from the user's settings.
            // Only new documents get them, because the editing constructor does not copy them.
            dovoz.REP02 = this.Uživatel.Nastavení.ZástupcePostavení;
            dovoz.REP01N = this.Uživatel.Nastavení.ZástupceNázev;
            dovoz.REP02N = this.Uživatel.Nastavení.ZástupceUlice;
            dovoz.REP03N = this.Uživatel.Nastavení.ZástupcePSČ;
            dovoz.REP04N = this.Uživatel.Nastavení.ZástupceMěsto;
            dovoz.REP05N = this.Uživatel.Nastavení.ZástupceStát;
            dovoz.REP07N = this.Uživatel.Nastavení.ZástupceTIN;
            

            // Zpřístupnit/znepřístupnit dispozici a kód dispozice
            UpdateControls();

            // Nmae of document in window title
            NazevDokladu();

            // F3
            chkSkutecnyPrijemce.Visible = ConfigurationSettings.AppSettings["Priravik"] != null &&
                                          ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim().Equals("true");

            // F4
            Set_btExterniDataVisible();

            // B3
            Set_btnDopCertVisible();

            // DMF
            Set_btImGPAVisible();
        }

        /// <summary>
		/// konstruktor pro editaci již existujícího dokladu
		/// </summary>
		/// <param name="Páťa"></param>
		/// <param name="cis"></param>
		/// <param name="dovozCP"></param>
        public FormDovozCP(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, Dovoz_CP.DovozCP dovozCP, Uživatel uzivatel, string status = null)
		{
			// Opens an existing document. The passed DovozCP becomes `dovoz`, and some states are
			// adjusted before the controls are built. For two states a second document is parsed
			// from PrijatyDoklad and used to set which controls are enabled.
			this.cis = cis;
			this.Páťa = Páťa;
            this.Uživatel = uzivatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.status = status;

            FormMain = fm;
            // Here the Closing subscription happens before the controls are built, whereas the
            // new-document constructor subscribes after creating the document.
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);

			dovoz = dovozCP;
			// dovozP stays null unless the document is in one of the two states handled after
			// NazevDokladu.
			dovozP = null;
			//HACK pro dokument 27 - "Přeskladnění" který zpřístupní "Stav dokladu"
			if (dovoz.Stav == Dovoz_CP.DovozCPStav.PřeskladněníDokument)
				dovoz.Stav = Dovoz_CP.DovozCPStav.Předběžný;

            // For these three states, PrijatyDoklad is set to the document's current serialized
            // form.
            if (dovoz.Stav == Dovoz_CP.DovozCPStav.PropuštěníZbožíSOpožděnýmPodáním || dovoz.Stav == Dovoz_CP.DovozCPStav.DokumentÚdajeDoNezpracování || dovoz.Stav == Dovoz_CP.DovozCPStav.Reexport)
                dovoz.PrijatyDoklad = dovoz.ToString();

            // For this state, PrijatyDoklad is instead set to the output of Transform with
            // "D_N_DJZCP".
            if (dovoz.Stav == Dovoz_CP.DovozCPStav.UrčeníCelníhoOrgánuKVypracováníDokladu)
                dovoz.PrijatyDoklad = dovoz.Transform("D_N_DJZCP");
			
			// Same resource loading from Graphicx.dll next to the executing assembly as in the
			// new-document constructor.
			rm = new ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (System.Drawing.Bitmap)rm.GetObject("InternetExplorer.gif");

			// BindCombos runs right after the controls are built. BindEvents comes later, after
			// UpdateControls.
			InitializeComponent();
			PostInitializeComponents();
			BindCombos();

			//Grid Naklado kusy
            gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
            // The detail grids get the same sources as in the new-document constructor.
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
            gridGVOZ.DataSource = dtGVOZ;

			InitGridPolozkyZbozi();

            // Runs before BindEvents in this constructor.
            UpdateControls();

            BindEvents();
			
            NazevDokladu();
            // DoplňkovéProhlášení does not set PrijatyDoklad above, so parsing relies on the value
            // the loaded document already carries.
            if (dovoz.Stav == Dovoz_CP.DovozCPStav.UrčeníCelníhoOrgánuKVypracováníDokladu || dovoz.Stav == Dovoz_CP.DovozCPStav.DoplňkovéProhlášení)
            {
                // The parse runs after the controls exist, because SetEnabledDNCPCollection then
                // walks the form's Controls.
                dovozP = Dovoz_CP.DovozCP.Parse(cis, dovoz.PrijatyDoklad);
                SetEnabledDNCPCollection(Controls);
            }

            // Snapshot of the serialized document, taken after every change this constructor makes
            // to `dovoz`, including the state remap and PrijatyDoklad.
            obsahDokladu = dovoz.ToString();

            // F3
            chkSkutecnyPrijemce.Visible = ConfigurationSettings.AppSettings["Priravik"] != null &&
                                          ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim().Equals("true");

            // F4
            Set_btExterniDataVisible();
            
            // B3
            Set_btnDopCertVisible();

            // DMF
            Set_btImGPAVisible();
		}

	    #endregion

	}
}
