/*
 * Handles the C_R_POPRSVP message for an SVP import record looked up by MRN. The record must be in
 * state UMIST. It is rebuilt from its own XML merged with the decrypted message, moved to POPR and
 * stored, and a CZC19A notice is queued for its owner. The field set by NačtiDovoz is read and
 * replaced by UpravDovoz and then read by ZalogujAVytvořZprávu.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Common;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_R_POPRSVP : ZpravaZGrcDovoz
	{
		DovozSVP dovozSVP;

		public ZprávaC_R_POPRSVP() : base()
		{
			NázevTypuZprávy = "C_R_POPRSVP";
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
				// UMIST is the only accepted state; POPR itself is rejected, so a second copy of
				// this message throws.
				if (dovozSVP.Stav != DovozSVPStav.UMIST)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz SVP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSVP.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz SVP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			XmlDocument xmlNovýDovozSVP = MergeXML(dovozSVP.ToXml("root"), rozšifrovanáZpráva);
			// From here on the field, and after the next line the property, refer to the rebuilt
			// object, whose Id and VlastnikId the notice reads.
			dovozSVP = new DovozSVP(páťa.Číselníky, xmlNovýDovozSVP);
			this.DovozSVP = dovozSVP;
			dovozSVP.PredchoziStav = dovozSVP.Stav;
			dovozSVP.Stav = DovozSVPStav.POPR;
			
			// The ref argument lets UpravDovozSVP replace the field's instance before the notice
			// is built from it.
			páťa.UpravDovozSVP(ref dovozSVP);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Informace o provedené opravě SVP.";
			zpráva.Obsah = String.Format("Celní úřad dovozu oznamuje přijetí navrhovaných změn v e-SVP s MRN {0}.", dovozSVP.H01); 
			zpráva.AdresátId = (int)dovozSVP.VlastnikId;
			zpráva.DovozSVPId = (int)dovozSVP.Id;
			zpráva.Mrn = dovozSVP.H01; 
			zpráva.TypZpravy = "CZC19A";
			páťa.VložZprávu(zpráva);
		}
	}
}
