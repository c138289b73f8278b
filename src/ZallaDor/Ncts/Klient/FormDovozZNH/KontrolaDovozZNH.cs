/*
 * Turns the output of DovozZNHValidate.Validate for a DovozZNH into an HTML results page. The body
 * holds the returned error list, a no-errors paragraph, or the exception text if validation
 * throws. Nothing is cached, so every read of the report validates again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;

namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    class KontrolaDovozZNH
    {
        private DovozZNH znh;
        private Ciselniky cis;

        /// <summary>
        /// The page is rebuilt on every get, so two reads cost two validations. The two reads may
        /// differ if znh changed in between.
        /// </summary>
        public string HtmlReport { get { return VytvořHtmlReport(); } }

        public KontrolaDovozZNH(DovozZNH dovoz, Ciselniky cis)
        {
            znh = dovoz;
            this.cis = cis;
        }

        private string VytvořHtmlReport()
        {
            string html = @"<html>
<head>
<title>Výsledek kontrol</title>
<meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"">
";
            // The background image is referenced by its absolute path in the application's startup
            // folder.
            html += "<style type=\"text/css\">body {margin: 20px 20px 20px;background-image: url(" + Path.Combine(Application.StartupPath, "kontrola.jpg") + @");background-attachment: fixed;font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}.Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}li {font-family: Verdana, Arial, serif; color: white; font-size:15px}div.vysvetleni {list-style-type: none; font-family: Verdana, Arial, serif; color: white; font-style: italic; font-size: 12px}</style>";
            html += @"</head>
<body>";

            try
            {
                string formalniChyby = DovozZNHValidate.Validate(znh);

                // The returned string goes inside the ul without escaping, so it must already be
                // li markup.
                if (formalniChyby != "")
                {
                    html += string.Format(@"<div class=""nadpis"">Porušení pravidel a podmínek</div>
<ul>
{0}</ul>
", formalniChyby);
                }

                if (formalniChyby == "")
                {
                    html += string.Format(@"<p>Nebyly nalezeny žádné formální chyby.</p>
");
                }
            }
            catch (Exception e)
            {
                // A validation exception becomes page text, so the closing tags below are still
                // appended.
                html += "Došlo k chybě při generování hlášení o výsledcích kontroly." + Environment.NewLine + "Podrobnosti:" + e.ToString();
            }

            html += @"</body>
</html>";
            return html;
        }

        /// <summary>
        /// These hold uppercase ASCII letters with digits, letters alone, and digits alone.
        /// </summary>
        string ANFormat = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        string AFormat = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        string NFormat = "0123456789";
    }
}
