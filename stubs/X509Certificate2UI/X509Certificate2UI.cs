// Stand-in for System.Security's X509Certificate2UI.SelectFromCollection, which Mono leaves unimplemented (it throws
// NotImplementedException): 061's Cryptography.SelectCertificate calls it when the user chooses his signing certificate
// in Nastavení. Compiled as source into PostLine, where it takes the place of Mono's (warning CS0436). It lists the
// certificates (issued to, issued by, valid to) and gives the chosen ones; Storno gives none.
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    internal static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            var vybrané = new X509Certificate2Collection();
            using (var okno = new Form { Text = title, ClientSize = new Drawing.Size(580, 280), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var seznam = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, Left = 10, Top = 35, Width = 560, Height = 200,
                    MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection };
                seznam.Columns.Add("Vydáno pro", 200);
                seznam.Columns.Add("Vydal", 200);
                seznam.Columns.Add("Platnost do", 140);
                foreach (X509Certificate2 certifikát in certificates)
                    seznam.Items.Add(new ListViewItem(new[] { certifikát.GetNameInfo(X509NameType.SimpleName, false),
                        certifikát.GetNameInfo(X509NameType.SimpleName, true), certifikát.NotAfter.ToShortDateString() }) { Tag = certifikát });
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 410, Top = 245 };
                var storno = new Button { Text = "Storno", DialogResult = DialogResult.Cancel, Left = 495, Top = 245 };
                okno.Controls.AddRange(new Control[] { new Label { Text = message, Left = 10, Top = 10, Width = 560 }, seznam, ok, storno });
                okno.AcceptButton = ok;
                okno.CancelButton = storno;
                if (okno.ShowDialog() == DialogResult.OK)
                    foreach (ListViewItem položka in seznam.SelectedItems)
                        vybrané.Add((X509Certificate2)položka.Tag);
            }
            return vybrané;
        }
    }
}
