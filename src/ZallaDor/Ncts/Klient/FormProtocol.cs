/*
 * Shows a fixed-size modal dialog titled "Protokol" with the caller's text in a memo box and two
 * buttons. The buttons carry DialogResult values, so pressing either one closes the dialog without
 * any code in the click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient;
using Ncts.Common;
using Ncts.Dovoz.Common;
using Ncts.DataTypes;
using Ncts.IAppServer;
using Ncts.Common.Forms;
using Ncts.ReferenceTables;
using Ncts.TCP;
using Ncts.Vyvoz.ReferenceTables;
using Ncts.DataEF;

namespace ZallaDor.Ncts.Klient {
	/// <summary>
	/// Closes with DialogResult.OK to continue sending or Cancel to abort, from the button
	/// DialogResult values.
	/// </summary>
	public class FormProtocol : DevExpress.XtraEditors.XtraForm {
		public DevExpress.XtraEditors.MemoEdit txtInfo;
		public DevExpress.XtraEditors.SimpleButton btnOK;
		/// <summary>
		/// Readonly and not assigned in the constructor, so it is 0 for every instance.
		/// </summary>
		public readonly int Id = 0;

		public DevExpress.XtraEditors.SimpleButton simpleButton1;
		private System.ComponentModel.Container components = null;

		private TypDokladu typDokladu;

		IAppServerConnection Páťa;

		/// <summary>
		/// Text must be set after InitializeComponent, which creates txtInfo and resets it to an
		/// empty value.
		/// </summary>
		public FormProtocol(string Info) {
			InitializeComponent();
			this.txtInfo.Text = Info;
		}

		/// <summary>
		/// Owned components are released only when disposing is true, that is, on an explicit
		/// Dispose and not from the finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit/EndInit on the memo properties and SuspendLayout/ResumeLayout batch the setup
		/// so layout runs once, after all controls are added.
		/// </summary>
		private void InitializeComponent() {
			txtInfo = new MemoEdit();
			btnOK = new SimpleButton();
			simpleButton1 = new SimpleButton();
			((ISupportInitialize)(txtInfo.Properties)).BeginInit();
			this.SuspendLayout();
			this.txtInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.txtInfo.EditValue = "";
			this.txtInfo.Location = new Point(12, 0);
			this.txtInfo.Name = "txtInfo";
			txtInfo.Properties.MaxLength = 350;
			this.txtInfo.Size = new Size(480, 195);
			this.txtInfo.TabIndex = 0;
			this.btnOK.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(199, 212);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(164, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "Pokračovat v odesílání";
			btnOK.Click += btnOK_Click;
			simpleButton1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right)));
			simpleButton1.DialogResult = DialogResult.Cancel;
			simpleButton1.Location = new Point(417, 212);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new Size(75, 24);
			simpleButton1.TabIndex = 2;
			simpleButton1.Text = "Storno";
			this.AutoScaleBaseSize = new Size(5, 14);
			this.ClientSize = new Size(500, 248);
			this.Controls.Add(simpleButton1);
			this.Controls.Add(this.txtInfo);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(500, 135);
			this.Name = "FormProtocol";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Protokol";
			((ISupportInitialize)(txtInfo.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		protected override void OnLoad(EventArgs ea) {
			base.OnLoad(ea);
		}

		/// <summary>
		/// Base is not called here, so KeyDown handlers attached to this form are never raised,
		/// even though KeyPreview is set.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs ea) {
		}

	
		private void btnOK_Click(object sender, EventArgs e) {

		}
	}


}
