using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	/// <summary>
	/// Two-column grid over QDORS rows: plate (QDORS01) and nationality text (txQDORS02).
	/// </summary>
	public class QDORSGrid: NctsGrid
	{
		/// <summary>
		/// An empty NullText shows null cells as blank.
		/// </summary>
		const string nullText = "";

		public QDORSGrid()
		{
			DataGridTableStyle dataGridTableStyle1 = 
				new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle1 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle1.Width = 177;
			dataGridColumnStyle1.NullText = nullText;
			dataGridColumnStyle1.HeaderText = "SPZ";
			// MappingName must match the column name in the bound table, or the column shows
			// nothing.
			dataGridColumnStyle1.MappingName = "QDORS01";

			DataGridColumnStyle dataGridColumnStyle2 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle2.Width = 212;
			dataGridColumnStyle2.NullText = nullText;
			dataGridColumnStyle2.HeaderText = "Státní příslušnost";
			dataGridColumnStyle2.MappingName = "txQDORS02";

			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle1);
			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle2);
			dataGridTableStyle1.AllowSorting = false;

			this.TableStyles.Add (dataGridTableStyle1);
			// Disables the editing text boxes of the two columns (the DataGrid's child controls 2 and 3 where the
			// grid creates them with the column styles; Mono creates them only when a cell is edited).
			((DataGridTextBoxColumn)dataGridColumnStyle1).TextBox.Enabled = false;
			((DataGridTextBoxColumn)dataGridColumnStyle2).TextBox.Enabled = false;
		}
	}
}
