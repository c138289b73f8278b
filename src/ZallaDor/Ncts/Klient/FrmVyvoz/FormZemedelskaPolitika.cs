/*
 * Dialog for entering four values of a GZEM record (goods code, additional code, net weight and
 * recipe number), each shown as a labelled text edit. The text edits are public, so the caller can
 * read them once the dialog closes. Save closes the dialog with OK and Storno with Cancel. The
 * second constructor prefills the fields from an existing GZEM. Only the net weight field is
 * validated, as a decimal number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Údaje společné zemědělské politiky
	/// </summary>
	public class FormZemedelskaPolitika : XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl lblGZEM03;
		public DevExpress.XtraEditors.TextEdit txtGZEM03;
		public DevExpress.XtraEditors.TextEdit txtGZEM01;
		private DevExpress.XtraEditors.LabelControl lblGZEM01;
		public DevExpress.XtraEditors.TextEdit txtGZEM02;
		private DevExpress.XtraEditors.LabelControl lblGZEM02;
		public DevExpress.XtraEditors.TextEdit txtGZEM04;
		private DevExpress.XtraEditors.LabelControl lblGZEM04;
		/// <summary>
		/// Shows the validation message next to txtGZEM02. It is set by that field's Validating
		/// handler and cleared by txtX_Validated.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		/// <summary>
		/// Pro vyvozní formulář
		/// </summary>
		/// <param name="cis"></param>
		public FormZemedelskaPolitika(Ciselniky cis)
		{
			InitializeComponent();
			BindEvents();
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
		/// Vyvolání události - validace hodnoty číselného pole
		/// </summary>
		/// <param name="sender">Instance objektu</param>
		/// <param name="ea">Argumenty události</param>
		private void txtGZEM02_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// An empty field passes without a check. Both ways a non-empty value can fail end up
			// in the catch: the cast of the text to DesetinneCislo throwing, or
			// ZkontrolujVelikost(11, 3) returning false.
			try
			{
				if (((TextEdit) sender).Text.Length > 0)
				{
					if (((DesetinneCislo) ((TextEdit) sender).Text).ZkontrolujVelikost(11, 3) == false)
					{
						throw new Exception();
					}
				}
			}
			catch
			{
				// Cancel keeps focus in the field, and selecting its whole text lets the user
				// retype it at once. Validated does not run after a cancel, so the message stays
				// until a later check passes.
				ea.Cancel = true;
				((TextEdit) sender).Select(0,((TextEdit) sender).Text.Length);
				errProvider.SetError((Control) sender,"Toto pole může obsahovat pouze číslo s max. 3 des. místy!");
			}
		}	// konec metody txtGZEM02_Validating

		/// <summary>
		/// Vymazání chybové hlášky, pokud validace proběhla v pořádku
		/// </summary>
		/// <param name="sender">Instance objektu</param>
		/// <param name="ea">Argumenty události</param>
		private void txtX_Validated(object sender, EventArgs ea)
		{
			// Runs only when Validating did not cancel, so the error icon disappears once the
			// value is accepted.
			errProvider.SetError((Control) sender,"");
		}	// konec metody txtX_Validated

		/// <summary>
		/// Designer layout. Only txtGZEM02 is given Validating and Validated handlers. AcceptButton
		/// and CancelButton make Enter and Esc act as Save and Storno.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblGZEM03 = new DevExpress.XtraEditors.LabelControl();
			this.txtGZEM03 = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.txtGZEM01 = new DevExpress.XtraEditors.TextEdit();
			this.lblGZEM01 = new DevExpress.XtraEditors.LabelControl();
			this.txtGZEM02 = new DevExpress.XtraEditors.TextEdit();
			this.lblGZEM02 = new DevExpress.XtraEditors.LabelControl();
			this.txtGZEM04 = new DevExpress.XtraEditors.TextEdit();
			this.lblGZEM04 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM04.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblGZEM03
			// 
			this.lblGZEM03.Location = new System.Drawing.Point(8, 35);
			this.lblGZEM03.Name = "lblGZEM03";
			this.lblGZEM03.Size = new System.Drawing.Size(62, 13);
			this.lblGZEM03.TabIndex = 0;
			this.lblGZEM03.Text = "Přídavný kód";
			// 
			// txtGZEM03
			// 
			this.txtGZEM03.EditValue = "";
			this.txtGZEM03.Location = new System.Drawing.Point(112, 32);
			this.txtGZEM03.Name = "txtGZEM03";
			this.txtGZEM03.Size = new System.Drawing.Size(152, 20);
			this.txtGZEM03.TabIndex = 2;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(104, 135);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 5;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(184, 135);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 6;
			this.btnStorno.Text = "Storno";
			// 
			// txtGZEM01
			// 
			this.txtGZEM01.EditValue = "";
			this.txtGZEM01.Location = new System.Drawing.Point(112, 6);
			this.txtGZEM01.Name = "txtGZEM01";
			this.txtGZEM01.Size = new System.Drawing.Size(152, 20);
			this.txtGZEM01.TabIndex = 1;
			// 
			// lblGZEM01
			// 
			this.lblGZEM01.Location = new System.Drawing.Point(8, 9);
			this.lblGZEM01.Name = "lblGZEM01";
			this.lblGZEM01.Size = new System.Drawing.Size(61, 13);
			this.lblGZEM01.TabIndex = 5;
			this.lblGZEM01.Text = "Zbožový kód";
			// 
			// txtGZEM02
			// 
			this.txtGZEM02.EditValue = "";
			this.txtGZEM02.Location = new System.Drawing.Point(112, 58);
			this.txtGZEM02.Name = "txtGZEM02";
			this.txtGZEM02.Size = new System.Drawing.Size(152, 20);
			this.txtGZEM02.TabIndex = 3;
			this.txtGZEM02.Validating += new System.ComponentModel.CancelEventHandler(this.txtGZEM02_Validating);
			this.txtGZEM02.Validated += new System.EventHandler(this.txtX_Validated);
			// 
			// lblGZEM02
			// 
			this.lblGZEM02.Location = new System.Drawing.Point(8, 61);
			this.lblGZEM02.Name = "lblGZEM02";
			this.lblGZEM02.Size = new System.Drawing.Size(72, 13);
			this.lblGZEM02.TabIndex = 7;
			this.lblGZEM02.Text = "Čistá hmotnost";
			// 
			// txtGZEM04
			// 
			this.txtGZEM04.EditValue = "";
			this.txtGZEM04.Location = new System.Drawing.Point(112, 84);
			this.txtGZEM04.Name = "txtGZEM04";
			this.txtGZEM04.Size = new System.Drawing.Size(152, 20);
			this.txtGZEM04.TabIndex = 4;
			// 
			// lblGZEM04
			// 
			this.lblGZEM04.Location = new System.Drawing.Point(8, 87);
			this.lblGZEM04.Name = "lblGZEM04";
			this.lblGZEM04.Size = new System.Drawing.Size(72, 13);
			this.lblGZEM04.TabIndex = 9;
			this.lblGZEM04.Text = "Číslo receptury";
			// 
			// FormZemedelskaPolitika
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(282, 167);
			this.Controls.Add(this.txtGZEM04);
			this.Controls.Add(this.txtGZEM02);
			this.Controls.Add(this.txtGZEM01);
			this.Controls.Add(this.txtGZEM03);
			this.Controls.Add(this.lblGZEM04);
			this.Controls.Add(this.lblGZEM02);
			this.Controls.Add(this.lblGZEM01);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.lblGZEM03);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormZemedelskaPolitika";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Společná zemědělská politika";
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGZEM04.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Umístění události na ovládací prvky
		/// </summary>
		private void BindEvents()
		{
		}	// konec metody BindEvents

		/// <summary>
		/// Konstruktor pro předání objektu GZEM
		/// </summary>
		/// <param name="cis">Instance číselníků</param>
		/// <param name="gzem"></param>
		public FormZemedelskaPolitika(Ciselniky cis, GZEM gzem)
		{
			// The controls must exist before their Text is set, so InitializeComponent runs first.
			InitializeComponent();
            // Throws if gzem is null. A field left empty (null text, unset quantity) is shown
            // empty, as the add path stores it.
            this.txtGZEM01.Text = gzem.GZEM01;
			this.txtGZEM03.Text = gzem.GZEM03;
			if (gzem.GZEM02.IsSet) this.txtGZEM02.Text = gzem.GZEM02.ToString();
			this.txtGZEM04.Text = gzem.GZEM04;
			BindEvents();
		}	// konec konstruktoru
	}
}
