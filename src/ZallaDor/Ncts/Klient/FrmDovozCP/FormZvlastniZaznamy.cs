using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Special remark (GSM) of a goods item of the DovozCP editors: the export editor's dialog (code list zvlzazn_v in
	/// cmbId, text in txtGSM01), filled from the edited row.
	/// </summary>
	public class FormZvlastniZaznamy : ZallaDor.Ncts.Klient.FrmVyvoz.ZvlastniZaznamyForm
	{
		public FormZvlastniZaznamy(Ciselniky cis) : base(cis)
		{
		}

		public FormZvlastniZaznamy(Ciselniky cis, GSM gsm) : base(cis, new ZallaDor.Ncts.Klient.Vyvoz.GSM(gsm.GSM01, gsm.GSM03))
		{
		}
	}
}
