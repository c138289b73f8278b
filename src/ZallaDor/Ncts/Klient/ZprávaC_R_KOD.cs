/*
 * Handles a C_R_KOD response to a guarantee code registration (ZarukyRegKod); a query is not
 * accepted. NačtiZaruky loads the registration by the upper-cased mrn and keeps it in the field
 * and in ZarukyRegKodData. OtestujStav rejects a missing record or the state
 * NeuvolněnoCeloSADovozem. UpravZaruky merges the message into the record's XML, rebuilds the
 * record, and saves it in ZpracovávaSe with the prior state in PredchoziStav. ZalogujAVytvořZprávu
 * sends the owner an info message.
 */
using ZallaDor.Ncts.Klient.Zaruky;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Zpráva C_R_KOD.
	/// </summary>
	internal class ZprávaC_R_KOD : ZpravaZGrcZaruky
	{
		/// <summary>
		/// Replaced in UpravZaruky by the rebuilt record, which ZalogujAVytvořZprávu then reads.
		/// </summary>
		private ZarukyRegKod zarukyRegKod;

		public ZprávaC_R_KOD() : base()
		{
			NázevTypuZprávy = "C_R_KOD";
		}

		protected override void NačtiZaruky()
		{
			// A null mrn throws a NullReferenceException here rather than the ApplicationException
			// below.
			zarukyRegKod = NačtiZarukyRegKodSMrn(this.mrn.ToUpper());

			if (zarukyRegKod != null)
			{
				this.vlastníkId = zarukyRegKod.VlastnikId;
				ZarukyRegKodData = zarukyRegKod;
			}
			else
				throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Zaruky Registrace kódu s ID požadavku = {0}.", this.mrn));
		}

		protected override void OtestujStav()
		{
			if (zarukyRegKod != null)
			{
				if (zarukyRegKod.Stav == ZarukyRegKodStav.NeuvolněnoCeloSADovozem)  // 1
					throw new ApplicationException(string.Format(
													"Zpráva C_R_KOD ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. "
													+ "Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
															názevSouboru,
															zarukyRegKod.Stav));
			}
			else
				throw new ApplicationException(string.Format("Zpráva C_R_KOD ({0}) přišla pro jiný doklad než Záruky Dotaz, což je nepřípustné.zprávy bylo ukončeno.", názevSouboru));
		}

		protected override void UpravZaruky()
		{
			//Sesypu data o dokladu do XML.
			StringWriter stringWriter = new StringWriter();
			XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
			ZarukyRegKodData.ToXml("root").WriteTo(xmlTextWriter);

			//Proveď update dat v XML,
			XDocument zarukaXML = XDocument.Parse(stringWriter.ToString(), LoadOptions.None);
			XDocument zpravaXML = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
			// The record's XML is the target of the merge; the message supplies the updates.
			UpdateOriginalXml(zarukaXML.Document.Root, zpravaXML.Document.Root);

			XmlDocument letterZarukaXML = new XmlDocument();
			letterZarukaXML.LoadXml(zarukaXML.ToString());
			zarukyRegKod = new ZarukyRegKod(páťa.Číselníky, letterZarukaXML);

			ZarukyRegKodData = zarukyRegKod;

			//...přesuň do stavu ZpracováváSe v databázi... pozor na GRC ...
			zarukyRegKod.PredchoziStav = zarukyRegKod.Stav;
			// Keeping the prior state lets C_I_CHB, C_I_KER and error handling restore it later.
			zarukyRegKod.Stav = ZarukyRegKodStav.ZpracovávaSe;
			páťa.UpravZarukyRegKod(ref zarukyRegKod);
		}

		protected override void ZalogujAVytvořZprávu()
		{
			páťa.db.ZapišDoLogu(-1, string.Format("ZarukyRegKod s ID požadavku {0} přesunut do stavuUkončeno.", mrn));

			//Připrav zprávu uživateli.
			Common.Zpráva uživZpráva = new Common.Zpráva()
			{
				Typ = Common.TypZprávy.Info,
				Titulek = "Záruky - Registrace kódu",
				Obsah = string.Format("Přišla odpověď na Záruky - Registrace kódu s ID požadavku {0}.", mrn),
				AdresátId = (int)zarukyRegKod.VlastnikId,
				ZarukyRegKodId = (int)zarukyRegKod.Id,
				Mrn = zarukyRegKod.POZ01
			};

			//- odešli ji!
			páťa.VložZprávu(uživZpráva);
		}
	}
}
