/*
 * Shows Packaging rows in a BaseGridUserControl with four columns and a limit of 99 rows. New rows
 * get the next sequence number, and editing goes through FormPackaging, whose Data is what the
 * grid takes back after the dialog.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// BALENÍ (written: FormDDovozCP's designer names this grid, no file held it)
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class PackagingControl : BaseGridUserControl<Packaging>
        {
        public PackagingControl() : base()
            {
            HeaderText = "BALENÍ";
            MaxItemsCount = 99;
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("typeOfPackages", "Druh obalu", 80, false);
            AddColumn("numberOfPackages", "Počet kusů", 80, false);
            // The three fixed columns take 60 + 80 + 80 = 220 pixels, so at a width of 500 the
            // shipping marks column is 280 wide.
            AddColumn("shippingMarks", "Značky", Width - 220, false);
            }

        protected override Packaging CreateNewItem()
            {
            // With Items at two rows the new packaging gets 3. If Items is null it gets 1.
            return new Packaging()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }
        protected override System.Windows.Forms.Form GetEditForm(Packaging item, bool isNew)
            {
            return new FormPackaging(item, Ciselniky, isNew);
            }

        protected override Packaging GetDataFromForm(System.Windows.Forms.Form form)
            {
            // The cast is valid only for forms built by GetEditForm above.
            return ((FormPackaging)form).Data;
            }
        }
    }
