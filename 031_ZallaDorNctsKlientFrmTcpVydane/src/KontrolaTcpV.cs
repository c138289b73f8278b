using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	internal partial class KontrolaTcpV
	{
		private TcpVydane tcpv;
		private Ciselniky cis;

		/// <summary>
		/// The report is rebuilt on every read, so each read reflects the current tcpv state.
		/// </summary>
		public string HtmlReport { get { return VytvořHtmlReport(); } }

		public KontrolaTcpV(TcpVydane tcpv, Ciselniky cis)
		{
			this.tcpv = tcpv;
			this.cis = cis;
		}
	}
}
