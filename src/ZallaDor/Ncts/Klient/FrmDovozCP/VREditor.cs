using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Editor of the validation rules of a message (button "Editor validačních pravidel", shown only with ShowVRE=true).
	/// The editors open it for their message and document kind and forget it when it closes.
	/// </summary>
	public class VREditor : Form
	{
		public VREditor(Form owner, string zprava, string doklad, IAppServerConnection páťa)
		{
			Owner = owner;
			Text = "Editor validačních pravidel - " + zprava + " (" + doklad + ")";
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
