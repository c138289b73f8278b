/*
 * Handles an incoming C_I_SP message. Its MRN field is used as the LRN of an issued transit.
 * Messages for a transit in the NzPrijembyl state are rejected. Otherwise the current state is
 * kept as PredchoziStav and the transit is set to NzSPObdrzena. An Informace notification is
 * posted whose body is an HTML page built from the CTLC20 result code and the TACE address
 * elements. tcpv, set in NačtiTcp, is needed by every later step.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Text;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
	class ZprávaC_I_SP : ZpravaZGrcTranzit
	{
		/// <summary>
		/// Filled by NačtiTcp from an LRN lookup; the later steps read it without further null
		/// checks except in OtestujStav.
		/// </summary>
		private TcpVydane tcpv;

		public ZprávaC_I_SP()
		{
			this.NázevTypuZprávy = "C_I_SP";
		}

		/// <summary>
		/// The upper-cased mrn value is looked up as the LRN of an issued transit, and the error
		/// text names it as an LRN. A null mrn throws a NullReferenceException here.
		/// </summary>
		protected override void NačtiTcp()
		{
			this.tcpv = NačtiTcpVydanéSLrn(this.mrn.ToUpper());
			if (this.tcpv == null)
			{
				throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt vydaný tranzit s LRN = {0}.", this.mrn));
			}
			this.vlastníkId = this.tcpv.VlastnikId;
			this.Tcp = this.tcpv;
		}

		/// <summary>
		/// Only the NzPrijembyl state stops processing. A null tcpv is reported as a received
		/// transit.
		/// </summary>
		protected override void OtestujStav()
		{
			if (this.tcpv != null)
			{
				if (this.tcpv.Stav == TcpVydaneStav.NzPrijembyl)
				{
					throw new ApplicationException(String.Format("Zpráva C_I_SP ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", this.názevSouboru, this.tcpv.Stav));
				}
			}
			else
			{
				throw new ApplicationException(String.Format("Zpráva C_I_SP ({0}) přišla přišla pro tranzit přijatý, což je nepřípustné.zprávy bylo ukončeno.", this.názevSouboru));
			}
		}

		/// <summary>
		/// PredchoziStav takes the old state before Stav is set to NzSPObdrzena, and the record is
		/// then saved through páťa.
		/// </summary>
		protected override void UpravTranzit()
		{
			TcpVydane tcpv = TcpVydane.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);
			this.tcpv.PredchoziStav = this.tcpv.Stav;
			this.tcpv.Stav = TcpVydaneStav.NzSPObdrzena;
			this.páťa.UpravTcpVydané(this.tcpv);
		}

		/// <summary>
		/// The notification carries an empty TypZpravy and sets no Mrn, only the owner and the
		/// issued transit id.
		/// </summary>
		protected override void ZalogujAVytvořZprávu()
		{
			this.páťa.db.ZapišDoLogu(-1, String.Format("Tranzit s LRN {0} obdržel Informace o SP.", this.mrn), 0);

			XmlDocument zprávaCISP = new XmlDocument();
			zprávaCISP.LoadXml(this.rozšifrovanáZpráva);

			Zpráva z = new Zpráva();
			z.Typ = TypZprávy.Informace;
			z.Titulek = "Informace o SP";
			z.Obsah = this.PřipravZprávuCISP(zprávaCISP);
			z.AdresátId = (int)this.tcpv.VlastnikId;
			z.TcpVydanéId = (int)this.tcpv.Id;
			z.TypZpravy = "";
			this.páťa.VložZprávu(z);
		}

		/// <summary>
		/// Builds the HTML body as one string: a fixed header and title, the LRN, and then content
		/// chosen by CTLC20. Element texts are inserted as they are.
		/// </summary>
		private String PřipravZprávuCISP(XmlDocument zpráva)
		{
			XmlNode node;
			StringBuilder sb = new StringBuilder();
			sb.Append("<html>");
			sb.Append("  <head>");
			sb.Append("    <style type=\"text/css\">");
			sb.Append("      body {background-color: white; font-family: sans-serif; font-size: 12px}");
			sb.Append("    </style>");
			sb.Append("  </head>");
			sb.Append("  <body>");
			sb.Append("    <div style=\"font-size:25px;font-weight:bold\">Odpověď na dotaz na schváleného příjemce</div><br>");
			sb.Append(String.Format("    (pro číslo dokladu LRN <b>{0}</b>)<br><br>", this.mrn));

			// The leading // makes XPath search the whole document, even though the call starts
			// from DocumentElement; the first CTLC20 found is used.
			node = zpráva.DocumentElement.SelectSingleNode("//CTLC/CTLC20");
			if (node != null)
			{
				bool ověřen = false;
				// Only value "1" leads to the detail table. The values "0", "2" and "3" each add a
				// fixed sentence. Any other value adds the generic not-verified sentence.
				switch (node.InnerText)
				{
					case "1":
						ověřen = true;
						break;
					case "0":
						sb.Append("Zadaná osoba nemá na dotazovaném úřadě platný ZJP SP.<br>");
						break;
					case "2":
						sb.Append("Neproběhlo vyhodnocení, protože nebyl zadán TIN.<br>");
						break;
					case "3":
						sb.Append("Zadaná osoba nemá žádný platný ZJP SP");
						break;
					default:
						sb.Append("Příjemce u dotázaného úřadu určení nebyl ověřen.<br>");
						break;
				}

				if (ověřen)
				{
					// Each row shows its label. The value cell is added only when the matching
					// TACE element exists, so a missing TACE02 leaves the street row with just its
					// label.
					sb.Append("    <table>");
					sb.Append("      <tr>");
					sb.Append("        <td width=\"20%\">&nbsp;</td");
					sb.Append("        <td width=\"80%\">&nbsp;</td");
					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>Číslo SP - TIN:</td>");

					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACE07");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>Název/Jméno:<td>");

					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACE01");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>Ulice a číslo domu:<td>");

					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACE02");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>PSČ:<td>");

					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACE03");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>Město:<td>");

					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACE04");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>Země:<td>");

					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACE05");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>&nbsp;<td>");
					sb.Append("        <td>&nbsp;<td>");
					sb.Append("      </tr>");
					sb.Append("      <tr>");
					sb.Append("        <td>Kód schváleného umístění zboží:<td>");

					// Only the first TACEL01 under any TACE/TACEL is shown, even if the message
					// lists several locations.
					node = zpráva.DocumentElement.SelectSingleNode("//TACE/TACEL/TACEL01");
					if (node != null)
					{
						sb.Append(String.Format("        <td><b>{0}</b></td>", node.InnerText));
					}

					sb.Append("      </tr>");
					sb.Append("    </table>");
				}
			}
			else
			{
				// Without a CTLC20 element, the full message XML is shown inside a pre block.
				sb.Append("Obdržen neznámý formát odpovědi:<br><pre>" + zpráva.OuterXml + "</pre>");
			}
			sb.Append("  </body>");
			return sb.ToString();
		}
	}
}
