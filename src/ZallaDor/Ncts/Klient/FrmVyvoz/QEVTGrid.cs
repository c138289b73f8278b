/*
 * Builds a read-only grid with one unsortable style of two text columns, QEVT01 at 177 pixels and
 * txQEVT03 at 212, with nulls shown as empty text.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Windows.Forms;
	using ZallaDor.Ncts.Libr;

	public class QEVTGrid : NctsGrid
	{
		//Konstruktor
		public QEVTGrid()
		{
			const string nullText = "";
			DataGridTableStyle tableStyle = new DataGridTableStyle();

			DataGridColumnStyle column1 = new DataGridTextBoxColumn();
			column1.MappingName = "QEVT01";
			column1.HeaderText = "SPZ";
			column1.NullText = nullText;
			column1.Width = 177;
			tableStyle.GridColumnStyles.Add(column1);

			DataGridColumnStyle column2 = new DataGridTextBoxColumn();
			column2.MappingName = "txQEVT03";
			column2.HeaderText = "Státní příslušnost";
			column2.NullText = nullText;
			column2.Width = 212;
			tableStyle.GridColumnStyles.Add(column2);

			tableStyle.AllowSorting = false;

			// The style is unnamed, and NctsGrid's Add keeps it because no style was added before
			// it.
			this.TableStyles.Add(tableStyle);
		}
	}
}
