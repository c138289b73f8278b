/*
 * Handles the C_I_VYSVP message for an SVP import record looked up by MRN. Only a record in state
 * POPR is accepted. Its XML is merged with the decrypted message, and a new DovozSVP built from
 * the result is moved to VYRIZ, stored through UpravDovozSVP, and followed by a CZC25A notice for
 * its owner. POPR is the state that ZprávaC_R_POPRSVP and ZprávaC_R_UMSVP set, so this message
 * follows one of them.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Common;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_I_VYSVP : ZpravaZGrcDovoz
	{
		DovozSVP dovozSVP;

		public ZprávaC_I_VYSVP() : base()
		{
			NázevTypuZprávy = "C_I_VYSVP";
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
				// Any other state, including VYRIZ after a repeated message, throws and stops
				// processing.
				if (dovozSVP.Stav != DovozSVPStav.POPR)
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
			// PredchoziStav gets the state before the change, and only then does Stav become
			// VYRIZ.
			dovozSVP.PredchoziStav = dovozSVP.Stav;
			dovozSVP.Stav = DovozSVPStav.VYRIZ;
			
			páťa.UpravDovozSVP(ref dovozSVP);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Informace o vyřízení zboží ve svobodném pásmu.";
			zpráva.Obsah = String.Format("Celní úřad oznamuje vyřízení e-SVP s MRN {0}.", dovozSVP.H01); 
			zpráva.AdresátId = (int)dovozSVP.VlastnikId;
			zpráva.DovozSVPId = (int)dovozSVP.Id;
			zpráva.Mrn = dovozSVP.H01; 
			zpráva.TypZpravy = "CZC25A";
			páťa.VložZprávu(zpráva);
		}
	}
}
