using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Data;
using ZallaDor.Ncts.Frm.ServerData;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// MASTER DÍL - JISTOTA
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GuaranteeMasterDetailControl : BaseGridMasterDetailUserControl<Guarantee, GuaranteeReference>
        {
        #region propertiesWrapper

        /// <summary>
        /// MASTER Control
        /// </summary>
        public GuaranteeControl GuaranteeControl { get { return (GuaranteeControl)MasterControl; } }

        /// <summary>
        /// DETAIL Control
        /// </summary>
        public GuaranteeReferenceControl GuaranteeReferenceControl { get { return (GuaranteeReferenceControl)DetailControl; } }

        /// <summary>
        /// The master grid always uses the dialog for picking references.
        /// </summary>
        protected override BaseGridUserControl<Guarantee> CreateMasterControl()
            {
            return new GuaranteeControl() { ShowReferenceEditorInDialog = true };
            }

        protected override BaseGridUserControl<GuaranteeReference> CreateDetailControl()
            {
            return new GuaranteeReferenceControl();
            }

        /// <summary>
        /// Creates an empty reference list on first access, so the detail grid always has a
        /// collection to bind to and its additions are kept on the guarantee.
        /// </summary>
        protected override IList<GuaranteeReference> GetDetailCollection(Guarantee master)
            {
            master.GuaranteeReference = master.GuaranteeReference ?? new List<GuaranteeReference>();
            return master.GuaranteeReference;
            }

        /// <summary>
        /// Číselníky
        /// </summary>
        public new Ciselniky Ciselniky { get { return GuaranteeControl.Ciselniky; } set { GuaranteeControl.Ciselniky = value; GuaranteeReferenceControl.Ciselniky = value; } }

        /// <summary>
        /// Uživatelské číselníky
        /// </summary>
        public new DataSet UzivatelskeCiselniky { get { return GuaranteeControl.UzivatelskeCiselniky; } set { GuaranteeControl.UzivatelskeCiselniky = value; GuaranteeReferenceControl.UzivatelskeCiselniky = value; } }

        /// <summary>
        /// Propojení se serverem
        /// </summary>
        public new IAppServerConnection ServerConnection { get { return GuaranteeControl.ServerConnection; } set { GuaranteeControl.ServerConnection = value; GuaranteeReferenceControl.ServerConnection = value; } }

        /// <summary>
        /// Propojení s databází, kontext
        /// </summary>
        public new ZallaDor.PostLine.DataEF.Models.PostLineContext DataContext { get { return GuaranteeControl.DataContext; } set { GuaranteeControl.DataContext = value; GuaranteeReferenceControl.DataContext = value; } }

        /// <summary>
        /// Sbalení/rozbalení obsahu
        /// </summary>
        public new bool ContentEnabled { get { return GuaranteeControl.ContentEnabled; } set { GuaranteeControl.ContentEnabled = value; } }

        /// <summary>
        /// Hlavní titulek
        /// </summary>
        public new string HeaderText { get { return GuaranteeControl.HeaderText; } set { GuaranteeControl.HeaderText = value; } }
        /// <summary>
        /// Titulek v rozbaleném stavu
        /// </summary>
        public new string HeaderExpandedText { get { return GuaranteeControl.HeaderExpandedText; } set { GuaranteeControl.HeaderExpandedText = value; } }


        /// <summary>
        /// Chování CheckBoxu v Headeru
        /// </summary>
        public new CheckBoxState CheckBoxState { get { return GuaranteeControl.CheckBoxState; } set { GuaranteeControl.CheckBoxState = value; } }

        /// <summary>
        /// Hodnota Checkboxu v Headeru, pouze když state pro header je ve stavu Custom
        /// </summary>
        public new bool? CheckBoxChecked { get { return GuaranteeControl.CheckBoxChecked; } set { GuaranteeControl.CheckBoxChecked = value; } }

        /// <summary>
        /// Text checkboxu v hlavičce pokud je state nastaven na True
        /// </summary>
        public new string CheckBoxText { get { return GuaranteeControl.CheckBoxText; } set { GuaranteeControl.CheckBoxText = value; } }

        /// <summary>
        /// Maximální počet položek
        /// </summary>
        public new int MaxItemsCount { get { return GuaranteeControl.MaxItemsCount; } set { GuaranteeControl.MaxItemsCount = value; } }

        /// <summary>
        /// Metoda získávající "Částka ukládaná do ručení" (pro Guarantee.sequenceNumber == 1).
        /// </summary>
        public Func<decimal?> GetAmountToBeCovered { get { return GuaranteeControl.GetAmountToBeCovered; } set { GuaranteeControl.GetAmountToBeCovered = value; GuaranteeReferenceControl.GetAmountToBeCovered = value; } }

        /// <summary>
        /// Generic list na controlu
        /// </summary>
        public new List<Guarantee> Items { get { return GuaranteeControl.Items; } set { GuaranteeControl.Items = value; UpdateDetail(); } }

        #endregion //propertiesWrapper
        }
    }
