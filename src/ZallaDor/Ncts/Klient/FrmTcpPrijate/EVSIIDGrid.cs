/*
 * A read-only grid with one 164-pixel column "Označení závěry" bound to EVSIID01, showing nulls as
 * empty text and with its editing text box disabled.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	class EVSIIDGrid: NctsGrid
	{
		const string nullText = "";

		public EVSIIDGrid()
		{
			DataGridTableStyle dataGridTableStyle1 = 
				new DataGridTableStyle();
			DataGridColumnStyle dataGridColumnStyle1 = 
				new DataGridTextBoxColumn();

			dataGridColumnStyle1.Width = 164;
			dataGridColumnStyle1.NullText = nullText;
			dataGridColumnStyle1.HeaderText = "Označení závěry";
			dataGridColumnStyle1.MappingName = "EVSIID01";

			dataGridTableStyle1.GridColumnStyles.Add (dataGridColumnStyle1);

			this.TableStyles.Add (dataGridTableStyle1);
			((DataGridTextBoxColumn)dataGridColumnStyle1).TextBox.Enabled = false;
		}
	}
}
