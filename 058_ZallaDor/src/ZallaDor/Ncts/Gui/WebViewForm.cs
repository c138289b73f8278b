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

        public WebViewForm(string html, bool volbyOdeslání)
        {
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);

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
            browser.DocumentText = html ?? "";
        }
    }
}
