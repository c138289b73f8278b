/*
 * Lists a declaration's economic conditions in a grid with order, code and description columns,
 * allowing up to 999 entries. The three overrides give the generic base grid what it needs for
 * this item type: an edit form built over the item and the shared code lists, the edited item read
 * back from that form, and a new item numbered after the ones already listed.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Data;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// DOPRAVA ZBOŽÍ - HOSPODÁŘSKÉ PODMÍNKY
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class EconomicConditionsControl : BaseGridUserControl<EconomicConditions>
        {
        public EconomicConditionsControl() : base()
            {
            HeaderText = "HOSPODÁŘSKÉ PODMÍNKY";
            MaxItemsCount = 999;

            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("code", "Kód HP", 60, false);
            // The description column fills what is left of the control's width after the two
            // 60-pixel columns. The width is read once, when the control is constructed.
            AddColumn("description", "Popis", Width - 120, false);
            }

        #region abstract implementation

        /// <summary>
        /// Vrací formulář pro editaci/přidání
        /// </summary>
        protected override Form GetEditForm(EconomicConditions item, bool isNew)
            {
            return new FormEconomicConditions(item, Ciselniky, isNew);
            }

        protected override EconomicConditions GetDataFromForm(Form form)
            {
            // The cast expects the form that GetEditForm created. Any other form type throws
            // InvalidCastException.
            return ((FormEconomicConditions)form).Data;
            }

        /// <summary>
        /// Vytvoří a vrací novou položku
        /// </summary>
        protected override EconomicConditions CreateNewItem()
            {
            // The new entry is numbered one past the current count: with three entries it gets 4.
            // When the list is null it gets 1.
            return new EconomicConditions()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        #endregion //abstract implementation

        }
    }
