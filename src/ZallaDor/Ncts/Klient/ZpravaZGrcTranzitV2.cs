/*
 * Base for incoming transit messages whose document is a TcpV (or TcpP, TETDU, TETDO) entity
 * loaded through an Entity Framework context. ZpracujZprávu is a fixed sequence: log receipt,
 * NačtiTcp to find the document, OtestujStav to check its state, then UpravTranzit followed by
 * ZalogujAVytvořZprávu. The four steps throw by default, so each message type overrides those it
 * needs, and all of them share the _dc context. The remaining helpers write a
 * successive-registration reference into import SD records, save a ClearanceInfo XML for the
 * Genius interface, and export the transit document to PDF.
 */
using System;
using TZpráva = ZallaDor.Ncts.Common.Zpráva;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using D = System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Database;
using ZallaDor.LocalDB;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Import;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.Import;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Collections.Generic;
using ZallaDor.Reports.Tranzit_V2;
using ZallaDor.Reports;
using DovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD;
using HouseConsignment = ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment;
using PreviousDocument = ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument;
using ConsignmentItem = ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem;


namespace ZallaDor.Ncts.Klient
{
	public class ZpravaZGrcTranzitV2 : ZprávaZGřc
	{

		/// <summary>
		/// Each instance creates its own context. Entities loaded by the NačtiXxx helpers are
		/// tracked by it, so a derived class can change them and persist with
		/// Queries.SaveChanges(_dc).
		/// </summary>
		protected ZallaDor.PostLine.DataEF.Models.PostLineContext _dc = Queries.GetNewDbContext();

		public Config Config { get; set; }
		public TcpV TcpV { get; set; }
		public TcpP TcpP { get; set; }
		public TETDU TETDU { get; set; }
		public TETDO TETDO { get; set; }

		/// <summary>
		/// Blocks on the asynchronous UUID lookup by LRN and optional MRN. A null id and Guid.Empty
		/// both mean not found, and the method then returns null instead of throwing.
		/// </summary>
		protected TcpV NačtiTcpV(string lrn, string mrn = null)
		{
			Guid? tcpvId = Queries.FindTcpVUUIDAsync(lrn, mrn, _dc).GetAwaiter().GetResult();
			if (tcpvId != null && tcpvId != Guid.Empty)
			{
				return Queries.TcpVGet((Guid)tcpvId, _dc, true, true);
			}
			return null;
		}

		/// <summary>
		/// Same lookup pattern as NačtiTcpV, keyed by MRN only.
		/// </summary>
		protected TcpP NačtiTcpP(string mrn)
		{
			Guid? id = Queries.TcpPGetUUIdByMrn(mrn, _dc);
			if (id != null && id != Guid.Empty)
			{
				return Queries.TcpPGet((Guid)id, _dc, true, true);
			}
			return null;
		}

		/// <summary>
		/// Same lookup pattern, keyed by LRN.
		/// </summary>
		protected TETDU NačtiTETDU(string lrn)
		{
			Guid? id = Queries.TETDUGetUUIdByLrn(lrn, _dc);
			if (id != null && id != Guid.Empty)
			{
				return Queries.TETDUGet((Guid)id, _dc, true, true);
			}
			return null;
		}

		/// <summary>
		/// Same lookup pattern, keyed by LRN.
		/// </summary>
		protected TETDO NačtiTETDO(string lrn)
		{
			Guid? id = Queries.TETDOGetUUIdByLrn(lrn, _dc);
			if (id != null && id != Guid.Empty)
			{
				return Queries.TETDOGet((Guid)id, _dc, true, true);
			}
			return null;
		}

		/// <summary>
		/// Metoda zpracuje příchozí zprávu.
		/// </summary>
		public override void ZpracujZprávu()
		{
			// metoda nejprve vypíše informace do logu, aby bylo zaznamenáno, že program zprávu přijal.
			try
			{
				// An exception from either of these two steps is logged through
				// ZalogujVýjimkuPřiZpracování and ends processing without setting chybaPoradi.
				ZalogujPřijetíZprávy();

				// Testuje, jestli je ve zprávě odkaz na doklad.
				// Pokud se jedná o novou zprávu a máme odkaz na doklad, načteme ho.
				NačtiTcp();
			}
			catch (Exception v)
			{
				ZalogujVýjimkuPřiZpracování(v);
				return;
			}

			// Hodnota chybaporadi slouží k tomu, aby se v případě, že přišla zpráva s nevhodným pořadovým číslem, neměnily její daty.
			// Je tak umožněno provést opravu zprávy v rozhraní a poté ji celou procesně zpracovat.
			try
			{
				// Only a failure of the state check sets chybaPoradi. It is written with Log.Write
				// rather than the exception logger, and the document is left unchanged.
				OtestujStav();
			}
			catch (Exception v)
			{
				chybaPoradi = true;
				Log.Write("Chyba pořadí - podrobnosti: " + v.ToString());
				return;
			}

			// Vlastní zpracování dokladu.
			try
			{
				// The change is applied before the owner message is created. If UpravTranzit
				// throws, no message is created.
				UpravTranzit();
				ZalogujAVytvořZprávu();
			}
			catch (Exception v)
			{
				ZalogujVýjimkuPřiZpracování(v);
				return;
			}
		}

		/// <summary>
		/// The default throws, so a message type without an override fails in the first try block
		/// and is logged there.
		/// </summary>
		protected virtual void NačtiTcp()
		{
			throw new ApplicationException(String.Format("Metoda NačtiTcp nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		protected virtual void OtestujStav()
		{
			throw new ApplicationException(String.Format("Metoda OtestujStav nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		protected virtual void UpravTranzit()
		{
			throw new ApplicationException(String.Format("Metoda UpravTranzit nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		protected virtual void ZalogujAVytvořZprávu()
		{
			throw new ApplicationException(String.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		/// <summary>
		/// Metoda zaktualizuje informaci o evidenci procedury "successive"
		/// </summary>
		/// <param name="tcpv"></param>
		protected void UpdateSDNaslednaEvidence(TcpV tcpv)
		{
			try
			{
				// Visits every previous document of every item of every house consignment. An
				// exception anywhere leaves the loops, so the remaining documents are not updated;
				// the error is only logged.
				foreach (HouseConsignment houseConsignment in tcpv.Consignment_HouseConsignment)
				{
					foreach (ConsignmentItem consignmentItem in houseConsignment.ConsignmentItem)
					{
						foreach (PreviousDocument previousDocument in consignmentItem.PreviousDocument)
						{
							// The transit item reference has the form "house/item"; for example,
							// house consignment 2 and goods item 5 give "2/5".
							DoUpdateSDNaslednaEvidence(
								previousDocument.referenceNumber,
								previousDocument.goodsItemNumber,
								tcpv.TransitOperation_MRN,
								string.Format("{0}/{1}", houseConsignment.sequenceNumber, consignmentItem.goodsItemNumber)
							);
						}
					}
				}
			}
			catch (Exception x)
			{
				Log.Write(string.Format("CC028C - E_MRN_ALL - Rozhodnutí o přijetí TCP s MRN {0} - Došlo k chybě při aktualizaci SD Následá evidence: {1}", tcpv.TransitOperation_MRN, x.ToString()));
			}
		}
		private void DoUpdateSDNaslednaEvidence(string sdReferenceNumber, int? sdItemNumber, string tcpvMRN, string tcpvItemNumber)
		{
			// Nothing is done when the SD reference is empty, or when the item number is missing
			// or below 1.
			if ((string.IsNullOrEmpty(sdReferenceNumber))
				|| sdItemNumber == null || sdItemNumber < 1)
				return;

			// Converts the 1-based goods item number to a 0-based index; item 3 becomes index 2.
			sdItemNumber--;

			// najdeme v databázi dovozní SD
			int idDovozSD = páťa.db.NajdiDovozSDSMrn(sdReferenceNumber);
			// -1 means no import SD has this MRN, and the document is skipped without an error.
			if (idDovozSD != -1)
			{
				DovozSD sd = páťa.db.NactiDovozSD(idDovozSD, páťa.Číselníky);

				// Item numbers beyond the SD's AISD list are ignored. Otherwise G_NEv becomes
				// "MRN/house/item"; for MRN X and "2/5" it is "X/2/5".
				if (sd.AISD.Count > sdItemNumber)
				{
					((AISD)sd.AISD[(int)sdItemNumber]).G_NEv = string.Format("{0}/{1}", tcpvMRN, tcpvItemNumber);
					páťa.UpravDovozSD(ref sd);
				}
			}
		}

		/// <summary>
		/// Metoda zajistí uložení Genius Clearance status message do XML.
		/// </summary>
		/// <param name="tcpV"></param>
		protected void SaveGeniusClearanceStatusMessage(TcpV tcpV)
		{
			// Only Cleared and Depositary documents reach the XML export.
			if ((tcpV.Metadata_Stav != (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Cleared) &&
				(tcpV.Metadata_Stav != (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Depositary))
				return;

			if (GenerateGeniusMessages)
			{
				string customsStatus = "";
				// A Depositary document has no case here, so CustomsStatus stays empty, while
				// CustomsStatusInfo still carries the enum name.
				switch (tcpV.Metadata_Stav)
				{
					case (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Cleared: customsStatus = "Cleared"; break;
					case (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Submited: customsStatus = "Submited"; break;
					default: break;
				}

				string awb = "";
				// For a note longer than 11 characters, the first 13 are taken: a trailing space
				// is padded so Substring cannot overrun, and the result is trimmed. For 9 to 11
				// characters, the first 9 get "01" appended; "123456789AB" gives "12345678901".
				// Shorter notes leave awb empty.
				if (!string.IsNullOrEmpty(tcpV.Metadata_Poznamka))
				{
					if (tcpV.Metadata_Poznamka.Length > 11)
						awb = (tcpV.Metadata_Poznamka + " ").Substring(0, 13).Trim();
					else if (tcpV.Metadata_Poznamka.Length > 8)
						awb = string.Format("{0}01", tcpV.Metadata_Poznamka.Substring(0, 9).Trim());
				}

				try
				{
					// CustomsEntryDate uses the acceptance date and falls back to today, formatted
					// yyyy-MM-dd.
					var doc = new XDocument(
							new XElement("Message",
								new XElement("MessageHeader",
									new XElement("MessageSource", "BRADATIA"),
									new XElement("MessageDestination", "GENIUS"),
									new XElement("MessageType", "ClearanceInfo"),
									new XElement("MessageVersion", "1.0.0")
								),
								new XElement("ClearanceInfo",
									new XElement("AwbNumber", awb),
									new XElement("Clearance",
										new XElement("CustomsStatus", customsStatus),
										new XElement("CustomsStatusInfo", ((TcpVydaneStav)tcpV.Metadata_Stav).ToString()),
										new XElement("CustomsEntryNumber", tcpV.TransitOperation_MRN),
										new XElement("CustomsEntryDate", (tcpV.TransitOperation_declarationAcceptanceDate != null ? tcpV.TransitOperation_declarationAcceptanceDate.Value.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd")))
									)
								)
							)
					);
					// Errors while building or saving the XML are logged and swallowed.
					doc.Save(GetGeniusXMLFileName(tcpV.TransitOperation_MRN));
				}
				catch (Exception ex)
				{
					Log.Write("Tranzit Vydaný - Genius ClearanceStatusMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
				}
			}
		}

		/// <summary>
		/// With no file name, the Genius path is chosen. Otherwise the PDF is written to the given
		/// file, or returned as Base64 when returnString is set. All other paths, including errors,
		/// return an empty string.
		/// </summary>
		public string TiskTDD(TcpV tranzitData, string tddPdfFileName = null, bool returnString = false)
		{
			string result = "";
			bool isGenius = (tddPdfFileName == null);

			try
			{
				try
				{
					var tdd = new TDD2Report(tranzitData, null, true, true, true, false);

					if (isGenius && GenerateGeniusMessages)
					{
						// When a nonzero transport amount exists, FED03 pages are appended to the
						// TDD with continuous page numbering.
						if ((tranzitData.Metadata_DopravaCastka != null) && (tranzitData.Metadata_DopravaCastka != 0))
						{
							tdd.CreateDocument();
							var fed03 = new FED03Report_v2(tranzitData);
							fed03.CreateDocument();

							tdd.Pages.AddRange(fed03.Pages);
							tdd.PrintingSystem.ContinuousPageNumbering = true;
						}
						// A note longer than 8 characters is used as the AWB, trimmed and cut to
						// 13 characters. Otherwise the MRN names the Genius PDF.
						string awb = ((!string.IsNullOrEmpty(tranzitData.Metadata_Poznamka)
								&& tranzitData.Metadata_Poznamka.Length > 8) ? tranzitData.Metadata_Poznamka : "");
						awb = awb.Trim();
						if (awb.Length > 13) awb = awb.Substring(0, 13);

						tdd.ExportToPdf(GetGeniusPDFFileName(
							string.IsNullOrEmpty(awb) ? tranzitData.TransitOperation_MRN : awb
							));
					}
					else
					{
						// returnString is used only on this branch; the Genius export always
						// writes a file.
						if (returnString)
						{
							MemoryStream memoryStream = new MemoryStream();
							tdd.ExportToPdf(memoryStream);
							return Convert.ToBase64String(memoryStream.ToArray());
						}

						tdd.ExportToPdf(tddPdfFileName);
					}
				}
				catch (Exception ex)
				{
					Log.Write("TDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + ex.ToString());
				}
			}
			catch (Exception x)
			{
				Log.Write(string.Format("Došlo k chybě při tisku dokladu TDD do PDF.{0}{1}", Environment.NewLine, x.ToString()));
			}
			return result;
		}
	}
}
