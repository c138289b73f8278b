/*
 * Lets the user edit the identifier of a seal. The text box is bound to Data.identifier with the
 * default update mode, so typed text reaches the caller's object when the box validates. For an
 * existing seal the constructor saves the old identifier, and the Storno handler puts it back.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using static ZallaDor.Ncts.Klient.Data;
using ZallaDor.Ncts.Klient.Frm.Helpers;
using ZallaDor.PostLine.DataEF.Exceptions;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Repository;
using System;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormSeal : XtraForm
    {
        private Seal _backupData;
        private Ciselniky _cis;
        private bool _isNew;

        public Seal Data { get; set; }

        public FormSeal(Seal data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            InitializeComponent();

            BindData();
            BindEvents();
            
            // This runs after InitializeComponent, so the limit of 20 replaces the designer's
            // limit of 100.
            teIdentifier.Properties.MaxLength = 20;

            if (!isNew)
            {
                _backupData = new Seal()
                {
                    identifier = data.identifier
                };
            }
        }

        private void BindData()
        {
            this.teIdentifier.DataBindings.Add("Text", Data, "identifier");
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new seal has no backup, so nothing is restored here. The Cancel dialog result
            // still closes the form.
            if (_isNew) return;
            Data.identifier = _backupData.identifier;
        }
    }
}
