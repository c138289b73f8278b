/*
 * Edits one GoodsReference's goods item number in place: the text box is bound straight to the
 * passed object, so typing changes it at once. For an existing item the constructor keeps a copy
 * of the number, and Storno writes that copy back before the dialog closes with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    /// <summary>
    /// Formulář pro referenční čísla zboží pro položku zásilky
    /// </summary>
    public partial class FormGoodsReference : XtraForm
    {
        #region Variables
        GoodsReference _backupData;
        Ciselniky _cis;
        bool _isNew;
        #endregion

        #region Properties
        public GoodsReference Data { get; set; }
        #endregion

        #region Init
        public FormGoodsReference(GoodsReference data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            InitializeComponent();
            BindData();
            BindEvents();

            // Must follow InitializeComponent, which sets the limit to 100; the field takes at
            // most three characters.
            teDeclarationGoodsItemNumber.Properties.MaxLength = 3;
            if (!_isNew)
            {
                // Taken before any edit can happen, so Storno can restore the original; new items
                // get no copy.
                _backupData = new GoodsReference
                {
                    declarationGoodsItemNumber = data.declarationGoodsItemNumber
                };
            }
        }
        #endregion

        #region BindData
        private void BindData()
        {
            // OnPropertyChanged pushes each change into Data as it happens, so the copy is the
            // only way back.
            teDeclarationGoodsItemNumber.DataBindings.Add("EditValue", Data, "declarationGoodsItemNumber",
                true, DataSourceUpdateMode.OnPropertyChanged, "");
        }

        #endregion

        #region BindEvents
        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }

            Data.declarationGoodsItemNumber = _backupData.declarationGoodsItemNumber;
        }
        #endregion
    }
}
