using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// tøída nového èíselníkového comboboxu
    /// </summary>
    public class NewCombo : NctsLookUpEdit
    {
        public NewCombo()
        {            
            // DropDownRows also sets the step of Ctrl+Page Up/Down paging in the base editor.
            Properties.DropDownRows = 10;
            Properties.NullText = "";
            Size = new System.Drawing.Size(160, 21);
            this.Properties.TextEditStyle = TextEditStyles.Standard;
        }

        /// <summary>
        /// vlastnost určující tabulku dat pro ovládání comboboxu
        /// </summary>
        new public object DataSource
        {
            set
            {
                Properties.DataSource = value;
                // The drop-down button is added only once, on the first assignment of a data
                // source, even if the source is set again.
                if (Properties.Buttons.Count == 0) Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.DropDown)});
            }
            get
            {
                return Properties.DataSource;
            }
        }

        /// <summary>
        /// vlastnost obsahující název sloupce viditelné položky
        /// </summary>
        new public string DisplayMember
        {
            get
            {
                return Properties.DisplayMember;
            }
            set
            {
                Properties.DisplayMember = value;
            }
        }

        /// <summary>
        /// vlastnost obsahující název sloupce skryté položky
        /// </summary>
        new public string ValueMember
        {
            get
            {
                return Properties.ValueMember;
            }
            set
            {
                Properties.ValueMember = value;
            }
        }

        /// <summary>
        /// vlastnost obsahující vybranou hodnotu z comboboxu
        /// </summary>
        public object SelectedValue
        {
            set
            {
                this.EditValue = value;
            }
            get
            {
                return this.EditValue;
            }
        }

        /// <summary>
        /// vlastnost šíøky pole rozbalovacího seznamu
        /// </summary>
        public int DropDownWidth
        {
            get
            {
                return Properties.PopupWidth;
            }
            set
            {
                Properties.PopupWidth = value;
            }        
        }

        /// <summary>
        /// pøidání sloupce do rozbalovacího seznamu comboboxu
        /// </summary>
        public void PřidejSloupec(string kód, int šířka, string název)
        {            
            // Columns show in the order they are added; the first argument is the data field name,
            // the last the caption.
            Properties.Columns.Add(new LookUpColumnInfo(kód, šířka, název));
        }
    }
}
