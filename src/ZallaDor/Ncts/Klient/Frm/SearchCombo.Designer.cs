#pragma warning disable CS1591, CS0419, CS1574, CS1570

namespace ZallaDor.Ncts.Klient.Frm
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public class SearchCombo : DevExpress.XtraEditors.SearchLookUpEdit
    {
        private System.ComponentModel.IContainer components;

        public SearchCombo()
            : base()
        {
            Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            Properties.View.ColumnFilterChanged += new EventHandler(searchLookUpEdit_ColumnFilterChanged);
            this.Popup += new EventHandler(searchLookUpEdit_Popup);
            Properties.NullText = "";
            Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            Properties.ShowDropDown = ShowDropDown.Never;
            Properties.AllowMouseWheel = false;
        }

        public int DropDownWidth { get; set; }

        public object DataSource
        {
            get { return Properties.DataSource; }
            set { Properties.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return Properties.DisplayMember; }
            set { Properties.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return Properties.ValueMember; }
            set { Properties.ValueMember = value; }
        }

        public object SelectedValue { get { return EditValue; } set { EditValue = value; } }

        public void AddColumn(string name, int width, string caption)
        {
            GridColumn gridColumn = Properties.View.Columns.AddField(name);
            gridColumn.Caption = caption;
            gridColumn.Width = width;
            gridColumn.VisibleIndex = Properties.View.Columns.Count - 1;
        }

        private void searchLookUpEdit_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            BeginInvoke(new Action(() => { gridView.FocusedRowHandle = 0; }));
        }

        private void searchLookUpEdit_Popup(object sender, EventArgs e)
        {
            PopupSearchLookUpEditForm popupForm = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as PopupSearchLookUpEditForm;
            if (DropDownWidth > 0)
                popupForm.Width = DropDownWidth;
            popupForm.KeyPreview = true;
            popupForm.KeyUp -= popupForm_KeyUp;
            popupForm.KeyUp += popupForm_KeyUp;
        }

        private void popupForm_KeyUp(object sender, KeyEventArgs e)
        {
            PopupSearchLookUpEditForm popupForm = sender as PopupSearchLookUpEditForm;
            if (e.KeyData == Keys.Tab)
            {
                GridView gridView = popupForm.OwnerEdit.Properties.View;
                popupForm.OwnerEdit.ClosePopup();
                SendKeys.Send("\t");
            }
        }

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
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
