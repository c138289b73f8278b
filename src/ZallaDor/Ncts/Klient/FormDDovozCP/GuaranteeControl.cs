using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// MASTER DÍL - JISTOTA
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public class GuaranteeControl : BaseGridUserControl<Guarantee>
        {
        #region properties

        /// <summary>
        /// Metoda získávající "Částka ukládaná do ručení" (pro Guarantee.sequenceNumber == 1).
        /// </summary>
        public Func<decimal?> GetAmountToBeCovered { get; set; }

        /// <summary>
        /// Zobrazovat okno pro výběr Ref. čísla druhotného dokladu/postu zastíraného ručením
        /// v dialogu nebo v placeOfValidation.
        /// </summary>
        public bool ShowReferenceEditorInDialog { get; set; } = true;

        #endregion //properties


        /// <summary>
        /// Konstruktor
        /// </summary>
        public GuaranteeControl() : base()
            {
            // No more than 9 guarantees are allowed.
            HeaderText = "JISTOTA";
            MaxItemsCount = 9;//Maximálně 9
            AddColumn("sequenceNumber", "Pořadí", 60, false);
            AddColumn("guaranteeType", "Druh jistoty", Width - 60, false);
            }

        #region abstract implementation

        /// <summary>
        /// Vrací formulář pro editaci/přidání
        /// </summary>
        protected override Form GetEditForm(Guarantee item, bool isNew)
            {
            // Only the guarantee with order number 1 receives the amount-to-be-covered callback;
            // every other guarantee's dialog gets null.
            Func<decimal?> getAmountToBeCovered = item.sequenceNumber == 1 ? GetAmountToBeCovered : null;
            return new FormGuarantee(ServerConnection, item, Ciselniky, UzivatelskeCiselniky, DataContext, isNew, getAmountToBeCovered, ShowReferenceEditorInDialog);
            }

        protected override Guarantee GetDataFromForm(Form form)
            {
            return ((FormGuarantee)form).Data;
            }

        /// <summary>
        /// Vytvoří a vrací novou položku
        /// </summary>
        protected override Guarantee CreateNewItem()
            {
            // A new guarantee is numbered after the current rows, so the first one added gets 1
            // and receives the amount callback.
            return new Guarantee()
                {
                sequenceNumber = Items != null ? Items.Count + 1 : 1
                };
            }

        #endregion //abstract implementation
        }
    }
