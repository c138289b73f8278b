using System;
using System.Windows.Forms;

using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm
	{
		/// <summary>
		/// Sets each item's gross weight in proportion to its net weight, so that all items share
		/// the total gross weight the user enters.
		/// </summary>
		private void RecalcHrubaHmotnost()
		{
			// The on-screen net weight is written back to the current item first, so the checks
			// and the sum below see the edited value.
			G g = (G)tcpv.G[IndexPoložkyZboží];
			
			if(txtG08.Text.Trim().Length > 0)
				g.G08 = (DesetinneCislo)txtG08.Text.Trim();
			else
				g.G08.UnSet();

			// Every item needs a nonzero net weight. Otherwise that item gets no share and the sum
			// could be zero as a divisor.
			for(int i = 0 ; i < tcpv.G.Count ; i++)
			{
				g = (G)tcpv.G[i];

				if(!g.G08.IsSet)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Položka číslo {0} nemá vyplněnou vlastní hmotnost. Dopočet hrubé hmnotnosti nelze spustit.", i), "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
				if(g.G08 == 0)
					{
						
						DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Položka číslo {0} má nulovou vlastní hmotnost. Dopočet hrubé hmnotnosti nelze spustit.", i), "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
			}


			DesetinneCislo vser = new DesetinneCislo(0);
			
			for(int i = 0 ; i < tcpv.G.Count ; i++)
			{

				g = (G)tcpv.G[i];

				if(g.G08.IsSet)
				{
					vser = vser + (decimal)g.G08;
				}
			}
			

			ZadejHmotnostForm zh = new ZadejHmotnostForm();
			
			if(zh.ShowDialog() == DialogResult.Cancel)
				return;


			DesetinneCislo prepocet = zh.Value;



			// The gross total must not be below the net total, so the ratio is at least 1.
			if((decimal)vser > (decimal)prepocet)
			{
						DevExpress.XtraEditors.XtraMessageBox.Show("Součet všech vlastních hmotností musí být menší nebo roven zadané celkové hrubé hmotnosti. Dopočet hrubé hmnotnosti nelze spustit.", "Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
			}

			 

			DesetinneCislo pump;

			// With a gross weight of 120 and nets of 40 and 60, the ratio is 1.2, giving 48 and
			// 72.
			pump = prepocet / vser;

			for(int i = 0 ; i < tcpv.G.Count ; i++)
			{
				g = (G)tcpv.G[i];
				// Rounding to 3 decimals can leave the item sum slightly off the entered total.
				g.G06 = Math.Round((decimal)g.G08 * pump, 3);
			}
			// Only the current item's field is refreshed. The other items show their new values
			// when selected.
			g = (G)tcpv.G[IndexPoložkyZboží];
			txtG06.Text = g.G06.ToString();
		}

		



	}
}
