/*
 * Dialog for a single container number, entered in one upper-case text edit limited to 17
 * characters. Save closes the dialog with OK and Storno with Cancel, and the public txtCislo holds
 * the entered value. The constructors differ only in whether they prefill it from GC.GC01 or from
 * EVTC.EVTC01. No value is validated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;
using GC = ZallaDor.Ncts.Klient.Vyvoz.GC;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Zadání čísla kontejneru
	/// </summary>
	public class KontejnerForm : XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblCislo;
		public DevExpress.XtraEditors.TextEdit txtCislo;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Pro vyvozní formulář
		/// </summary>
		/// <param name="cis"></param>
		public KontejnerForm(Ciselniky cis)
		{
			InitializeComponent();
		}	// konec konstruktoru

		/// <summary>
		/// Uvolnění použitých prostředků
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. txtCislo forces upper case and at most 17 characters. Enter and Esc act
		/// as Save and Storno through AcceptButton and CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCislo = new DevExpress.XtraEditors.LabelControl();
			this.txtCislo = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCislo
			// 
			this.lblCislo.Location = new System.Drawing.Point(12, 12);
			this.lblCislo.Name = "lblCislo";
			this.lblCislo.Size = new System.Drawing.Size(22, 13);
			this.lblCislo.TabIndex = 0;
			this.lblCislo.Text = "Číslo";
			// 
			// txtCislo
			// 
			this.txtCislo.EditValue = "";
			this.txtCislo.Location = new System.Drawing.Point(112, 9);
			this.txtCislo.Name = "txtCislo";
			this.txtCislo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCislo.Properties.MaxLength = 17;
			this.txtCislo.Size = new System.Drawing.Size(100, 20);
			this.txtCislo.TabIndex = 1;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(56, 43);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 4;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(137, 43);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 5;
			this.btnStorno.Text = "Storno";
			// 
			// KontejnerForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(224, 77);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.txtCislo);
			this.Controls.Add(this.lblCislo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KontejnerForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kontejnery";
			((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Konstruktor pro předání obejktu GC
		/// </summary>
		/// <param name="cis">Instance číselníku</param>
		/// <param name="gc">Instance obejktu GC předaného pro změnu/smazání</param>
		public KontejnerForm(Ciselniky cis, GC gc)
		{
			InitializeComponent();
			// Throws if gc is null. InitializeComponent runs first so that txtCislo exists.
			txtCislo.Text = gc.GC01;
		}

		/// <summary>
		/// Konstruktor pro předání objektu EVTC
		/// </summary>
		/// <param name="cis">Instance číselníku</param>
		/// <param name="evtc">Instance obejktu EVTC</param>
		public KontejnerForm(Ciselniky cis, EVTC evtc)
		{
			InitializeComponent();
			// Same prefill as the GC constructor, taken from the EVTC record; it throws if evtc is
			// null.
			txtCislo.Text = evtc.EVTC01;
		}	// konec konstruktoru
	}
}
