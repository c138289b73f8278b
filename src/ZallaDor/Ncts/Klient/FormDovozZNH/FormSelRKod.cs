/*
 * A dialog that lists cs_ecom_dph rows for a POLSA code so the user can pick one. The constructor
 * fills dtData. The Shown handler cancels when nothing was found, and otherwise focuses the row
 * that matches the pkod passed in. The OK click copies the focused row's values into the public
 * fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
	public partial class FormSelRKod : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The caller reads these after OK. pkod also carries the incoming code that is used to
		/// preselect a row.
		/// </summary>
		public string pkod = "", cert_1 = "", cert_2 = "";
		public decimal? sazba = null;

		public FormSelRKod(Ciselniky cis, string polsa, string pkod)
		{
			this.pkod = pkod == null ? "" : pkod;
			InitializeComponent();

			if (!string.IsNullOrEmpty(polsa) &&
				polsa.Trim().Length > 0)
			{
				DataRow[] drs = null;
				// The lookup narrows step by step. For "85171200" it tries "851712", then
				// "851700", then "850000", and stops at the first code that returns rows.
				if (polsa.Length >= 6)
				{
					polsa = polsa.Substring(0, 6);
					drs = cis.Tables["cs_ecom_dph"].Select("POLSA = '" + polsa.Replace("'", "''") + "'", "SAZBA_DPH");
				}

				if ((drs == null || drs.Length == 0) && polsa.Length >= 4)
				{
					polsa = polsa.Substring(0, 4) + "00";
					drs = cis.Tables["cs_ecom_dph"].Select("POLSA = '" + polsa.Replace("'", "''") + "'", "SAZBA_DPH");
				}

				if ((drs == null || drs.Length == 0) && polsa.Length >= 2)
				{
					polsa = polsa.Substring(0, 2) + "0000";
					drs = cis.Tables["cs_ecom_dph"].Select("POLSA = '" + polsa.Replace("'", "''") + "'", "SAZBA_DPH");
				}

				if (drs == null || drs.Length == 0)
					return;

				foreach (System.Data.DataRow row in drs)
				{
					// ItemArray is added by position, so the source table's first six columns must
					// line up with dtData's.
					this.dtData.Rows.Add(row.ItemArray);
				}
			}
		}

		private void FormSelRKod_Shown(object sender, EventArgs e)
		{
			if (this.dtData.Rows.Count == 0)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}

			int focusRow;

			focusRow = this.gridView1.LocateByValue("PKOD", pkod);

			if (focusRow >= 0)
			{
				this.gridView1.FocusedRowHandle = focusRow;
			}
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			if (gridView1.FocusedRowHandle >= 0)
			{
				object ob = null;
				try
				{
					ob = gridView1.GetFocusedRowCellValue(this.colPKOD);
					if (ob != null)
						pkod = (string)ob;

					ob = gridView1.GetFocusedRowCellValue(this.colSAZBA);
					// When SAZBA is DBNull, sazba keeps its prior value.
					if (ob != null && ob != DBNull.Value)
						sazba = (decimal)ob;

					ob = gridView1.GetFocusedRowCellValue(this.colCERT_1);
					if (ob != null && ob != DBNull.Value)
						this.cert_1 = (string)ob;

					ob = gridView1.GetFocusedRowCellValue(this.colCERT_2);
					if (ob != null && ob != DBNull.Value)
						this.cert_2 = (string)ob;
				}
				catch { }
			}
		}
	}
}
