/*
 * Handles the C_I_IOPNH message for a ZNH import record looked up by MRN. Only state POSLAN is
 * accepted. The record's XML is merged with the decrypted message and rebuilt as a new DovozZNH,
 * which is stored through the generic UpravDoklad call with TypDokladu.DovozZNH and then passed to
 * SaveGeniusClearanceStatusMessage. A CZ473A notice for the owner follows. Unlike ZprávaC_I_NPRNH,
 * no new Stav is assigned here.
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
	internal class ZprávaC_I_IOPNH : ZpravaZGrcDovoz
	{
		DovozZNH dovozZNH;

		public ZprávaC_I_IOPNH() : base()
		{
			NázevTypuZprávy = "C_I_IOPNH";
		}


		protected override void NačtiDovoz()
		{
			dovozZNH = NačtiDovozZNHSMrn(mrn.ToUpper());

			if (dovozZNH == null)
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt DovozZNH s MRN = {0}.", mrn));

			vlastníkId = dovozZNH.VlastnikId;
			this.DovozZNH = dovozZNH;
		}


		protected override void OtestujStav()
		{
			if (dovozZNH != null)
			{
				if(dovozZNH.Stav != DovozZNHStav.POSLAN)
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

			// Stav is not assigned in this method, so after this line PredchoziStav and Stav hold
			// the same value.
			dovozZNH.PredchoziStav = dovozZNH.Stav;
			// UpravDoklad takes an object by ref, so it can reassign only this local variable; the
			// dovozZNH field keeps the instance passed in.
			object objDovozZNH = dovozZNH;
			páťa.UpravDoklad(ref objDovozZNH, TypDokladu.DovozZNH);

			SaveGeniusClearanceStatusMessage(dovozZNH);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			DovozZNH novézDovozZNH = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH.Parse(rozšifrovanáZpráva);

			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Vyrozumění o provedení opravy nesprávnosti a aktuálním stavu CP";
			// The text takes the upper-cased mrn of the message and ends with a line break, e.g.
			// mrn "ab1" gives "... s MRN AB1." followed by a new line; the Mrn field below uses
			// the record's H01 instead.
			zpráva.Obsah = String.Format("Celní úřad zasílá informace k dokladu DovozZNH s MRN {1}.{0}", System.Environment.NewLine, mrn.ToUpper()); 
			zpráva.AdresátId = (int)dovozZNH.VlastnikId;
			zpráva.DovozZNHId = (int)dovozZNH.Id;
			zpráva.Mrn = dovozZNH.H01;
			zpráva.TypZpravy = "CZ473A";
			páťa.VložZprávu(zpráva);
		}
	}
}
