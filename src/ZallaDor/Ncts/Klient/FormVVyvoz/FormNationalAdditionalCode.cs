/*
 * Dialog that edits the nationalAdditionalCode member of a NationalAdditionalCode record through a
 * plain text box. The input is capped at four characters.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormNationalAdditionalCode : XtraForm
	{
		public NationalAdditionalCode nac;

		private Ciselniky cis;

		public FormNationalAdditionalCode(NationalAdditionalCode nac, Ciselniky cis)
		{
			this.cis = cis;
			this.nac = nac;
			InitializeComponent();
			BindCombos();
			BindData();
			teNationalAdditionalCode.Properties.MaxLength = 4;
		}

		private void BindData()
		{
			// This binding uses the default update mode, so the text is written back when the box
			// validates, not on every keystroke.
			teNationalAdditionalCode.DataBindings.Add("Text", nac, "nationalAdditionalCode");
		}

		private void BindCombos()
		{
		}
	}
}
