/*
 * Defines a checkbox grid of packaging rows showing order and number of packages. Each new row is
 * numbered after the existing ones and edited in FormPackaging, and that form's Data is returned
 * as the edited item.
 */
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class PackagingControl : BaseGridUserControl<Packaging>
    {
        public PackagingControl() : base(CheckBoxState.CheckBox)
        {
            HeaderText = "BALENÍ";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60);
            AddColumn("numberOfPackages", "Počet nákladových kusů", 160);
            // A blank column, sized from the control's width at construction, fills the space
            // after the two data columns.
            AddColumn("", "", Width - 200);
        }

        /// <summary>
        /// With 4 rows the new one gets 5; without an item list it gets 1.
        /// </summary>
        protected override Packaging CreateNewItem()
        {
            var newItem = new Packaging()
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
            return newItem;
        }

        protected override Form GetEditForm(Packaging item, bool isNew)
        {
            return new FormPackaging(item, Ciselniky, isNew);
        }

        protected override Packaging GetDataFromForm(Form form)
        {
            return ((FormPackaging)form).Data;
        }
    }
}
