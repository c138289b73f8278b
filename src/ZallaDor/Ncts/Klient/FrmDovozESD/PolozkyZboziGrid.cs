/*
 * NctsGrid subclass whose constructor adds one table style with four text columns, mapped by field
 * name, with sorting turned off.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class PolozkyZboziGrid : NctsGrid
	{
		public PolozkyZboziGrid() : base()
		{
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The same variable is reassigned to a new column object before each setup, since
            // editing the one already added would change that column instead.
            System.Windows.Forms.DataGridColumnStyle col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "ZbozovyKod";
            col.HeaderText = "Zbožový kód";
            col.Width = 75;
            col.NullText = "";
            tableStyle.GridColumnStyles.Add(col);
            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "DruhProhlaseni";
            col.HeaderText = "Druh prohlášení";
            col.Width = 91;
            col.NullText = "";
            tableStyle.GridColumnStyles.Add(col);
            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "Text";
            col.HeaderText = "Text";
            col.Width = 168;
            col.NullText = "";
            tableStyle.GridColumnStyles.Add(col);
            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "CelniHodnota";
            col.HeaderText = "Celní hodnota";
            col.Width = 75;
            tableStyle.GridColumnStyles.Add(col);
            // Column widths add up to 75 + 91 + 168 + 75 = 409 pixels, and clicking a header won't
            // sort the rows.
            tableStyle.AllowSorting = false;
            this.TableStyles.Add(tableStyle);
        }
	}
}
