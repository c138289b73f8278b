/*
 * Edits one packaging record in place. The three text editors are bound to Data's typeOfPackages,
 * numberOfPackages and shippingMarks, so changes land in the caller's object. An existing record
 * is copied when the dialog opens, and a Storno click writes that copy back. A new record is left
 * as edited.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    /// <summary>
    /// Packages of a consignment item (PackagingControl's Add and Edit dialog), in the pattern of FormSeal: the
    /// fields are bound to Data, and Storno of an edited row puts the values back.
    /// </summary>
    public partial class FormPackaging : XtraForm
    {
        private Packaging _backupData;
        private Ciselniky _cis;
        private bool _isNew;

        public Packaging Data { get; set; }

        public FormPackaging(Packaging data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            InitializeComponent();

            BindData();
            BindEvents();

            // The snapshot is taken after the bindings are added. It covers the same three fields
            // that btStorno_Click restores.
            if (!isNew)
            {
                _backupData = new Packaging()
                {
                    typeOfPackages = data.typeOfPackages,
                    numberOfPackages = data.numberOfPackages,
                    shippingMarks = data.shippingMarks
                };
            }
        }

        private void BindData()
        {
            this.teTypeOfPackages.DataBindings.Add("EditValue", Data, "typeOfPackages", true);
            this.teNumberOfPackages.DataBindings.Add("EditValue", Data, "numberOfPackages", true);
            this.teShippingMarks.DataBindings.Add("EditValue", Data, "shippingMarks", true);
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // New records have no snapshot, since _backupData stays null. The return must come
            // before the restore.
            if (_isNew) return;
            Data.typeOfPackages = _backupData.typeOfPackages;
            Data.numberOfPackages = _backupData.numberOfPackages;
            Data.shippingMarks = _backupData.shippingMarks;
        }
    }
}
