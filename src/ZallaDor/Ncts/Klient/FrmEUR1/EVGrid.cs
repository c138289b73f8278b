/*
 * Adds a single centred column, 65 pixels wide, to the base grid. It is bound to the field EV and
 * shows nulls as blank.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class EVGrid : NctsGrid
	{
		private const string nullText = "";
		public EVGrid()
		{
			DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle = new DataGridTextBoxColumn();
			dataGridColumnStyle.Alignment = HorizontalAlignment.Center;
			dataGridColumnStyle.MappingName = "EV";
			dataGridColumnStyle.HeaderText = "Událost";
			dataGridColumnStyle.NullText = "";
			dataGridColumnStyle.Width = 65;
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			// Sorting is turned off on this style as well as on the grid in NctsGrid.
			dataGridTableStyle.AllowSorting = false;
			base.TableStyles.Add(dataGridTableStyle);
		}
	}
}
