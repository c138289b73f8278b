/*
 * Link label that raises its Activate event when it is clicked or when Space is pressed while it
 * has focus.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    public class NctsLinkLabel : LinkLabel
    {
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
            // Activate fires before base.OnClick, so Activate handlers run before Click
            // subscribers.
            this.OnActivate();
            base.OnClick(e);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Space raises Activate but still goes on to base.OnKeyDown.
            if (e.KeyCode == Keys.Space)
            {
                this.OnActivate();
            }
            base.OnKeyDown (e);
        }
 
    }
}
