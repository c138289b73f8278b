/*
 * Edits references to goods items of the declaration in a BaseGridUserControl grid capped at 999
 * rows. Each new reference is numbered after the existing ones, edited in FormGoodsReference with
 * Ciselniky, and read back from that form's Data.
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
    public class GoodsReferenceControl : BaseGridUserControl<GoodsReference>
    {
        public GoodsReferenceControl()
            : base(CheckBoxState.Always)
        {
            base.HeaderText = "ODKAZ NA POLOŽKU ZBOŽÍ";
            base.MaxItemsCount = 999;

            base.AddColumn("sequenceNumber", "Pořadí", 60);
            base.AddColumn("declarationGoodsItemNumber", "Číslo položky zboží v rámci deklarace", 200);
            // The blank column takes the width left after the 60-pixel and 200-pixel columns; the
            // 260 subtracted equals their sum.
            base.AddColumn("", "", this.Width - 260);
        }

        protected override GoodsReference CreateNewItem()
        {
            return new GoodsReference
            {
                sequenceNumber = this.Items != null ? this.Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(GoodsReference item, bool isNew)
        {
            return new FormGoodsReference(item, this.Ciselniky, isNew);
        }

        protected override GoodsReference GetDataFromForm(Form form)
        {
            // A form of any other type makes the as cast null, and this line then throws.
            return (form as FormGoodsReference).Data;
        }

    }
}
