/*
 * A modal dialog edits one enhanced-or-processed-goods record in place: the caller's object is
 * bound to four editors through a binding source, so every edit lands directly in it. For an
 * existing record, the constructor copies the four fields, and the cancel button writes that copy
 * back. A new record gets no copy and keeps whatever was typed. The button on the subheading code
 * editor opens a lookup dialog whose selection fills the code and the description. On close,
 * control events and DevExpress bindings are detached.
 */
namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Filtering;


    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.Nastaveni;
    using ZallaDor.Ncts.Klient.Support;
    using ZallaDor.Ncts.Klient.TabForm97;
    using ZallaDor.Ncts.Klient.TabForm97.Models;
    using ZallaDor.PostLine.DataEF.Models.DDovozCP;
    using ZallaDor.PostLine.DataEF.Models;
    using ZallaDor.Support.Instrumentation.DataEF;
    using ZallaDor.Support.Diagnostics;
    using ZallaDor.Ncts.Klient.Frm.ModeWiev;

    public partial class FormEnhancedOrProcessedGoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's own instance; the caller sees its changes whether the dialog ends with OK
        /// or Cancel.
        /// </summary>
        public ZallaDor.PostLine.DataEF.Models.DDovozCP.EnhancedOrProcessedGoods Data { get; set; }

        Ciselniky _cis;
        DataSet _uCis;
        IAppServerConnection _serverConnection;
        /// <summary>
        /// Set only for existing records, so it stays null when _isNew is true.
        /// </summary>
        EnhancedOrProcessedGoods _backupData;
        bool _isNew;

        /// <summary>
        /// A type as DataSource gives the binding source the property list before any instance
        /// exists.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bsEnhancedOrProcessedGoods = new System.Windows.Forms.BindingSource { DataSource = typeof(ZallaDor.PostLine.DataEF.Models.DDovozCP.EnhancedOrProcessedGoods) };

        public FormEnhancedOrProcessedGoods(ZallaDor.PostLine.DataEF.Models.DDovozCP.EnhancedOrProcessedGoods data, Ciselniky cis, DataSet uCis, IAppServerConnection serverConnection, bool isNew = true)
        {
            _cis = cis;
            _uCis = uCis;
            _serverConnection = serverConnection;

            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                // Taken before bindings exist, so it holds the values as they were on entry.
                _backupData = new EnhancedOrProcessedGoods()
                {
                    harmonizedSystemSubheadingCode = this.Data.harmonizedSystemSubheadingCode,
                    combinedNomenclatureCode = this.Data.combinedNomenclatureCode,
                    descriptionOfGoods = this.Data.descriptionOfGoods,
                    rateOfYield = this.Data.rateOfYield
                };
            }

            // This must run before BindData, which needs the controls that InitializeComponent
            // creates.
            this.bsEnhancedOrProcessedGoods.DataSource = this.Data;

            InitializeComponent();

            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            this.btStorno.Click += btStorno_Click;
            this.Closed += new EventHandler(Form_Closed);

            this.beharmonizedSystemSubheadingCode.ButtonClick += (sender, e) =>
                                                                 {
                                                                     this.beharmonizedSystemSubheadingCode_ButtonClick();
                                                                 };
        }

        private void BindData()
        {
            // Each member name must match a model property exactly, or the binding fails when it
            // is added.
            this.beharmonizedSystemSubheadingCode.DataBindings.Add("Text", this.bsEnhancedOrProcessedGoods, "harmonizedSystemSubheadingCode");
            this.tecombinedNomenclatureCode.DataBindings.Add("Text", this.bsEnhancedOrProcessedGoods, "combinedNomenclatureCode");
            this.medescriptionOfGoods.DataBindings.Add("Text", this.bsEnhancedOrProcessedGoods, "descriptionOfGoods");
            this.merateOfYield.DataBindings.Add("Text", this.bsEnhancedOrProcessedGoods, "rateOfYield");
        }

        private void BindCombos()
        {
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new record has no backup to restore, and dereferencing the null _backupData would
            // throw.
            if (_isNew)
            {
                return;
            }

            // The bindings have already written the edits into Data, so the restore is what undoes
            // them.
            this.Data.harmonizedSystemSubheadingCode = _backupData.harmonizedSystemSubheadingCode;
            this.Data.combinedNomenclatureCode = _backupData.combinedNomenclatureCode;
            this.Data.descriptionOfGoods = _backupData.descriptionOfGoods;
            this.Data.rateOfYield = _backupData.rateOfYield;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }
        private void beharmonizedSystemSubheadingCode_ButtonClick()
        {
            string _na3 = "";
            var ciFrm = new FormMiniCIT(_serverConnection, _cis, _na3) { Icon = this.Icon };
            var result = ciFrm.ShowDialog(this);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // A null selection leaves the current value in place instead of clearing it.
                if (ciFrm.VybranéIdNa6 != null)
                {
                    this.Data.harmonizedSystemSubheadingCode = ciFrm.VybranéIdNa6;
                }

                if (ciFrm.VybranýPopis != null)
                {
                    this.Data.descriptionOfGoods = ciFrm.VybranýPopis;
                }
                // Data was changed in code rather than through the editors, so the editors are
                // refreshed here. The false argument resets values only, not the property schema.
                this.bsEnhancedOrProcessedGoods.ResetBindings(false);
                this.Refresh();
            }
        }
    }
}
