using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Okno s HTML obsahem (náhled dokladu, protokol kontroly, WebTaric). S volbami odeslání nabídne
    /// Upravit (Yes), Přesto odeslat (No) a Zrušit (Cancel); je-li zadán Export, nabídne uložení
    /// jeho textu do souboru ExportFileName.
    /// </summary>
    public class BrowserForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prohlížeč okna; po SetCatchNavigation místo přechodu na odkaz zapíše jeho adresu do
        /// navigationEvents.
        /// </summary>
        public class Prohlížeč : WebBrowser
        {
            public List<string> navigationEvents = new List<string>();
            internal bool zachytávatNavigaci;

            protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
            {
                if (zachytávatNavigaci && e.Url != null && e.Url.Scheme != "about")
                {
                    navigationEvents.Add(e.Url.ToString());
                    e.Cancel = true;
                    return;
                }
                base.OnNavigating(e);
            }
        }

        private readonly Prohlížeč browser = new Prohlížeč();
        private readonly Button btExport = new Button();

        // Mono's WebBrowser draws nothing without its Gecko engine (not packaged for this platform): there the
        // page's text is shown instead, as in WebViewForm.
        private static readonly bool bezProhlížeče = Type.GetType("Mono.Runtime") != null;
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public BrowserForm(string html) : this(html, false)
        {
        }

        public BrowserForm(string html, bool volbyOdeslání)
        {
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            browser.Dock = DockStyle.Fill;
            Controls.Add(bezProhlížeče ? (Control)text : browser);

            FlowLayoutPanel tlačítka = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            if (volbyOdeslání)
            {
                tlačítka.Controls.Add(new Button { Text = "Zrušit", DialogResult = DialogResult.Cancel, AutoSize = true });
                tlačítka.Controls.Add(new Button { Text = "Přesto odeslat", DialogResult = DialogResult.No, AutoSize = true });
                tlačítka.Controls.Add(new Button { Text = "Upravit doklad", DialogResult = DialogResult.Yes, AutoSize = true });
            }
            btExport.Text = "Exportovat";
            btExport.AutoSize = true;
            btExport.Visible = false;
            btExport.Click += BtExport_Click;
            tlačítka.Controls.Add(btExport);
            Controls.Add(tlačítka);

            UpdateContent(html);
        }

        public Prohlížeč Browser
        {
            get { return browser; }
        }

        private string export;

        /// <summary>
        /// Text, který tlačítko Exportovat uloží do souboru; null tlačítko skryje.
        /// </summary>
        public string Export
        {
            get { return export; }
            set
            {
                export = value;
                btExport.Visible = value != null;
            }
        }

        public string ExportFileName { get; set; }

        public void UpdateContent(string html)
        {
            browser.DocumentText = html ?? "";
            if (bezProhlížeče)
                text.Text = ZallaDor.Ncts.Gui.WebViewForm.TextStránky(html ?? "");
        }

        /// <summary>
        /// Odkazy v obsahu se od teď neotevírají, jen se sbírají do Browser.navigationEvents.
        /// </summary>
        public void SetCatchNavigation()
        {
            browser.zachytávatNavigaci = true;
        }

        private void BtExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = ExportFileName ?? "", OverwritePrompt = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllText(dialog.FileName, Export, Encoding.UTF8);
            }
        }
    }
}
