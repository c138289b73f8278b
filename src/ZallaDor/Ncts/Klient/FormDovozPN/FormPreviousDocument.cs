/*
 * Edits one previous-document record in a modal dialog, binding the passed object's type code,
 * reference number and goods item number to the editors. For an existing record the three fields
 * are copied first, and Storno writes them back, because the bindings change Data while the user
 * types.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using DokladyCommon.Xml;
using DokladyCommon;
using ZallaDor.PostLine.DataEF.Models;
using DevExpress.XtraEditors.Controls;
using CommonForms;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public partial class FormPreviousDocument : XtraForm
    {
        Ciselniky _cis;
        BindingSource bsPreviousDocument = new BindingSource() { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.DovozPN.previousDocument) };
        public ZallaDor.PostLine.DataEF.Models.DovozPN.previousDocument Data { get; set; }
        private ZallaDor.PostLine.DataEF.Models.DovozPN.previousDocument _backupData;
        private bool _isNew;

        public FormPreviousDocument(ZallaDor.PostLine.DataEF.Models.DovozPN.previousDocument data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                // The snapshot is made before binding so that it holds the values as they were
                // passed in.
                _backupData = new PostLine.DataEF.Models.DovozPN.previousDocument()
                {
                    type = data.type,
                    referenceNumber = data.referenceNumber,
                    goodsItemNumber = data.goodsItemNumber,
                };
            }
            bsPreviousDocument.DataSource = Data;
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // This overrides the designer's limit of 100 characters.
            teReferenceNumber.Properties.MaxLength = 70;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void BindData()
        {
            gcType.DataBindings.Add("SelectedValue", bsPreviousDocument, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            teReferenceNumber.DataBindings.Add(new Binding("Text", bsPreviousDocument, "referenceNumber"));
            seGoodsItemNumber.DataBindings.Add("Text", bsPreviousDocument, "goodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            // BindAndConfigure gets the same source and property, plus a callback that writes the
            // value straight into Data.goodsItemNumber.
            seGoodsItemNumber.BindAndConfigure(1, 99999, 5,bsPreviousDocument, "goodsItemNumber", (v) => { Data.goodsItemNumber = v; });
        }

        /// <summary>
        /// This runs before BindData so the list, display member and value member are already set
        /// when the type binding first pushes its value; both members are the DOKPRE_D code column,
        /// so type stores the code itself.
        /// </summary>
        private void BindCombos()
        {
            gcType.DropDownWidth = 450;
            gcType.AddColumn("DOKPRE_D", 50, "Kód");
            gcType.AddColumn("POPIS", 400, "Popis");
            gcType.DataSource = _cis.Tables["cs_DOKPRE_D"];
            gcType.DisplayMember = "DOKPRE_D";
            gcType.ValueMember = "DOKPRE_D";
            gcType.Properties.MaxLength = 4;
        }

        /// <summary>
        /// Storno also closes the dialog with Cancel; an existing record is restored from the
        /// snapshot, while a new one is left as edited.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }
            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.goodsItemNumber = _backupData.goodsItemNumber;
        }
    }
}
