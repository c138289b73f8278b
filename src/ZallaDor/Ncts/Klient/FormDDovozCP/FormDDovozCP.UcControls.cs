/*
 * Five grid controls for repeating sections of one form, each tying a model type to
 * BaseGridUserControl. Each class fills in the base through three overrides: CreateNewItem builds
 * a new row numbered after the existing ones, GetEditForm builds the dialog for a row, and
 * GetDataFromForm reads the row back from that dialog. Each constructor sets the header text, the
 * item limit and the grid columns, whose first argument names the model property shown.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    /// <summary>
    /// ParentControlDesigner lets the control hold child controls in the Windows Forms designer.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class EnhancedOrProcessedGoodsControl : BaseGridUserControl<EnhancedOrProcessedGoods>
    {
        /// <summary>
        /// Every control here passes CheckBoxState.AddRemove to the base constructor.
        /// </summary>
        public EnhancedOrProcessedGoodsControl() : base(CheckBoxState.AddRemove)
        {
            HeaderText = "ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY";
            MaxItemsCount = 999;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("harmonizedSystemSubheadingCode", "HS kód", 80, false);
            AddColumn("combinedNomenclatureCode", "KN kód", 60, false);
            // Width is read once, at construction, so this last column gets the control's initial
            // width minus the fixed widths 60 + 80 + 60 = 200.
            AddColumn("descriptionOfGoods", "Popis zboží", Width - 200, false);
        }

        protected override EnhancedOrProcessedGoods CreateNewItem()
        {
            // The new row is numbered one past the current count, e.g. 3 rows give 4; if Items is
            // null, Count + 1 is null and ?? yields 1.
            return new EnhancedOrProcessedGoods { sequenceNumber = (Items?.Count + 1) ?? 1 };
        }

        protected override Form GetEditForm(EnhancedOrProcessedGoods item, bool isNew)
        {
            // The dialog gets the item, the code lists, the user code lists, the server connection
            // and the isNew flag.
            return new FormEnhancedOrProcessedGoods(item, Ciselniky, UzivatelskeCiselniky, ServerConnection, isNew);
        }

        protected override EnhancedOrProcessedGoods GetDataFromForm(Form form)
        {
            // The cast expects the form built by GetEditForm; any other Form type throws
            // InvalidCastException.
            return ((FormEnhancedOrProcessedGoods)form).Data;
        }
    }

    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class AdditionalReferenceControl : BaseGridUserControl<AdditionalReference>
    {
        public AdditionalReferenceControl() : base(CheckBoxState.AddRemove)
        {
            HeaderText = "DALŠÍ PODKLAD";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("type", "Druh", 60, false);
            AddColumn("referenceNumber", "Referenční číslo", 240, false);
            // Fixed widths 60 + 60 + 240 = 360; the last column takes the rest of Width.
            AddColumn("issuingCountry", "Země vydání licence", Width - 360, false);
        }

        protected override AdditionalReference CreateNewItem()
        {
            return new AdditionalReference { sequenceNumber = (Items?.Count + 1) ?? 1 };
        }

        protected override Form GetEditForm(AdditionalReference item, bool isNew)
        {
            // Unlike most dialogs here, this one gets only the code lists and isNew.
            return new FormAdditionalReference(item, Ciselniky, isNew);
        }

        protected override AdditionalReference GetDataFromForm(Form form)
        {
            return ((FormAdditionalReference)form).Data;
        }
    }

    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class PlaceOfProcessingOrUseControl : BaseGridUserControl<PlaceOfProcessingOrUse>
    {
        public PlaceOfProcessingOrUseControl() : base(CheckBoxState.AddRemove)
        {
            HeaderText = "MÍSTO ZPRACOVÁNÍ NEBO POUŽITÍ";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("typeOfLocation", "Typ umístění", 80, false);
            AddColumn("qualifierOfIdentification", "Kvalifikátor identifikace", 80, false);
            AddColumn("authorisationNumber", "Číslo povolení", 160, false);
            // Fixed widths 60 + 80 + 80 + 160 = 380 are subtracted so the last column fills the
            // rest.
            AddColumn("additionalIdentifier", "Další identifikátor", Width - 380, false);
        }

        protected override PlaceOfProcessingOrUse CreateNewItem()
        {
            return new PlaceOfProcessingOrUse { sequenceNumber = (Items?.Count + 1) ?? 1 };
        }

        protected override Form GetEditForm(PlaceOfProcessingOrUse item, bool isNew)
        {
            return new FormPlaceOfProcessingOrUse(item, Ciselniky, UzivatelskeCiselniky, ServerConnection, isNew);
        }

        protected override PlaceOfProcessingOrUse GetDataFromForm(Form form)
        {
            return ((FormPlaceOfProcessingOrUse)form).Data;
        }
    }

    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class OwnerOfTheGoodsControl : BaseGridUserControl<OwnerOfTheGoods>
    {
        public OwnerOfTheGoodsControl() : base(CheckBoxState.AddRemove)
        {
            HeaderText = "VLASTNÍK ZBOŽÍ";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("name", "Jméno", 240, false);
            // Fixed widths 60 + 240 = 300.
            AddColumn("identificationNumber", "Identifikační číslo", Width - 300, false);
        }

        protected override OwnerOfTheGoods CreateNewItem()
        {
            return new OwnerOfTheGoods { sequenceNumber = (Items?.Count + 1) ?? 1 };
        }

        protected override Form GetEditForm(OwnerOfTheGoods item, bool isNew)
        {
            return new FormOwnerOfTheGoods(item, Ciselniky, UzivatelskeCiselniky, ServerConnection, isNew);
        }

        protected override OwnerOfTheGoods GetDataFromForm(Form form)
        {
            return ((FormOwnerOfTheGoods)form).Data;
        }
    }

    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class DeferredPaymentControll : BaseGridUserControl<DeferredPayment>
    {
        public DeferredPaymentControll() : base(CheckBoxState.AddRemove)
        {
            HeaderText = "ODKLAD PLATBY";
            // The smallest item limit of the five controls.
            MaxItemsCount = 9;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            // With only the 60-wide number column fixed, the text column takes the rest of Width.
            AddColumn("deferredPayment", "Odklad platby", Width - 60, false);
        }

        protected override DeferredPayment CreateNewItem()
        {
            return new DeferredPayment { sequenceNumber = (Items?.Count + 1) ?? 1 };
        }

        protected override Form GetEditForm(DeferredPayment item, bool isNew)
        {
            // For an existing item this dialog keeps a copy of it and restores the copy on Storno.
            return new FormDeferredPayment(item, Ciselniky, isNew);
        }

        protected override DeferredPayment GetDataFromForm(Form form)
        {
            return ((FormDeferredPayment)form).Data;
        }
    }

}
