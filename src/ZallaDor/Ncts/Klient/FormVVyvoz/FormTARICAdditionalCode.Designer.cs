using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormTARICAdditionalCode
	{
		private IContainer components;

		private LabelControl labelControl5;

		private GridCombo gcTaricAdditionalCode;

		private DevExpress.XtraGrid.Views.Grid.GridView gridCombo1View;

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
			gcTaricAdditionalCode = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			gridCombo1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			btStorno = new DevExpress.XtraEditors.SimpleButton();
			btUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.Repository.RepositoryItem)gcTaricAdditionalCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridCombo1View).BeginInit();
			base.SuspendLayout();
			labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			labelControl5.Location = new System.Drawing.Point(15, 15);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(104, 13);
			labelControl5.TabIndex = 220;
			labelControl5.Text = "Doplňkový kód TARIC";
			gcTaricAdditionalCode.DataSource = null;
			gcTaricAdditionalCode.DisplayMember = "";
			gcTaricAdditionalCode.DropDownWidth = 0;
			gcTaricAdditionalCode.Location = new System.Drawing.Point(135, 12);
			gcTaricAdditionalCode.Name = "gcTaricAdditionalCode";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(object)gcTaricAdditionalCode.Properties).AllowMouseWheel = false;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(object)gcTaricAdditionalCode.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(object)gcTaricAdditionalCode.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(object)gcTaricAdditionalCode.Properties).NullText = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(object)gcTaricAdditionalCode.Properties).PopupView = gridCombo1View;
			((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(object)gcTaricAdditionalCode.Properties).ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			gcTaricAdditionalCode.SelectedValue = null;
			gcTaricAdditionalCode.Size = new System.Drawing.Size(87, 20);
			gcTaricAdditionalCode.TabIndex = 0;
			gcTaricAdditionalCode.ValueMember = "";
			gridCombo1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridCombo1View.Name = "gridCombo1View";
			gridCombo1View.OptionsBehavior.AutoPopulateColumns = false;
			gridCombo1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridCombo1View.OptionsView.ShowAutoFilterRow = true;
			gridCombo1View.OptionsView.ShowGroupPanel = false;
			btStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btStorno.Location = new System.Drawing.Point(211, 62);
			btStorno.Name = "btStorno";
			btStorno.Size = new System.Drawing.Size(75, 24);
			btStorno.TabIndex = 312;
			btStorno.Text = "Storno";
			btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			btUlozit.Location = new System.Drawing.Point(130, 62);
			btUlozit.Name = "btUlozit";
			btUlozit.Size = new System.Drawing.Size(75, 24);
			btUlozit.TabIndex = 311;
			btUlozit.Text = "Uložit";
			base.AcceptButton = btUlozit;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btStorno;
			base.ClientSize = new System.Drawing.Size(298, 98);
			base.Controls.Add(btStorno);
			base.Controls.Add(btUlozit);
			base.Controls.Add(gcTaricAdditionalCode);
			base.Controls.Add(labelControl5);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormTARICAdditionalCode";
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "DOPLŇKOVÝ KÓD TARIC";
			((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.Repository.RepositoryItem)gcTaricAdditionalCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)gridCombo1View).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
