/*
 * Lists goods-identification entries in a grid with order, code and description columns, allowing
 * up to 999 entries. The overrides let the generic base grid open FormIdentificationOfGoods over
 * an entry together with the code lists, read the edited entry back from it, and create new
 * entries numbered after the existing ones.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// DOPRAVA ZBOŽÍ - ZTOTOŽNĚNÍ ZBOŽÍ
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class IdentificationOfGoodsControl : BaseGridUserControl<IdentificationOfGoods>
        {
        public IdentificationOfGoodsControl() : base()
            {
            HeaderText = "ZTOTOŽNĚNÍ ZBOŽÍ";
            MaxItemsCount = 999;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("code", "Kód", 60, false);
            // The description takes the control's width minus the two 60-pixel columns, measured
            // at construction.
            AddColumn("description", "Popis", Width - 120, false);
            }

        #region abstract implementation

        /// <summary>
        /// Vrací formulář pro editaci/přidání
        /// </summary>
        protected override Form GetEditForm(IdentificationOfGoods item, bool isNew)
            {
            // Ciselniky must already be set, because the form's combo is filled from its
            // cs_zboziden_a table.
            return new FormIdentificationOfGoods(item, Ciselniky, isNew);
            }

        protected override IdentificationOfGoods GetDataFromForm(Form form)
            {
            // The form edits the object it was given, so Data is that same object. Cancelling an
            // existing entry has already restored its old values.
            return ((FormIdentificationOfGoods)form).Data;
            }

        /// <summary>
        /// Vytvoří a vrací novou položku
        /// </summary>
        protected override IdentificationOfGoods CreateNewItem()
            {
            // Numbered one past the current count, for example 5 when four entries exist, or 1
            // when the list is null.
            return new IdentificationOfGoods()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        #endregion //abstract implementation

        }
    }
