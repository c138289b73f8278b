/*
 * Pairs a guarantee grid (the master) with a grid of that guarantee's references (the detail).
 * Both come from the Create overrides below. Settings that both grids need are written to both but
 * read back from the master only. Header, checkbox, item-limit and content-enabled properties
 * forward to the master alone. Setting Items refreshes the detail.
 */
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GuaranteeMasterDetailControl
        : BaseGridMasterDetailUserControl<Guarantee, GuaranteeReference>
    {
        public GuaranteeControl GuaranteeControl
        {
            // Casts MasterControl to the type CreateMasterControl returns.
            get { return (GuaranteeControl)MasterControl; }
        }

        public GuaranteeReferenceControl GuaranteeReferenceControl
        {
            // Casts DetailControl to the type CreateDetailControl returns.
            get { return (GuaranteeReferenceControl)DetailControl; }
        }

        protected override BaseGridUserControl<Guarantee> CreateMasterControl()
        {
            // Leaves the reference editor visible inside each guarantee's dialog.
            return new GuaranteeControl
            {
                ShowReferenceEditorInDialog = true
            };
        }

        protected override BaseGridUserControl<GuaranteeReference> CreateDetailControl()
        {
            return new GuaranteeReferenceControl();
        }

        protected override IList<GuaranteeReference> GetDetailCollection(Guarantee master)
        {
            // An empty list is attached to the master before it is returned, so references added
            // in the detail grid land in the guarantee's own list rather than in a throwaway one.
            var detailCollection = master.GuaranteeReference ?? new List<GuaranteeReference>();
            master.GuaranteeReference = detailCollection;
            return detailCollection;
        }

        public Ciselniky Ciselniky
        {
            // The getter reads only the master. The setter keeps both grids on the same code
            // lists.
            get { return GuaranteeControl.Ciselniky; }
            set
            {
                GuaranteeControl.Ciselniky = value;
                GuaranteeReferenceControl.Ciselniky = value;
            }
        }

        public DataSet UzivatelskeCiselniky
        {
            get { return GuaranteeControl.UzivatelskeCiselniky; }
            set
            {
                GuaranteeControl.UzivatelskeCiselniky = value;
                GuaranteeReferenceControl.UzivatelskeCiselniky = value;
            }
        }

        public IAppServerConnection ServerConnection
        {
            // The reference edit form takes this connection, so the detail grid must receive it as
            // well.
            get { return GuaranteeControl.ServerConnection; }
            set
            {
                GuaranteeControl.ServerConnection = value;
                GuaranteeReferenceControl.ServerConnection = value;
            }
        }

        public ZallaDor.PostLine.DataEF.Models.PostLineContext DataContext
        {
            get { return GuaranteeControl.DataContext; }
            set
            {
                // Both grids and their edit dialogs work against the same context.
                GuaranteeControl.DataContext = value;
                GuaranteeReferenceControl.DataContext = value;
            }
        }

        public bool ContentEnabled
        {
            get { return GuaranteeControl.ContentEnabled; }
            set { GuaranteeControl.ContentEnabled = value; }
        }

        /// <summary>
        /// new hides the base member, so the header text is set on the master grid.
        /// </summary>
        public new string HeaderText
        {
            get { return GuaranteeControl.HeaderText; }
            set { GuaranteeControl.HeaderText = value; }
        }

        public string HeaderExpandedText
        {
            get { return GuaranteeControl.HeaderExpandedText; }
            set { GuaranteeControl.HeaderExpandedText = value; }
        }

        public new CheckBoxState CheckBoxState
        {
            get { return GuaranteeControl.CheckBoxState; }
            set { GuaranteeControl.CheckBoxState = value; }
        }

        public bool? CheckBoxChecked
        {
            get { return GuaranteeControl.CheckBoxChecked; }
            set { GuaranteeControl.CheckBoxChecked = value; }
        }

        public string CheckBoxText
        {
            get { return GuaranteeControl.CheckBoxText; }
            set { GuaranteeControl.CheckBoxText = value; }
        }

        /// <summary>
        /// Limits guarantees only; the reference grid keeps its own limit of 99.
        /// </summary>
        public int MaxItemsCount
        {
            get { return GuaranteeControl.MaxItemsCount; }
            set { GuaranteeControl.MaxItemsCount = value; }
        }

        public new List<Guarantee> Items
        {
            get { return GuaranteeControl.Items; }
            set
            {
                GuaranteeControl.Items = value;
                // The detail is refreshed after the master's list is replaced, so it reflects the
                // new data.
                UpdateDetail();
            }
        }
    }
}
