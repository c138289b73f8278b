/*
 * Shows TaxBase records in a grid with no checkbox column and at most 99 rows. It creates numbered
 * blank records, hands each record to FormTaxBase for editing, and then takes the edited record
 * from that form's Data.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class TaxBaseControl : BaseGridUserControl<TaxBase>
    {
        public TaxBaseControl()
            : base(CheckBoxState.Hidden)
        {
            HeaderText = "ZÁKLAD PRO VYMĚŘENÍ POPLATKU";
            MaxItemsCount = 99;

            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("measurementUnitAndQualifier", "Měrná jednotka a kvalifikátor", 60, false);
            AddColumn("quantity", "Množství", 120, false);
            // This width is the control's width at construction time minus 250.
            AddColumn("amount", "Částka", (Width - 250), false);
        }

        protected override TaxBase CreateNewItem()
        {
            return new TaxBase()
            {
                sequenceNumber = (Items == null ? 1 : Items.Count + 1)
            };
        }

        protected override Form GetEditForm(TaxBase item, bool isNew)
        {
            return new FormTaxBase(item, Ciselniky, DataContext, isNew);
        }

        protected override TaxBase GetDataFromForm(Form form)
        {
            // The cast fails unless the form is the FormTaxBase that GetEditForm created.
            return ((FormTaxBase)form).Data;
        }
    }
}
