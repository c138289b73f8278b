/*
 * Builds an HTML page that lists the mandatory fields missing from the stored TcpVydane record.
 * Reading HtmlReport runs the checks again each time. The field set checked depends on whether the
 * record's state falls in the UVSO range. Any exception raised during the checks becomes an error
 * paragraph in the page instead of propagating.
 */
using System;
using System.Collections.Specialized;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	internal partial class KontrolaTcpV
	{
		private TcpVydane tcpv;
		private Ciselniky cis;

		/// <summary>
		/// The report is rebuilt on every read, so each read reflects the current tcpv state.
		/// </summary>
		public string HtmlReport { get { return VytvořHtmlReport(); } }

		public KontrolaTcpV(TcpVydane tcpv, Ciselniky cis)
		{
			this.tcpv = tcpv;
			this.cis = cis;
		}

		/// <summary>
		/// Seznam chybějících povinných údajů; doklad ukončení vývozu SO (stavy UVSO) má své vlastní.
		/// </summary>
		private string VytvořHtmlReport()
		{
			string s = "<html>\n<head>\n<title>Výsledek kontrol</title>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
			s += "<style type=\"text/css\">body {margin: 20px 20px 20px;background-image: url(" + System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "kontrola.jpg") + ");background-attachment: fixed;font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}.Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}li {font-family: Verdana, Arial, serif; color: white; font-size:15px}</style>";
			s += "</head>\n<body>";
			try
			{
				StringCollection chybějící = new StringCollection();
				// This relies on enum order: every state whose value lies between UVSO_Porizovano
				// and UVSO_Ukonceno, both ends included, counts as UVSO.
				bool uvso = tcpv.Stav >= TcpVydaneStav.UVSO_Porizovano && tcpv.Stav <= TcpVydaneStav.UVSO_Ukonceno;

				if (tcpv.IdSubjektu == null) chybějící.Add("Identifikační číslo subjektu");
				if (uvso)
				{
					if (tcpv.H01 == null) chybějící.Add("MRN");
					if (!tcpv.H30.IsSet) chybějící.Add("Datum příjezdu");
					if (tcpv.COP01 == null) chybějící.Add("Pracoviště CÚ předložení zboží");
					// Any one of H78, H61 or H62 is enough; the location is reported missing only
					// when all three are null.
					if (tcpv.H78 == null && tcpv.H61 == null && tcpv.H62 == null) chybějící.Add("Umístění zboží");
				}
				else
				{
					if (tcpv.CODP01 == null) chybějící.Add("Kód celního úřadu odeslání");
					if (tcpv.G.Count == 0) chybějící.Add("Položky zboží");
				}
				if (tcpv.TP01 == null) chybějící.Add("Název/jméno hlavního povinného");
				if (tcpv.TP02 == null) chybějící.Add("Ulice a číslo domu hlavního povinného");
				if (tcpv.TP03 == null) chybějící.Add("PSČ hlavního povinného");
				if (tcpv.TP04 == null) chybějící.Add("Město hlavního povinného");
				if (tcpv.TP05 == null) chybějící.Add("Stát hlavního povinného");
				// TIN is required only for the country "CZ". A null TP05 skips this check and is
				// reported by the line above instead.
				if (tcpv.TP05 == "CZ" && tcpv.TP07 == null) chybějící.Add("TIN (číslo) hlavního povinného");

				if (chybějící.Count == 0)
				{
					s += "<p class=\"Nadpis\">Kontrola nenalezla žádné chyby.</p>";
				}
				else
				{
					s += "<p class=\"Nadpis\">Chybí povinné údaje:</p>\n<ul>";
					foreach (string název in chybějící)
						s += "<li>" + System.Net.WebUtility.HtmlEncode(název) + "</li>\n";
					s += "</ul>";
				}
			}
			catch (Exception e)
			{
				// The list is written only after every check has passed, so a failure in any check
				// leaves only this message in the page.
				s += "<p>Při kontrole došlo k chybě: " + System.Net.WebUtility.HtmlEncode(e.Message) + "</p>";
			}
			return s + "</body>\n</html>";
		}
	}
}
