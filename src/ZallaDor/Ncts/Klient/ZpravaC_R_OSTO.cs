/*
 * Handles a C_R_OSTO message for an outgoing transit. The record is found by mrn and QSTO17 and
 * QSTO18 are copied from the parsed message. The state is set to ZamítnutoŽádostStorno with the
 * previous state saved, and then a warning log entry and a CZ022A client message are written.
 */
using System;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Aplikace.ZpracováníUsnesení;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Tcp.GrcZpravy;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Class for handling C_R_OSTO message.
	/// </summary>
	internal class ZprávaC_R_OSTO : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Set by NačtiTcp and used by UpravTranzit and ZalogujAVytvořZprávu.
		/// </summary>
		ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_R_OSTO()
		{
			NázevTypuZprávy = "C_R_OSTO";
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

			tcpv.QSTO17 = tcp.QSTO17;
			tcpv.QSTO18 = tcp.QSTO18;
			tcpv.PredchoziStav = tcpv.Stav;
			// ZprávaC_R_ZSTO sets the same target state, so Stav alone does not show which of the
			// two messages came. PredchoziStav keeps the state from before this message.
			tcpv.Stav = TcpVydaneStav.ZamítnutoŽádostStorno;

			páťa.UpravTcpVydané(tcpv);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("CÚ odeslání informuje hlavního povinného o návratu zrušeného TCP s MRN {0} do stavu před zrušením TCP na základě rozhodnutí v rámci odvolacího řízení.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Titulek = "Tranzit - Návrat do stavu před zrušením TCP";
			// QSTO17 is printed only when set and is otherwise an empty string. QSTO18 is inserted
			// through its own string conversion.
			zpráva.Obsah = string.Format("CÚ odeslání informuje hlavního povinného o návratu zrušeného TCP s MRN {0} do stavu před zrušením TCP na základě rozhodnutí v rámci odvolacího řízení. Datum a čas rozhodnutí o odvolání a návratu do stavu před zrušením: {1}  Důvod návratu TCP do stavu před zrušením: {2}", mrn.ToUpper(), tcpv.QSTO17.IsSet ? tcpv.QSTO17.ToString("dd.MM.yyyy HH:mm") : "", tcpv.QSTO18);
			zpráva.AdresátId = (int)tcpv.VlastnikId;
			zpráva.TcpVydanéId = (int)tcpv.Id;
			zpráva.Mrn = tcpv.H01;
			zpráva.TypZpravy = "CZ022A";
			páťa.VložZprávu(zpráva);
		}
	}
}
