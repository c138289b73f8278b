using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Container number (GC) of a goods item of the DovozCP editors: the ETD editor's dialog, filled from the edited row.
	/// </summary>
	public class FormKontejner : ZallaDor.Ncts.Klient.FormETD.FormKontejner
	{
		public FormKontejner(Ciselniky cis) : base(cis)
		{
		}

		public FormKontejner(Ciselniky cis, GC gc) : base(cis)
		{
			this.txtCislo.Text = gc.GC01;
		}
	}
}
