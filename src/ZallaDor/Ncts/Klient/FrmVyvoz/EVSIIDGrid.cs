/*
 * Builds a read-only grid that shows field EVSIID01 in one 164-pixel text column, with nulls shown
 * as empty text.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Windows.Forms;
	using ZallaDor.Ncts.Libr;

	public class EVSIIDGrid : NctsGrid
	{
		//Konstruktor
		public EVSIIDGrid()
		{
			const string nullText = "";

			DataGridTableStyle tableStyle = new DataGridTableStyle();
			DataGridColumnStyle column1 = new DataGridTextBoxColumn();

			column1.MappingName = "EVSIID01";
			column1.HeaderText = "Označení závěry";
			column1.NullText = nullText;
			column1.Width = 164;
			tableStyle.GridColumnStyles.Add(column1);

			// The style has no mapping name, and NctsGrid's Add keeps it because it skips only a
			// second unnamed style.
			this.TableStyles.Add(tableStyle);
		}
	}
}
