/*
 * This part of the import declaration form switches controls between visible, hidden, enabled and
 * disabled according to the declaration state and two application settings. It also checks numeric
 * fields while they are being edited, and it handles the buttons that work on the declaration held
 * in dovozSD and on its goods items (AISD). Most handlers first copy the edited controls into the
 * model with UpdatedovozSD or UpdateTcpPolozkyZbozi, then change the items, then redraw the form
 * with UpdateControls or UpdateTabPolozkyZbozi. Keep that order: reading the model before the copy
 * would miss unsaved edits, and skipping the redraw would leave the controls showing old values.
 * The GPA grid always shows the GPA list of the item at IndexPoložkyZboží, and the grid's row
 * handles are used directly as indexes into that list.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.ReferenceTables;
using ZallaDor.AppServerInterface;
using ZallaDor.ClassHelpers;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraTab; 
using FormNacistPol = ZallaDor.Ncts.Klient.FormDovozDU.FormNacistPol;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	/// <summary>
	/// Summary description for FormDovozSD.
	/// </summary>
	public partial class FormDovozSD : PostLineBaseForm
	{
		/// <summary>
		/// This method only ever sets Enabled to false, never to true, so a control disabled by an
		/// earlier call stays disabled after a later call with another state. Visible, by contrast,
		/// is switched both ways for the AOSD19, AISD10 and AISD03 fields. For Zrusen the GPA grid
		/// and its buttons are shown, and the guarantee, trader, special-record and warehouse
		/// controls are locked.
		/// </summary>
		private void SetControlsEnabled(DovozSDStav stav)
		{
			// The AOSD01 field and its label are shown in every state.
			txtAOSD01.Visible = true;
			lblAOSD01.Visible = true;

			if (stav == DovozSDStav.Zrusen)
			{
				btNacistPol.Visible = true;

				gridGPA.Visible = true;
				btGPA_Add.Visible = true;
				btGPA_Del.Visible = true;
				btGPA_Edit.Visible = true;

				cmbAOSD26.Enabled = false;
				txtAOSD27.Enabled = false;
				txtAOSD28.Enabled = false;

				chbAOSD43.Enabled = false;
				txtAOSD49.Enabled = false;
				cmbAISD10.Enabled = false;
				txtAISD03.Enabled = false;

				txtG40.Enabled = false;
				cmbG41.Enabled = false;
				txtG42.Enabled = false;
				txtG43.Enabled = false;
				txtG44.Enabled = false;
				txtH11.Enabled = false;
				cmbH12.Enabled = false;

				txtCDR01.Enabled = false;
				cmbCDR02.Enabled = false;
				txtCDRD01.Enabled = false;

				gridGCDR.Enabled = false;
				btnGCDRPridat.Enabled = false;
				btnGCDROdebrat.Enabled = false;
				btnGCDRUpravit.Enabled = false;

				txtGTCR01.Enabled = false;
				btnZucastnenyOdesilatelUpravit.Enabled = false;
				btnGTCROdstranit.Enabled = false;

				txtGTCE01.Enabled = false;
				btnZucastnenyPrijemceUpravit.Enabled = false;
				btnGTCEOdstranit.Enabled = false;

				txtGTNOTP01.Enabled = false;
				btnGTNOTPUpravit.Enabled = false;
				btnGTNOTPOdstranit.Enabled = false;

				gridZvlastniZaznamy.Enabled = false;
				btnZvlastniZaznamyPridat.Enabled = false;
				btnZvlastniZaznamyOdebrat.Enabled = false;
				btnZvlastniZaznamyUpravit.Enabled = false;

				gridPDOPRH.Enabled = false;
				btnPDOPRHPridat.Enabled = false;
				btnPDOPRHOdstranit.Enabled = false;
				btnPDOPRHUpravit.Enabled = false;

				cmbSKL02.Enabled = false;
				txtSKL05.Enabled = false;
				txtSKLA01.Enabled = false;
				txtSKLA02.Enabled = false;
				txtSKLA03.Enabled = false;
				txtSKLA04.Enabled = false;
				txtSKLA05.Enabled = false;
			}
			else
			{

                // The Priravik and UPS settings are compared after trimming and ignoring case, and a
                // missing key counts as off. When both are on, the UPS block runs last and shows
                // the button even in Kontrola.
                if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
                {
                    // With Priravik on, the correction button is shown in every state except
                    // Kontrola, and the AOSD06 label and editor are shown as well.
                    btnOprava.Visible = stav != DovozSDStav.Kontrola;
                    lcG_AOSD06.Visible = true;
                    teG_AOSD06.Visible = true;

                }
                if (System.Configuration.ConfigurationSettings.AppSettings["UPS"] != null && System.Configuration.ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true")
                {
                    btnOprava.Visible = true;
                }

				// Undefined and Nový hide the AOSD19, AISD10 and AISD03 fields. Every other state
				// that is not cancelled shows them and locks AOSD12, AOSD26 to AOSD28 and the
				// button that fills in the current time.
				if (stav == DovozSDStav.Undefined || stav == DovozSDStav.Nový)
				{
					lblAOSD19.Visible = false;
					txtAOSD19.Visible = false;

					lblAISD10.Visible = false;
					cmbAISD10.Visible = false;
					lblAISD03.Visible = false;
					txtAISD03.Visible = false;
				}
				else
				{
					lblAOSD19.Visible = true;
					txtAOSD19.Visible = true;

					lblAISD10.Visible = true;
					cmbAISD10.Visible = true;
					lblAISD03.Visible = true;
					txtAISD03.Visible = true;

					txtAOSD12.Enabled = false;
					cmbAOSD26.Enabled = false;
					txtAOSD27.Enabled = false;
					txtAOSD28.Enabled = false;
					button_DateTimAOSD28.Enabled = false;
				}
			}
	
        }


		/// <summary>
		/// An empty text passes and clears the error. Otherwise the text is converted to
		/// DesetinneCislo and checked with ZkontrolujVelikost(12, 2). A failed check and a failed
		/// conversion both land in the catch block, which cancels the focus change, selects the
		/// whole text and sets the message, which states the limit as 12 integer digits and 2
		/// decimal places.
		/// </summary>
		private void txtAOSD12_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(12, 2))
						throw new Exception();
				}

				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				e.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 12 míst celého čísla a 2 desetinné části).");
			}
		}

		/// <summary>
		/// Same pattern as txtAOSD12_Validating, with limits 12 and 4.
		/// </summary>
		private void txtAISD07_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(12, 4))
						throw new Exception();
				}

				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				e.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 12 míst celého čísla a 4 desetinné části).");
			}
		}

		/// <summary>
		/// Same pattern, with limits 6 and 5.
		/// </summary>
		private void txtAISD09_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(6, 5))
						throw new Exception();
				}

				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				e.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 6 míst celého čísla a 5 desetinné části).");
			}
		}
        
		/// <summary>
		/// Same pattern, with limits 11 and 3.
		/// </summary>
		private void txtG06_Validating_1(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
						throw new Exception();
				}

				errProvider.SetError((Control)sender, "");
			}
			catch
			{
				e.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 3 desetinné části).");
			}
		}
        /// <summary>
        /// Hands over to CeleCisloValidating, which puts the limit 3 into the {0} placeholder of
        /// the message.
        /// </summary>
        private void txtAISD03_Validating(object sender, CancelEventArgs e)
        {
            this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 3, sender, e);
        }

        /// <summary>
        /// Same whole-number check with limit 3 as txtAISD03_Validating.
        /// </summary>
        private void txtCDRD01_Validating(object sender, CancelEventArgs e)
		{
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 3, sender, e);
		}

		/// <summary>
		/// An empty format string makes DateTime use its general "G" format, so the current local
		/// date and time are written in the culture's short date and long time form.
		/// </summary>
		private void button_DateTimAOSD28_Click(object sender, System.EventArgs e)
		{
			txtAOSD28.Text = DateTime.Now.ToString("");
		}

		/// <summary>
		/// The state is switched to Kontrola before SetControlsEnabled runs, so the controls are
		/// set for the new state. Every item's AISD10 is then overwritten with "A", whatever it
		/// held before. When UPS is on, the controls are copied into dovozSD before FormOprava
		/// opens as a dialog, so the dialog works on the current edits. The goods tab is redrawn
		/// last.
		/// </summary>
		private void btnOprava_Click(object sender, System.EventArgs e)
		{
			dovozSD.Stav = DovozSDStav.Kontrola;
			SetControlsEnabled(dovozSD.Stav);
            
            foreach (AISD ai in dovozSD.AISD)
            {
                ai.AISD10 = "A"; // defaultně Automobilem
            }

            if (System.Configuration.ConfigurationSettings.AppSettings["UPS"] != null && System.Configuration.ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true")
            {
                this.UpdatedovozSD();
                FormOprava form = new FormOprava(cis, dovozSD, Páťa);
                form.ShowDialog(this);
            }
            this.UpdateTabPolozkyZbozi();
		}

        private void simpleButton_SetREP_Click(object sender, EventArgs e)
        {
            // When REP01 is disabled it is cleared; otherwise it gets the representative's name
            // from the user settings.
            txtREP01.Text = ((!txtREP01.Enabled) ? "" : this.Uživatel.Nastavení.ZástupceJméno);
        }

        private void btnDoplnNEv_Click(object sender, System.EventArgs e)
        {
            DovozSDSetNEv();
        }

        private void btnDuplicityRefC_Click(object sender, EventArgs e)
        {
            this.UpdatedovozSD();
            // While the declaration has no Id, -1 is passed to NajdiDovozSDG44; otherwise its own
            // Id is passed.
            CeleCislo cislo = -1;
 
            if (dovozSD.Id.IsSet)
            {
                cislo = dovozSD.Id;
            }

            string s = "";
            
            // Only items with a non-empty G44 are looked up. Each hit adds a line "Položka: number
            // / reference" and then the returned text, each ending in <br/> for the browser
            // window.
            foreach (AISD ai in dovozSD.AISD)
            {
                if (ai.G44 != null && ai.G44.Length > 0)
                {
                    string dupl = Páťa.NajdiDovozSDG44(ai.G44, cislo);
                    if (dupl.Length > 0)
                    {
                        s = s + "Položka: " + ai.AISD01.ToString() + " / " + ai.G44 + "<br/>";
                        s = s + dupl + "<br/>";
                    }
                }
            }
            
            if (s.Length == 0)
            {
                s = "Žádné duplicity";
            }

            // The window opens with Show, not ShowDialog, so the form stays usable while it is
            // open. formKontrolaShown is set, and formKontrola_Closed is attached to its Closed
            // event.
            bf = new BrowserForm(s, false);
            bf.Name = "bf";
            bf.Text = "Duplicity referenčního čísla";
            bf.Icon = this.Icon;
            bf.ShowInTaskbar = true;
            bf.Width = 600;
            bf.Height = 500;
            bf.StartPosition = FormStartPosition.CenterParent;
            bf.Closed += new System.EventHandler(this.formKontrola_Closed);
            bf.Show();
            formKontrolaShown = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// For each item, a non-empty value returned by GetDovozSDNEv for its G44 replaces G_NEv.
        /// If G_NEv is still empty and AISD04 is "1", AISD05 is copied into it. Items still without
        /// a value are listed by AISD01, so if items 1 and 3 stay empty the list reads "1; 3; ".
        /// </summary>
        private void DovozSDSetNEv()
        {
            this.UpdatedovozSD();

            string s = "";
            
            foreach(AISD ai in dovozSD.AISD)
            {
                string nev = null;
                if (ai.G44 != null && ai.G44.Length > 0)
                {
                    nev = Páťa.GetDovozSDNEv(ai.G44, false);
                    if (nev != null && nev.Length > 0)
                    {
                        ai.G_NEv = nev;
                    }
                }
                
                if (ai.G_NEv == null || ai.G_NEv.Length == 0)
                {
                    if (ai.AISD04 != null && ai.AISD04 == "1" && ai.AISD05 != null)
                    {
                        ai.G_NEv = ai.AISD05;
                    }
                }

                if (ai.G_NEv == null || ai.G_NEv.Length == 0)
                {
                    s = s + ai.AISD01.ToString() + "; ";
                }
            }
            // The controls are redrawn before the window opens so they show the values just
            // assigned. The window appears only when some item is still missing a value.
            this.UpdateControls();
            
            if (s != "")
            {
                bf = new BrowserForm(s, false);
                bf.Name = "bf";
                bf.Text = "Položky bez následné evidence";
                bf.Icon = this.Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 600;
                bf.Height = 500;
                bf.StartPosition = FormStartPosition.CenterParent;
                bf.Closed += new System.EventHandler(this.formKontrola_Closed);
                bf.Show();
                formKontrolaShown = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The label is updated first. Checking the box writes KONTROLA into the note; unchecking
        /// it leaves the note unchanged.
        /// </summary>
        private void chkG_PoznKontrola_CheckedChanged(object sender, EventArgs e)
        {
            this.SetG_PoznKontrolaLabel();

            if (chkG_PoznKontrola.Checked)
            {
                txtG_Pozn.Text = "KONTROLA";
            }
        }

		private void btnZajisteni30p_Click(object sender, System.EventArgs e)
		{
			// Copies the edited goods tab into the current item so its AISD07 and AISD08 are
			// current.
			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);

			DesetinneCislo dZajisteni = 0m;
			// Convert.ToDecimal runs outside the per-item try block, so a percentage that is not a
			// number throws before any item is changed.
			decimal procZajisteni = Convert.ToDecimal(txtProcentoZajisteni.Text);

			foreach (AISD ai in dovozSD.AISD)
			{
				// Items without AISD07 set keep their G_Zajisteni and add nothing to the total. An
				// item whose calculation throws is skipped by the empty catch block.
				if (ai.AISD07.IsSet)
				{
					try
					{
						decimal mnozstvi = 0m;
						decimal body = 1m;

						if (ai.AISD08 == "CZK")
						{
							mnozstvi = 1m;
							body = 1m;
						}
						else
						{
							// Single quotes are doubled, as DataTable filter syntax requires
							// inside a string literal. If no row matches, mnozstvi stays 0 and the
							// item's guarantee comes out as 0.
							DataRow[] kurzy = cis.Tables["kurz"].Select("MENA = '" + (ai.AISD08 ?? "").Replace("'", "''") + "'");
							if (kurzy.Length > 0)
							{
								mnozstvi = (decimal)(DesetinneCislo)kurzy[0]["KURZ"].ToString();
								body = (decimal)(DesetinneCislo)kurzy[0]["POCET"].ToString();
							}
						}

						// The result is rounded up to whole hundredths. Example in CZK: AISD07
						// 10.01 at 30 percent gives 300.3, which is raised to 301 and then divided
						// by 100 to give 3.01. Example with KURZ 25.5 and POCET 1: AISD07 1000 at
						// 30 percent gives 765000 / 100 = 7650.
						ai.G_Zajisteni = (DesetinneCislo)(Math.Ceiling((decimal)ai.AISD07 * procZajisteni * mnozstvi / body) / 100);
						dZajisteni += (decimal)ai.G_Zajisteni;
					}
					catch 
					{ 
					}
				}
			}

			// The sum of the item guarantees becomes the declaration-level amount in AOSD12.
			txtAOSD12.Text = dZajisteni.ToString();
			UpdateTabPolozkyZbozi();
		}

		/// <summary>
		/// Rebuilds the rows from the selected item's GPA list in list order and renumbers GPA00
		/// from 1. Numbers therefore stay continuous after an add or delete, and grid row i always
		/// matches list index i. Null GPA01 and GPA02 are shown as empty text.
		/// </summary>
		private void UpdateGridGPA()
		{
			dtGPA.Rows.Clear();

			AISD ai = (AISD)dovozSD.AISD[IndexPoložkyZboží];

			int radek = 1;
			foreach(GPA gpa in ai.GPA)
			{
				gpa.GPA00 = radek;
				radek++;

				DataRow DR = dtGPA.NewRow();
                DR["GPA01"] = ((gpa.GPA01 != null) ? gpa.GPA01 : "");
				DR["GPA02"] = ((gpa.GPA02 != null) ? gpa.GPA02 : "");
				dtGPA.Rows.Add(DR);

			}
		}

		private void btGPA_Add_Click(object sender, System.EventArgs e)
		{
			AISD ai = (AISD)dovozSD.AISD[IndexPoložkyZboží];

			FormGPA form = new FormGPA(cis);
			form.ShowDialog(this);

			if (form.DialogResult == DialogResult.OK)
			{
				GPA gpa = new GPA();
				// Text that is empty or only spaces becomes null for text fields and the type's
				// default value for numeric fields. The QGPAP entries are copied from the dialog's
				// gpa object.
				gpa.GPA01 = (form.txtGPA01.Text.Length > 0) ? form.txtGPA01.Text.Trim() : null;
				gpa.GPA02 = (form.txtGPA02.Text.Length > 0) ? form.txtGPA02.Text.Trim() : null;
				gpa.GPA03 = (form.txtGPA03.Text.Length > 0) ? form.txtGPA03.Text.Trim() : null;
				gpa.QGPA04 = (form.txtQGPA04.Text.Trim().Length > 0) ? (CeleCislo)form.txtQGPA04.Text.Trim().Trim() : default(CeleCislo);
				gpa.QGPA05 = (form.txtQGPA05.Text.Trim().Length > 0) ? (DesetinneCislo)form.txtQGPA05.Text.Trim().Trim() : default(DesetinneCislo);
				gpa.QGPA06 = (form.txtQGPA06.Text.Trim().Length > 0) ? (DesetinneCislo)form.txtQGPA06.Text.Trim().Trim() : default(DesetinneCislo);

				foreach(QGPAP qgpap in form.gpa.QGPAP)
				{
					gpa.QGPAP.Add(qgpap);
				}

				ai.GPA.Add(gpa);
			}
			form.Dispose();

			UpdateGridGPA();
			
			// Focused line handle
			((ColumnView)gridGPA.MainView).FocusedRowHandle = (ai.GPA.Count - 1);
		}

		private void btGPA_Del_Click(object sender, System.EventArgs e)
		{
			AISD ai = (AISD)dovozSD.AISD[IndexPoložkyZboží];
			if (ai.GPA.Count == 0) return;

			ColumnView view = gridGPA.MainView as ColumnView;
			int handle = view.FocusedRowHandle;
			// The focused row handle is used as the list index, which holds because UpdateGridGPA
			// keeps rows in list order.
			ai.GPA.RemoveAt(handle);

			UpdateGridGPA();
			// After the last row is removed, focus moves back to the new last row; otherwise it
			// stays at the same position.
			if (handle > ai.GPA.Count - 1)
				handle = ai.GPA.Count - 1;

			view.FocusedRowHandle = handle;
		}

		private void btGPA_Edit_Click(object sender, System.EventArgs e)
		{
            AISD ai = (AISD)dovozSD.AISD[IndexPoložkyZboží];
            if (ai.GPA.Count == 0) return;

            ColumnView view = gridGPA.MainView as ColumnView;
            int handle = view.FocusedRowHandle;

            // The dialog receives the existing entry. On OK the list slot is replaced by a new GPA
            // built only from the dialog's fields and its QGPAP list, so fields left empty become
            // null or default values.
            FormGPA form = new FormGPA(cis, (GPA)ai.GPA[handle]);
            form.ShowDialog(this);

            if (form.DialogResult == DialogResult.OK)
            {
                GPA gpa = new GPA();
                ai.GPA[handle] = gpa;
                gpa.GPA01 = gpa.GPA01 = (form.txtGPA01.Text.Length > 0) ? form.txtGPA01.Text.Trim() : null;
                gpa.GPA02 = (form.txtGPA02.Text.Length > 0) ? form.txtGPA02.Text.Trim() : null;
                gpa.GPA03 = (form.txtGPA03.Text.Length > 0) ? form.txtGPA03.Text.Trim() : null;
                gpa.QGPA04 = (form.txtQGPA04.Text.Trim().Length > 0) ? (CeleCislo)form.txtQGPA04.Text.Trim().Trim() : default(CeleCislo);
                gpa.QGPA05 = (form.txtQGPA05.Text.Trim().Length > 0) ? (DesetinneCislo)form.txtQGPA05.Text.Trim().Trim() : default(DesetinneCislo);
                gpa.QGPA06 = (form.txtQGPA06.Text.Trim().Length > 0) ? (DesetinneCislo)form.txtQGPA06.Text.Trim().Trim() : default(DesetinneCislo);

                foreach (QGPAP qgpap in form.gpa.QGPAP)
                {
                    gpa.QGPAP.Add(qgpap);
                }
            }
            form.Dispose();

            UpdateGridGPA();

            // Focused line handle
            view.FocusedRowHandle = handle;
		}

        private void TxtG_Zajisteni_Validating(object sender, CancelEventArgs e)
        {
            // Only after the decimal check passes is the tab copied into the current item and
            // AOSD12 recalculated as the sum of G_Zajisteni over items with AISD07 set. The other
            // items' amounts are summed as stored, not recomputed.
            this.Decimal_Validating(sender, e);
            if (e.Cancel == false)
            {
                this.UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
                DesetinneCislo dZajisteni = 0m;

                foreach (AISD ai in dovozSD.AISD)
                {
                    if (ai.AISD07.IsSet)
                    {
                        try
                        {
                            dZajisteni += (decimal)ai.G_Zajisteni;
                        }
                        catch
                        { }
                    }
                }

                txtAOSD12.Text = dZajisteni.ToString();
            }
        }

		private void btNacistPol_Click(object sender, EventArgs e)
		{
			this.UpdatedovozSD();

			// dovozSD is passed by ref, so the dialog can replace the object this form holds.
			// UpdateControls then redraws from whichever object is left.
			FormNacistPol f = new FormNacistPol(ref dovozSD, cis);
			f.ShowDialog();
			
			this.UpdateControls();
		}

		private void btSKL05_Click(object sender, EventArgs e)
		{
            KódSchválenéhoUZSeznamForm formKodSuz = new KódSchválenéhoUZSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
            formKodSuz.Icon = this.Icon;
            DialogResult dr = formKodSuz.ShowDialog();
            // The user code lists are taken back from the dialog even after Cancel. SKL01 and
            // SKL05 are filled only on OK.
            uživatelskéČíselníky = formKodSuz.UživatelskéČíselníky;

            if (dr == DialogResult.OK)
            {
                txtSKL01.Text = formKodSuz.VybraneCisloPovoleniSkladu;
                txtSKL05.Text = formKodSuz.VybranýKódSchválenéhoUZ;
            }

            formKodSuz.Dispose();
		}
	}
}
