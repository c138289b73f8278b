/*
 * Handles the C_I_ODPR message for an SO import record looked up by MRN. The record must be in
 * state PODNA. Its QVYH01, QVYH03 and QVYH04 values are taken from the parsed message, its state
 * becomes PODNP with PODNA kept as the previous state, and it is stored before a CZ436A notice is
 * queued for its owner. The dovozSO field set by NačtiDovoz is shared by the other overrides.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_I_ODPR : ZpravaZGrcDovoz
	{
		DovozSO dovozSO;

		public ZprávaC_I_ODPR() : base()
		{
			NázevTypuZprávy = "C_I_ODPR";
		}


		protected override void NačtiDovoz()
		{
			dovozSO = NačtiDovozSOSMrn(mrn.ToUpper());

			if (dovozSO == null)
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt Dovoz SO s MRN = {0}.", mrn));

			vlastníkId = dovozSO.VlastnikId;
			this.DovozSO = dovozSO;
		}


		protected override void OtestujStav()
		{
			if (dovozSO != null)
			{
				// Any state other than PODNA ends processing with an exception naming the file,
				// the current state and the message type.
				if (dovozSO.Stav != DovozSOStav.PODNA)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz SO ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSO.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz SO, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			// The parsed copy only supplies the three QVYH fields; the rest of the stored record
			// is left as loaded.
			DovozSO novýDovozSO = DovozSO.Parse(páťa.Číselníky, rozšifrovanáZpráva);
			dovozSO.QVYH01 = novýDovozSO.QVYH01;
			dovozSO.QVYH03 = novýDovozSO.QVYH03;
			dovozSO.QVYH04 = novýDovozSO.QVYH04;
			dovozSO.PredchoziStav = dovozSO.Stav;
			dovozSO.Stav = DovozSOStav.PODNP;

			// The ref argument lets UpravDovozSO swap in another instance, which the notice then
			// uses for Id, owner and H01.
			páťa.UpravDovozSO(ref dovozSO);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			DovozSO novézDovozSO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(páťa.Číselníky, rozšifrovanáZpráva);
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Potvrzení žádosti o odpis.";
			zpráva.Obsah = String.Format("Celní úřad dovozu informuje o vyhovění žádosti o odpis s MRN {0}.", dovozSO.H01); 
			zpráva.AdresátId = (int)dovozSO.VlastnikId;
			zpráva.DovozCPId = (int)dovozSO.Id;
			zpráva.DovozSOId = (int)dovozSO.Id;
			zpráva.Mrn = dovozSO.H01; 
			zpráva.TypZpravy = "CZ436A";
			páťa.VložZprávu(zpráva);
		}
	}
}
