/*
 * Lets the user edit a transport equipment record: its container number, its seal count, and its
 * seal and goods-reference lists. All controls are bound to a deep copy made before
 * InitializeComponent, so Data stays untouched while the user edits and after a cancel. Only the
 * Uložit click writes back. Scalar values are copied through the context entry, and both lists on
 * Data are emptied and refilled with the copy's items.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using static ZallaDor.Ncts.Klient.Data;
using ZallaDor.Ncts.Klient.Frm.Controls;
using ZallaDor.Ncts.Klient.Frm.Helpers;
using ZallaDor.PostLine.DataEF.Exceptions;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Repository;
using System;
using System.Collections.Generic;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormTransportEquipment : XtraForm
    {
        #region Fields

        private TransportEquipment _formData;
        private Ciselniky _cis;
        private bool _isNew;
        private PostLineContext _dataContext;

        #endregion

        #region Properties 

        public TransportEquipment Data { get; set; }

        #endregion

        #region Constructor

        public FormTransportEquipment(TransportEquipment data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            _dataContext = dataContext;

            // This must run before BindData, which dereferences _formData.
            PrepareFormData(data);

            InitializeComponent();

            BindData();
            BindEvents();

            // Applied after InitializeComponent, so 17 and 4 override the designer's limit of 100
            // on both boxes.
            teContainerIdentificationNumber.Properties.MaxLength = 17;
            teNumberOfSeals.Properties.MaxLength = 4;
        }

        #endregion

        #region Methods

        private void BindEvents()
        {
            btUlozit.Click += btUlozit_Click;
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            SaveFormData();
        }

        private void BindData()
        {
            ucSeal.Ciselniky = _cis;
            // A missing list is created on the copy so that each control gets a list to edit. The
            // control holds that same instance, and SaveFormData later reads from it.
            if (_formData.Seal == null)
            {
                _formData.Seal = new List<Seal>();
            }
            ucSeal.Seal = _formData.Seal;

            ucGoodsReference.Ciselniky = _cis;
            if(_formData.GoodsReference == null)
            {
                _formData.GoodsReference = new List<GoodsReference>();
            }
            ucGoodsReference.GoodsReference = _formData.GoodsReference;

            this.teContainerIdentificationNumber.DataBindings.Add("Text", _formData, "containerIdentificationNumber");
            // Formatting is enabled, and the empty string is what the box shows when numberOfSeals
            // is null.
            this.teNumberOfSeals.DataBindings.Add("EditValue", _formData, "numberOfSeals", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
        }

        private void PrepareFormData(TransportEquipment data)
        {
            _formData = data.DeepCopyJson(true, true);
        }

        private void SaveFormData()
        {
            // SetValues copies matching property values by name from the copy onto Data's entry.
            // The two lists are copied separately below.
            _dataContext.Entry(Data).CurrentValues.SetValues(_formData);

            #region Seal
            if (Data.Seal == null)
            {
                Data.Seal = new List<Seal>();
            }
            // Clearing and re-adding fills Data's existing list instance with the copy's objects,
            // including ones edited or added in the control.
            Data.Seal.Clear();
            foreach (var addedSeal in _formData.Seal)
            {
                Data.Seal.Add(addedSeal);
            }
            #endregion
            
            #region GoodsReference
            if (Data.GoodsReference == null)
            {
                Data.GoodsReference = new List<GoodsReference>();
            }
            Data.GoodsReference.Clear();
            foreach (var addedGoodsReference in _formData.GoodsReference)
            {
                Data.GoodsReference.Add(addedGoodsReference);
            }
            #endregion
        }

        private void teContainerIdentificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            var te = sender as TextEdit;
            if (te != null)
            {
                var pos = te.SelectionStart;
                // Pasted text bypasses KeyPress, so it is uppercased here. Restoring
                // SelectionStart keeps the caret in place after Text is reassigned.
                te.Text = te.Text.ToUpper();
                te.SelectionStart = pos;
            }
        }

        private void teContainerIdentificationNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
            {
                // Each typed letter is uppercased before it is inserted into the box.
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        #endregion
    }
}
