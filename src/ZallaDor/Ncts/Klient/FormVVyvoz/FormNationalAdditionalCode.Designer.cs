using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormNationalAdditionalCode
	{
		private IContainer components;

		private LabelControl labelControl5;

		private TextEdit teNationalAdditionalCode;

		public SimpleButton btStorno;

		private SimpleButton btUlozit;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			teNationalAdditionalCode = new DevExpress.XtraEditors.TextEdit();
			btStorno = new DevExpress.XtraEditors.SimpleButton();
			btUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.Repository.RepositoryItem)teNationalAdditionalCode.Properties)).BeginInit();
			base.SuspendLayout();
			labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			labelControl5.Location = new System.Drawing.Point(15, 15);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(127, 13);
			labelControl5.TabIndex = 220;
			labelControl5.Text = "Vnitrostátní doplňkový kód";
			teNationalAdditionalCode.Location = new System.Drawing.Point(160, 12);
			teNationalAdditionalCode.Name = "teNationalAdditionalCode";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(object)teNationalAdditionalCode.Properties).AllowMouseWheel = false;
			teNationalAdditionalCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			teNationalAdditionalCode.Size = new System.Drawing.Size(67, 20);
			teNationalAdditionalCode.TabIndex = 0;
			btStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btStorno.Location = new System.Drawing.Point(215, 65);
			btStorno.Name = "btStorno";
			btStorno.Size = new System.Drawing.Size(75, 24);
			btStorno.TabIndex = 310;
			btStorno.Text = "Storno";
			btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			btUlozit.Location = new System.Drawing.Point(134, 65);
			btUlozit.Name = "btUlozit";
			btUlozit.Size = new System.Drawing.Size(75, 24);
			btUlozit.TabIndex = 309;
			btUlozit.Text = "Uložit";
			base.AcceptButton = btUlozit;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btStorno;
			base.ClientSize = new System.Drawing.Size(298, 98);
			base.Controls.Add(btStorno);
			base.Controls.Add(btUlozit);
			base.Controls.Add(labelControl5);
			base.Controls.Add(teNationalAdditionalCode);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormNationalAdditionalCode";
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "VNITROSTÁTNÍ DOPLŇKOVÝ KÓD";
			((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.Repository.RepositoryItem)teNationalAdditionalCode.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
