using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Gui
{
    /// <summary>
    /// Okno s HTML obsahem (náhled dokladu, zpráva, výsledek kontroly). S volbami odeslání nabídne
    /// Upravit (Yes), Přesto odeslat (No) a Zrušit (Cancel) a vrátí volbu jako DialogResult.
    /// </summary>
    public class WebViewForm : Form
    {
        private readonly WebBrowser browser = new WebBrowser();

        // Mono's WebBrowser draws nothing without its Gecko engine (not packaged for this platform): there the
        // page's text is shown instead.
        private static readonly bool bezProhlížeče = Type.GetType("Mono.Runtime") != null;
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public WebViewForm(string html, bool volbyOdeslání)
        {
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            browser.Dock = DockStyle.Fill;
            Controls.Add(bezProhlížeče ? (Control)text : browser);

            if (volbyOdeslání)
            {
                FlowLayoutPanel tlačítka = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                tlačítka.Controls.Add(new Button { Text = "Zrušit", DialogResult = DialogResult.Cancel, AutoSize = true });
                tlačítka.Controls.Add(new Button { Text = "Přesto odeslat", DialogResult = DialogResult.No, AutoSize = true });
                tlačítka.Controls.Add(new Button { Text = "Upravit doklad", DialogResult = DialogResult.Yes, AutoSize = true });
                Controls.Add(tlačítka);
            }

            UpdateContent(html);
        }

        public void UpdateContent(string html)
        {
            if (bezProhlížeče)
                text.Text = TextStránky(html ?? "");
            else
                browser.DocumentText = html ?? "";
        }

        /// <summary>The text of an HTML page: no scripts or styles, a line per paragraph, row or break, a tab per cell.</summary>
        internal static string TextStránky(string html)
        {
            string s = Regex.Replace(html, @"<!--.*?-->|<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>|</(p|div|tr|h\d|li|table)\s*>", "\r\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
            return Regex.Replace(s, @"(\r\n[ \t]*)+", "\r\n").Trim();
        }
    }
}
