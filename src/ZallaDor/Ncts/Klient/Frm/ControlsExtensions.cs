/*
 * Extension methods that prepare a RepositoryItemGridLookUpEdit. Init sets drop-down, null-input
 * and filter behaviour and turns off auto-populated columns. AddColumn then adds each visible
 * column explicitly.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace ZallaDor.Ncts.Klient.Frm
{
  public static class ControlsExtensions
  {
    public static void AddColumn(this RepositoryItemGridLookUpEdit riGC, string name, int width, string caption)
    {
      GridColumn gc = riGC.View.Columns.AddField(name);
      gc.Caption = caption;
      gc.Width = width;
      // Count is read after AddField, so the new column goes last: with two columns already
      // present it gets VisibleIndex 2.
      gc.VisibleIndex = riGC.View.Columns.Count - 1;
      gc.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
    }

    public static void Init(this RepositoryItemGridLookUpEdit riGC, int popupFormWith = 0)
    {
      riGC.Properties.ShowDropDown = ShowDropDown.DoubleClick;
      riGC.View.OptionsView.ShowAutoFilterRow = true;
      riGC.View.OptionsBehavior.AutoPopulateColumns = false;
      riGC.Properties.NullText = "";
      riGC.Properties.AllowNullInput = DefaultBoolean.True;
      riGC.Properties.AllowMouseWheel = false;
      riGC.PopupFormSize = new Size(popupFormWith, 0);
    }
  }
}
