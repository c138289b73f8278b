/*
 * Builds the container-number dialog from its designer code and can prefill the text field from a
 * GC or EVTC record. Uložit and Storno close it through their DialogResult values, and Enter and
 * Esc trigger them as the accept and cancel buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Dialog for one container number, which the caller reads from txtCislo after OK. The designer
	/// upper-cases input and limits it to 17 characters.
	/// </summary>
	public class KontejnerForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblCislo;
		public DevExpress.XtraEditors.TextEdit txtCislo;
		/// <summary>
		/// Its DialogResult of OK closes the modal dialog without a click handler, and Enter
		/// triggers it through AcceptButton.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The designer container is released only on explicit disposal, not on the finalizer path,
		/// and then the base form releases its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.lblCislo.Location = new System.Drawing.Point(8, 9);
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
			this.btnStorno.Location = new System.Drawing.Point(136, 43);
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
			this.ClientSize = new System.Drawing.Size(224, 74);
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
		#endregion

		public KontejnerForm(Ciselniky cis)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Prefills the number from gc.GC01 for editing.
		/// </summary>
		public KontejnerForm(Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.GC gc)
		{
			InitializeComponent();
			txtCislo.Text = gc.GC01;
		}

		public KontejnerForm(Ciselniky cis, ZallaDor.Ncts.Klient.EVTC evtc)
		{
			InitializeComponent();
			// Prefills the number from evtc.EVTC01 for editing.
			txtCislo.Text = evtc.EVTC01;
		}

	}
}
