using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	/// <summary>
	/// Single-column grid over container numbers (EVTC01).
	/// </summary>
	class EVTCGrid : NctsGrid
	{
		const string nullText = "";

		public EVTCGrid()
		{
			DataGridTableStyle dataGridTableStyle1 = 
				new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle1 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle1.MappingName = "EVTC01";
			dataGridColumnStyle1.Width = 185;
			dataGridColumnStyle1.HeaderText = "Číslo kontejneru";
			dataGridColumnStyle1.NullText = nullText;

			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle1);
			dataGridTableStyle1.AllowSorting = false;

			// The column's editing text box (child control 2) is disabled once the table style is attached, as in
			// the other single-column grids.
			this.TableStyles.Add (dataGridTableStyle1);
			((DataGridTextBoxColumn)dataGridColumnStyle1).TextBox.Enabled = false;
		}
	}
}
