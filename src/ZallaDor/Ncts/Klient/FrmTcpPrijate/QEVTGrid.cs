using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	/// <summary>
	/// Two-column grid over QEVT rows: plate (QEVT01) and nationality text (txQEVT03).
	/// </summary>
	class QEVTGrid: NctsGrid
	{
		const string nullText = "";

		public QEVTGrid()
		{
			DataGridTableStyle dataGridTableStyle1 = 
				new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle1 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle1.Width = 177;
			dataGridColumnStyle1.NullText = nullText;
			dataGridColumnStyle1.HeaderText = "SPZ";
			// MappingName must match the column name in the bound table.
			dataGridColumnStyle1.MappingName = "QEVT01";

			DataGridColumnStyle dataGridColumnStyle2 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle2.Width = 212;
			dataGridColumnStyle2.NullText = nullText;
			dataGridColumnStyle2.HeaderText = "Státní příslušnost";
			dataGridColumnStyle2.MappingName = "txQEVT03";

			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle1);
			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle2);
			dataGridTableStyle1.AllowSorting = false;

			this.TableStyles.Add (dataGridTableStyle1);
			// Disables the editing text boxes of the columns (the DataGrid's child controls 2 and 3 where the grid
			// creates them with the column styles; Mono creates them only when a cell is edited).
			((DataGridTextBoxColumn)dataGridColumnStyle1).TextBox.Enabled = false;
			((DataGridTextBoxColumn)dataGridColumnStyle2).TextBox.Enabled = false;
		}
	}
}
