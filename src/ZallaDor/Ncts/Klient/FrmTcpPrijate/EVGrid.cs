/*
 * A read-only grid with one centred, fixed-width "Událost" column bound to the EV field, where
 * null cells show as empty text.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	class EVGrid : NctsGrid
	{
		const string nullText = "";

		public EVGrid()
		{
			DataGridTableStyle dataGridTableStyle1 = 
				new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle1 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle1.Alignment = HorizontalAlignment.Center;
			dataGridColumnStyle1.Width = 65;
			dataGridColumnStyle1.NullText = EVGrid.nullText;
			dataGridColumnStyle1.HeaderText = "Událost";
			dataGridColumnStyle1.MappingName = "EV";

			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle1);
			// Sorting is turned off on the table style as well as on the grid, which NctsGrid
			// turns off.
			dataGridTableStyle1.AllowSorting = false;

			this.TableStyles.Add (dataGridTableStyle1);
			// Only the one column's editing text box (child control 2) is disabled here, unlike the two-column grids.
			((DataGridTextBoxColumn)dataGridColumnStyle1).TextBox.Enabled = false;
		}
	}
}
