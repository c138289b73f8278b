/*
 * Edits transport equipment, shown as sequence number and container identification number, in a
 * BaseGridUserControl grid of up to 999 rows. The edit form receives Ciselniky and DataContext,
 * and GetDataFromForm reads Data back from that same FormTransportEquipment.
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
    public class TransportEquipmentControl : BaseGridUserControl<TransportEquipment>
    {
        public TransportEquipmentControl()
            : base(CheckBoxState.Always)
        {
            base.HeaderText = "PŘEPRAVNÍ ZAŘÍZENÍ";
            base.MaxItemsCount = 999;

            base.AddColumn("sequenceNumber", "Pořadí", 60);
            // Width - 60 gives the container column everything beyond the 60-pixel sequence
            // column, so together the two columns span the control's width at construction.
            base.AddColumn("containerIdentificationNumber", "Identifikační číslo kontejneru", this.Width - 60);
        }

        protected override TransportEquipment CreateNewItem()
        {
            return new TransportEquipment
            {
                sequenceNumber = this.Items != null ? this.Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(TransportEquipment item, bool isNew)
        {
            return new FormTransportEquipment(item, this.Ciselniky, this.DataContext, isNew);
        }

        protected override TransportEquipment GetDataFromForm(Form form)
        {
            return (form as FormTransportEquipment).Data;
        }
    }
}
