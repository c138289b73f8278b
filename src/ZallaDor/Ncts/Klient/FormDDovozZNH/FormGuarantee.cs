/*
 * Shows a modal dialog for editing one Guarantee. The guarantee type is picked from a code-list
 * combo, and its reference entries are edited in an embedded GuaranteeReferenceControl. The
 * constructor stores the inputs and, when an existing item is edited, takes a backup. It then
 * builds the controls, fills and binds them, hooks events, and optionally drops the reference
 * editor. The combo writes straight into Data as the selection changes, so Storno restores the
 * backed-up values.
 */
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormGuarantee : XtraForm
    {
        #region Data

        private PostLineContext _dc;
        private Ciselniky _cis;
        /// <summary>
        /// Stays null for a new item, which is why btStorno_Click returns early when _isNew is
        /// true.
        /// </summary>
        private Guarantee _backupData = null;
        private BindingSource bsGuaranteeReference = new BindingSource
        {
            DataSource = typeof(GuaranteeReference)
        };
        private bool _isNew;
        private readonly bool _showReferenceEditor;

        public Guarantee Data { get; set; }

        #endregion Data

        #region Constructors

        public FormGuarantee(Guarantee data, Ciselniky cis, PostLineContext dc, bool isNew = true,
            bool showReferenceEditor = true)
        {
            _cis = cis;
            _dc = dc;
            Data = data;
            _isNew = isNew;
            _showReferenceEditor = showReferenceEditor;
            // The backup holds a separate list with the same entries as data.
            if (!_isNew)
                _backupData = new Guarantee
                {
                    guaranteeType = data.guaranteeType,
                    GuaranteeReference = data.GuaranteeReference == null
                        ? null
                        : new List<GuaranteeReference>(data.GuaranteeReference)
                };
            bsGuaranteeReference.DataSource = Data.GuaranteeReference;
            // InitializeComponent must run before the Bind calls, because the controls they touch
            // are created inside it.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            ApplyReferenceEditorVisibility();
        }

        private void ApplyReferenceEditorVisibility()
        {
            // When hidden, the editor is removed and the dialog shrinks by its height. With the
            // designer's 242, the client height goes from 331 to 89, and the minimum height from
            // 363 to 121.
            if (_showReferenceEditor)
                return;

            var dialogHeight = ucGuaranteeReference.Height;
            Controls.Remove(ucGuaranteeReference);
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - dialogHeight);
            MinimumSize = new System.Drawing.Size(MinimumSize.Width, MinimumSize.Height - dialogHeight);
        }

        #endregion Constructors

        #region Events

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }

        private void BindData()
        {
            //Bind data
            gcguaranteeType.DataBindings.Add("SelectedValue", Data, "guaranteeType", true,
                DataSourceUpdateMode.OnPropertyChanged, null);

            // A null list is replaced by an empty one and stored back on Data, so the embedded
            // control always receives a real list.
            Data.GuaranteeReference = Data.GuaranteeReference ?? new List<GuaranteeReference>();
            ucGuaranteeReference.Ciselniky = _cis;
            ucGuaranteeReference.DataContext = _dc;
            ucGuaranteeReference.Items = Data.GuaranteeReference;
        }

        private void BindCombos()
        {
            // 800 matches the two column widths below, 50 + 750.
            gcguaranteeType.DropDownWidth = 800;
            gcguaranteeType.AddColumn("ZAJDL_JRT", 50, "Kód");
            gcguaranteeType.AddColumn("POPIS", 750, "Popis");
            gcguaranteeType.DataSource = _cis.Tables["cs_zajdl_jrt"];
            gcguaranteeType.DisplayMember = "ZAJDL_JRT";
            // Display and value use the same column, so guaranteeType stores the code itself.
            gcguaranteeType.ValueMember = "ZAJDL_JRT";
            gcguaranteeType.Properties.MaxLength = 1;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
                return;

            // Because the combo binding updates Data on every change, cancelling must put back
            // both the type and the separate backup list.
            Data.guaranteeType = _backupData.guaranteeType;
            Data.GuaranteeReference = _backupData.GuaranteeReference;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }

        #endregion Events
    }
}
