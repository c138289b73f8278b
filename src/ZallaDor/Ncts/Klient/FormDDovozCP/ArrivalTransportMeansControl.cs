/*
 * Edits the transport means at arrival in a BaseGridUserControl grid of up to 99 rows, showing
 * sequence number, identification type and identification number. Its edit form gets both
 * Ciselniky and DataContext, and GetDataFromForm returns the Data of that form.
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
    public class ArrivalTransportMeansControl : BaseGridUserControl<ArrivalTransportMeans>
    {
        public ArrivalTransportMeansControl()
            : base(CheckBoxState.Always)
        {
            base.HeaderText = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU";
            base.MaxItemsCount = 99;

            base.AddColumn("sequenceNumber", "Pořadí", 60);
            base.AddColumn("typeOfIdentification", "Druh", 60);
            base.AddColumn("identificationNumber", "Identifikační číslo", this.Width - 120);
        }

        protected override ArrivalTransportMeans CreateNewItem()
        {
            // Numbering follows the item count, not the highest existing number. With three items
            // the new one gets 4, and a null Items list gives 1.
            return new ArrivalTransportMeans
            {
                sequenceNumber = this.Items != null ? this.Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(ArrivalTransportMeans item, bool isNew)
        {
            return new FormArrivalTransportMeans(item, this.Ciselniky, this.DataContext, isNew);
        }

        protected override ArrivalTransportMeans GetDataFromForm(Form form)
        {
            return (form as FormArrivalTransportMeans).Data;
        }
    }
}
