/*
 * A dialog with labelled fields for an MRN, two dates, an amount and a reason, which callers read
 * through the public text edits. Validace runs when a date or amount field loses focus or has its
 * enabled state changed. It checks all three fields again on each run, so OK stays enabled only
 * while none of them fails. A disabled field always passes, and the MRN and reason fields are
 * never checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Přidání nebo editace ručního zásahu.
	/// </summary>
	internal class FormRučníZásah : XtraForm
	{
		public TextEdit txtMrn = new TextEdit();
		public TextEdit txtDatumVyužití = new TextEdit();
		public TextEdit txtDatumUvolnění = new TextEdit();
		public TextEdit txtČástka = new TextEdit();
		public TextEdit txtDůvod = new TextEdit();

		LabelControl lblMrn = new LabelControl();
		LabelControl lblDatumVyužití = new LabelControl();
		LabelControl lblDatumUvolnění = new LabelControl();
		LabelControl lblČástka = new LabelControl();
		LabelControl lblDůvod = new LabelControl();
		SimpleButton btnOK = new SimpleButton();
		SimpleButton btnStorno = new SimpleButton();
		ErrorProvider errProvider = new ErrorProvider();

		readonly int mezera = 8;
		readonly int šířkaLabelů = 100;
		readonly int šířkaTextBoxů = 120;
		readonly int výškaTlačítek = 22;
		readonly int šířkaTlačítek = 80;

		public FormRučníZásah()
		{
#pragma warning disable SCS0018
			InitializeComponent();
			// Validation also runs on EnabledChanged, so disabling a field clears its error icon
			// and can enable OK again.
			txtDatumVyužití.Leave += Validace;
			txtDatumUvolnění.Leave += Validace;
			txtČástka.Leave += Validace;
			txtDatumVyužití.EnabledChanged += Validace;
			txtDatumUvolnění.EnabledChanged += Validace;
			txtČástka.EnabledChanged += Validace;
#pragma warning restore SCS0018
		}


		void InitializeComponent()
		{
#pragma warning disable SCS0018
			SuspendLayout();
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(šířkaLabelů + šířkaTextBoxů + 4 * mezera, mezera * 2 + 10 * Font.Height + výškaTlačítek);
			Controls.AddRange(new Control[] { lblMrn, lblDatumVyužití, lblDatumUvolnění, lblČástka, lblDůvod,
				txtMrn, txtDatumVyužití, txtDatumUvolnění, txtČástka, txtDůvod,
				btnOK, btnStorno });
			Name = "FormRučníZásah";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			AcceptButton = btnOK;
			CancelButton = btnStorno;
			StartPosition = FormStartPosition.CenterScreen;

			lblMrn.Text = "MRN";
			lblDatumVyužití.Text = "Datum využití";
			lblDatumUvolnění.Text = "Datum uvolnění";
			lblČástka.Text = "Částka";
			lblDůvod.Text = "Důvod";
			lblMrn.Location = new Point(mezera, mezera);
			lblDatumVyužití.Location = new Point(mezera, mezera + 2 * Font.Height);
			lblDatumUvolnění.Location = new Point(mezera, mezera + 4 * Font.Height);
			lblČástka.Location = new Point(mezera, mezera + 6 * Font.Height);
			lblDůvod.Location = new Point(mezera, mezera + 8 * Font.Height);

			txtMrn.Location = new Point(2 * mezera + šířkaLabelů, mezera);
			txtDatumVyužití.Location = new Point(2 * mezera + šířkaLabelů, mezera + 2 * Font.Height);
			txtDatumUvolnění.Location = new Point(2 * mezera + šířkaLabelů, mezera + 4 * Font.Height);
			txtČástka.Location = new Point(2 * mezera + šířkaLabelů, mezera + 6 * Font.Height);
			txtDůvod.Location = new Point(2 * mezera + šířkaLabelů, mezera + 8 * Font.Height);
			txtMrn.Size = new Size(šířkaTextBoxů, 2 * Font.Height);
			txtDatumVyužití.Size = new Size(šířkaTextBoxů, 2 * Font.Height);
			txtDatumUvolnění.Size = new Size(šířkaTextBoxů, 2 * Font.Height);
			txtČástka.Size = new Size(šířkaTextBoxů, 2 * Font.Height);
			txtDůvod.Size = new Size(šířkaTextBoxů, 2 * Font.Height);

			btnOK.Location = new Point(Width - 2 * šířkaTlačítek - 4 * mezera, mezera + 10 * Font.Height);
			btnOK.Size = new Size(šířkaTlačítek, výškaTlačítek);
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnStorno.Location = new Point(Width - šířkaTlačítek - 3 * mezera, mezera + 10 * Font.Height);
			btnStorno.Size = new Size(šířkaTlačítek, výškaTlačítek);
			btnStorno.Text = "Storno";
			btnStorno.DialogResult = DialogResult.Cancel;
			ResumeLayout(false);
#pragma warning restore SCS0018
		}

		// Zajistí validitu textů v jednotlivých textBoxech a zda hodnota splňuje dané podmínky.
		// V případě chybného zadání zobrazí ikonu chyby s chybovou hláškou a zakáže tlačítko uložit.
		public void Validace(Object sender, EventArgs e)
		{
			// This starts true, and any failing field makes it false without stopping the
			// remaining checks, so every field gets its own error state.
			bool OK = true;

			if (!ZkontrolujDatumVyužití())
			{
				OK = false;
				errProvider.SetError(txtDatumVyužití, $"Datum využití musí obsahovat platné datum, případně i čas (např. {DateTime.Now.ToString("d. M. yyyy hh:mm:ss")}).");
			}
			else
				errProvider.SetError(txtDatumVyužití, "");

			if (!ZkontrolujDatumUvolnění())
			{
				OK = false;
				errProvider.SetError(txtDatumUvolnění, $"Datum uvolnění musí obsahovat platné datum, případně i čas (např. {DateTime.Now.ToString("d. M. yyyy hh:mm:ss")}).");
			}
			else
				errProvider.SetError(txtDatumUvolnění, "");

			if (!ZkontrolujČástku())
			{
				OK = false;
				errProvider.SetError(txtČástka, "Pole částka musí obsahovat celé nebo desetinné číslo větší než nula.");
			}
			else
				errProvider.SetError(txtČástka, "");

			btnOK.Enabled = OK;
		}

		// Zkontroluje, zda textbox datumu splňuje podmínky.
		public bool ZkontrolujDatumVyužití()
		{
			// A disabled field counts as valid.
			if (txtDatumVyužití.Enabled == true)
			{
				try
				{
					// The value is discarded; only whether the implicit conversion throws
					// InvalidCastException decides validity.
					DatumCas kontrola = txtDatumVyužití.Text;
				}
				catch (InvalidCastException)
				{
					return false;
				}
			}
			return true;
		}

		// Zkontroluje, zda textbox datumu splňuje podmínky.
		public bool ZkontrolujDatumUvolnění()
		{
			if (txtDatumUvolnění.Enabled == true)
			{
				try
				{
					DatumCas kontrola = txtDatumUvolnění.Text;
				}
				catch (InvalidCastException)
				{
					return false;
				}
			}
			return true;
		}

		// Zkontroluje, zda textbox částky splňuje podmínky.
		public bool ZkontrolujČástku()
		{
			if (txtČástka.Enabled == true)
			{
				DesetinneCislo hodnota;
				try
				{
					hodnota = txtČástka.Text;
				}
				catch (InvalidCastException)
				{
					return false;
				}

				// The conversion accepts zero, so this check rejects zero and negative amounts
				// separately.
				if (hodnota <= 0)
				{
					return false;
				}
			}
			return true;
		}

	}
}
