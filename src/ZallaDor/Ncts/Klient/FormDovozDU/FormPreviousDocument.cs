/*
 * Dialog that edits a previousDocument in place: its editors are bound straight to the passed
 * object, so every change reaches the caller's instance before Uložit or Storno is pressed. When
 * an existing record is edited (isNew false), the constructor first snapshots the scalar fields
 * and the packaging list, keeping both the item references and value copies made by CopyPackaging.
 * btStorno_Click uses that snapshot to roll the object back; new records get no snapshot and no
 * rollback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormPreviousDocument : DevExpress.XtraEditors.XtraForm
    {
        private PostLineContext _dc;
        private Ciselniky _cis;
        public previousDocument Data { get; set; }
        /// <summary>
        /// Snapshot of the scalar fields, set only for an existing record; null for a new one.
        /// </summary>
        previousDocument _backupData;
        /// <summary>
        /// The original packaging item instances in their original order, so Storno can put the
        /// same objects back into the list.
        /// </summary>
        List<packaging> _backupPackaging;
        /// <summary>
        /// Value copies index-aligned with _backupPackaging, needed because the items themselves
        /// are edited in place.
        /// </summary>
        List<packaging> _backupPackagingValues;
        /// <summary>
        /// Typed to previousDocument so the binding source knows its property list; the constructor
        /// then points it at the actual Data instance.
        /// </summary>
        private BindingSource bsPreviousDocument = new BindingSource() { DataSource = typeof(previousDocument) };
        private bool _isNew;

        public FormPreviousDocument(previousDocument data, Ciselniky cis, PostLineContext dc, bool isNew = true)
        {
            _dc = dc;
            _cis = cis;
            Data = data;
            _isNew = isNew;
            if(!_isNew)
            {
                _backupData = new previousDocument()
                {
                    sequenceNumber = data.sequenceNumber,
                    type = data.type,
                    referenceNumber = data.referenceNumber,
                    goodsItemIdentifier = data.goodsItemIdentifier,
                    grossMass = data.grossMass,
                    guaranteeAmount = data.guaranteeAmount
                };
                // Without a packaging list only the scalars are backed up, so both packaging
                // backups stay null and Storno leaves the list empty.
                if(data.packaging != null)
                {
                    _backupPackaging = new List<packaging>(data.packaging);
                    _backupPackagingValues = new List<packaging>();
                    foreach(var p in data.packaging)
                    {
                        var copy = new packaging();
                        CopyPackaging(p, copy);
                        _backupPackagingValues.Add(copy);
                    }
                }
            }
            // Must be set before BindData, which binds through this source and passes its
            // DataSource to the decimal bindings.
            bsPreviousDocument.DataSource = Data;
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // Overrides the designer's limit of 100.
            teReferenceNumber.Properties.MaxLength = 70;

            // Nastav masku pro tegrossMass (až 13 celých a 6 desetinných pozic)
            tegrossMass.Properties.Mask.EditMask = @"#################.######";
            tegrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            tegrossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            // Nastav masku pro teguaranteeAmount (až 11 celých a 2 desetinné pozice)
            teguaranteeAmount.Properties.Mask.EditMask = @"#############.##";
            teguaranteeAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teguaranteeAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            // OnPropertyChanged pushes the chosen code into Data.type as soon as the selection
            // changes, not only when the combo loses focus.
            gcType.DataBindings.Add("SelectedValue", bsPreviousDocument, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", bsPreviousDocument, "referenceNumber");
            // The callback writes each new value straight into Data.goodsItemIdentifier.
            segoodsItemIdentifier.BindAndConfigure(1, 99999, 5, bsPreviousDocument, "goodsItemIdentifier", (newValue) => Data.goodsItemIdentifier = newValue);
            Bind.Decimal(tegrossMass, bsPreviousDocument.DataSource, "grossMass", _dc, false);
            Bind.Decimal(teguaranteeAmount, bsPreviousDocument.DataSource, "guaranteeAmount", _dc, false);
            // A null packaging list becomes an empty one, so the control always gets a list. It
            // edits that same list object, so Storno restores it from the backup taken on open.
            Data.packaging = Data.packaging ?? new List<packaging>();
            ucPackaging.Ciselniky = _cis;
            ucPackaging.Packaging = Data.packaging;
        }

        private void BindCombos()
        {
            gcType.DropDownWidth = 450;
            // Column widths 50 + 400 match the 450 drop-down width set above.
            gcType.AddColumn("DOKPRE_D", 50, "Kód");
            gcType.AddColumn("POPIS", 400, "Popis");
            gcType.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_dokpre_d"], new[] { "POPIS", "DOKPRE_D" });
            // Display and value are both the code column, so Data.type stores the code itself.
            gcType.DisplayMember = "DOKPRE_D";
            gcType.ValueMember = "DOKPRE_D";
            this.gcType.Properties.MaxLength = 4;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if(_isNew)
            {
                // A new record has no snapshot, so nothing is restored.
                return;
            }

            // Storno closes the dialog with Cancel after this handler runs. The scalar fields and
            // the packaging list edited through ucPackaging are restored.
            Data.sequenceNumber = _backupData.sequenceNumber;
            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.goodsItemIdentifier = _backupData.goodsItemIdentifier;
            Data.grossMass = _backupData.grossMass;
            Data.guaranteeAmount = _backupData.guaranteeAmount;
            // Clearing drops items added in the dialog; the loop re-adds the original instances in
            // order, each reset from its value copy. Example: open with A and B, delete B, add C;
            // after Storno the list is A, B with their old values.
            Data.packaging.Clear();
            if(_backupPackaging != null)
            {
                for(int i = 0; i < _backupPackaging.Count; i++)
                {
                    CopyPackaging(_backupPackagingValues[i], _backupPackaging[i]);
                    Data.packaging.Add(_backupPackaging[i]);
                }
            }
        }

        /// <summary>
        /// Copies each readable, writable, non-indexed property of value type (nullable included)
        /// or string; reference-typed properties stay as they are on the target.
        /// </summary>
        private static void CopyPackaging(packaging from, packaging to)
        {
            foreach(var pi in typeof(packaging).GetProperties())
            {
                if(pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0
                    && (pi.PropertyType.IsValueType || pi.PropertyType == typeof(string)))
                {
                    pi.SetValue(to, pi.GetValue(from, null), null);
                }
            }
        }

        /// <summary>
        /// After the dialog closes, calls the shared helpers that detach control events and
        /// DevExpress data bindings.
        /// </summary>
        private void Form_Closed(object sender, System.EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
    }
}
