/*
 * Handles the C_I_ODPD message for an SO import record looked up by LRN. It loads the record and
 * accepts it only in state PODEN. It then copies QREG01 and H01 from the parsed message onto it,
 * moves it to PODNA, stores it, and queues a CZ435A notice for the record's owner. The overrides
 * after NačtiDovoz all read the dovozSO field it sets.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_I_ODPD : ZpravaZGrcDovoz
	{
		DovozSO dovozSO;

		public ZprávaC_I_ODPD() : base()
		{
			NázevTypuZprávy = "C_I_ODPD";
		}


		protected override void NačtiDovoz()
		{
			// The LRN is upper-cased before the lookup, so "ab12" is searched as "AB12", while the
			// error text shows it as received.
			dovozSO = NačtiDovozSOSLrn(lrn.ToUpper());

			if (dovozSO == null)
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt Dovoz SO s LRN = {0}.", lrn));

			vlastníkId = dovozSO.VlastnikId;
			this.DovozSO = dovozSO;
		}


		protected override void OtestujStav()
		{
			if (dovozSO != null)
			{
				if (dovozSO.Stav != DovozSOStav.PODEN)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz SO ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSO.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz SO, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			// Only the fields copied below are taken from the parsed message; every other stored
			// value of the loaded record is kept.
			DovozSO novýDovozSO = DovozSO.Parse(páťa.Číselníky, rozšifrovanáZpráva);
			dovozSO.QREG01 = novýDovozSO.QREG01;
			// The old state is saved before Stav is overwritten; swapping these two lines would
			// store PODNA as the previous state too.
			dovozSO.PredchoziStav = dovozSO.Stav;
			dovozSO.Stav = DovozSOStav.PODNA;
			dovozSO.H01 = novýDovozSO.H01;


			// Because the field is passed by ref, it holds whatever instance UpravDovozSO leaves
			// there, and the notice then reads that instance's Id and H01.
			páťa.UpravDovozSO(ref dovozSO);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Informace o přijetí žádosti o odpis.";
			zpráva.Obsah = String.Format("Celní úřad dovozu informuje o přijetí žádosti o odpis s MRN {0}.", dovozSO.H01);
			zpráva.AdresátId = (int)dovozSO.VlastnikId;
			zpráva.DovozCPId = (int)dovozSO.Id;
			zpráva.DovozSOId = (int)dovozSO.Id;
			zpráva.Mrn = dovozSO.H01; 
			zpráva.TypZpravy = "CZ435A";
			páťa.VložZprávu(zpráva);
		}
	}
}
