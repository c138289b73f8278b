/*
 * Shows codes for securing end use in a grid of up to 999 rows. It overrides BaseGridUserControl's
 * hooks for a new item, its edit dialog and the item read back from that dialog.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;


namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class CodesForSecuringControl: BaseGridUserControl<CodesForSecuring>
    {
        public CodesForSecuringControl() : base(CheckBoxState.Primary)
        {
            HeaderText = "DOPLŇKOVÉ ÚDAJE PRO DOZAJIŠTĚNÍ KONEČNÉHO UŽITÍ";
            MaxItemsCount = 999;
            // tblGrid
            AddColumn("goodsItemNumber", "Číslo položky zboží", 60, false);
            AddColumn("CNCodeForSecuring", "Kód KN pro dozajištění konečného užití", 200, false);
            // Width - 260 is the width left after the 60- and 200-pixel columns.
            AddColumn("additionalCodeForSecuring", "Doplňkový kód pro dozajištění konečného užití", Width - 260, false);
        }


        protected override CodesForSecuring CreateNewItem()
        {
            // goodsItemNumber is not preset here, unlike the sequence number of fiscal references.
            return new CodesForSecuring();
        }

        protected override Form GetEditForm(CodesForSecuring item, bool isNew)
        {
            // The dialog gets the code lists but, unlike FormAdditionalFiscalReference, no
            // DataContext.
            return new FormCodesForSecuring(item, Ciselniky, isNew); 
        }

        protected override CodesForSecuring GetDataFromForm(Form form)
        {
            return ((FormCodesForSecuring)form).Data; 
        }

    }
}
