/*
 * Handles the C_R_STOSVP message for an SVP import record looked up by MRN. Only state INAMAD is
 * accepted. The record is rebuilt from its XML merged with the decrypted message, moved to INARVZ
 * with the prior state kept, stored through UpravDovozSVP, and a CZC13A notice is queued for its
 * owner. The steps share the dovozSVP field, which NačtiDovoz must fill first.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Common;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_R_STOSVP : ZpravaZGrcDovoz
	{
		DovozSVP dovozSVP;

		public ZprávaC_R_STOSVP() : base()
		{
			NázevTypuZprávy = "C_R_STOSVP";
		}


		protected override void NačtiDovoz()
		{
			dovozSVP = NačtiDovozSVPSMrn(mrn.ToUpper());

			if (dovozSVP == null)
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt Dovoz SVP s MRN = {0}.", mrn));

			vlastníkId = dovozSVP.VlastnikId;
			this.DovozSVP = dovozSVP;
		}


		protected override void OtestujStav()
		{
			if (dovozSVP != null)
			{
				// The state check reads the loaded record before any merge, so the message cannot
				// change which state is tested.
				if (dovozSVP.Stav != DovozSVPStav.INAMAD)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz SVP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSVP.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz SVP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			XmlDocument xmlNovýDovozSVP = MergeXML(dovozSVP.ToXml("root"), rozšifrovanáZpráva);
			dovozSVP = new DovozSVP(páťa.Číselníky, xmlNovýDovozSVP);
			this.DovozSVP = dovozSVP;
			// The order matters here: assigning Stav first would store INARVZ as the previous
			// state as well.
			dovozSVP.PredchoziStav = dovozSVP.Stav;
			dovozSVP.Stav = DovozSVPStav.INARVZ;
			
			páťa.UpravDovozSVP(ref dovozSVP);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Informace o přijetí Rozhodnutí o zrušení dokladu o zboží do SVP.";
			zpráva.Obsah = String.Format("Celní úřad oznamuje rozhodnutí o zrušení e-SVP s MRN {0}.", dovozSVP.H01); 
			zpráva.AdresátId = (int)dovozSVP.VlastnikId;
			// Only DovozSVPId links the notice to the record, and the MRN is taken from the
			// record's H01.
			zpráva.DovozSVPId = (int)dovozSVP.Id;
			zpráva.Mrn = dovozSVP.H01; 
			zpráva.TypZpravy = "CZC13A";
			páťa.VložZprávu(zpráva);
		}
	}
}
