/*
 * Handles the C_I_NPRNH message for a ZNH import record looked up by LRN. The record may be in any
 * of four states: ODESL, POPROP, PREZZ or ZADKO. It is rebuilt from its XML merged with the
 * decrypted message, moved to UCPNEP, stored through UpravDoklad as TypDokladu.DovozZNH, and
 * passed to SaveGeniusClearanceStatusMessage. A CZ479A notice then goes to the owner.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Windows.Forms;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_I_NPRNH : ZpravaZGrcDovoz
	{
		DovozZNH dovozZNH;

		public ZprávaC_I_NPRNH() : base()
		{
			NázevTypuZprávy = "C_I_NPRNH";
		}


		protected override void NačtiDovoz()
		{
			dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());

			if (dovozZNH == null)
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt DovozZNH s LRN = {0}.", lrn));

			vlastníkId = dovozZNH.VlastnikId;
			this.DovozZNH = dovozZNH;
		}


		protected override void OtestujStav()
		{
			if (dovozZNH != null)
			{
				// A state passes if it equals any one of the four; for example PREZZ passes, while
				// UCPNEP, which this message sets, throws on a repeat.
				if(dovozZNH.Stav != DovozZNHStav.ODESL && dovozZNH.Stav != DovozZNHStav.POPROP && dovozZNH.Stav != DovozZNHStav.PREZZ && dovozZNH.Stav != DovozZNHStav.ZADKO)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je DovozZNH ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozZNH.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než DovozZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			XmlDocument xmlNovýDovozZNH = MergeXML(dovozZNH.ToXml("root"), rozšifrovanáZpráva);
			dovozZNH = new DovozZNH(xmlNovýDovozZNH);
			this.DovozZNH = dovozZNH;

			// PredchoziStav takes the state of the rebuilt object, not the loaded one that the
			// check above read.
			dovozZNH.PredchoziStav = dovozZNH.Stav;
			dovozZNH.Stav = DovozZNHStav.UCPNEP;
			// Assigning to an object variable fits UpravDoklad's ref object parameter, but a
			// replacement instance from it would reach only this local, not the field used
			// afterwards.
			object objDovozZNH = dovozZNH;
			páťa.UpravDoklad(ref objDovozZNH, TypDokladu.DovozZNH);

			SaveGeniusClearanceStatusMessage(dovozZNH);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			DovozZNH novézDovozZNH = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH.Parse(rozšifrovanáZpráva);

			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Rozhodnutí o nepropuštění zboží do režimu";
			// Although the record was found by LRN, the text uses the message's mrn, upper-cased
			// and followed by a line break.
			zpráva.Obsah = String.Format("Celní úřad zasílá informace k dokladu DovozZNH s MRN {1}.{0}", System.Environment.NewLine, mrn.ToUpper()); 
			zpráva.AdresátId = (int)dovozZNH.VlastnikId;
			zpráva.DovozZNHId = (int)dovozZNH.Id;
			zpráva.Mrn = dovozZNH.H01;
			zpráva.TypZpravy = "CZ479A";
			páťa.VložZprávu(zpráva);
		}
	}
}
