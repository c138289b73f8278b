using System;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Aplikace.ZpracováníUsnesení;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Tcp.GrcZpravy;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Class for handling C_R_STO message.
	/// </summary>
	internal class ZprávaC_R_STO : ZpravaZGrcTranzit
	{
		ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_R_STO()
		{
			NázevTypuZprávy = "C_R_STO";
		}

		protected override void NačtiTcp()
		{
			// Load the outgoing transit to be updated
			tcpv = NačtiTcpVydanéSMrn(mrn);
			if (tcpv == null)
				throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", mrn));

			vlastníkId = tcpv.VlastnikId;
			Tcp = tcpv;
		}

		protected override void UpravTranzit()
		{
			ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

			tcpv.QSTO01 = tcp.QSTO01;
			tcpv.PredchoziStav = tcpv.Stav;
			tcpv.Stav = TcpVydaneStav.Stornováno;

			páťa.UpravTcpVydané(tcpv);

			// Vymazat pro tento tranzit veškeré záznamy o využití záruky
			VymažZáznamOVyužitíZáruky(tcpv, "");
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} byl stornován.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Titulek = "Tranzit stornován";
			zpráva.Obsah = string.Format("Tranzit s MRN {0} byl stornován.", mrn.ToUpper());
			zpráva.AdresátId = (int)tcpv.VlastnikId;
			zpráva.TcpVydanéId = (int)tcpv.Id;
			zpráva.Mrn = tcpv.H01;
			zpráva.TypZpravy = "CZ009A";
			páťa.VložZprávu(zpráva);
		}
	}
}
