/*
 * Handles the C_I_ODPN message for an SO import record looked up by MRN. Only a record in state
 * PODNA is accepted. Its QZAM01, QZAM03 and QZAM04 values are replaced from the parsed message,
 * the state moves to PODNN, the record is stored, and a CZ437A notice is queued for its owner.
 * ZprávaC_I_ODPR accepts the same PODNA state but moves to PODNP instead. NačtiDovoz must run
 * first, since the other overrides read the dovozSO field it fills.
 */
using System;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
	internal class ZprávaC_I_ODPN : ZpravaZGrcDovoz
	{
		DovozSO dovozSO;

		public ZprávaC_I_ODPN() : base()
		{
			NázevTypuZprávy = "C_I_ODPN";
		}


		protected override void NačtiDovoz()
		{
			// Upper-casing makes the lookup key independent of the case in which the message
			// carried the MRN.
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
				if (dovozSO.Stav != DovozSOStav.PODNA)
					throw new ApplicationException(
						String.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz SO ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSO.Stav, NázevTypuZprávy));
			}
			else
				throw new ApplicationException(String.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz SO, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
		}


		protected override void UpravDovoz()
		{
			DovozSO novýDovozSO = DovozSO.Parse(páťa.Číselníky, rozšifrovanáZpráva);
			dovozSO.QZAM01 = novýDovozSO.QZAM01;
			dovozSO.QZAM03 = novýDovozSO.QZAM03;
			dovozSO.QZAM04 = novýDovozSO.QZAM04;
			// Recording the previous state before overwriting Stav keeps PODNA as PredchoziStav.
			dovozSO.PredchoziStav = dovozSO.Stav;
			dovozSO.Stav = DovozSOStav.PODNN;

			páťa.UpravDovozSO(ref dovozSO);
		}


		protected override void ZalogujAVytvořZprávu()
		{
			DovozSO novézDovozSO = ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO.Parse(páťa.Číselníky, rozšifrovanáZpráva);
			ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
			zpráva.Typ = TypZprávy.UCE;
			zpráva.Titulek = "Zamítnutí žádosti o odpis.";
			// The MRN in the text comes from the record's H01, not from the message's mrn value.
			zpráva.Obsah = String.Format("Celní úřad dovozu informuje o zamítnutí žádasti o odpis s MRN {0}.", dovozSO.H01); 
			zpráva.AdresátId = (int)dovozSO.VlastnikId;
			zpráva.DovozCPId = (int)dovozSO.Id;
			zpráva.DovozSOId = (int)dovozSO.Id;
			zpráva.Mrn = dovozSO.H01; 
			zpráva.TypZpravy = "CZ437A";
			páťa.VložZprávu(zpráva);
		}
	}
}
