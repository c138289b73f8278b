/*
 * Builds a read-only grid that shows field EVTC01 in one 185-pixel text column, with nulls shown
 * as empty text.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Windows.Forms;
	using ZallaDor.Ncts.Libr;

	public class EVTCGrid : NctsGrid
	{
		//Konstruktor
		public EVTCGrid()
		{
			const string nullText = "";
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			DataGridColumnStyle column1 = new DataGridTextBoxColumn();

			column1.MappingName = "EVTC01";
			column1.Width = 185;
			column1.HeaderText = "Číslo kontejneru";
			column1.NullText = nullText;
			tableStyle.GridColumnStyles.Add(column1);

			// Sorting is turned off on the style as well as on the grid, which NctsGrid's
			// constructor already does.
			tableStyle.AllowSorting = false;

			this.TableStyles.Add(tableStyle);
		}
	}
}
