/*
 * Wraps the lookup editor's Properties and EditValue in property names familiar from a WinForms
 * ComboBox, and adds drop-down columns on request. With no access modifier the class is internal,
 * so fields of this type, such as cmbCU in COSEForm, can be at most internal.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    class NewCombo : NctsLookUpEdit
    {
        /// <summary>
        /// Defaults: ten drop-down rows, blank text when the value is null, and a text box the user
        /// can type in.
        /// </summary>
        public NewCombo()
        {
            this.Properties.DropDownRows = 10;
            this.Properties.NullText = "";
            this.Size = new System.Drawing.Size(160, 21);
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        public object DataSource
        {
            get
            {
                return this.Properties.DataSource;
            }
            set
            {
                this.Properties.DataSource = value;
                // Adds the combo arrow only when no button exists, so setting DataSource again
                // does not stack a second button.
                if (this.Properties.Buttons.Count == 0)
                {
                    this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
                }
            }
        }

        public string DisplayMember
        {
            get
            {
                return this.Properties.DisplayMember;
            }
            set
            {
                this.Properties.DisplayMember = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return this.Properties.ValueMember;
            }
            set
            {
                this.Properties.ValueMember = value;
            }
        }

        /// <summary>
        /// Maps to EditValue, which holds the ValueMember field of the chosen row.
        /// </summary>
        public object SelectedValue
        {
            get
            {
                return this.EditValue;
            }
            set
            {
                this.EditValue = value;
            }
        }

        public int DropDownWidth
        {
            get
            {
                return this.Properties.PopupWidth;
            }
            set
            {
                this.Properties.PopupWidth = value;
            }
        }

        /// <summary>
        /// Each call appends a column with no duplicate check, so calling it twice for CELU gives
        /// two CELU columns.
        /// </summary>
        public void PřidejSloupec(string kód, int šířka, string název)
        {
            this.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(kód, šířka, název));
        }
    }
}
