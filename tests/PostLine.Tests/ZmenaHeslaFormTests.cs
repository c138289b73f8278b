using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    [Collection("Okna")]
    public class ZmenaHeslaFormTests
    {
        [Fact]
        public void ZměnaHeslaForm_ShowsItsLabelsFieldsAndButtons()
        {
            using (var form = new ZměnaHeslaForm())
            {
                form.Show();
                Application.DoEvents();

                var shown = form.Controls.Cast<Control>().Where(c => c.Visible && form.ClientRectangle.Contains(c.Bounds)).ToList();
                Assert.Equal("  Změna hesla", form.Text);
                Assert.Equal(new[] { "Staré heslo", "Nové heslo", "Nové heslo" },
                    shown.OfType<DevExpress.XtraEditors.LabelControl>().Select(l => l.Text));
                Assert.Equal(new[] { "OK", "Storno" }, shown.OfType<DevExpress.XtraEditors.SimpleButton>().Select(b => b.Text));
                Assert.Equal(new[] { form.txtStaréHeslo, form.txtNovéHesloPoprvé, form.txtNovéHesloPodruhé },
                    shown.OfType<DevExpress.XtraEditors.TextEdit>());
                Assert.All(shown.OfType<DevExpress.XtraEditors.TextEdit>(), t => Assert.Equal('*', t.Properties.PasswordChar));
                Assert.Same(form.btnOK, form.AcceptButton);
                Assert.Same(form.btnStorno, form.CancelButton);
            }
        }
    }
}
