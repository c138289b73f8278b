/*
 * Shows a check result text in two ways: as HTML in a browser on the first tab, and as the raw
 * text in a memo on the second. The constructor fills both views once. Changing tabs moves focus
 * to the visible view, and Ctrl+P prints the HTML view. Close returns Cancel, while the hidden
 * public buttons return OK or Retry when a caller makes them visible.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZallaDor.Intrastat
{
    public partial class FormCheck : DevExpress.XtraEditors.XtraForm
    {
        public FormCheck(string err)
        {
            InitializeComponent();

            wbErrFormated.DocumentText = GetFormatedHtml(err);
            meErr.Text = err; /* Výpis chyby pomocí FormCheck */
        }

        /// <summary>
        /// Each character's low 8 bits become one byte, so a string whose characters carry raw
        /// UTF-8 bytes is turned back into the text those bytes encode.
        /// </summary>
        public string DecodeFromUtf8(string utf8String)
        {
            // copy the given string into a byte array
            byte[] utf8Bytes = new byte[utf8String.Length];
            for (int i = 0; i < utf8String.Length; ++i)
            {
                utf8Bytes[i] = (byte)utf8String[i];
            }
            return Encoding.UTF8.GetString(utf8Bytes, 0, utf8Bytes.Length);
        }

        /// <summary>
        /// Lines are split on ": ". A line without it becomes a paragraph. Otherwise the first part
        /// is a bold heading, and the second part is split on "! " into list items, each with "!"
        /// added back. For example, "Row 5: Bad code! No weight" gives the heading "Row 5" and the
        /// items "Bad code!" and "No weight!".
        /// </summary>
        private string GetFormatedHtml(string err)
        {
            string formated = "<h1>Výsledek kontroly<br/><span style=\"font-size: 0.4em; font-weight: normal\">(zobrazeno maximálně prvních 1000 chybných řádků)</span></h1><br/>";

            string[] lines = err.Split(new string[] { Environment.NewLine },
                                     999999, StringSplitOptions.RemoveEmptyEntries);
            // Maximálně vypíšu 1000 chyb (z důvodů performance)
            int lns = 0;
            foreach (string ln in lines)
            {
                string[] line = ln.Split(new string[] { ": " }, 100, StringSplitOptions.RemoveEmptyEntries);
                if (line.Count() == 1)
                    formated += string.Format("<p>{0}!</p>", System.Net.WebUtility.HtmlEncode(line[0]));
                else
                {
                    string[] items = line[1].Split(new string[] { "! " }, 100, StringSplitOptions.RemoveEmptyEntries);
                    formated += string.Format("<p style=\"margin-bottom: 0;color: darkblue;\"><strong>{0}</strong></p>", System.Net.WebUtility.HtmlEncode(line[0]));
                    if (items.Count() > 0)
                    {
                        formated += "<ul style=\"margin-top: 0;\">";
                        foreach (string item in items)
                        {
                            formated += string.Format("<li>{0}!</li>", System.Net.WebUtility.HtmlEncode(item));
                        }
                        formated += "</ul>";
                    }
                    formated += "</li>";
                }
                lns++;
                // Only the first 1000 non-empty lines are rendered.
                if (lns >= 1000) break;
            }
            formated += "</ul>";
            return formated;
        }

        private void wbErr_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        private void tcFormat_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
            if (e.PageIndex == 0)
                wbErrFormated.Focus();
            else
                meErr.Focus();
        }

        private void FormCheck_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview lets the form see Ctrl+P before the focused control does.
        /// </summary>
        private void FormCheck_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.P) && (e.Control == true) && (tcFormat.SelectedTabPageIndex == 0))
            {
                wbErrFormated.ShowPrintDialog();
            }
        }
    }
}
