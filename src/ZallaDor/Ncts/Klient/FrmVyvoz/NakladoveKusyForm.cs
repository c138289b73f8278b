/*
 * Edits one packaging entry in a dialog. The constructors bind the language and packaging lookups
 * to the "jazyk" and "baleni" tables of the Ciselniky; the second one also preloads GP01, GP03,
 * GP04 and GP05 from a GP record. The chosen packaging code decides which count fields are
 * editable and whether saving is allowed. Event handlers are attached only after this initial
 * state is set. Count fields are checked on Validating as whole numbers of at most five digits,
 * and the error is cleared on Validated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using System.Data;
using ZallaDor.Ncts.Klient.Vyvoz;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public partial class NakladoveKusyForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shared by both count fields; errors are set and cleared per control.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		public NakladoveKusyForm(Ciselniky cis)
		{
			InitializeComponent();
			this.cmbJazyk.Properties.DataSource = cis.Tables["jazyk"];
			this.cmbJazyk.Properties.DisplayMember = "POPIS";
			this.cmbJazyk.Properties.ValueMember = "JAZYK";
			this.cmbDruh.DataSource = cis.Tables["baleni"];
			this.cmbDruh.DisplayMember = "BALENI";
			this.cmbDruh.ValueMember = "BALENI";
			// Called directly with null arguments to set the initial enabled state; with nothing
			// selected, this leaves the save button disabled.
			this.cmbDruh_Leave(null,null);
			BindEvents();
		}
		public NakladoveKusyForm(Ciselniky cis, GP gp) {
			InitializeComponent();
			txtZnackyACisla.Text = gp.GP01;
			this.cmbJazyk.Properties.DataSource = cis.Tables["jazyk"];
			this.cmbJazyk.Properties.DisplayMember = "POPIS";
			this.cmbJazyk.Properties.ValueMember = "JAZYK";
			this.cmbDruh.DataSource = cis.Tables["baleni"];
			this.cmbDruh.DisplayMember = "BALENI";
			this.cmbDruh.ValueMember = "BALENI";
			this.cmbDruh.SelectedValue = gp.GP03;
			if (gp.GP04.IsSet) txtPocetNakladovychKusu.Text = gp.GP04.ToString();
			if (gp.GP05.IsSet) txtPocetKusu.Text = gp.GP05.ToString();
			this.cmbDruh_Leave(null,null);
			// This runs after cmbDruh_Leave, so the save button starts disabled here even when a
			// valid code was preloaded, until the user leaves the packaging combo.
			this.btnUlozit.Enabled = false;
			BindEvents();
		}
		private void BindEvents()
		{
			this.txtPocetNakladovychKusu.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCisloN5_Validating);
			this.txtPocetNakladovychKusu.Validated += new System.EventHandler(this.txtX_Validated);
			this.txtPocetKusu.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCisloN5_Validating);
			this.txtPocetKusu.Validated += new System.EventHandler(this.txtX_Validated);
			this.cmbDruh.Leave += new EventHandler(this.cmbDruh_Leave);
		}

		/// <summary>
		/// The codes VQ, VG, VL, VY, VR, VO and VS clear and disable both counts. NE, NF and NG
		/// clear and disable the package count but enable the piece count. Any other code enables
		/// only the package count and clears the piece count. Saving is enabled only for a
		/// non-empty code.
		/// </summary>
		private void cmbDruh_Leave(object sender, EventArgs ea) 
		{
			if (cmbDruh.SelectedValue == null || cmbDruh.SelectedValue.ToString() == "") {
				btnUlozit.Enabled = false;
				return;
			}
			if (cmbDruh.SelectedValue.ToString() == "VQ" || cmbDruh.SelectedValue.ToString() == "VG" || cmbDruh.SelectedValue.ToString() == "VL" || cmbDruh.SelectedValue.ToString() == "VY" || cmbDruh.SelectedValue.ToString() == "VR" || cmbDruh.SelectedValue.ToString() == "VO" || cmbDruh.SelectedValue.ToString() == "VS") 
			{
				txtPocetNakladovychKusu.Enabled = false;
				txtPocetNakladovychKusu.Text = "";
				txtPocetKusu.Enabled = false;
				txtPocetKusu.Text = "";
			}
			else 
				if (cmbDruh.SelectedValue.ToString() == "NE" || cmbDruh.SelectedValue.ToString() == "NF" || cmbDruh.SelectedValue.ToString() == "NG") 
				{
					txtPocetNakladovychKusu.Enabled = false;
					txtPocetNakladovychKusu.Text = "";
					txtPocetKusu.Enabled = true;
				}
				else
				{
					txtPocetNakladovychKusu.Enabled = true;
					txtPocetKusu.Enabled = false;
					txtPocetKusu.Text = "";
				}
			btnUlozit.Enabled = true;
		}
		/// <summary>
		/// Empty text passes. A failed five-digit check throws, so it ends in the same catch as any
		/// exception from the CeleCislo conversion. The catch cancels leaving the field, selects
		/// its text and shows the error.
		/// </summary>
		private void txtCeleCisloN5_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try {
				if(((TextEdit)sender).Text.Length > 0) {
					if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(5)) {
            throw new Exception();
          }
        }
      }
      catch {
        ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 5 cifer).");
      }
    }
    
    /// <summary>
    /// Runs only after Validating was not cancelled, clearing any message it set earlier.
    /// </summary>
    private void txtX_Validated(object sender, EventArgs ea)
		{
			errProvider.SetError((Control)sender, "");
		}
	}
}
