/*
 * Checks a ZarukyRegKod record and renders the result as a complete HTML page. Every read of
 * HtmlReport calls VytvořHtmlReport to rebuild the page. It first collects required fields that
 * are null, then collects formal rule violations as list items. It then emits each non-empty group
 * under its own heading, or a single no-errors paragraph when both are empty. An exception raised
 * while checking is written into the page body rather than propagated.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using ZallaDor.Ncts.Klient.Zaruky;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmZarukyRegKod
{
	class KontrolaZarukyRegKod
	{

		/// <summary>
		/// Kontrola RegKod čísel
		/// </summary>
		/// <param name="zarukyRegKod"></param>
		public KontrolaZarukyRegKod(ZarukyRegKod zarukyRegKod, Ciselniky cis)
		{
			this.zarukyRegKod = zarukyRegKod;
            this.cis = cis;
		}
		/// <summary>
		/// Record whose fields are checked; it is read afresh on each HtmlReport call, so changes
		/// made after construction show up in the next report.
		/// </summary>
		private ZarukyRegKod zarukyRegKod;
        private Ciselniky cis;
		
		public string HtmlReport
		{
			get{
				return VytvořHtmlReport();
			}
		}
		
		private string VytvořHtmlReport()
		{
			string html="<html>\n"+
				"<head>\n"+
				"<title>Výsledek kontrol</title>\n"+
				"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
			// Cascade styles
			html+="<style type=\"text/css\">";
			// The background image path is built from the application's startup folder and
			// inserted as an absolute path straight into the CSS url().
			html+="body {margin: 20px 20px 20px;"+
				"background-image: url("+Path.Combine(Application.StartupPath,"kontrola.jpg")+
				");background-attachment: fixed;"+
				"font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}"+
				".Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}"+
				"li {font-family: Verdana, Arial, serif; color: white; font-size:15px}"+
				"div.vysvetleni {list-style-type: none; font-family: Verdana, Arial, serif; color: white; font-style: italic; font-size: 12px}";
			html+="</style>";
			// End of styles
			html+="</head>\n"
				+"<body>";		
            
			try
			{
                // Zjistit chybějící dle schema
                StringCollection missingItems=new StringCollection();
                //Identitifikace
                if (zarukyRegKod.IdSubjektu == null) missingItems.Add("IdSubjektu");
                if (zarukyRegKod.TP07 == null) missingItems.Add("Číslo hlavního povinného - TIN");
				// Identifikace záruky
				if (zarukyRegKod.COG01 == null) missingItems.Add("Evidenční číslo celního úřadu záruky");
				if (zarukyRegKod.GUF01 == null) missingItems.Add("GRN");
				if (zarukyRegKod.GUF11 == null) missingItems.Add("Primární přístupový kód");
				// Each access-code item is cast to GUFKOD, and its position is reported 1-based,
				// so a missing code at index 0 appears as Položka 1.
				for(int i=0; i<zarukyRegKod.GUFKOD.Count; i++)
				{
					if (((GUFKOD)zarukyRegKod.GUFKOD[i]).GUFKOD01 == null) 
						missingItems.Add("Položka "+(i+1).ToString()+": Přístupový kód");
				}

                // Výpis chybějících položek
                if (missingItems.Count >0 ) 
                {
                    // The heading and list are written only when at least one required element is
                    // missing.
                    html+=@"<div class=""Nadpis"">Chybějící povinné elementy</div>"+"\n"+
                        @"<ul>"+"\n";
                    foreach (string s in missingItems) html+= @"<li>"+s+@"</li>"+"\n";
                    html+=@"</ul>"+"\n";
                }

                // Zjistit formální chyby dle pravidel a podmínek
                string regpravidla="";

                // Záručnice
                if (zarukyRegKod.GU01 != null && zarukyRegKod.GU01.Length >0 && zarukyRegKod.GU01D != null && zarukyRegKod.GU01D.Length >0 ) 
                    regpravidla += "<li>Druh záruky, Druh záruky JRT</li>\n"+@"<br><div class=""vysvetleni"">smí být použit jen jen z těchto údajů.</div>";
                
                // The expected GRN length depends on the guarantee type: type 4 needs 24
                // characters and any other non-null type needs 17. For example, GU01 = "1" with a
                // 24-character GRN is reported. A null GRN is skipped here because it is already
                // listed as missing.
                if (zarukyRegKod.GU01 != null ) 
                {
                    if (zarukyRegKod.GU01 == "4")
                    {
                        if (zarukyRegKod.GUF01 != null && zarukyRegKod.GUF01.Length != 24 ) 
                            regpravidla += "<li>GRN</li>\n"+@"<br><div class=""vysvetleni"">musí být na 24 míst.</div>";
                    }
                    else
                    {
                        if (zarukyRegKod.GUF01 != null && zarukyRegKod.GUF01.Length != 17 ) 
                            regpravidla += "<li>GRN</li>\n"+@"<br><div class=""vysvetleni"">musí být na 17 míst.</div>";
                    }
                }
                if (zarukyRegKod.GU01 != null && zarukyRegKod.GU01 != "0" && zarukyRegKod.GU01 != "1" && zarukyRegKod.GU01 != "5" &&
                    zarukyRegKod.GU01 != "9" && zarukyRegKod.GU01 != "P" && zarukyRegKod.GU01 != "S" && zarukyRegKod.GU01 != "T") 
                    regpravidla += "<li>Druh záruky</li>\n"+@"<br><div class=""vysvetleni"">může být pouze 0,1,5,9,P,S,T.</div>";
                // An empty GU01D is accepted just like null; only a non-empty value other than
                // 9110 or 95ZP is reported.
                if (zarukyRegKod.GU01D != null && zarukyRegKod.GU01D.Length >0 && zarukyRegKod.GU01D != "9110" && zarukyRegKod.GU01D != "95ZP") 
                    regpravidla += "<li>Druh záruky JRT</li>\n"+@"<br><div class=""vysvetleni"">může být pouze 9110, 95ZP.</div>";

                for(int i=0; i<zarukyRegKod.GUFKOD.Count; i++)
                {
                    GUFKOD gufkod = (GUFKOD)zarukyRegKod.GUFKOD[i];
                }

                //Výpis chyb dle pravidel

				if (regpravidla != "") 
					html+=@"<div class=""nadpis"">Porušení pravidel a podmínek</div>"+"\n"+
						@"<ul>"+"\n"+regpravidla+@"</ul>"+"\n";

                // The no-errors sentence appears only when neither check found anything.
                if (missingItems.Count == 0 && regpravidla == "" ) 
					html+=@"<p>Nebyly nalezeny žádné formální chyby.</p>"+"\n";
                
			}
			catch (Exception e)
			{
				// The exception details are appended as plain text after whatever markup was built
				// so far, and the closing body and html tags below are still added.
				html+="Došlo k chybě při generování hlášení o výsledcích kontroly."+
					System.Environment.NewLine+
					"Podrobnosti:"+e.ToString();
			}

            html +=@"</body>"+"\n"+
				"</html>";
			return html;
		}
	}
}
