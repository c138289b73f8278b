/*
 * Dialog that edits the code of a single LayoverAirports object in place. Its Data object is bound
 * straight to the visible three-character text box and to the hidden grid combo, so the caller's
 * object may already hold the typed code before either button is pressed. For an existing entry,
 * the constructor keeps a copy of the starting code, and Storno writes it back. For a new entry,
 * nothing is restored, and the caller keeps the object only when the dialog returns OK.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.VManifest;

namespace ZallaDor.Ncts.Klient.FormVManifest
{
    public partial class FormLayoverAirports : DevExpress.XtraEditors.XtraForm
    {
        #region Private Declarations

        /// <summary>
        /// Holds the code as it was when an existing entry was opened; stays null for a new entry.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.VManifest.LayoverAirports _backupData;
        private Ciselniky _cis;
        private bool _isNew;
        #endregion

        #region Public Declarations

        public ZallaDor.PostLine.DataEF.Models.VManifest.LayoverAirports Data { get; set; }

        #endregion
        #region Class

        public FormLayoverAirports(ZallaDor.PostLine.DataEF.Models.VManifest.LayoverAirports data, Ciselniky cis, bool isNew = true)
        {
            this._cis = cis;
            this.Data = data;
            this._isNew = isNew;
            // Controls are created here, so this call must come before the bindings and the
            // MaxLength setting that follow.
            this.InitializeComponent();
            this.BindData();
            this.BindEvents();
            this.BindCombos();
            this.tecode.Properties.MaxLength = 3;

            if (!isNew)
            {
                // Copies only the code, because code is the only field the dialog binds and
                // restores.
                this._backupData = new LayoverAirports()
                {
                    code = data.code
                };
            }
        }
        #endregion

        #region Metadata Procedures

        private void BindData()
        {
            // Writes to code on each change of the combo selection, not on validation.
            this.gccode.DataBindings.Add("SelectedValue", this.Data, "code", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tecode.DataBindings.Add("Text", this.Data, "code");
        }

        private void BindEvents()
        {
            this.btStorno.Click += btStorno_Click;
        }

        private void BindCombos()
        {
            this.gccode.DropDownWidth = 500;
        }

        #endregion

        #region Event Procedures

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new object has no copy to restore, and the caller drops it when the result is
            // Cancel.
            if (_isNew) return;
            this.Data.code= _backupData.code;
        }



        #endregion
    }
}
