/*
 * Edits additions and deductions in a BaseGridUserControl grid of up to 99 rows, showing sequence
 * number, code and amount. Each new item gets the next sequence number, and its edit form receives
 * Ciselniky and DataContext. GetDataFromForm expects that same FormAdditionsAndDeductions type
 * back.
 */
using System.Windows.Forms;
using System.ComponentModel;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataTypes;
using ZallaDor.PostLine.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class AdditionsAndDeductionsControl : BaseGridUserControl<AdditionsAndDeductions>
    {
        public AdditionsAndDeductionsControl()
            : base(CheckBoxState.Always)
        {
            base.HeaderText = "PŘIRÁŽKY A SRÁŽKY";
            base.MaxItemsCount = 99;

            base.AddColumn("sequenceNumber", "Pořadí", 60);
            base.AddColumn("code", "Kód", 60);
            base.AddColumn("amount", "Částka", 140);
            // An unnamed, untitled column fills the rest of the width. The three data columns take
            // 60+60+140 = 260 pixels, so the filler is Width - 260.
            base.AddColumn("", "", this.Width - 260);
        }

        protected override AdditionsAndDeductions CreateNewItem()
        {
            return new AdditionsAndDeductions
            {
                sequenceNumber = this.Items != null ? this.Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(AdditionsAndDeductions item, bool isNew)
        {
            return new FormAdditionsAndDeductions(item, this.Ciselniky, this.DataContext, isNew);
        }

        protected override AdditionsAndDeductions GetDataFromForm(Form form)
        {
            return (form as FormAdditionsAndDeductions).Data;
        }
    }
}
