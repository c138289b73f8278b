/*
 * Edits one receptacle's identification number in place through a text box binding. For an
 * existing receptacle the constructor keeps a copy of the starting value, and Storno or Escape
 * writes it back so cancelling undoes the edit. Uložit just closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public partial class FormReceptacle : DevExpress.XtraEditors.XtraForm
    {
        Ciselniky _cis;
        private PostLine.DataEF.Models.DovozPN.receptacle _backupData;
        private bool _isNew;

        public FormReceptacle(PostLine.DataEF.Models.DovozPN.receptacle data,  Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
            {
                _backupData = new PostLine.DataEF.Models.DovozPN.receptacle()
                {
                    receptacleIdentificationNumber = data.receptacleIdentificationNumber
                };
            }

            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();


            // Replaces the designer's limit of 100 with 35; it must come after InitializeComponent
            // to take effect.
            teReceptacleIdentificationNumber.Properties.MaxLength = 35;

        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void BindData()
        {
            teReceptacleIdentificationNumber.DataBindings.Add("Text",Data,"receptacleIdentificationNumber");
        }

        private void BindCombos()
        {
            

        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // New receptacles have no backup, so typed text stays on Data. For an existing one, a
            // value of A1 edited to B2 is reset to A1.
            if (_isNew)
            {
                return;
            }

            Data.receptacleIdentificationNumber = _backupData.receptacleIdentificationNumber;
        }


        public PostLine.DataEF.Models.DovozPN.receptacle Data { get; set; }
    }
}
