/*
 * Lets the user pick one CELU value from the COT01 table of the given Ciselniky and keeps the Save
 * button off until a value is chosen.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public partial class TranzitniCUForm : XtraForm
	{
		public TranzitniCUForm(Ciselniky ciselniky)
		{
			InitializeComponent();
			this.cmbTranzitniCU.DataSource = ciselniky.Tables["COT01"];
			this.cmbTranzitniCU.DisplayMember = "CELU";
			// Display and value are both CELU, so SelectedValue is the shown code itself.
			this.cmbTranzitniCU.ValueMember = "CELU";
			this.cmbTranzitniCU.Leave += new EventHandler(this.cmbTranzitniCU_Leave);
			// Save stays unavailable until the combo has been left once with a value.
			this.btnUlozit.Enabled = false;
		}
		/// <summary>
		/// Save is enabled only when the combo is left with a non-empty office code selected.
		/// </summary>
		private void cmbTranzitniCU_Leave(object sender, System.EventArgs ea) 
		{
			if (this.cmbTranzitniCU.SelectedValue == null || this.cmbTranzitniCU.SelectedValue.ToString().Length == 0) {
				this.btnUlozit.Enabled = false;
				return;
			}
			this.btnUlozit.Enabled = true;
		}	
	}
}
