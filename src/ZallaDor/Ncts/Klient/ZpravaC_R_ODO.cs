/*
 * Handles a C_R_ODO message for an incoming transit. The record is found by mrn, and OtestujStav
 * lets processing go on only when the record is in state Navrženo. H72, H73 and H79 are then
 * copied from the parsed message, and the state becomes Stornovano with the old state kept in
 * PredchoziStav. The text of the client message is chosen by the value of H72.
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
	/// Class for handling C_R_ODO message.
	/// </summary>
	internal class ZprávaC_R_ODO : ZpravaZGrcTranzit
	{
		ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcpp;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ZprávaC_R_ODO()
		{
			NázevTypuZprávy = "C_R_ODO";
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

		protected override void OtestujStav()
		{
			// A throw here is caught by ZpracujZprávu, which sets chybaPoradi and returns. For any
			// other state, the record update, the log entry and the client message are all
			// skipped.
			if (tcpp.Stav != TcpPrijateStav.Navrženo)
				throw new ApplicationException(string.Format("Přijata zpráva C_R_ODO pro tranzit, který je ve stavu {0}. Scénář zpracování zprávy C_R_ODO je definován pouze pro stavNavrženo.  Zpracování zprávy končí.", tcpp.Stav));
		}

		protected override void UpravTranzit()
		{
			ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcp = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(páťa.Číselníky, rozšifrovanáZpráva);

			tcpp.H72 = tcp.H72;
			tcpp.H73 = tcp.H73;
			tcpp.H79 = tcp.H79;
			tcpp.PredchoziStav = tcpp.Stav;
			tcpp.Stav = TcpPrijateStav.Stornovano;

			// tcpp is passed by ref, so the call may replace it. The later log entry and client
			// message use whatever record the call leaves there.
			páťa.UpravTcpPřijaté(ref tcpp);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// zalogovat
			páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} byl stornován.", mrn), (int)TypLogovacíZprávy.Upozornění);

			// vytvořit zprávu Z (zpráva pro zobrazení u klienta)
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Titulek = "Dočasné odmítnutí uzavřít tranzit";
			// H72 values 1 and 2 share one text, and 3 and 4 each have their own. For any other
			// value no Obsah is assigned, and the message is still queued with only its title.
			if (tcpp.H72 == 1 || tcpp.H72 == 2)
				zpráva.Obsah = string.Format("Tranzit s MRN {0} dorazil na jiný celní úřad určení, než bylo deklarováno. Celní správou je dočasně odmítnuto projednání tranzitu do doby, než se celní úřad určení dotáže celního úřadu odeslání, zda je povolen odklon a dodání zboží jinam. Pokud povoleno není, zboží musí být předloženo na původně deklarované místo.", tcpp.H01);
			else if (tcpp.H72 == 3)
				zpráva.Obsah = string.Format("Celní úřad odeslání odmítl pro tranzit s MRN {0} poskytnout příslušná data českému celnímu úřadu určení. Schválený příjemce je povinen na základě této zprávy dostavit se s danou zásilkou na celní úřad určení. V žádném případě není povoleno použít havarijní postup specifikovaný v příloze zjednodušeného postupu schváleného příjemce.", tcpp.H01);
			else if (tcpp.H72 == 4)
				zpráva.Obsah = string.Format("Celní úřad odeslání odmítl pro tranzit s MRN {0} poskytnout příslušná data českému celnímu úřadu určení. Schválený příjemce je oprávněn na základě této zprávy použít havarijní postup specifikovaný v příloze zjednodušeného postupu schváleného příjemce.", tcpp.H01);

			zpráva.AdresátId = (int)tcpp.VlastnikId;
			zpráva.TcpPřijatéId = (int)tcpp.Id;
			zpráva.Mrn = tcpp.H01;
			zpráva.TypZpravy = "CZ021A";
			páťa.VložZprávu(zpráva);
		}
	}
}
