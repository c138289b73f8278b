/*
 * ComboBoxEdit that adds one combo drop-down button when built and gets its own BindingContext.
 * That makes its bound data keep a position separate from the form's binding context.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	internal class NctsCombo : ComboBoxEdit
	{
		public NctsCombo()
		{
			Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] 
				{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

			BindingContext = new BindingContext();
		}
	}
}
