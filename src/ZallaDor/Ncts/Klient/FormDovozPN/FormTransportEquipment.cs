/*
 * Edits one transport equipment's container identification number in place through a text box
 * binding. For existing equipment the constructor copies the starting value first, and Storno or
 * Escape writes that copy back, so cancelling undoes the edit. Uložit only closes the dialog with
 * OK.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public partial class FormTransportEquipment : DevExpress.XtraEditors.XtraForm
    {
        Ciselniky _cis;
        private PostLine.DataEF.Models.DovozPN.transportEquipment _backupData;
        private bool _isNew;

        public FormTransportEquipment(PostLine.DataEF.Models.DovozPN.transportEquipment data,  Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
            {
                // Only containerIdentificationNumber is copied, since it is the single field this
                // form edits.
                _backupData = new PostLine.DataEF.Models.DovozPN.transportEquipment()
                {
                    containerIdentificationNumber = data.containerIdentificationNumber
                };
            }

            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();


            // Limits input to 17 characters, replacing the designer's 100; it must follow
            // InitializeComponent, or the designer value would win.
            teContainerIdentificationNumber.Properties.MaxLength = 17;

        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void BindData()
        {
            teContainerIdentificationNumber.DataBindings.Add("Text",Data,"containerIdentificationNumber");
        }

        private void BindCombos()
        {
            

        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // _backupData is null for a new item, so this return also keeps the assignment below
            // from failing.
            if (_isNew)
            {
                return;
            }

            Data.containerIdentificationNumber = _backupData.containerIdentificationNumber;
        }


        public PostLine.DataEF.Models.DovozPN.transportEquipment Data { get; set; }
    }
}
