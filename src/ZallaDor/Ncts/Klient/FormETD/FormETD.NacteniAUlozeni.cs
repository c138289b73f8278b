/*
 * Moves an ETD document between a Windows Forms editor and its in-memory object, and sends it to a
 * service for storage. BindCombos attaches the lookup tables in cis to the form's combo boxes, and
 * UpdateControls then copies every header field, grid and goods item from etd into the controls.
 * UpdateETD does the reverse, turning blank text into null and recomputing the H44 total from the
 * items' packages. Ulozit serializes etd to text, inserts or updates it through Páťa and keeps
 * that text in obsahDokladu. The Closing handler compares that text with a fresh serialization to
 * decide whether to ask about unsaved changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormETD
{
	public partial class FormETD : PostLineBaseForm
	{
		/// <summary>
		/// Binds each lookup combo to a table of cis, with a code column and a description column.
		/// Several combos share one table; "zeme", for example, feeds nine country combos. Display
		/// and value member are the same code column, so SelectedValue is the code that UpdateETD
		/// writes back.
		/// </summary>
		private void BindCombos()
		{
			this.cmbH16N.DataSource = this.cis.Tables["zpzast"];
			this.cmbH16N.DisplayMember = "ZPZAST";
			this.cmbH16N.ValueMember = "ZPZAST";
			this.cmbH16N.AddColumn("ZPZAST", 50, "Kód");
			this.cmbH16N.AddColumn("POPIS", 150, "Popis");

			this.cmbH16U.DataSource = this.cis.Tables["zpzast"];
			this.cmbH16U.DisplayMember = "ZPZAST";
			this.cmbH16U.ValueMember = "ZPZAST";
			this.cmbH16U.AddColumn("ZPZAST", 50, "Kód");
			this.cmbH16U.AddColumn("POPIS", 150, "Popis");

			this.cmbH04.DataSource = this.cis.Tables["zeme"];
			this.cmbH04.DisplayMember = "ZEME";
			this.cmbH04.ValueMember = "ZEME";
			this.cmbH04.AddColumn("ZEME", 50, "Kód");
			this.cmbH04.AddColumn("POPIS", 150, "Popis");

			this.cmbTP05.DataSource = this.cis.Tables["zeme"];
			this.cmbTP05.DisplayMember = "ZEME";
			this.cmbTP05.ValueMember = "ZEME";
			this.cmbTP05.AddColumn("ZEME", 50, "Kód");
			this.cmbTP05.AddColumn("POPIS", 150, "Popis");

			this.cmbREP05U.DataSource = this.cis.Tables["zeme"];
			this.cmbREP05U.DisplayMember = "ZEME";
			this.cmbREP05U.ValueMember = "ZEME";
			this.cmbREP05U.AddColumn("ZEME", 50, "Kód");
			this.cmbREP05U.AddColumn("POPIS", 150, "Popis");
			this.cmbREP05N.DataSource = this.cis.Tables["zeme"];
			this.cmbREP05N.DisplayMember = "ZEME";
			this.cmbREP05N.ValueMember = "ZEME";
			this.cmbREP05N.AddColumn("ZEME", 50, "Kód");
			this.cmbREP05N.AddColumn("POPIS", 150, "Popis");

			this.cmbTCE05.DataSource = this.cis.Tables["zeme"];
			this.cmbTCE05.DisplayMember = "ZEME";
			this.cmbTCE05.ValueMember = "ZEME";
			this.cmbTCE05.AddColumn("ZEME", 50, "Kód");
			this.cmbTCE05.AddColumn("POPIS", 150, "Popis");

			this.cmbTCR05.DataSource = this.cis.Tables["zeme"];
			this.cmbTCR05.DisplayMember = "ZEME";
			this.cmbTCR05.ValueMember = "ZEME";
			this.cmbTCR05.AddColumn("ZEME", 50, "Kód");
			this.cmbTCR05.AddColumn("POPIS", 150, "Popis");

			this.cmbTSD05.DataSource = this.cis.Tables["zeme"];
			this.cmbTSD05.DisplayMember = "ZEME";
			this.cmbTSD05.ValueMember = "ZEME";
			this.cmbTSD05.AddColumn("ZEME", 50, "Kód");
			this.cmbTSD05.AddColumn("POPIS", 150, "Popis");

			// The office lists depend on the document type. A CT document uses the CODP01 and
			// CODS01 tables, every other type uses celu_DEP and celu_DES_CZ, and the displayed
			// columns are the same in both cases.
			if (this.typDokladu == TypDokladu.CT)
			{
				this.cmbCODP01.DataSource = this.cis.Tables["CODP01"];
			}
			else
			{
				this.cmbCODP01.DataSource = this.cis.Tables["celu_DEP"];
			}
			this.cmbCODP01.DisplayMember = "CELU";
			this.cmbCODP01.ValueMember = "CELU";
			this.cmbCODP01.AddColumn("CELU", 50, "Číslo CÚ");
			this.cmbCODP01.AddColumn("POPIS", 150, "Název CÚ");
			this.cmbCODP01.AddColumn("ULICE", 150, "Ulice");

			if (this.typDokladu == TypDokladu.CT)
			{
				this.cmbCODS01.DataSource = this.cis.Tables["CODS01"];
			}
			else
			{
				this.cmbCODS01.DataSource = this.cis.Tables["celu_DES_CZ"];
			}
			this.cmbCODS01.DisplayMember = "CELU";
			this.cmbCODS01.ValueMember = "CELU";
			this.cmbCODS01.AddColumn("CELU", 50, "Číslo CÚ");
			this.cmbCODS01.AddColumn("POPIS", 150, "Název CÚ");
			this.cmbCODS01.AddColumn("ULICE", 150, "Ulice");

			this.cmbNAKL02.DataSource = this.cis.Tables["zeme"];
			this.cmbNAKL02.DisplayMember = "ZEME";
			this.cmbNAKL02.ValueMember = "ZEME";
			this.cmbNAKL02.AddColumn("ZEME", 50, "Kód");
			this.cmbNAKL02.AddColumn("POPIS", 150, "Popis");

			this.cmbG11.DataSource = this.cis.Tables["zeme"];
			this.cmbG11.DisplayMember = "ZEME";
			this.cmbG11.ValueMember = "ZEME";
			this.cmbG11.AddColumn("ZEME", 50, "Kód");
			this.cmbG11.AddColumn("POPIS", 150, "Popis");

			this.cmbG51.DataSource = this.cis.Tables["cs_zpuproc"];
			this.cmbG51.DisplayMember = "ZPUPROC";
			this.cmbG51.ValueMember = "ZPUPROC";
			this.cmbG51.AddColumn("ZPUPROC", 100, "Způsob proclení");
			this.cmbG51.AddColumn("POPIS", 300, "Popis");

			this.cmbG53.DataSource = this.cis.Tables["mena"];
			this.cmbG53.DisplayMember = "MENA";
			this.cmbG53.ValueMember = "MENA";
			this.cmbG53.AddColumn("MENA", 100, "Měna");
			this.cmbG53.AddColumn("POPIS", 300, "Popis");

			this.cmbCOP01.DataSource = this.cis.Tables["celu"];
			this.cmbCOP01.DisplayMember = "CELU";
			this.cmbCOP01.ValueMember = "CELU";
			this.cmbCOP01.AddColumn("CELU", 50, "Číslo CÚ");
			this.cmbCOP01.AddColumn("POPIS", 150, "Název CÚ");
			this.cmbCOP01.AddColumn("ULICE", 150, "Ulice");

			this.cmbH27.DataSource = this.cis.Tables["cs_zpuproc"];
			this.cmbH27.DisplayMember = "ZPUPROC";
			this.cmbH27.ValueMember = "ZPUPROC";
			this.cmbH27.AddColumn("ZPUPROC", 100, "Způsob proclení");
			this.cmbH27.AddColumn("POPIS", 300, "Popis");

			this.cmbGU01D.DataSource = this.cis.Tables["cs_jistota"];
			this.cmbGU01D.DisplayMember = "JISTOTA";
			this.cmbGU01D.ValueMember = "JISTOTA";
			this.cmbGU01D.AddColumn("JISTOTA", 100, "Druh zajištění");
			this.cmbGU01D.AddColumn("POPIS", 300, "Popis");

			// Builds the fixed SKL02 choice list in code. Row 0 has an empty code and text so the
			// user can pick no value. The fixed indices 0 to 5 address the rows just added only
			// when dtSKL02 starts with no rows, so this block must run once per table.
			this.dtSKL02.Rows.Add(this.dtSKL02.NewRow());
			this.dtSKL02.Rows[0][0] = "";
			this.dtSKL02.Rows[0][1] = "";
			this.dtSKL02.Rows.Add(this.dtSKL02.NewRow());
			this.dtSKL02.Rows[1][0] = "PrimyDohled";
			this.dtSKL02.Rows[1][1] = "Žádost o umístění pod přímý dohled CÚ ";
			this.dtSKL02.Rows.Add(this.dtSKL02.NewRow());
			this.dtSKL02.Rows[2][0] = "Schvaleny";
			this.dtSKL02.Rows[2][1] = "Schválený dočasný sklad ";
			this.dtSKL02.Rows.Add(this.dtSKL02.NewRow());
			this.dtSKL02.Rows[3][0] = "Jednorazovy";
			this.dtSKL02.Rows[3][1] = "Jednorázový dočasný sklad ";
			this.dtSKL02.Rows.Add(this.dtSKL02.NewRow());
			this.dtSKL02.Rows[4][0] = "Jine";
			this.dtSKL02.Rows[4][1] = "Schválené místo pro předložení zboží (čl. 115/1 DA)";
			this.dtSKL02.Rows.Add(this.dtSKL02.NewRow());
			this.dtSKL02.Rows[5][0] = "JineNezSklad";
			this.dtSKL02.Rows[5][1] = "Schválené místo jiné než dočasný sklad (čl.115/2 DA)";

			// cmbSKL02 is configured through Properties and read through EditValue rather than
			// SelectedValue, and UpdateControls and UpdateETD follow the same pattern for it.
			this.cmbSKL02.Properties.DataSource = this.dtSKL02;
			this.cmbSKL02.Properties.DisplayMember = "Typ";
			this.cmbSKL02.Properties.ValueMember = "Typ";
			this.cmbSKL02.AddColumn("Typ", 100, "Kód");
			this.cmbSKL02.AddColumn("Popis", 250, "Popis");
		}

		/// <summary>
		/// Copies etd into the controls. Combo values are assigned only when the field is non-null,
		/// and dates only when IsSet, so an absent value leaves the control as it already is
		/// instead of clearing it. Plain text fields are assigned directly, null included.
		/// </summary>
		private void UpdateControls()
		{
			this.txtNazev.Text = this.etd.Nazev;
			this.txtPoznamka.Text = this.etd.Poznamka;
			this.txtH06.Text = this.etd.H06;
			this.txtZJP02.Text = this.etd.ZJP02;

			this.txtH02.Text = this.etd.H02;
			this.txtH03.Text = this.etd.H03;
			this.txtIdSubjektu.Text = this.etd.IdSubjektu;
			if (this.etd.H04 != null)
			{
				this.cmbH04.SelectedValue = this.etd.H04;
			}
			if (this.etd.H16N != null)
			{
				this.cmbH16N.SelectedValue = this.etd.H16N;
			}
			if (this.etd.H16U != null)
			{
				this.cmbH16U.SelectedValue = this.etd.H16U;
			}

			if (this.etd.H91.IsSet)
			{
				this.deH91.DateTime = (DateTime)this.etd.H91;
			}
			if (this.etd.H36.IsSet)
			{
				this.deH36.DateTime = (DateTime)this.etd.H36;
			}

			txtTP01.Text = etd.TP01;
			txtTP02.Text = etd.TP02;
			txtTP03.Text = etd.TP03;
			txtTP04.Text = etd.TP04;
			if (this.etd.TP05 != null)
			{
				this.cmbTP05.SelectedValue = this.etd.TP05;
			}
			txtTP07.Text = etd.TP07;

			txtREP01N.Text = etd.REP01N;
			txtREP02N.Text = etd.REP02N;
			txtREP03N.Text = etd.REP03N;
			txtREP04N.Text = etd.REP04N;
			if (this.etd.REP05N != null)
			{
				this.cmbREP05N.SelectedValue = this.etd.REP05N;
			}
			txtREP07N.Text = etd.REP07N;

			txtREP01U.Text = etd.REP01U;
			txtREP02U.Text = etd.REP02U;
			txtREP03U.Text = etd.REP03U;
			txtREP04U.Text = etd.REP04U;
			if (this.etd.REP05U != null)
			{
				this.cmbREP05U.SelectedValue = this.etd.REP05U;
			}
			txtREP07U.Text = etd.REP07U;

			txtTCE01.Text = etd.TCE01;
			txtTCE02.Text = etd.TCE02;
			txtTCE03.Text = etd.TCE03;
			txtTCE04.Text = etd.TCE04;
			if (this.etd.TCE05 != null)
			{
				this.cmbTCE05.SelectedValue = this.etd.TCE05;
			}
			txtTCE07.Text = etd.TCE07;

			txtTCR01.Text = etd.TCR01;
			txtTCR02.Text = etd.TCR02;
			txtTCR03.Text = etd.TCR03;
			txtTCR04.Text = etd.TCR04;
			if (this.etd.TCR05 != null)
			{
				this.cmbTCR05.SelectedValue = this.etd.TCR05;
			}
			txtTCR07.Text = etd.TCR07;

			txtTSD01.Text = etd.TSD01;
			txtTSD02.Text = etd.TSD02;
			txtTSD03.Text = etd.TSD03;
			txtTSD04.Text = etd.TSD04;
			if (this.etd.TSD05 != null)
			{
				this.cmbTSD05.SelectedValue = this.etd.TSD05;
			}
			txtTSD07.Text = etd.TSD07;

			if (this.etd.CODP01 != null)
			{
				this.cmbCODP01.SelectedValue = this.etd.CODP01;
			}
			if (this.etd.CODS01 != null)
			{
				this.cmbCODS01.SelectedValue = this.etd.CODS01;
			}
			// SI01, DPO01 and H24D are numeric wrappers shown as text only when set, so an unset
			// number gives an empty box, which UpdateETD turns back into an unset value.
			if (this.etd.SI01.IsSet)
			{
				this.txtSI01.Text = this.etd.SI01.ToString();
			}
			this.txtNAKL01.Text = this.etd.NAKL01;
			if (this.etd.NAKL02 != null)
			{
				this.cmbNAKL02.SelectedValue = this.etd.NAKL02;
			}
			if (this.etd.DPO01.IsSet)
			{
				this.txtDPO01.Text = this.etd.DPO01.ToString();
			}
			this.txtDPO02.Text = this.etd.DPO02;
			this.txtEVI02.Text = this.etd.EVI02;
			if (this.etd.COP01 != null)
			{
				this.cmbCOP01.SelectedValue = this.etd.COP01;
			}
			if (this.etd.H24D.IsSet)
			{
				this.txtH24D.Text = this.etd.H24D.ToString();
			}
			if (this.etd.H27 != null)
			{
				this.cmbH27.SelectedValue = this.etd.H27;
			}
			this.txtSKL01.Text = this.etd.SKL01;
			if (this.etd.SKL02 != null)
			{
				this.cmbSKL02.EditValue = this.etd.SKL02;
			}
			if (this.etd.GU01D != null)
			{
				this.cmbGU01D.SelectedValue = this.etd.GU01D;
			}

			// The four grids are refreshed from the collections of etd before the goods items are
			// shown.
			UpdateGridDOR();
			UpdateGridCO();
			UpdateGridSIID();
			UpdateGridGUF();

			// Guarantees at least one goods item G, so the item grid and the item tab always have
			// an entry to show and edit. A new document thus gets one empty item added to etd
			// itself, not just to the view.
			if (this.etd.G.Count == 0)
			{
				G newG = new G();
				this.etd.G.Add(newG);
			}

			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			this.Ulozit();
		}

		/// <summary>
		/// Saves etd through Páťa. The work runs inside try/finally so the wait cursor is reset on
		/// every exit. That includes the early return and any exception other than
		/// ApplicationException, which propagates to the caller.
		/// </summary>
		private void Ulozit()
		{
			try
			{
                // When etd has no Status and the status field is "D", the save is refused with a
                // warning and nothing is serialized or sent.
                if (etd.Status == null && status == "D")
                {
                    XtraMessageBox.Show("Tento ETD nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
                }

                this.Cursor = Cursors.WaitCursor;

				// Control values are pulled into etd, and the current user's id and workplace are
				// set as owner, before serialization, so the sent text carries them.
				this.UpdateETD();
				this.etd.VlastnikId = this.Uživatel.Id;
				this.etd.VlastnikPracoviste = this.Uživatel.Pracoviště;
				this.obsahDokladu = this.etd.ToString();

                // A copy of the serialized text is written to a local file through DokladyHelper
                // before it is sent.
                DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\TcpVydane.xml");

				// A set Id means the document already exists on the service side, so it is updated
				// and only the last-modified time is taken back. An ApplicationException from
				// UpravDoklad is shown as a warning that the document can no longer be edited, and
				// etd keeps its old timestamp.
				if (this.etd.Id.IsSet)
					try
					{
						UpravaVysledek upravaVysledek = this.Páťa.UpravDoklad(this.obsahDokladu, this.etd.TypDokladu);
						this.etd.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
                    }
					catch (ApplicationException)
					{
                        XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				else
				{
					// Without an Id the document is inserted. The returned Id and time are stored,
					// with the time serving as both created and last-modified, and the base form
					// is notified with the new Id; only this branch raises
					// OnDocumentSavedOrClosed.
					UpravaVysledek upravaVysledek = this.Páťa.VlozDoklad(this.obsahDokladu, this.etd.TypDokladu);
					this.etd.Id = upravaVysledek.Id;
					this.etd.Vytvoreno = upravaVysledek.NaposledyUpraveno;
					this.etd.NaposledyUpraveno = upravaVysledek.NaposledyUpraveno;
					base.OnDocumentSavedOrClosed(this.etd.Id, false);
				}
				// Re-serializes after the Id and timestamps change, so obsahDokladu matches etd as
				// it now stands, and the Closing handler compares against this snapshot. This line
				// runs after both branches, including after a refused update.
				this.obsahDokladu = this.etd.ToString();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reads every control back into etd. Most text fields are trimmed and stored as null when
		/// nothing is left, so "  " gives null. H06, H02, H03, ZJP02 and EVI02 test the untrimmed
		/// length instead: "  " has length 2, passes the test and is stored as "" after trimming.
		/// </summary>
		private void UpdateETD()
		{
			etd.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
			etd.IdSubjektu = txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null;
			etd.Poznamka = txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null;
			etd.H06 = txtH06.Text.Length > 0 ? txtH06.Text.Trim() : null;
			etd.H02 = txtH02.Text.Length > 0 ? txtH02.Text.Trim() : null;
			etd.H03 = txtH03.Text.Length > 0 ? txtH03.Text.Trim() : null;
			// H04 and COP01 also treat an empty SelectedValue as null. The other combos test only
			// for null, so an empty value is stored there as "".
			etd.H04 = this.cmbH04.SelectedValue != null && this.cmbH04.SelectedValue.ToString().Length > 0 ? this.cmbH04.SelectedValue.ToString().Trim() : null;
			etd.H16N = this.cmbH16N.SelectedValue != null ? this.cmbH16N.SelectedValue.ToString().Trim() : null;
			etd.H16U = this.cmbH16U.SelectedValue != null ? this.cmbH16U.SelectedValue.ToString().Trim() : null;
			etd.ZJP02 = txtZJP02.Text.Length > 0 ? txtZJP02.Text.Trim() : null;
			// An empty date editor has a null EditValue, and the date field is then unset rather
			// than given the editor's DateTime.
			if (this.deH91.EditValue != null)
				this.etd.H91 = this.deH91.DateTime;
			else
				this.etd.H91.UnSet();
			if (this.deH36.EditValue != null)
				this.etd.H36 = this.deH36.DateTime;
			else
				this.etd.H36.UnSet();

			this.etd.TP01 = this.txtTP01.Text.Trim().Length > 0 ? this.txtTP01.Text.Trim() : null;
			this.etd.TP02 = this.txtTP02.Text.Trim().Length > 0 ? this.txtTP02.Text.Trim() : null;
			this.etd.TP03 = this.txtTP03.Text.Trim().Length > 0 ? this.txtTP03.Text.Trim() : null;
			this.etd.TP04 = this.txtTP04.Text.Trim().Length > 0 ? this.txtTP04.Text.Trim() : null;
			this.etd.TP05 = this.cmbTP05.SelectedValue != null ? this.cmbTP05.SelectedValue.ToString().Trim() : null;
			this.etd.TP07 = this.txtTP07.Text.Trim().Length > 0 ? this.txtTP07.Text.Trim() : null;
			this.etd.REP01N = this.txtREP01N.Text.Trim().Length > 0 ? this.txtREP01N.Text.Trim() : null;
			this.etd.REP02N = this.txtREP02N.Text.Trim().Length > 0 ? this.txtREP02N.Text.Trim() : null;
			this.etd.REP03N = this.txtREP03N.Text.Trim().Length > 0 ? this.txtREP03N.Text.Trim() : null;
			this.etd.REP04N = this.txtREP04N.Text.Trim().Length > 0 ? this.txtREP04N.Text.Trim() : null;
			this.etd.REP05N = this.cmbREP05N.SelectedValue != null ? this.cmbREP05N.SelectedValue.ToString().Trim() : null;
			this.etd.REP07N = this.txtREP07N.Text.Trim().Length > 0 ? this.txtREP07N.Text.Trim() : null;

			this.etd.REP01U = this.txtREP01U.Text.Trim().Length > 0 ? this.txtREP01U.Text.Trim() : null;
			this.etd.REP02U = this.txtREP02U.Text.Trim().Length > 0 ? this.txtREP02U.Text.Trim() : null;
			this.etd.REP03U = this.txtREP03U.Text.Trim().Length > 0 ? this.txtREP03U.Text.Trim() : null;
			this.etd.REP04U = this.txtREP04U.Text.Trim().Length > 0 ? this.txtREP04U.Text.Trim() : null;
			this.etd.REP05U = this.cmbREP05U.SelectedValue != null ? this.cmbREP05U.SelectedValue.ToString().Trim() : null;
			this.etd.REP07U = this.txtREP07U.Text.Trim().Length > 0 ? this.txtREP07U.Text.Trim() : null;

			this.etd.TCE01 = this.txtTCE01.Text.Trim().Length > 0 ? this.txtTCE01.Text.Trim() : null;
			this.etd.TCE02 = this.txtTCE02.Text.Trim().Length > 0 ? this.txtTCE02.Text.Trim() : null;
			this.etd.TCE03 = this.txtTCE03.Text.Trim().Length > 0 ? this.txtTCE03.Text.Trim() : null;
			this.etd.TCE04 = this.txtTCE04.Text.Trim().Length > 0 ? this.txtTCE04.Text.Trim() : null;
			this.etd.TCE05 = this.cmbTCE05.SelectedValue != null ? this.cmbTCE05.SelectedValue.ToString().Trim() : null;
			this.etd.TCE07 = this.txtTCE07.Text.Trim().Length > 0 ? this.txtTCE07.Text.Trim() : null;
			this.etd.TCR01 = this.txtTCR01.Text.Trim().Length > 0 ? this.txtTCR01.Text.Trim() : null;
			this.etd.TCR02 = this.txtTCR02.Text.Trim().Length > 0 ? this.txtTCR02.Text.Trim() : null;
			this.etd.TCR03 = this.txtTCR03.Text.Trim().Length > 0 ? this.txtTCR03.Text.Trim() : null;
			this.etd.TCR04 = this.txtTCR04.Text.Trim().Length > 0 ? this.txtTCR04.Text.Trim() : null;
			this.etd.TCR05 = this.cmbTCR05.SelectedValue != null ? this.cmbTCR05.SelectedValue.ToString().Trim() : null;
			this.etd.TCR07 = this.txtTCR07.Text.Trim().Length > 0 ? this.txtTCR07.Text.Trim() : null;
			this.etd.TSD01 = this.txtTSD01.Text.Trim().Length > 0 ? this.txtTSD01.Text.Trim() : null;
			this.etd.TSD02 = this.txtTSD02.Text.Trim().Length > 0 ? this.txtTSD02.Text.Trim() : null;
			this.etd.TSD03 = this.txtTSD03.Text.Trim().Length > 0 ? this.txtTSD03.Text.Trim() : null;
			this.etd.TSD04 = this.txtTSD04.Text.Trim().Length > 0 ? this.txtTSD04.Text.Trim() : null;
			this.etd.TSD05 = this.cmbTSD05.SelectedValue != null ? this.cmbTSD05.SelectedValue.ToString().Trim() : null;
			this.etd.TSD07 = this.txtTSD07.Text.Trim().Length > 0 ? this.txtTSD07.Text.Trim() : null;

			this.etd.CODP01 = this.cmbCODP01.SelectedValue != null ? this.cmbCODP01.SelectedValue.ToString().Trim() : null;
			this.etd.CODS01 = this.cmbCODS01.SelectedValue != null ? this.cmbCODS01.SelectedValue.ToString().Trim() : null;
			// SI01 treats "0" like an empty box and leaves the number unset. DPO01 and H24D below
			// have no such rule, so "0" is stored there as zero.
			if (this.txtSI01.Text.Trim().Length > 0 && this.txtSI01.Text.Trim() != "0")
			{
				this.etd.SI01 = (CeleCislo)this.txtSI01.Text.Trim();
			}
			else
				this.etd.SI01 = new CeleCislo();
			this.etd.NAKL01 = this.txtNAKL01.Text.Trim().Length > 0 ? this.txtNAKL01.Text.Trim() : null;
			this.etd.NAKL02 = this.cmbNAKL02.SelectedValue != null ? this.cmbNAKL02.SelectedValue.ToString().Trim() : null;
			if (this.txtDPO01.Text.Trim().Length > 0)
			{
				this.etd.DPO01 = (CeleCislo)this.txtDPO01.Text.Trim();
			}
			else
				this.etd.DPO01 = new CeleCislo();
			this.etd.DPO02 = this.txtDPO02.Text.Trim().Length > 0 ? this.txtDPO02.Text.Trim() : null;
			this.etd.EVI02 = this.txtEVI02.Text.Length > 0 ? this.txtEVI02.Text.Trim() : null;
			this.etd.COP01 = this.cmbCOP01.SelectedValue != null && this.cmbCOP01.SelectedValue.ToString().Length > 0 ? this.cmbCOP01.SelectedValue.ToString().Trim() : null;
			if (this.txtH24D.Text.Trim().Length > 0)
			{
				this.etd.H24D = (CeleCislo)this.txtH24D.Text.Trim();
			}
			else
				this.etd.H24D = new CeleCislo();
			this.etd.H27 = this.cmbH27.SelectedValue != null ? this.cmbH27.SelectedValue.ToString().Trim() : null;
			this.etd.SKL01 = this.txtSKL01.Text.Trim().Length > 0 ? this.txtSKL01.Text.Trim() : null;
			this.etd.SKL02 = this.cmbSKL02.EditValue != null ? this.cmbSKL02.EditValue.ToString().Trim() : null;
			this.etd.GU01D = this.cmbGU01D.SelectedValue != null ? this.cmbGU01D.SelectedValue.ToString().Trim() : null;

			// Commits the goods item currently shown in the item tab into etd.G. This must happen
			// before H44 is computed, so the summed packages include edits to that item.
			this.UpdateETDPolozkyZbozi(this.IndexPolozkyZbozi);

			// H44 is recomputed from zero over all packages of all items. A package whose GP03 is
			// VL, VO, VR or VY counts as 1; any other package adds its GP04 count if set and
			// nothing otherwise. Example: packages "VL", "XX" with GP04 5, and "XX" with GP04
			// unset give 1 + 5 + 0 = 6.
			this.etd.H44 = (CeleCislo)0L;

			foreach (G item in this.etd.G)
			{
				foreach (GP item2 in item.GP)
				{
					if (item2.GP03 == "VL" || item2.GP03 == "VO" || item2.GP03 == "VR" || item2.GP03 == "VY")
					{
						this.etd.H44++;
					}
					else if (item2.GP04.IsSet)
					{
						this.etd.H44 = (CeleCislo)((int)this.etd.H44 + (int)item2.GP04);
					}
				}
			}
		}

		/// <summary>
		/// Cancel does not discard edits by itself: Close raises FormETD_Closing, which still asks
		/// about unsaved changes.
		/// </summary>
		private void btnStorno_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnZavrit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Decides whether the form may close. When zavíráníHlavníhoFormuláře is set, as during
		/// closing of the main form, every check and prompt is skipped.
		/// </summary>
		private void FormETD_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.zavíráníHlavníhoFormuláře)
				return;
			// Moving focus to the close button makes the focused editor lose focus and validate.
			// If focus cannot leave it, the close is cancelled so the editor keeps its input.
			this.btnZavrit.Focus();
			if (!this.btnZavrit.Focused)
			{
				e.Cancel = true;
				return;
			}

			// Changes are found by serializing etd after pulling in the controls and comparing the
			// text with the obsahDokladu snapshot, not by tracking single edits.
			UpdateETD();

			if (this.obsahDokladu != this.etd.ToString())
			{
				// Yes saves and No discards; both let the close go ahead and detach
				// FormMain_Closing from FormMain.Closing. Cancel keeps the form open with the
				// handler still attached.
				DialogResult odpověď = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if (odpověď == DialogResult.Yes)
				{
					this.Ulozit();
					FormMain.Closing -= FormMain_Closing;
                }
				else
					if (odpověď == DialogResult.No)
				{
					FormMain.Closing -= FormMain_Closing;
				}
				else
					if (odpověď == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
			else
			{
				// Unchanged content closes without a prompt and also detaches the main form
				// handler.
				e.Cancel = false;
				FormMain.Closing -= FormMain_Closing;
			}
		}
	}
}
