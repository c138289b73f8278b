/*
 * Dialog that edits one receptacle's identification number, bound directly to the passed object.
 * For an existing record (isNew false) the constructor saves the old number, and btStorno_Click
 * writes it back before the Cancel result closes the dialog; a new record keeps what was typed.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormReceptacle : DevExpress.XtraEditors.XtraForm
    {
        private Ciselniky _cis;
        public receptacle Data { get; set; }
        receptacle _backupData;
        private bool _isNew;

        public FormReceptacle(receptacle data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            if(!_isNew)
            {
                _backupData = new receptacle()
                {
                    receptacleIdentificationNumber = data.receptacleIdentificationNumber
                };
            }
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // Overrides the designer's limit of 100.
            teReceptacleIdentificationNumber.Properties.MaxLength = 35;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            // Bound to Data itself without a BindingSource; the default update mode writes the
            // text back when the editor validates.
            teReceptacleIdentificationNumber.DataBindings.Add("Text", Data, "receptacleIdentificationNumber");
        }

        private void BindCombos()
        {
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if(_isNew)
            {
                return;
            }

            // Reached only for an existing record, where the constructor set _backupData.
            Data.receptacleIdentificationNumber = _backupData.receptacleIdentificationNumber;
        }

        private void Form_Closed(object sender, System.EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
    }
}
