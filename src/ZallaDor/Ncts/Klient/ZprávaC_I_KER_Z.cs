/*
 * Handles a C_I_KER message that reports a communication-level error for a guarantee query
 * (ZarukyDotaz) or a code registration (ZarukyRegKod). NačtiZaruky finds the record by the
 * upper-cased mrn, trying the query first, and fills the matching data property. When doklad is
 * null, the later overrides return at once; otherwise they branch on its runtime type. They check
 * for the state VrácenoNaZákladěFormálníKontroly, restore the previous state and save the record,
 * then log and queue an error message for the owner. The message body is the received message with
 * LRN and MRN added, rendered by the C_I_KER XSLT.
 */
using System;
using System.Xml;
using ZallaDor.Ncts.Klient.Zaruky;

namespace ZallaDor.Ncts.Klient
{
	public class ZprávaC_I_KER_Z : ZpravaZGrcZaruky
	{
		public ZprávaC_I_KER_Z()
			:
			base()
		{
			NázevTypuZprávy = "C_I_KER";
		}

		protected override void NačtiZaruky()
		{
			//Mrn nebude null. Pokud by nemela byt nastavena, na úrovni načítání GRC se vyhodi chyba.

			if (mrn != null)
			{
				ZarukyDotaz zarukyDotaz;
				ZarukyRegKod zarukyRegKod;

				// If both a query and a registration exist for this MRN, only the query is used.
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

		protected override void OtestujStav()
		{
			// Pokud nemame projekt v databazi - vratime se z database
			if (this.doklad == null)
			{
				return;
			}

			if (this.doklad is ZarukyDotaz)
			{
				// Any other state aborts processing with an exception, before the record is
				// changed.
				if (ZarukyDotazData.Stav != ZarukyDotazStav.VrácenoNaZákladěFormálníKontroly)  // 2
					throw new ApplicationException(string.Format(
									"Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je Doklad ve stavu {1}. " +
									"Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
											názevSouboru,
											ZarukyDotazData.Stav));
			}
			else if (this.doklad is ZarukyRegKod)
			{
				if (ZarukyRegKodData.Stav != ZarukyRegKodStav.VrácenoNaZákladěFormálníKontroly)  // 2
					throw new ApplicationException(string.Format(
									"Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. " +
									"Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
											názevSouboru,
											ZarukyRegKodData.Stav));
			}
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
				// This reverts the record to the state recorded in PredchoziStav before it was
				// moved to ZpracovávaSe.
				ZarukyDotazData.Stav = ZarukyDotazData.PredchoziStav;
				// The GRC scenario GUID is copied only when one is present, so an existing
				// GuidScenare is never overwritten with null.
				if (grcGuidScénáře != null)
					ZarukyDotazData.GuidScenare = grcGuidScénáře;
				ZarukyDotaz zarukyDotaz = ZarukyDotazData;
				// The local exists only because a property cannot be passed by ref.
				páťa.UpravZarukyDotaz(ref zarukyDotaz);
			}
			else if (this.doklad is ZarukyRegKod)
			{
				ZarukyRegKodData.Stav = ZarukyRegKodData.PredchoziStav;
				if (grcGuidScénáře != null)
					ZarukyRegKodData.GuidScenare = grcGuidScénáře;
				ZarukyRegKod zarukyRegKod = ZarukyRegKodData;
				páťa.UpravZarukyRegKod(ref zarukyRegKod);
			}
		}

		private string VytvořObsahZprávy()
		{
			//Pošli XSLT záznam s chybovou zprávou.
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(rozšifrovanáZpráva);

			//Je nutné doplnit elementy s LRN a MRN
			XmlNode xmlKER = xmlDoc.SelectSingleNode("//KER");
			// Only the first KER element is enriched; without one, the message is rendered
			// unchanged.
			if (xmlKER != null)
			{
				// LRN and MRN are appended independently, each only when known, and always after
				// the existing children of KER.
				if (lrn != null)
				{
					XmlNode xmlLRN = xmlDoc.CreateElement("LRN");
					xmlLRN.InnerText = this.lrn;
					xmlKER.AppendChild(xmlLRN);
				}
				if (mrn != null)
				{
					XmlNode xmlMRN = xmlDoc.CreateElement("MRN");
					xmlMRN.InnerText = this.mrn;
					xmlKER.AppendChild(xmlMRN);
				}
			}

			return páťa.XsltTransform(xmlDoc, "C_I_KER");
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
				// A query record gets a message carrying ZarukyDotazId; a registration record gets
				// ZarukyRegKodId in the branch below.
				páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro Dotaz na záruky s ID požadavku {0}.", ZarukyDotazData.POZ01));

				//Připrav zprávu uživateli.
				Common.Zpráva uživZpráva = new Common.Zpráva()
				{
					Typ = Common.TypZprávy.Chyba,
					Titulek = "Chyba na komunikační úrovni",
					Obsah = VytvořObsahZprávy(),
					AdresátId = (int)ZarukyDotazData.VlastnikId,
					ZarukyDotazId = (int)ZarukyDotazData.Id,
					Mrn = ZarukyDotazData.POZ01
				};

				//- odešli ji!
				páťa.VložZprávu(uživZpráva);
			}
			else if (this.doklad is ZarukyRegKod)
			{
				páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro Zárkuky - Registrace kódu s ID transakce {0}.", ZarukyRegKodData.POZ01));

				//Připrav zprávu uživateli.
				Common.Zpráva uživZpráva = new Common.Zpráva()
				{
					Typ = Common.TypZprávy.Chyba,
					Titulek = "Chyba na komunikační úrovni",
					Obsah = VytvořObsahZprávy(),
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
