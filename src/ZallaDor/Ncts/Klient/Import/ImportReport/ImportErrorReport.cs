using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Import.ImportReport
{
    /// <summary>
    /// Souhrnný report chyb jednoho importu, rozdělený do kategorií.
    /// </summary>
    public sealed class ImportErrorReport {
        private readonly List<string> _headings = new List<string>();
        private readonly Dictionary<string, List<string>> _categories = new Dictionary<string, List<string>>();

        /// <summary>Bucket kategorie (založí prázdný, zachová pořadí vzniku).</summary>
        public List<string> Category(string heading) {
            List<string> bucket;
            if (!_categories.TryGetValue(heading, out bucket))
            {
                bucket = new List<string>();
                _categories[heading] = bucket;
                _headings.Add(heading);
            }
            return bucket;
        }

        /// <summary>
        /// An empty category created by Category does not count as an error.
        /// </summary>
        public bool HasAny => _headings.Any(h => _categories[h].Count > 0);

        /// <summary>Je-li nastaveno, ShowIfAny zavolá akci s celým reportem
        /// místo modálního MessageBoxu.</summary>
        public Action<string> ShowForTest { get; set; }

        /// <summary>No-op bez záznamů; jinak sestaví report (kategorie v pořadí
        /// vzniku) a ukáže modální dialog s Yes/No na kopii do Schránky.</summary>
        public void ShowIfAny(string title, MessageBoxIcon icon = MessageBoxIcon.Exclamation) {
            if (!HasAny) return;
            var sb = new StringBuilder();
            foreach (var h in _headings)
            {
                var bucket = _categories[h];
                // Empty categories are left out, and a blank line separates the ones printed.
                if (bucket.Count == 0) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.AppendLine(h);
                foreach (var s in bucket) sb.AppendLine(s);
            }
            // The clipboard copy is taken before the question is appended, so it holds only the
            // report text.
            string report = sb.ToString();
            if (ShowForTest != null)
            {
                // The test hook gets the report without the clipboard question and no dialog is
                // shown.
                ShowForTest(report);
                return;
            }
            sb.AppendLine();
            sb.AppendLine("Kopírovat do Schránky?");
            var res = MessageBox.Show(sb.ToString(), title, MessageBoxButtons.YesNo, icon);
            if (res == DialogResult.Yes) Clipboard.SetText(report);
        }
    }
}
