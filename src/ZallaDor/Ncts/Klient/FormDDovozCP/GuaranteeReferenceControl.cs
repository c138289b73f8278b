/*
 * Lists guarantee references in a grid of at most 99 rows and edits each one in a modal form,
 * passing it ServerConnection, Ciselniky, UzivatelskeCiselniky and DataContext.
 * GetAmountToBeCovered is set from outside and reaches only the form of the first reference.
 */
using ZallaDor.Common.Classes;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GuaranteeReferenceControl : BaseGridUserControl<GuaranteeReference>
    {
        public Func<decimal?> GetAmountToBeCovered { get; set; }

        public GuaranteeReferenceControl() : base(CheckBoxState.Invisible)
        {
            HeaderText = "ZNAČKA JISTOTY";
            MaxItemsCount = 99;

            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("GRN", "GRN", 180, false);
            AddColumn("amountToBeCovered", "Částka", 140, false);
            // The currency column takes what is left after the 60, 180 and 140 pixel columns, 380
            // in all.
            AddColumn("currencyCode", "Kód měny", Width - 380, false);
        }

        protected override GuaranteeReference CreateNewItem()
        {
            return new GuaranteeReference()
            {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
            };
        }

        protected override Form GetEditForm(GuaranteeReference item, bool isNew)
        {
            // A reference with sequenceNumber 1 gets the delegate; any other number, or a missing
            // one read as 0, gets null.
            Func<decimal?> getAmountToBeCovered = item.sequenceNumber.GetValueOrDefault() == 1 ? GetAmountToBeCovered : null;
            return new FormGuaranteeReference(ServerConnection, item, Ciselniky, UzivatelskeCiselniky, DataContext, isNew, getAmountToBeCovered);
        }

        protected override GuaranteeReference GetDataFromForm(Form form)
        {
            return ((FormGuaranteeReference)form).Data;
        }
    }
}
