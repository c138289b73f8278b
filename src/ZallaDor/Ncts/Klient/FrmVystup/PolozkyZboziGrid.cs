/*
 * Read-only item grid whose constructor installs one table style with four text columns. The
 * columns read the ZbozovyKod, DruhProhlaseni, Text and CelniHodnota fields, and sorting is off in
 * the style as well as in the base grid.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	/// <summary>
	/// Summary description for PolozkyZboziGrid.
	/// </summary>
	internal class PolozkyZboziGrid : NctsGrid
	{
		public PolozkyZboziGrid()
			: base()
		{
			DataGridTableStyle dataGridTableStyle1 = new DataGridTableStyle();
			// One column variable is reused: each block configures a new column and adds it to the
			// style before the variable is replaced.
			System.Windows.Forms.DataGridColumnStyle dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			dataGridTextBoxColumn1.MappingName = "ZbozovyKod";
			dataGridTextBoxColumn1.HeaderText = "Zbožový kód";
			dataGridTextBoxColumn1.Width = 75;
			dataGridTextBoxColumn1.NullText = "";
			dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn1);
			dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			dataGridTextBoxColumn1.MappingName = "DruhProhlaseni";
			dataGridTextBoxColumn1.HeaderText = "Druh prohlášení";
			dataGridTextBoxColumn1.Width = 91;
			dataGridTextBoxColumn1.NullText = "";
			dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn1);
			dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			dataGridTextBoxColumn1.MappingName = "Text";
			dataGridTextBoxColumn1.HeaderText = "Text";
			dataGridTextBoxColumn1.Width = 168;
			dataGridTextBoxColumn1.NullText = "";
			dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn1);
			dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			dataGridTextBoxColumn1.MappingName = "CelniHodnota";
			dataGridTextBoxColumn1.HeaderText = "Celní hodnota";
			dataGridTextBoxColumn1.Width = 75;
			// Unlike the other three columns, this one keeps the column's default NullText.
			dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn1);
			
			dataGridTableStyle1.AllowSorting = false;
			// The style's columns total 409 pixels in width: 75 + 91 + 168 + 75.
			TableStyles.Add(dataGridTableStyle1);

		}
	}
}
