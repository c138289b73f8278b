/*
 * Wraps a lookup editor behind ComboBox-style properties that forward straight to its Properties
 * settings and EditValue; the constructor sets ten popup rows, blank null text, a 160 by 21 size
 * and a text box the user can type in.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
	internal class NewCombo : NctsLookUpEdit {
		public NewCombo() {
			this.Properties.DropDownRows = 10;
			this.Properties.NullText = "";
			this.Size = new System.Drawing.Size(160, 21);
			this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		}

		public object DataSource {
			get {
				return Properties.DataSource;
			}
			set {
				Properties.DataSource = value;
				// The Delete button is added only while the editor has no buttons, so reassigning
				// DataSource never stacks duplicates; if any button already exists, none is added.
				if (Properties.Buttons.Count == 0) {
					Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
																							  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
				}
			}
		}

		public string DisplayMember {
			get {
				return Properties.DisplayMember;
			}
			set {
				Properties.DisplayMember = value;
			}
		}

		public string ValueMember {
			get {
				return Properties.ValueMember;
			}
			set {
				Properties.ValueMember = value;
			}
		}
		public object SelectedValue {
			get {
				return EditValue;
			}
			set {
				EditValue = value;
			}
		}

		public int DropDownWidth {
			get {
				return this.Properties.PopupWidth;
			}
			set {
				this.Properties.PopupWidth = value;
			}
		}
		public void PřidejSloupec(string kód, int šířka, string název) {
			// Columns appear in the popup in the order this method is called.
			this.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(kód, šířka, název));
		}
	}
}
