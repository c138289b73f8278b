/*
 * Sets up an NctsGrid for QEVT rows with the same layout as QDORSGrid. QEVT01 appears as SPZ at
 * 177 pixels and txQEVT03 as Státní příslušnost at 212 pixels. Null cells show blank and header
 * sorting is disabled.
 */
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	public class QEVTGrid : NctsGrid {
		const string nullText = "";

        public QEVTGrid()
            : base() {
            DataGridTableStyle ts = new DataGridTableStyle();
            DataGridColumnStyle col;

            col = new DataGridTextBoxColumn();
            col.MappingName = "QEVT01";
            col.HeaderText = "SPZ";
            col.NullText = nullText;
            col.Width = 177;
            ts.GridColumnStyles.Add(col);

            col = new DataGridTextBoxColumn();
            col.MappingName = "txQEVT03";
            col.HeaderText = "Státní příslušnost";
            col.NullText = nullText;
            col.Width = 212;
            ts.GridColumnStyles.Add(col);

            ts.AllowSorting = false;
            TableStyles.Add(ts);
        }
	}
}
