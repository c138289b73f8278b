/*
 * Shared base for handlers of transit response messages. ZpracujZprávu runs a fixed order: it logs
 * receipt and calls NačtiTcp, then OtestujStav, then UpravTranzit and ZalogujAVytvořZprávu.
 * Subclasses override these steps and keep the loaded record in their own field. The base also
 * looks up outgoing and incoming transits by LRN or MRN and manages guarantee-usage records keyed
 * by H01. It can also write a clearance-info XML for some outgoing states and export the TDD
 * report to a PDF file or a Base64 string.
 */
#pragma warning disable CS1591

using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections;
using System.IO;
using System.Xml.Linq;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Tcp.GrcZpravy;
using ZallaDor.Common;
using PathsAS;
using ZallaDor.Reports.TDDReport;
using ZallaDor.Reports;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Class with common functions for response messages from the transit agenda.
	/// </summary>
	internal class ZpravaZGrcTranzit : ZprávaZGřc
	{
		public Config Config
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets DataTcp parsed from the received U-file.
		/// </summary>
		public ZallaDor.Ncts.Klient.Tcp.Tcp Tcp
		{
			// Tcp is a typed view of the base field doklad. A null value passes through, but any
			// non-Tcp object in doklad makes the cast throw.
			get { return (ZallaDor.Ncts.Klient.Tcp.Tcp)doklad; }
			set { doklad = value; }
		}

		#region Methods

		protected ZallaDor.Ncts.Klient.Tcp.TcpVydane NačtiTcpVydanéSLrn(string lrn)
		{
			// Load the outgoing transit to be updated
			int index = páťa.db.NajdiTcpVydanéSLrn(lrn);
			// The database lookup returns -1 when no row matches, and that becomes null. Unlike
			// the MRN lookups, an empty lrn is still passed to the database.
			if (index == -1)
				return null;
			else
				return páťa.db.NačtiTcpVydané(index, páťa.Číselníky);
		}

		protected ZallaDor.Ncts.Klient.Tcp.TcpVydane NačtiTcpVydanéSMrn(string mrn)
		{
			// A null, empty or whitespace-only MRN returns null without a database query, so
			// callers see the same result as for a missing transit.
			if (mrn == null || mrn.Trim() == string.Empty)
				return null;

			// Load the outgoing transit to be updated
			int index = páťa.db.NajdiTcpVydanéSMrn(mrn);
			if (index != -1)
				return páťa.db.NačtiTcpVydané(index, páťa.Číselníky);
			else
				return null;
		}

		protected ZallaDor.Ncts.Klient.Tcp.TcpPrijate NačtiTcpPřijatéSMrn(string mrn)
		{
			if (mrn == null || mrn.Trim() == string.Empty)
				return null;

			// Load the incoming transit to be updated
			int index = páťa.db.NajdiTcpPřijatéSMrn(mrn);
			if (index != -1)
				return páťa.db.NačtiTcpPřijaté(index, páťa.Číselníky);
			else
				return null;
		}

		protected void VytvořZáznamOVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv)
		{
			if (tcpv == null)
				throw new ArgumentNullException("tcpv");

			ZáznamVyužitíZáruky[] zázn = páťa.db.NačtiVyužitíZáruky(tcpv.H01);
			// If records already exist for this MRN, the guarantee use was recorded before and a
			// repeated call adds nothing.
			if (zázn.Length > 0)
				return;	// už v databázi záznam o využití záruky existuje, žádná další akce není nutna

			// Najít záruky použité pro tuto TCP
			ArrayList zajištění = new ArrayList();
			// Each GU/GUF pair is looked up, and pairs without a matching guarantee are skipped.
			// For example, two GU entries with one GUF each, where only one is found, yield one
			// record.
			foreach (ZallaDor.Ncts.Klient.Tcp.GU gu in tcpv.GU)
			{
				foreach (ZallaDor.Ncts.Klient.Tcp.GUF guf in gu.GUF)
				{
					ZallaDor.Ncts.Klient.Tcp.Zajištění z = páťa.db.NačtiZajištění(gu.GU01, guf.GUF01, guf.GUF02);
					if (z != null)
						zajištění.Add(z);
				}
			}

			// Když jsou zjištěny záruky, vložit záznam do databáze
			foreach(ZallaDor.Ncts.Klient.Tcp.Zajištění z in zajištění)
			{
				ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky zvz = new ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky();
				zvz.Zajištění = z;
				zvz.Mrn = tcpv.H01;
				zvz.DatumVyužití = DateTime.Now;
				// Every record gets the whole H24N amount of the transit, not a share per
				// guarantee.
				zvz.Částka = tcpv.H24N;
				try
				{
					páťa.db.VložVyužitíZáruky(zvz);
				}
				catch (Exception exc)
				{
					// A failed insert is logged as an error and the loop goes on to the next
					// guarantee, so some records may be written and others not.
					páťa.db.ZapišDoLogu(-1, string.Format("Došlo k chybě při vložení záznamu o využití záruky při zpracování zprávy C_R_PRI ({1}){0}{2}", Environment.NewLine, názevSouboru, exc.ToString()), (int)TypLogovacíZprávy.Chyba);
				}
			}	// foreach(ZallaDor.Ncts.Klient.Tcp.Zajištění z in zajištění)
		}

		protected void VymažZáznamOVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv, string důvod)
		{
			if (tcpv == null)
				throw new ArgumentNullException("tcpv");

			// Najít a vymazat záznamy o využití záruky
			ZáznamVyužitíZáruky[] zázn = páťa.db.NačtiVyužitíZáruky(tcpv.H01);
			// Records are deleted one by one by Id with the same reason text, and nothing happens
			// when none exist.
			foreach(ZáznamVyužitíZáruky z in zázn)
				páťa.db.VymažVyužitíZáruky((int)z.Id, důvod);
		}

		protected void UvolniZáruku(ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv)
		{
			if (tcpv == null)
				throw new ArgumentNullException("tcpv");

			// Najít záznamy o využití záruky
			ZáznamVyužitíZáruky[] zázn = páťa.db.NačtiVyužitíZáruky(tcpv.H01);
			foreach(ZáznamVyužitíZáruky z in zázn)
			{
				// Records are kept, not deleted: each one is marked with the current time as its
				// release date and written back.
				z.DatumUvolnění = new DatumCas(DateTime.Now);
				páťa.db.UpravVyužitíZáruky(z);
			}
		}

		/// <summary>
		/// Zpracuje přijatou zprávu.
		/// </summary>
		public override void ZpracujZprávu()
		{
			// An error while logging receipt or loading is logged but does not stop processing,
			// and the state check still runs.
			try
			{
				ZalogujPřijetíZprávy();
				NačtiTcp();
			}
			catch (Exception exc)
			{
				ZalogujVýjimkuPřiZpracování(exc);
			}

			try
			{
				// An exception of any type from the state check sets chybaPoradi and ends
				// processing without a log entry here, so no change is written.
				OtestujStav();
			}
			catch
			{
			    chybaPoradi = true;
				return;
			}

			try
			{
				// If UpravTranzit throws, ZalogujAVytvořZprávu is skipped and the exception is
				// logged.
				UpravTranzit();
				ZalogujAVytvořZprávu();
			}
			catch (Exception exc)
			{
				ZalogujVýjimkuPřiZpracování(exc);
			}
		}

		/// <summary>
		/// Načte TCP z databáze.
		/// </summary>
		protected virtual void NačtiTcp()
		{
			// NačtiTcp, UpravTranzit and ZalogujAVytvořZprávu throw unless they are overridden,
			// while OtestujStav accepts any state by default.
			throw new ApplicationException(string.Format("Metoda NačtiTcp nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		/// <summary>
		/// Otestuje stav přijatého tranzitu.
		/// </summary>
		protected virtual void OtestujStav()
		{
		}

		/// <summary>
		/// Upraví tranzit podle obsahu zprávy.
		/// </summary>
		protected virtual void UpravTranzit()
		{
			throw new ApplicationException(string.Format("Metoda UpravTranzit nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		/// <summary>
		/// Zaloguje a vytvoří zprávu pro klienta.
		/// </summary>
		protected virtual void ZalogujAVytvořZprávu()
		{
			throw new ApplicationException(string.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
		}

		protected void SaveGeniusClearanceStatusMessage(TcpVydane tcpV)
		{
			// Only PropuštěnoCV and Ukončeno go on. In the switch below, PropuštěnoCV maps to
			// Cleared, while Ukončeno leaves CustomsStatus empty.
			if (tcpV.Stav != TcpVydaneStav.PropuštěnoCV && tcpV.Stav != TcpVydaneStav.Ukončeno)
				return;

			if (GenerateGeniusMessages)
			{
				string clrStatus = "";
				switch (tcpV.Stav)
				{
					case TcpVydaneStav.Odesláno:
						clrStatus = "Submited";
						break;
					case TcpVydaneStav.PropuštěnoCV:
						clrStatus = "Cleared";
						break;
				}
				string awb = "";
				if (!string.IsNullOrEmpty(tcpV.Poznamka))
				{
					// The AWB is cut from Poznamka. A note of 12 or more characters gives its
					// first 13, with the appended space padding a 12-character note. A note of 9
					// to 11 characters gives its first 9 plus 01, so a 10-character note yields
					// its first 9 characters followed by 01. Shorter notes leave the AWB empty.
					if (tcpV.Poznamka.Length > 11)
						awb = (tcpV.Poznamka + " ").Substring(0, 13).Trim();
					else if (tcpV.Poznamka.Length > 8)
						awb = tcpV.Poznamka.Substring(0, 9).Trim() + "01";
				}

				try
				{
					XElement clrInfo = new XElement("Message",
							new XElement("MessageHeader",
							new XElement("MessageSource", "BRADATIA"),
							new XElement("MessageDestination", "GENIUS"),
							new XElement("MessageType", "ClearanceInfo"),
							new XElement("MessageVersion", "1.0.0")),
						new XElement("ClearanceInfo",
							new XElement("AwbNumber", awb),
							new XElement("Clearance",
								new XElement("CustomsStatus", clrStatus),
								new XElement("CustomsStatusInfo", tcpV.Stav.ToString()),
								new XElement("CustomsEntryNumber", tcpV.H01),
								new XElement("CustomsEntryDate", (tcpV.H34.IsSet ? tcpV.H34.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd")))
							)
						)
					);

					// The file name is built from H01, and any failure while building or saving
					// the XML is written to Log and not rethrown.
					clrInfo.Save(GetGeniusXMLFileName(tcpV.H01, ""));
				}
				catch (Exception ex)
				{
					Log.Write("Tranzit Vydaný - Genius ClearanceStatusMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
				}
			}
		}

		/// <summary>
		/// Vytiskne TDD do PDF.
		/// </summary>
		public string TiskTDD(ZallaDor.Ncts.Klient.Tcp.TcpVydane tranzitData, string tddPdfFileName = null, bool returnString = false)
		{
			string result = "";
			// A null tddPdfFileName selects the report variant given as the last TDDFullReport
			// argument and the export branch below.
			bool geniusTDD = tddPdfFileName == null;
			try
			{
				PrepareDescriptions dpDescriptions = new PrepareDescriptions(tranzitData, tranzitData.ciselniky, 3);
				TDDFullReport tdd = new TDDFullReport(tranzitData.ToString(), dpDescriptions.GetDescriptions(), true, true, tranzitData.H65 == 1L, geniusTDD);

				if (geniusTDD && GenerateGeniusMessages)
				{
					//Append FED03 "Extra pages"
					if (tranzitData.DopravaCastka.IsSet && tranzitData.DopravaCastka != 0)
					{
						tdd.CreateDocument();

						FED03Report fedReport = new FED03Report(tranzitData);
						fedReport.CreateDocument();
						tdd.Pages.AddRange(fedReport.Pages);
						tdd.PrintingSystem.ContinuousPageNumbering = true;
					}

					// Poznamka names the PDF only when it is longer than 8 characters, trimmed and
					// cut to 13. Otherwise H01 is used.
					string awb = (!string.IsNullOrEmpty(tranzitData.Poznamka) && tranzitData.Poznamka.Length > 8 ? tranzitData.Poznamka : "");
					awb = awb.Trim();
					if (awb.Length > 13)
						awb = awb.Substring(0, 13);
					tdd.ExportToPdf(GetGeniusPDFFileName(string.IsNullOrEmpty(awb) ? tranzitData.H01 : awb));
				}
				else
				{
					if (returnString)
					{
						MemoryStream m = new MemoryStream();
						tdd.ExportToPdf(m);
						byte[] b = m.ToArray();
						return System.Convert.ToBase64String(b);
					}
					else
						tdd.ExportToPdf(tddPdfFileName);
				}
			}
			catch (Exception exc)
			{
				Log.Write("TDD - Tisk do PDF: Při pokusu o export dokladu do pdf došlo k následující chybě: " + exc.ToString());
			}
			// Only the Base64 branch returns content. File exports and any caught failure return
			// the empty string.
			return result;
		}

		#endregion Methods
	}
}
