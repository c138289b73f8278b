/*
 * Edits one Guarantee in a dialog by binding controls straight to Data. The constructor stores the
 * lookup tables, data context and server connection, binds the type combo to guaranteeType, and
 * hands the guarantee's GuaranteeReference list to the embedded reference control, so edits change
 * Data in place. For an existing guarantee, a backup taken before binding lets Storno restore the
 * type and the reference list. The reference editor can be dropped at construction, which shrinks
 * the dialog. On close, control events and DevExpress data bindings are released.
 */
using CommonForms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ZallaDor.Ncts.Klient.Frm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using D = DevExpress.XtraEditors;
using System.Collections.Concurrent;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF.Models;


namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormGuarantee : BaseResizableForm
    {
        private PostLineContext _dc;

        private Ciselniky _cis;

        private System.Data.DataSet _uCis;

        private Guarantee _backupData;

        private IAppServerConnection _serverConnection;

        private bool _isNew;

        /// <summary>
        /// Optional callback passed on to the reference control; it stays null when the caller
        /// supplies none.
        /// </summary>
        private readonly Func<decimal?> _getAmountToBeCovered;

        private readonly bool _showReferenceEditor;

        public Guarantee Data { get; set; }

        private BindingSource bsGuaranteeReference = new BindingSource()
        {
            DataSource = typeof(GuaranteeReference),
        };

        /// <summary>
        /// With isNew left at its default of true, no backup is made and Storno leaves Data as
        /// edited.
        /// </summary>
        public FormGuarantee(IAppServerConnection serverConnection, Guarantee data, Ciselniky cis, System.Data.DataSet uCis, PostLineContext dc, bool isNew = true, Func<decimal?> getAmountToBeCovered = null, bool showReferenceEditor = true)
        {
            _cis = cis;
            _dc = dc;
            Data = data;
            _isNew = isNew;
            _getAmountToBeCovered = getAmountToBeCovered;
            _serverConnection = serverConnection;
            _uCis = uCis;
            _showReferenceEditor = showReferenceEditor;

            if (!_isNew)
            {
                // The backup holds its own copy of the GuaranteeReference list, so references
                // added or removed in the dialog do not change the backup and Storno restores them.
                _backupData = new Guarantee()
                {
                    guaranteeType = data.guaranteeType,
                    GuaranteeReference = data.GuaranteeReference == null ? null : new List<GuaranteeReference>(data.GuaranteeReference),
                };
            }

            bsGuaranteeReference.DataSource = Data;

            // The controls exist only after InitializeComponent, and BindCombos runs before
            // BindData so the combo already has its table and ValueMember when SelectedValue is
            // bound.
            InitializeComponent();
            gcguaranteeType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;

            BindCombos();
            BindData();
            BindEvents();
            ApplyReferenceEditorVisibility();
        }

        private void ApplyReferenceEditorVisibility()
        {
            if (_showReferenceEditor)
            {
                return;
            }

            // With the designer sizes, the control is 257 high with margins 6 and 3, so 266 is
            // removed: the client height goes from 331 to 65 and the minimum height from 363 to
            // 97.
            int heightToRemove = ucGuaranteeReference.Height + ucGuaranteeReference.Margin.Vertical;

            tablePanel2.Controls.Remove(ucGuaranteeReference);

            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - heightToRemove);

            MinimumSize = new System.Drawing.Size(MinimumSize.Width, MinimumSize.Height - heightToRemove);
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            this.gcguaranteeType.DataBindings.Add("SelectedValue", this.Data, "guaranteeType", true, DataSourceUpdateMode.OnPropertyChanged);
            // A null list becomes an empty one, so the reference control and Data share one list
            // instance that the control can add to.
            Data.GuaranteeReference = Data.GuaranteeReference ?? new List<GuaranteeReference>();
            ucGuaranteeReference.Ciselniky = this._cis;
            ucGuaranteeReference.DataContext = this._dc;
            ucGuaranteeReference.Items = this.Data.GuaranteeReference;
            ucGuaranteeReference.ServerConnection = _serverConnection;
            ucGuaranteeReference.UzivatelskeCiselniky = this._uCis;
            ucGuaranteeReference.GetAmountToBeCovered = _getAmountToBeCovered;
        }

        private void BindCombos()
        {
            this.gcguaranteeType.DropDownWidth = 800;
            this.gcguaranteeType.AddColumn("ZAJDL_JRT", 50, "Kód");
            this.gcguaranteeType.AddColumn("POPIS", 750, "Popis");
            // The lookup table cs_zajdl_jrt must be present in _cis. Display and value are both
            // the ZAJDL_JRT code, so guaranteeType holds the one-character code itself.
            this.gcguaranteeType.DataSource = this._cis.Tables["cs_zajdl_jrt"];
            this.gcguaranteeType.DisplayMember = "ZAJDL_JRT";
            this.gcguaranteeType.ValueMember = "ZAJDL_JRT";
            this.gcguaranteeType.Properties.MaxLength = 1;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // storno pouze na editaci ne na vkladani nove polozky
            if (_isNew)
            {
                return;
            }

            // This puts back the list instance saved in the backup, in place of the one the
            // reference control edited.
            Data.guaranteeType = _backupData.guaranteeType;
            Data.GuaranteeReference = _backupData.GuaranteeReference;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
    }
}
