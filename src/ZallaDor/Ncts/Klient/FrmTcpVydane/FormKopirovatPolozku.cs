/*
 * Builds a fixed, centred modal dialog that exposes its controls as public fields: a spin edit for
 * the source item and nine checkboxes. OK and Storno, also reached by Enter and Escape, return
 * DialogResult OK or Cancel.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Kopírování z jiné položky zboží tranzitu: číslo zdrojové položky (seCP), co se kopíruje (celá položka
	/// nebo její části), zda se cílové části přepíší a zda se první položka kopíruje do všech.
	/// </summary>
	public class FormKopirovatPolozku : XtraForm
	{
		public SpinEdit seCP;
		public CheckEdit chkG;
		public CheckEdit chkGC;
		public CheckEdit chkGP;
		public CheckEdit chkGPA;
		public CheckEdit chkGPD;
		public CheckEdit chkGS;
		public CheckEdit chkGSM;
		public CheckEdit chkPrepisovat;
		public CheckEdit chkZ1DoVsech;
		private LabelControl lblCP;
		private SimpleButton btnOK;
		private SimpleButton btnStorno;

		public FormKopirovatPolozku()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every checkbox sits at x 12 and is 260 by 19. Callers step y mostly by 22 and give tab
		/// indexes 1 to 9, following seCP at 0.
		/// </summary>
		private CheckEdit Volba(string text, int y, int tab)
		{
			CheckEdit chk = new CheckEdit();
			chk.Location = new System.Drawing.Point(12, y);
			chk.Size = new System.Drawing.Size(260, 19);
			chk.Properties.Caption = text;
			chk.TabIndex = tab;
			return chk;
		}

		private void InitializeComponent()
		{
			lblCP = new LabelControl();
			seCP = new SpinEdit();
			btnOK = new SimpleButton();
			btnStorno = new SimpleButton();
			SuspendLayout();

			lblCP.Location = new System.Drawing.Point(12, 15);
			lblCP.Text = "Kopírovat z položky";
			seCP.Location = new System.Drawing.Point(140, 12);
			seCP.Size = new System.Drawing.Size(80, 20);
			seCP.TabIndex = 0;

			chkG = Volba("Celá položka", 40, 1);
			chkGP = Volba("Nákladové kusy", 62, 2);
			chkGC = Volba("Kontejnery", 84, 3);
			chkGPA = Volba("Předchozí doklady", 106, 4);
			chkGPD = Volba("Předložené doklady", 128, 5);
			chkGS = Volba("Citlivé zboží", 150, 6);
			chkGSM = Volba("Zvláštní záznamy", 172, 7);
			chkPrepisovat = Volba("Přepsat údaje cílové položky", 200, 8);
			chkZ1DoVsech = Volba("Z první položky do všech", 222, 9);

			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(116, 252);
			btnOK.Size = new System.Drawing.Size(75, 25);
			btnOK.TabIndex = 10;
			btnOK.Text = "OK";
			btnStorno.DialogResult = DialogResult.Cancel;
			btnStorno.Location = new System.Drawing.Point(197, 252);
			btnStorno.Size = new System.Drawing.Size(75, 25);
			btnStorno.TabIndex = 11;
			btnStorno.Text = "Storno";

			AcceptButton = btnOK;
			CancelButton = btnStorno;
			ClientSize = new System.Drawing.Size(284, 288);
			Controls.AddRange(new Control[] { lblCP, seCP, chkG, chkGP, chkGC, chkGPA, chkGPD, chkGS, chkGSM, chkPrepisovat, chkZ1DoVsech, btnOK, btnStorno });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormKopirovatPolozku";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Kopírovat položku";
			ResumeLayout(false);
		}
	}
}
