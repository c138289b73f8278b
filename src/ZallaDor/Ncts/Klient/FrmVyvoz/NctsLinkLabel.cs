/*
 * Link label that raises Activate on a click or a Space key press, each time before the base
 * handler runs, so both events still reach LinkLabel.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ZallaDor.Ncts.Libr;

	public class NctsLinkLabel : LinkLabel
	{
		[
			Category("Action"),
			Description("Occurs when the control is activated via code")
		]
		public event EventHandler Activate;

		protected void OnActivate()
		{
			if (Activate != null)
			{
				Activate(this, EventArgs.Empty);
			}
		}

		protected override void OnClick(EventArgs e)
		{
			OnActivate();
			base.OnClick(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Space)
			{
				OnActivate();
			}
			base.OnKeyDown(e);
		}
	}
}
