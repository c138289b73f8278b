/*
 * Handles a C_R_ZSTO message for an outgoing transit. The record is found by mrn and QZSTO01 and
 * QZSTO02 are copied from the parsed message. The state becomes ZamítnutoŽádostStorno with the
 * previous state saved, and then a warning log entry and a CZ011A client message are written.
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
	/// Class for handling C_R_ZSTO message.
	/// </summary>
	internal class ZprávaC_R_ZSTO : ZpravaZGrcTranzit
	{
		ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_R_ZSTO()
		{
			NázevTypuZprávy = "C_R_ZSTO";
		}

		/// <summary>
		/// If no transit matches mrn, the exception ends this step and the base class logs it.
		/// </summary>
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

			tcpv.QZSTO01 = tcp.QZSTO01;
			tcpv.QZSTO02 = tcp.QZSTO02;
			tcpv.PredchoziStav = tcpv.Stav;
			// This is the same state that ZprávaC_R_OSTO sets, and PredchoziStav keeps what the
			// transit was before the rejection.
			tcpv.Stav = TcpVydaneStav.ZamítnutoŽádostStorno;

			páťa.UpravTcpVydané(tcpv);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("CÚ odeslání informuje hlavního povinného o zamítnutí žádosti o zrušení TCP s MRN {0}, která byla podána zprávou D_N_STO.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Titulek = "Tranzit - přijetí žádosti o zrušení";
			// An unset QZSTO01 leaves the date part empty, and QZSTO02 is inserted through its own
			// string conversion.
			zpráva.Obsah = string.Format("Žádost o zrušení TCP s MRN {0} byla zamítnuta. Datum a čas zamítnutí žádosti o zrušení: {1}  Důvod zamítnutí: {2}", mrn.ToUpper(), tcpv.QZSTO01.IsSet ? tcpv.QZSTO01.ToString("dd.MM.yyyy HH:mm") : "", tcpv.QZSTO02);
			zpráva.AdresátId = (int)tcpv.VlastnikId;
			zpráva.TcpVydanéId = (int)tcpv.Id;
			zpráva.Mrn = tcpv.H01;
			zpráva.TypZpravy = "CZ011A";
			páťa.VložZprávu(zpráva);
		}
	}
}
