/*
 * Edits a PreviousDocument's type and reference number in place through data binding, with the
 * type picked from the cs_dokpre3_v table in Ciselniky. For an existing document the constructor
 * copies both fields before the controls are built, and Storno copies them back. For a new
 * document Storno leaves the object alone, and the caller keeps or drops it by the dialog result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gui.Utils;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    /// <summary>
    /// Formulář pro předchozí doklady
    /// </summary>
    public partial class FormPreviousDocument : XtraForm
    {
        #region Variables
        Ciselniky _cis;
        PreviousDocument _backupData;
        bool _isNew;
        #endregion

        #region Properties
        public PreviousDocument Data { get; set; }
        #endregion

        #region Init
        public FormPreviousDocument(PreviousDocument data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // uložíme si zálohu dat pro storno
            if (!_isNew)
            {
                _backupData = new PreviousDocument
                {
                    type = data.type,
                    referenceNumber = data.referenceNumber
                };
            }

            InitializeComponent();
            // The combo gets its columns, rows and value member before BindData binds
            // SelectedValue to Data.type.
            BindCombos();
            BindData();
            BindEvents();

            // nastavíme maximální delku vstupního pole s referenčním číslem
            teReferenceNumber.Properties.MaxLength = 70;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }
        #endregion

        #region BindData
        private void BindData()
        {
            // Type reaches Data on every selection change, while the reference number's default
            // binding writes back only when the editor is validated.
            gcType.DataBindings.Add("SelectedValue", Data, "type", true,
                DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", Data, "referenceNumber");
        }
        #endregion

        #region BindCombos
        private void BindCombos()
        {
            gcType.DropDownWidth = 450;
            gcType.AddColumn("DOKPRE3_V", 50, "Kód");
            gcType.AddColumn("POPIS", 400, "Popis");

            gcType.DataSource = _cis.Tables["cs_dokpre3_v"];
            gcType.DisplayMember = "DOKPRE3_V";
            // Display and value are the same code column, so Data.type stores exactly the code the
            // user sees.
            gcType.ValueMember = "DOKPRE3_V";

            gcType.Properties.MaxLength = 4;
        }
        #endregion

        #region Events
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }

            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
        }
        #endregion

    }
}
