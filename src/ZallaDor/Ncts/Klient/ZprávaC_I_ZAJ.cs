/*
 * Handles a C_I_ZAJ response to a guarantee query (ZarukyDotaz); a code registration is not
 * accepted. NačtiZaruky loads the query by the upper-cased mrn and keeps it in the field as well
 * as in ZarukyDotazData. OtestujStav rejects a missing record or the state
 * NeuvolněnoCeloSADovozem. UpravZaruky merges the message into the record's XML, rebuilds the
 * record from the merged XML, moves it to ZpracovávaSe while remembering the prior state, and
 * saves it. It then records payment dates on the import documents that the response lists.
 * ZalogujAVytvořZprávu sends the owner an info message built from the rebuilt record.
 */
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.PostLine.DataEF;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Zpráva C_I_ZAJ.
	/// </summary>
	internal class ZprávaC_I_ZAJ : ZpravaZGrcZaruky
	{
		/// <summary>
		/// Holds the loaded record, which UpravZaruky replaces with the record rebuilt from the
		/// merged XML; ZalogujAVytvořZprávu reads that replacement.
		/// </summary>
		private ZarukyDotaz zarukyDotaz;

		public ZprávaC_I_ZAJ() : base()
		{
			NázevTypuZprávy = "C_I_ZAJ";
		}

		protected override void NačtiZaruky()
		{
			// A null mrn throws a NullReferenceException here, not the ApplicationException below.
			zarukyDotaz = NačtiZarukyDotazSMrn(this.mrn.ToUpper());

			if (zarukyDotaz != null)
			{
				this.vlastníkId = zarukyDotaz.VlastnikId;
				ZarukyDotazData = zarukyDotaz;
			}
			else
				throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Zaruky Dotaz s ID požadavku = {0}.", this.mrn));
		}

		protected override void OtestujStav()
		{
			if (zarukyDotaz != null)
			{
				if (zarukyDotaz.Stav == ZarukyDotazStav.NeuvolněnoCeloSADovozem)  // 1
					throw new ApplicationException(string.Format(
													"Zpráva C_I_ZAJ ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. "
													+ "Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
															názevSouboru,
															zarukyDotaz.Stav));
			}
			else
				throw new ApplicationException(string.Format("Zpráva C_I_ZAJ ({0}) přišla pro jiný doklad než Záruky Dotaz, což je nepřípustné.zprávy bylo ukončeno.", názevSouboru));
		}

		protected override void UpravZaruky()
		{
			//Sesypu data o dokladu do XML.
			StringWriter stringWriter = new StringWriter();
			XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
			// The current record is serialised under a root element so that it can be merged with
			// the message as XML.
			ZarukyDotazData.ToXml("root").WriteTo(xmlTextWriter);

			//Proveď update dat v XML,
			XDocument zarukaXML = XDocument.Parse(stringWriter.ToString(), LoadOptions.None);
			XDocument zpravaXML = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
			// UpdateOriginalXml takes the record's root first and the message's root second.
			UpdateOriginalXml(zarukaXML.Document.Root, zpravaXML.Document.Root);

			XmlDocument letterZarukaXML = new XmlDocument();
			letterZarukaXML.LoadXml(zarukaXML.ToString());
			zarukyDotaz = new ZarukyDotaz(páťa.Číselníky, letterZarukaXML);

			ZarukyDotazData = zarukyDotaz;

			//...přesuň do stavu ZpracováváSe v databázi... pozor na GRC ...
			zarukyDotaz.PredchoziStav = zarukyDotaz.Stav;
			// The prior state is kept in PredchoziStav so that a later formal or communication
			// error can restore it.
			zarukyDotaz.Stav = ZarukyDotazStav.ZpracovávaSe;
			páťa.UpravZarukyDotaz(ref zarukyDotaz);

			// Aktualizace polozky Uhrazeni v dovozovych datech
			try
			{
				// Any exception stops the remaining GUF and GUU blocks without reaching the
				// caller; the state change saved above stays.
				foreach (GUF gufBlock in zarukyDotaz.GUF)
				{
					foreach (GUU guuBlock in gufBlock.GUU)
					{
						// Nejprve zjistime ID dokladu podle MRN
						Guid? docGuid = Queries.DDovozCPGetUUIdByMrn(guuBlock.GUU01);

						// A document found by MRN must also have a non-empty GUID; otherwise the
						// fallback lookup below is used.
						if (docGuid != null && docGuid != Guid.Empty)
						{
							if (guuBlock.GUU06.IsSet)
							{
								var existingData = Queries.GetDocHeaderColumnValue((Guid)docGuid, "Metadata_CustomsDebtPayment", TypDokladu.DovozCP);
								// The payment date is written only when the column is empty, so an
								// existing value is never overwritten.
								if (existingData == null)
								{
									Queries.SetDocHeaderColumnValue((Guid)docGuid, "Metadata_CustomsDebtPayment", (DateTime)guuBlock.GUU06, TypDokladu.DovozCP);
								}
							}
						}
						else
						{
							// A negative index means no document was found. An existing uhrazení
							// value is kept; otherwise the value stored is the date as yyyy-MM-dd,
							// a space, and C_I_ZAJ.
							int documentIndex = páťa.NajdiDovozCPSMrn(guuBlock.GUU01);
							if (documentIndex >= 0 && guuBlock.GUU06.IsSet && string.IsNullOrEmpty(páťa.GetUhrazeniCD(documentIndex)))
							{
								páťa.UpravUhrazeniCD(documentIndex, guuBlock.GUU06.ToString("yyyy-MM-dd") + " C_I_ZAJ");
							}
						}
					}
				}
			}
			catch
			{ }

		}

		protected override void ZalogujAVytvořZprávu()
		{
			páťa.db.ZapišDoLogu(-1, string.Format("ZarukyDotaz s ID požadavku {0} přesunut do stavuUkončeno.", mrn));

			//Připrav zprávu uživateli.
			Common.Zpráva uživZpráva = new Common.Zpráva()
			{
				Typ = Common.TypZprávy.Info,
				Titulek = "Dotaz na záruky",
				Obsah = string.Format("Přišla odpověď na Dotaz na záruky s ID požadavku {0}.", mrn),
				AdresátId = (int)zarukyDotaz.VlastnikId,
				ZarukyDotazId = (int)zarukyDotaz.Id,
				Mrn = zarukyDotaz.POZ01
			};

			//- odešli ji!
			páťa.VložZprávu(uživZpráva);
		}
	}
}
