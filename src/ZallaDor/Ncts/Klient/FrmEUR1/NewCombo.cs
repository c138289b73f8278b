/*
 * Exposes ComboBox-style properties over the lookup editor's Properties, so callers set
 * DataSource, DisplayMember and ValueMember directly. SelectedValue maps to EditValue and
 * DropDownWidth maps to PopupWidth.
 */
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	internal class NewCombo : NctsLookUpEdit
	{
		public object DataSource
		{
			get
			{
				return base.Properties.DataSource;
			}
			set
			{
				base.Properties.DataSource = value;
				// The drop-down button is added only when no button exists, so assigning a new
				// data source does not add a second one.
				if (base.Properties.Buttons.Count == 0)
				{
					base.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
				}
			}
		}
		public string DisplayMember
		{
			get
			{
				return base.Properties.DisplayMember;
			}
			set
			{
				base.Properties.DisplayMember = value;
			}
		}
		public string ValueMember
		{
			get
			{
				return base.Properties.ValueMember;
			}
			set
			{
				base.Properties.ValueMember = value;
			}
		}
		public object SelectedValue
		{
			get
			{
				return base.EditValue;
			}
			set
			{
				base.EditValue = value;
			}
		}
		public int DropDownWidth
		{
			get
			{
				return base.Properties.PopupWidth;
			}
			set
			{
				base.Properties.PopupWidth = value;
			}
		}
		public NewCombo()
		{
			// Ten rows is also the page step that NctsLookUpEdit uses for Ctrl+PgUp and Ctrl+PgDn.
			base.Properties.DropDownRows = 10;
			base.Properties.NullText = "";
			base.Size = new Size(160, 21);
			base.Properties.TextEditStyle = TextEditStyles.Standard;
		}
		public void PřidejSloupec(string kód, int šířka, string název)
		{
			base.Properties.Columns.Add(new LookUpColumnInfo(kód, šířka, název));
		}
	}
}
