// Stand-in for the vendor's activation wizard (ZallaDor.PortLink.ActWizard.FormActivation), which FormModules (041)
// opens and which talks to the vendor's activation server. That server is not rebuilt: this plain stand-in always
// refuses: it says so, adds no key to the configuration, and closing it gives Cancel.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.PortLink.ActWizard
{
    public class FormActivation : XtraForm
    {
        public FormActivation(ref ZallaDor.Common.AppConfig appConfig)
        {
            Text = "Aktivace";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Aktivační server aktivaci odmítl." });
        }
    }
}
