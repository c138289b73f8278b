/*
 * Handles an error reported by the ECR gateway for a guarantee query (ZarukyDotaz) or a code
 * registration (ZarukyRegKod). The constructor stores the error details. NačtiZaruky finds the
 * record by the upper-cased inherited mrn, trying the query first. When doklad is null, the later
 * steps do nothing. OtestujStav accepts every state. UpravZaruky restores the previous state and
 * saves the record. ZalogujAVytvořZprávu logs the error and queues an error message whose body
 * VytvořObsahErrorZprávy builds from the stored details.
 */
using ZallaDor.Ncts.Klient.Zaruky;
using System;

namespace ZallaDor.Ncts.Klient
{
	public class ZprávaERROR_Z : ZpravaZGrcZaruky
	{
		/// <summary>
		/// These fields only feed the message body; the record lookup uses the inherited mrn, not
		/// _MRN.
		/// </summary>
		private int _KodChyby;
		private string _DataChyby;
		private string _MRN;
		private string _LRN;
		private DateTime _Datum;

		public ZprávaERROR_Z(int kodChyby, string data, string mrn, string lrn, DateTime datum)
			: base()
		{
			NázevTypuZprávy = "Error";
			_KodChyby = kodChyby;
			_DataChyby = data;
			_MRN = mrn;
			_LRN = lrn;
			_Datum = datum;
		}

		protected override void NačtiZaruky()
		{
			//Mrn nebude null. Pokud by nemela byt nastavena, na úrovni načítání GRC se vyhodi chyba.

			if (mrn != null)
			{
				ZarukyDotaz zarukyDotaz;
				ZarukyRegKod zarukyRegKod;

				// A query found for the MRN wins over a registration with the same MRN.
				if ((zarukyDotaz = NačtiZarukyDotazSMrn(mrn.ToUpper())) != null)
				{
					this.vlastníkId = zarukyDotaz.VlastnikId;
					ZarukyDotazData = zarukyDotaz;
				}
				else if ((zarukyRegKod = NačtiZarukyRegKodSMrn(mrn.ToUpper())) != null)
				{
					this.vlastníkId = zarukyRegKod.VlastnikId;
					ZarukyRegKodData = zarukyRegKod;
				}
				else
				{
					throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Zaruky Dotaz ani RegistraceKódu s ID požadavku = {0}.", this.mrn));
				}
			}
			else
				throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Zaruky Dotaz ani RegistraceKódu s ID požadavku = {0}.", this.mrn));
		}

		/// <summary>
		/// Left empty, so the error is processed whatever state the record is in.
		/// </summary>
		protected override void OtestujStav()
		{
		}

		protected override void UpravZaruky()
		{
			// Pokud nemame projekt v databazi - vratime se z databaze
			if (this.doklad == null)
			{
				return;
			}

			if (this.doklad is ZarukyDotaz)
			{
				// Unlike C_I_CHB and C_I_KER, this path does not copy the GRC scenario GUID before
				// saving.
				ZarukyDotazData.Stav = ZarukyDotazData.PredchoziStav;
				ZarukyDotaz zarukyDotaz = ZarukyDotazData;
				páťa.UpravZarukyDotaz(ref zarukyDotaz);
			}
			else if (this.doklad is ZarukyRegKod)
			{
				ZarukyRegKodData.Stav = ZarukyRegKodData.PredchoziStav;
				ZarukyRegKod zarukyRegKod = ZarukyRegKodData;
				páťa.UpravZarukyRegKod(ref zarukyRegKod);
			}
		}

		protected override void ZalogujAVytvořZprávu()
		{
			// Pokud nemame projekt v databazi - vratime se z databaze
			if (this.doklad == null)
			{
				return;
			}

			if (this.doklad is ZarukyDotaz)
			{
				// The log call here passes a third argument, 0, which the other handlers' log
				// calls do not.
				páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro Dotaz na záruky s ID požadavku {0}.", ZarukyDotazData.POZ01), 0);

				//Připrav zprávu uživateli.
				Common.Zpráva uživZpráva = new Common.Zpráva()
				{
					Typ = Common.TypZprávy.Chyba,
					Titulek = "Chyba ECR brány",
					Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum),
					AdresátId = (int)ZarukyDotazData.VlastnikId,
					ZarukyDotazId = (int)ZarukyDotazData.Id,
					Mrn = ZarukyDotazData.POZ01
				};

				//- odešli ji!
				páťa.VložZprávu(uživZpráva);
			}
			else if (this.doklad is ZarukyRegKod)
			{
				páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro Záruky - Registrace kódu s ID požadavku {0}.", ZarukyRegKodData.POZ01), 0);

				//Připrav zprávu uživateli.
				Common.Zpráva uživZpráva = new Common.Zpráva()
				{
					Typ = Common.TypZprávy.Chyba,
					Titulek = "Chyba ECR brány",
					Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum),
					AdresátId = (int)ZarukyRegKodData.VlastnikId,
					ZarukyRegKodId = (int)ZarukyRegKodData.Id,
					Mrn = ZarukyRegKodData.POZ01
				};

				//- odešli ji!
				páťa.VložZprávu(uživZpráva);
			}
		}
	}
}
