/*
 * NctsGrid subclass that adds a table style with two text columns, COT01 and POPIS, and turns off
 * sorting.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class TranzitniCUGrid : NctsGrid
	{
		public TranzitniCUGrid() : base()
		{
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            System.Windows.Forms.DataGridColumnStyle col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "COT01";
            col.HeaderText = "Kód";
            col.Width = 63;
            col.NullText = "";
            tableStyle.GridColumnStyles.Add(col);
            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "POPIS";
            col.HeaderText = "Název";
            col.Width = 130;
            col.NullText = "";
            tableStyle.GridColumnStyles.Add(col);
            // The two columns take 63 + 130 = 193 pixels, and null cells show as blank.
            tableStyle.AllowSorting = false;
            this.TableStyles.Add(tableStyle);
        }
	}
}
