using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Dialog pro změnu hesla.
	/// </summary>
	public partial class ZměnaHeslaForm : DevExpress.XtraEditors.XtraForm
	{
		#region Konstruktory a destruktory
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public ZměnaHeslaForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Nové metody
		/// <summary>
		/// Obsluha události Enter.
		/// </summary>
		private void TextBox_Enter(object sender, System.EventArgs ea)
		{
			// Only TextEdit fields are wired to this handler; other controls would throw
			// InvalidCastException here.
			DevExpress.XtraEditors.TextEdit txtPomocný = (DevExpress.XtraEditors.TextEdit) sender;
			// Selecting all text means typing replaces the whole entry.
			txtPomocný.SelectionStart = 0;
			txtPomocný.SelectionLength = txtPomocný.Text.Length;
		}

		/// <summary>
		/// OK zavře dialog, jen když se obě nová hesla shodují.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK && txtNovéHesloPoprvé.Text != txtNovéHesloPodruhé.Text)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Nové heslo a jeho zopakování se neshodují.", "Změna hesla", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
			}
			base.OnFormClosing(e);
		}
		#endregion
    }
}
