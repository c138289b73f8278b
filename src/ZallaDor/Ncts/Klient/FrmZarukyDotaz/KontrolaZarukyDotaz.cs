/*
 * Builds an HTML report of formal checks on a ZarukyDotaz guarantee query and returns it as one
 * string. A first pass over the header fields and every GUF item collects required elements that
 * are null or unset. A second pass collects rule violations that depend on the TPR08 role and on
 * each item's GUQ01 query type. Each group that has entries gets a heading and a list, and if both
 * are empty a no-errors paragraph is written instead.
 */
using System;
using System.Collections.Specialized;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmZarukyDotaz
{
	class KontrolaZarukyDotaz
	{
		ZarukyDotaz zarukyDotaz;
		Ciselniky cis;

		/// <summary>
		/// Each read rebuilds the whole report, so it reflects any changes made to zarukyDotaz
		/// after construction.
		/// </summary>
		public string HtmlReport
		{
			get { return VytvořHtmlReport(); }
		}

		public KontrolaZarukyDotaz(ZarukyDotaz zarukyDotaz, Ciselniky cis)
		{
			this.zarukyDotaz = zarukyDotaz;
			this.cis = cis;
		}

		string VytvořHtmlReport()
		{
	        string htmlkod = "<html>\n<head>\n<title>Výsledek kontrol</title>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
			htmlkod += "<style type=\"text/css\">" +
				"body {" +
					"margin: 20px 20px 20px;" +
					"background-image: url(" + System.IO.Path.Combine (System.Windows.Forms.Application.StartupPath, "kontrola.jpg") + ");" +
                    "background-attachment: fixed;" +
					"font-family: Verdana, Arial, serif;" +
					"color: white;" +
					"font-size: 15px;" +
					"background-color: #396EA4" +
				"}" +

				".Nadpis {" +
					"font-family: Verdana, Arial, serif;" +
					"color: white;" +
					"font-weight: bold;" +
					"font-size: 20px" +
				"}" +

				"li {" +
					"font-family: Verdana, Arial, serif; " +
					"color: white; " +
					"font-size:15px" +
				"}"+

				"div.vysvetleni {" +
					"list-style-type: none; " +
					"font-family: Verdana, Arial, serif; " +
					"color: white; " +
					"font-style: italic; " +
					"font-size: 12px" +
				"}"+
				"</style>";
			htmlkod += "</head>\n<body>";

			// Any exception thrown while checking is caught and written into the page, so the
			// closing tags are still appended. An example is a GUF collection that is null or
			// holds something other than GUF.
			try
			{
				// One variable is reused by both passes over the items.
				GUF guf;

			// Kontrola povinných elementů
				StringCollection chybějící = new StringCollection();

				if (zarukyDotaz.IdSubjektu == null)
					chybějící.Add("IdSubjektu");

			// Trans07
				if (zarukyDotaz.TPR07 == null)
					chybějící.Add("ŽADATEL-TIN");

			// Trans08
				if (zarukyDotaz.TPR08 == null)
					chybějící.Add("ŽADATEL-Role");

			// Tzatvrzeni
				for (int i = 0; i < zarukyDotaz.GUF.Count; i++)
				{
					guf = (GUF) zarukyDotaz.GUF[i];

				// Typzatvrzenirukrucen
					if (guf.GUF01 == null)
						chybějící.Add("Položka " + (i+1).ToString () + ": GRN");

					// GUQ01 is tested through IsSet, not against null like the string fields.
					if (! guf.GUQ01.IsSet)
						chybějící.Add("Položka " + (i+1).ToString () + ": Typ dotazu");
				}

				// Výpis chybějících povinných elementů
				if (chybějící.Count > 0)
				{
					htmlkod += "<div class=\"Nadpis\">Chybějící povinné elementy</div>\n<ul>\n";
					foreach (string s in chybějící)
						htmlkod += "<li>" + s + "</li>\n";
					htmlkod += "</ul>\n";
				}

			// Kontrola stanovených pravidel a podmínek

				string pravidla = "";

				// This second pass appends an li and an explanation div to pravidla for each
				// broken rule, so one item can produce several entries.
				for (int i = 0;i< zarukyDotaz.GUF.Count; i++)
				{
					guf = (GUF) zarukyDotaz.GUF[i];

				// kontrola GRN
					if (guf.GUF01 != null && zarukyDotaz.TPR08 != null && zarukyDotaz.TPR08 == "RU")
					{
						// For role RU, the required GRN length depends on GUQ01. It is 24 when
						// GUQ01 is set and equals 4, and 17 in every other case, including when it
						// is unset. For example, GUQ01 = 2 with a 24-character GRN reports the
						// 17-character rule.
						if (guf.GUQ01.IsSet && guf.GUQ01 == 4)
						{
							if (guf.GUF01.Length != 24)
								pravidla += "<li>Položka " + Convert.ToString (i+1) + " - GRN </li>\n<br><div class=\"vysvetleni\">délka musí být 24 znaků.</div>";
						}
						else
						{
							if (guf.GUF01.Length != 17)
								pravidla += "<li>Položka " + Convert.ToString (i+1) + " - GRN </li>\n<br><div class=\"vysvetleni\">délka musí být 17 znaků.</div>";
						}
					}

					if (guf.GUF01 != null && zarukyDotaz.TPR08 != null && zarukyDotaz.TPR08 == "RU")
					{
						// Checking the length first keeps Substring(2, 2) from throwing on strings
						// shorter than 4. For example, "12CZ…" passes and "CZ12…" fails.
						if (guf.GUF01.Length < 4 || guf.GUF01.Substring (2, 2) != "CZ")
							pravidla += "<li>Položka " + Convert.ToString(i+1) + " - GRN </li>\n<br><div class=\"vysvetleni\">na 3. a 4. pozici musí být CZ.</div>";
					}

				// PřístupovýKod
					if (zarukyDotaz.TPR08 != null && zarukyDotaz.TPR08 == "HP")
					{
						if (guf.GUF03 == null || guf.GUF03.Length == 0)
							pravidla += "<li>Položka " + Convert.ToString(i+1) + " - Přístupový kód požadavku </li>\n<br><div class=\"vysvetleni\">musí být uveden.</div>";
					}

				// DruhPeriodyVydaniPotvrzeni
					if (guf.GUQ03.IsSet && guf.GUQ02.IsSet && (DateTime)guf.GUQ02 > (DateTime)guf.GUQ03)
						pravidla += "<li>Položka " + Convert.ToString(i+1) + " - Období </li>\n<br><div class=\"vysvetleni\">začátek nesmí být větší než konec.</div>";

				// Tzatvrzeni
					if (zarukyDotaz.TPR08 != null && zarukyDotaz.TPR08 == "RU" && guf.GUQ01 != 1 && guf.GUQ01 != 2 && guf.GUQ01 != 4)
						pravidla += "<li>Položka " + Convert.ToString(i+1) + " - Typ dotazu </li>\n<br><div class=\"vysvetleni\">smí mít pouze hodnoty 1,2,4.</div>";

				// DatumZahajeniPeriodyVydaniPotvrzeni
					if (guf.GUQ02.IsSet && guf.GUQ01 != 1 && guf.GUQ01 != 3)
						pravidla += "<li>Položka " + Convert.ToString(i+1) + " - Začátek období </li>\n<br><div class=\"vysvetleni\">nesmí být vyplněno.</div>";

				// DatumKonecPeriodyVydaniPotvrzeni
					if (guf.GUQ03.IsSet && guf.GUQ01 != 1 && guf.GUQ01 != 3)
						pravidla += "<li>Položka " + Convert.ToString(i+1) + " - Konec období </li>\n<br><div class=\"vysvetleni\">nesmí být vyplněno.</div>";
				}

				// Výpis pravidel a podmínek
				if (pravidla != "")
					htmlkod += "<div class=\"nadpis\">Porušení pravidel a podmínek</div>\n<ul>\n" + pravidla + "</ul>\n";

				// The success line appears only when neither pass found anything.
				if (chybějící.Count == 0 && pravidla == "")
					htmlkod += "<p>Nebyly nalezeny žádné formální chyby.</p>\n";
			}
			catch (Exception e)
			{
				// The message and the exception text are appended after whatever HTML was already
				// built before the failure.
				htmlkod += "Došlo k chybě při generování hlášení o výsledcích kontroly." + Environment.NewLine +
					"Podrobnosti:" + e.ToString ();
			}

			// Both the normal path and the exception path reach this line and close the document.
			htmlkod+="</body>\n</html>";
			return htmlkod;
		}
	}
}
