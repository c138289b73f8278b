/*
 * Handles the C_R_UMSVP message for an SVP import record looked up by MRN. A record in state
 * REGIS, the state that ZprávaC_I_REGSVP sets, is rebuilt from its XML merged with the decrypted
 * message. It is then moved to POPR and stored, and a CZC29A notice is queued for its owner.
 * ZprávaC_R_POPRSVP also moves a record to POPR, but from UMIST.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Common;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_R_UMSVP : ZpravaZGrcDovoz
	{
		DovozSVP dovozSVP;

		public ZprávaC_R_UMSVP() : base()
		{
			NázevTypuZprávy = "C_R_UMSVP";
		}


		protected override void NačtiDovoz()
		{
			// The MRN is upper-cased before the lookup, e.g. "cz1a" is searched as "CZ1A".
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
				// Any state but REGIS throws, with the file name, the current state and the
				// message type in the text.
				if (dovozSVP.Stav != DovozSVPStav.REGIS)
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
			// Keeping the property on the same instance as the field means the state set below is
			// seen through both.
			this.DovozSVP = dovozSVP;
			dovozSVP.PredchoziStav = dovozSVP.Stav;
			dovozSVP.Stav = DovozSVPStav.POPR;
			
			páťa.UpravDovozSVP(ref dovozSVP);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Rozhodnutí o umístění zboží svobodného pásma.";
			zpráva.Obsah = String.Format("Celní úřad oznamuje rozhodnutí o umístění zboží do svobodného pásma pro doklad s MRN {0}.", dovozSVP.H01); 
			zpráva.AdresátId = (int)dovozSVP.VlastnikId;
			zpráva.DovozSVPId = (int)dovozSVP.Id;
			zpráva.Mrn = dovozSVP.H01; 
			zpráva.TypZpravy = "CZC29A";
			páťa.VložZprávu(zpráva);
		}
	}
}
