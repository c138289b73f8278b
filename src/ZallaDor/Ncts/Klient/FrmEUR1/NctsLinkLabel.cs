/*
 * Raises Activate on a click and on Space, each time before the base handling, which still runs in
 * both cases.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class NctsLinkLabel : LinkLabel
	{
		public event EventHandler Activate;
		protected void OnActivate()
		{
			if (this.Activate != null)
			{
				this.Activate(this, System.EventArgs.Empty);
			}
		}
		protected override void OnClick(System.EventArgs e)
		{
			this.OnActivate();
			base.OnClick(e);
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				this.OnActivate();
			}
			base.OnKeyDown(e);
		}
	}
}
