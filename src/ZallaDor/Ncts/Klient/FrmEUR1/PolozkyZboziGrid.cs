/*
 * Sets up the grid with four text columns. Their MappingName values must match the bound table's
 * column names for the cells to fill.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class PolozkyZboziGrid : NctsGrid
	{
		public PolozkyZboziGrid()
		{
			DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle = new DataGridTextBoxColumn();
			dataGridColumnStyle.MappingName = "ZbozovyKod";
			dataGridColumnStyle.HeaderText = "Zbožový kód";
			dataGridColumnStyle.Width = 75;
			dataGridColumnStyle.NullText = "";
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			dataGridColumnStyle = new DataGridTextBoxColumn();
			dataGridColumnStyle.MappingName = "DruhProhlaseni";
			dataGridColumnStyle.HeaderText = "Druh prohlášení";
			dataGridColumnStyle.Width = 91;
			dataGridColumnStyle.NullText = "";
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			dataGridColumnStyle = new DataGridTextBoxColumn();
			dataGridColumnStyle.MappingName = "Text";
			dataGridColumnStyle.HeaderText = "Text";
			dataGridColumnStyle.Width = 168;
			dataGridColumnStyle.NullText = "";
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			dataGridColumnStyle = new DataGridTextBoxColumn();
			// Unlike the other three columns, CelniHodnota gets no NullText, so a null shows the
			// column style's default text rather than a blank.
			dataGridColumnStyle.MappingName = "CelniHodnota";
			dataGridColumnStyle.HeaderText = "Celní hodnota";
			dataGridColumnStyle.Width = 75;
			dataGridTableStyle.GridColumnStyles.Add(dataGridColumnStyle);
			// The four widths add up to 409 pixels, and sorting is off on the style as well as on
			// the grid.
			dataGridTableStyle.AllowSorting = false;
			base.TableStyles.Add(dataGridTableStyle);
		}
	}
}
