/*
 * Handles a C_I_STO message for an outgoing transit. The record is found by mrn, and only QSTO16
 * is copied from the parsed message; Stav is left as it is. A warning log entry and a CZ006A
 * client message are then written.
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
	/// Class for handling C_I_STO message.
	/// </summary>
	internal class ZprávaC_I_STO : ZpravaZGrcTranzit
	{
		ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_I_STO()
		{
			NázevTypuZprávy = "C_I_STO";
		}

		protected override void NačtiTcp()
		{
			// Load the outgoing transit to be updated
			tcpv = NačtiTcpVydanéSMrn(mrn);
			if (tcpv == null)
				throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", mrn));

			// vlastníkId and Tcp are base-class state, and the Tcp setter stores the record in
			// doklad for the shared processing.
			vlastníkId = tcpv.VlastnikId;
			Tcp = tcpv;
		}

		protected override void UpravTranzit()
		{
			ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

			// The parsed copy is discarded after this line, so any other field in the message does
			// not reach the stored record.
			tcpv.QSTO16 = tcp.QSTO16;

			// update tranzitu v DB
			páťa.UpravTcpVydané(tcpv);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("CÚ odeslání informuje hlavního povinného o přijetí žádosti o zrušení TCP s MRN {0}.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Titulek = "Tranzit - přijetí žádosti o zrušení";
			// When QSTO16 is not set, the date part of the text is an empty string instead of a
			// formatted unset value. When it is set, it prints as day.month.year hours:minutes.
			zpráva.Obsah = string.Format("Žádost o zrušení TCP s MRN {0} byla přijata dne {1}.", mrn.ToUpper(), tcpv.QSTO16.IsSet ? tcpv.QSTO16.ToString("dd.MM.yyyy HH:mm") : "");
			zpráva.AdresátId = (int)tcpv.VlastnikId;
			zpráva.TcpVydanéId = (int)tcpv.Id;
			zpráva.Mrn = tcpv.H01;
			zpráva.TypZpravy = "CZ006A";
			páťa.VložZprávu(zpráva);
		}
	}
}
