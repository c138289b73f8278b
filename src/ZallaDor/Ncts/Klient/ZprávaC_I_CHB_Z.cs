/*
 * Handles a C_I_CHB message that reports formal errors on either a guarantee query (ZarukyDotaz)
 * or a code registration (ZarukyRegKod). NačtiZaruky finds the record by the upper-cased mrn,
 * trying the query first and the registration second, and stores the owner id and the record in
 * the matching data property. The other overrides do nothing when doklad is null; otherwise they
 * branch on its runtime type and read the matching data property. OtestujStav accepts only the
 * state VrácenoNaZákladěFormálníKontroly. UpravZaruky restores the previous state and saves the
 * record. ZalogujAVytvořZprávu logs the error and queues an error message for the owner, built by
 * VytvořObsahZprávy.
 */
using System;
using System.Data;
using System.Xml;
using ZallaDor.Ncts.Klient.Zaruky;

namespace ZallaDor.Ncts.Klient
{
	public class ZprávaC_I_CHB_Z : ZpravaZGrcZaruky
	{
		public ZprávaC_I_CHB_Z()
			:
			base()
		{
			NázevTypuZprávy = "C_I_CHB";
		}

		protected override void NačtiZaruky()
		{
			//Mrn nebude null. Pokud by nemela byt nastavena, na úrovni načítání GRC se vyhodi chyba.

			if (mrn != null)
			{
				ZarukyDotaz zarukyDotaz;
				ZarukyRegKod zarukyRegKod;

				// The query lookup takes precedence: if a query exists for this MRN, no
				// registration is looked up.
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
			// Pokud nemame projekt v databazi - vratime se z databaze
			if (this.doklad == null)
			{
				return;
			}

			if (this.doklad is ZarukyDotaz)
			{
				// Throwing here stops processing and leaves the record untouched.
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
				// PredchoziStav is the state saved when a response moved the record to
				// ZpracovávaSe (see C_I_ZAJ and C_R_KOD), so this undoes that move.
				ZarukyDotazData.Stav = ZarukyDotazData.PredchoziStav;
				if (grcGuidScénáře != null)
					ZarukyDotazData.GuidScenare = grcGuidScénáře;
				ZarukyDotaz zarukyDotaz = ZarukyDotazData;
				// A property cannot be passed by ref, so the record goes through a local; the
				// property is not reassigned from it afterwards.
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

		/// <summary>
		/// Parses the decrypted message, adds descriptions taken from the code tables to it, and
		/// renders it with the C_I_CHB XSLT.
		/// </summary>
		private string VytvořObsahZprávy()
		{
			//Pošli XSLT záznam s chybovou zprávou.
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(rozšifrovanáZpráva);

			//Je nutné doplnit elementy s popisem chybových kódů.
			foreach (XmlNode curNode in xmlDoc.SelectNodes("//FE01"))
			{
				// Single quotes are doubled to escape the value for the DataTable.Select filter;
				// the code O'B becomes 'O''B'. A description is added only when exactly one row
				// matches; zero or several matches add nothing.
				if (páťa.Číselníky.Tables["chb1"].Select(string.Format("CHB1 = '{0}'", curNode.InnerText.Replace("'", "''"))).Length == 1)
				{
					XmlNode xmlTextNode = xmlDoc.CreateElement("FE01TEXT");
					xmlTextNode.InnerText = páťa.Číselníky.Tables["chb1"].Select(string.Format("CHB1 = '{0}'",
																										  curNode.InnerText.Replace("'", "''")))[0]["POPIS"].ToString();
					// The description element is placed right after its FE01 element, under the
					// same parent.
					curNode.ParentNode.InsertAfter(xmlTextNode, curNode);
				}
			}

			// Doplneni nazvu a textu k podminkam uvedenym v polich FE03
			foreach (XmlNode curNode in xmlDoc.SelectNodes("//FE03"))
			{
				// The same lookup is done against the podminky table by KOD.
				if (páťa.Číselníky.Tables["podminky"].Select(string.Format("KOD = '{0}'", curNode.InnerText.Replace("'", "''"))).Length == 1)
				{
					XmlNode xmlNode = xmlDoc.CreateElement("Podminka");
					XmlNode xmlTextNode = xmlDoc.CreateElement("Nazev");
					xmlTextNode.InnerText = curNode.InnerText;
					XmlNode xmlTextNode2 = xmlDoc.CreateElement("Text");
					xmlTextNode2.InnerText = páťa.Číselníky.Tables["podminky"].Select(string.Format("KOD = '{0}'",
																										  curNode.InnerText.Replace("'", "''")))[0]["POPIS"].ToString();
					// Each matched FE03 adds its own Podminka at the end of the root element, not
					// next to the FE03. Its Nazev holds the code and its Text holds the
					// description.
					xmlDoc.DocumentElement.AppendChild(xmlNode);
					xmlNode.AppendChild(xmlTextNode);
					xmlNode.AppendChild(xmlTextNode2);
				}
			}

			return páťa.XsltTransform(xmlDoc, "C_I_CHB");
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
				páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro Dotaz na záruky s ID požadavku {0}.", ZarukyDotazData.POZ01));

				//Připrav zprávu uživateli.
				Common.Zpráva uživZpráva = new Common.Zpráva()
				{
					Typ = Common.TypZprávy.Chyba,
					Titulek = "Formální chyba",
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
				páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro Zárkuky - Registrace kódu s ID transakce {0}.", ZarukyRegKodData.POZ01));

				//Připrav zprávu uživateli.
				Common.Zpráva uživZpráva = new Common.Zpráva()
				{
					Typ = Common.TypZprávy.Chyba,
					Titulek = "Formální chyba",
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
