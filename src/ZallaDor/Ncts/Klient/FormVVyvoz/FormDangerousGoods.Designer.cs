using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormDangerousGoods
	{
		private IContainer components;

		private LabelControl labelControl5;

		private GridCombo gcUNNumber;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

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
			gcUNNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			btStorno = new DevExpress.XtraEditors.SimpleButton();
			btUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.Repository.RepositoryItem)gcUNNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
			base.SuspendLayout();
			labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			labelControl5.Location = new System.Drawing.Point(15, 15);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(44, 13);
			labelControl5.TabIndex = 220;
			labelControl5.Text = "OSN číslo";
			gcUNNumber.DataSource = null;
			gcUNNumber.DisplayMember = "";
			gcUNNumber.DropDownWidth = 0;
			gcUNNumber.Location = new System.Drawing.Point(80, 12);
			gcUNNumber.Name = "gcUNNumber";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(object)gcUNNumber.Properties).AllowMouseWheel = false;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(object)gcUNNumber.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(object)gcUNNumber.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(object)gcUNNumber.Properties).NullText = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(object)gcUNNumber.Properties).PopupView = gridView2;
			((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(object)gcUNNumber.Properties).ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			gcUNNumber.SelectedValue = null;
			gcUNNumber.Size = new System.Drawing.Size(85, 20);
			gcUNNumber.TabIndex = 0;
			gcUNNumber.ValueMember = "";
			gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView2.Name = "gridView2";
			gridView2.OptionsBehavior.AutoPopulateColumns = false;
			gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView2.OptionsView.ShowAutoFilterRow = true;
			gridView2.OptionsView.ShowGroupPanel = false;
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
			base.Controls.Add(gcUNNumber);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormDangerousGoods";
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "NEBEZPEČNÉ ZBOŽÍ";
			((System.ComponentModel.ISupportInitialize)((DevExpress.XtraEditors.Repository.RepositoryItem)gcUNNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
