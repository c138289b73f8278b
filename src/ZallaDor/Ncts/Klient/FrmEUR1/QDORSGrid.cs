/*
 * Sets up a two-column grid over the fields QDORS01 and txQDORS02, headed SPZ and Státní
 * příslušnost, with nulls shown blank.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class QDORSGrid : NctsGrid
	{
		private const string nullText = "";
		public QDORSGrid()
		{
			DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle = new DataGridTextBoxColumn();
			dataGridColumnStyle.MappingName = "QDORS01";
			dataGridColumnStyle.HeaderText = "SPZ";
			dataGridColumnStyle.NullText = "";
			dataGridColumnStyle.Width = 177;
			dataGridColumnStyle.NullText = "";
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			dataGridColumnStyle = new DataGridTextBoxColumn();
			dataGridColumnStyle.MappingName = "txQDORS02";
			dataGridColumnStyle.HeaderText = "Státní příslušnost";
			dataGridColumnStyle.NullText = "";
			dataGridColumnStyle.Width = 212;
			dataGridColumnStyle.NullText = "";
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			// The widths 177 and 212 give 389 pixels, and sorting is off here as well as in
			// NctsGrid.
			dataGridTableStyle.AllowSorting = false;
			base.TableStyles.Add(dataGridTableStyle);
		}
	}
}
