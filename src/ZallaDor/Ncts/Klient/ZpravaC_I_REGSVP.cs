/*
 * Handles the C_I_REGSVP message for an SVP import record looked up by LRN. A record in state
 * ODESL is serialized to XML, merged with the decrypted message and rebuilt as a new DovozSVP.
 * That new object replaces both the field and the DovozSVP property, then moves to REGIS and is
 * stored. A CZC16A notice with the record's H01 is then queued for its owner.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Common;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_I_REGSVP : ZpravaZGrcDovoz
	{
		DovozSVP dovozSVP;

		public ZprávaC_I_REGSVP() : base()
		{
			NázevTypuZprávy = "C_I_REGSVP";
		}


		protected override void NačtiDovoz()
		{
			// The LRN is upper-cased for the lookup, e.g. "x1" is searched as "X1".
			dovozSVP = NačtiDovozSVPSLrn(lrn.ToUpper());

			if (dovozSVP == null)
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt Dovoz SVP s LRN = {0}.", lrn));

			vlastníkId = dovozSVP.VlastnikId;
			this.DovozSVP = dovozSVP;
		}


		protected override void OtestujStav()
		{
			if (dovozSVP != null)
			{
				if (dovozSVP.Stav != DovozSVPStav.ODESL)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz SVP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSVP.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz SVP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			// The loaded object is discarded; from here on the field refers to the record rebuilt
			// from the merged XML.
			XmlDocument xmlNovýDovozSVP = MergeXML(dovozSVP.ToXml("root"), rozšifrovanáZpráva);
			dovozSVP = new DovozSVP(páťa.Číselníky, xmlNovýDovozSVP);
			// The property is reassigned so it refers to the same new instance as the field, and
			// the state changes below are then visible through both.
			this.DovozSVP = dovozSVP;
			dovozSVP.PredchoziStav = dovozSVP.Stav;
			dovozSVP.Stav = DovozSVPStav.REGIS;
			
			páťa.UpravDovozSVP(ref dovozSVP);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Informace o registraci dokladu do svobodného pásma.";
			zpráva.Obsah = String.Format("Celní úřad dovozu oznamuje držiteli povolení (ukladateli) zaregistrování podaného e-SVP a přidělení registračního čísla MRN {0}.", dovozSVP.H01); 
			zpráva.AdresátId = (int)dovozSVP.VlastnikId;
			zpráva.DovozSVPId = (int)dovozSVP.Id;
			zpráva.Mrn = dovozSVP.H01; 
			zpráva.TypZpravy = "CZC16A";
			páťa.VložZprávu(zpráva);
		}
	}
}
