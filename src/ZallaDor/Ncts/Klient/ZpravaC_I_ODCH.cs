/*
 * Handles a C_I_ODCH message for an outgoing transit. The base class ZpracujZprávu first calls
 * NačtiTcp, which finds the record by mrn. It then calls UpravTranzit, which copies H70 and H71
 * from the parsed message and moves the transit to ŘešíSeNesrovnalost. Last it calls
 * ZalogujAVytvořZprávu, which writes a warning log entry and queues a client message that needs a
 * reaction. The three steps share the loaded record through the tcpv field.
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
	/// Class for handling C_I_ODCH message.
	/// </summary>
	internal class ZprávaC_I_ODCH : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Set by NačtiTcp and read by both later steps, so they rely on it being loaded first.
		/// </summary>
		ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_I_ODCH()
		{
			NázevTypuZprávy = "C_I_ODCH";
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
			// The message is parsed into a separate TcpVydane only to read fields from it, and the
			// stored record tcpv is the one that gets changed and saved.
			ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

			tcpv.H70 = tcp.H70;
			tcpv.H71 = tcp.H71;
			// The current state is saved before it is overwritten, so PredchoziStav keeps the
			// state the transit had before this message.
			tcpv.PredchoziStav = tcpv.Stav;
			tcpv.Stav = TcpVydaneStav.ŘešíSeNesrovnalost;

			páťa.UpravTcpVydané(tcpv);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} přesunut do stavu Oznámení vzniku celního dluhu.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.VyžadujeReakci;
			zpráva.Titulek = "Řešení nesrovnalostí";
			zpráva.Obsah = string.Format("Celní správa Vás informuje, že úřad určení hlásí vznik celního dluhu u tranzitu s MRN {0}. Zkontrolujte prosím, zda bylo správně deklarováno a v případě pochybení se dostavte na úřad odeslání doložit toto pochybení. Jinak je nutné celní dluh vyrovnat.", mrn.ToUpper());
			zpráva.AdresátId = (int)tcpv.VlastnikId;
			zpráva.TcpVydanéId = (int)tcpv.Id;
			zpráva.Mrn = tcpv.H01;
			zpráva.TypZpravy = "CZ019A";
			páťa.VložZprávu(zpráva);
		}
	}
}
