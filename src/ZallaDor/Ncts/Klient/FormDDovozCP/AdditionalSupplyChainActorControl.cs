/*
 * Edits a list of additional supply chain actors in a grid built on BaseGridUserControl, showing
 * sequence number, role and identification number. The constructor sets the header texts, a
 * nine-item cap and the columns. The three overrides work as a pair: GetDataFromForm reads Data
 * back from the FormAdditionalSupplyChainActor that GetEditForm builds.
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
    public class AdditionalSupplyChainActorControl : BaseGridUserControl<AdditionalSupplyChainActor>
    {
        public AdditionalSupplyChainActorControl()
            : base(CheckBoxState.Always)
        {
            base.HeaderText = "ÚČASTNÍCI DOD. ŘETĚZCE";
            base.HeaderExpandedText = "ÚČASTNÍCI DODAVATELSKÉHO ŘETĚZCE";
            base.MaxItemsCount = 9;

            base.AddColumn("sequenceNumber", "Pořadí", 60);
            base.AddColumn("role", "Role", 60);
            // The last column takes whatever width is left after the two 60-pixel columns, using
            // Width as it is at construction, so a 500-pixel control gives it 380.
            base.AddColumn("identificationNumber", "Identifikační číslo", this.Width - 120);
        }

        protected override AdditionalSupplyChainActor CreateNewItem()
        {
            return new AdditionalSupplyChainActor
            {
                sequenceNumber = this.Items != null ? this.Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(AdditionalSupplyChainActor item, bool isNew)
        {
            return new FormAdditionalSupplyChainActor(item, this.Ciselniky, isNew);
        }

        protected override AdditionalSupplyChainActor GetDataFromForm(Form form)
        {
            return (form as FormAdditionalSupplyChainActor).Data;
        }
    }
}
