// Stand-in: the dialog of data imported from the UPS/Amazon export service (akce "Amazon" of the Vyvoz and
// Vyvoz_v2 modules, shown only with the app setting UPS=true). No file holds the form nor the service it reads,
// so it opens empty and says so; it only lets the modules' OnOPSYS run.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.UPSVyvozAmazon
{
	public class FormImportedData : XtraForm
	{
		public FormImportedData(Uživatel uživatel, Ciselniky cis, IAppServerConnection app)
		{
			LabelControl lbl = new LabelControl();
			lbl.Text = "Žádná importovaná data (služba Amazon není připojena).";
			lbl.Location = new System.Drawing.Point(12, 16);
			SimpleButton btnZavrit = new SimpleButton();
			btnZavrit.Text = "Zavřít";
			btnZavrit.DialogResult = DialogResult.Cancel;
			btnZavrit.Location = new System.Drawing.Point(292, 48);
			Text = "Amazon";
			ClientSize = new System.Drawing.Size(380, 84);
			Controls.Add(lbl);
			Controls.Add(btnZavrit);
			CancelButton = btnZavrit;
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
