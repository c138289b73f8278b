/*
 * Handles a C_R_UKO message for an incoming transit. The record is found by mrn and CRES01 is
 * copied from the parsed message. The state moves to Ukonceno with the old state kept in
 * PredchoziStav, and then a warning log entry and a CZ025A client message are written.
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
	/// Class for handling C_R_UKO message.
	/// </summary>
	internal class ZprávaC_R_UKO : ZpravaZGrcTranzit
	{
		ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcpp;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_R_UKO()
		{
			NázevTypuZprávy = "C_R_UKO";
		}

		protected override void NačtiTcp()
		{
			// Load the incoming transit to be updated
			tcpp = NačtiTcpPřijatéSMrn(mrn);
			if (tcpp == null)
				throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt přijatý tranzit s MRN = {0}.", mrn));

			vlastníkId = tcpp.VlastnikId;
			Tcp = tcpp;
		}

		protected override void UpravTranzit()
		{
			// Parsing gives a throwaway TcpPrijate. Only CRES01 is read from it, and the stored
			// record keeps all its other fields.
			ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcp = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(páťa.Číselníky, rozšifrovanáZpráva);

			tcpp.CRES01 = tcp.CRES01;
			tcpp.PredchoziStav = tcpp.Stav;
			tcpp.Stav = TcpPrijateStav.Ukonceno;

			páťa.UpravTcpPřijaté(ref tcpp);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} byl ukončen.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Titulek = "Tranzit ukončen";
			// The text uses the stored H01, while the outgoing-transit handlers insert mrn in
			// upper case.
			zpráva.Obsah = string.Format("Tranzit s MRN {0} byl ukončen.", tcpp.H01);
			zpráva.AdresátId = (int)tcpp.VlastnikId;
			zpráva.TcpPřijatéId = (int)tcpp.Id;
			zpráva.Mrn = tcpp.H01;
			zpráva.TypZpravy = "CZ025A";
			páťa.VložZprávu(zpráva);
		}
	}
}
