/*
 * Edits one packaging record in place. The caller's object is bound through a BindingSource to a
 * package-type combo, a count spinner and a shipping-marks memo, so edits reach Data while they
 * are made. For an existing record the constructor keeps a copy of the three fields, and the
 * Storno handler copies them back to undo the live edits. For a new record nothing is restored.
 * Closing the form detaches its events and bindings.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDataItem_Packaging : DevExpress.XtraEditors.XtraForm
    {
        readonly Ciselniky _cis;
        readonly packaging _backupData;
        readonly bool _isNew;

        public packaging Data { get; set; }
        readonly BindingSource bsPackaging = new BindingSource { DataSource = typeof(packaging) };

        public FormDataItem_Packaging( packaging data, Ciselniky cis, bool isNew = true )
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            bsPackaging.DataSource = Data;

            // The copy is taken before any control is bound, so it holds the values as passed in
            // rather than values written back by the bindings.
            if (!_isNew)
            {
                _backupData = new packaging
                {
                    typeOfPackages = data.typeOfPackages,
                    numberOfPackages = data.numberOfPackages,
                    shippingMarks = data.shippingMarks
                };
            }

            InitializeComponent();

            BindCombos();
            BindData();
            BindEvents();

            // Replaces the designer's limit of 100. This has to run after InitializeComponent,
            // which would otherwise set the limit back.
            this.senumberOfPackages.Properties.MaxLength = 8;
            this.meshippingMarks.Properties.MaxLength = 512;
        }

        private void BindEvents()
        {
            this.btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            // OnPropertyChanged writes the picked code to Data as soon as the selection changes,
            // not only when focus leaves the combo.
            gctypeOfPackages.DataBindings.Add( new Binding( "SelectedValue", bsPackaging, "typeOfPackages", true,
                DataSourceUpdateMode.OnPropertyChanged ) );

            senumberOfPackages.BindAndConfigure( 0, 99999999, 8, bsPackaging, "numberOfPackages",
                newValue => Data.numberOfPackages = newValue );

            meshippingMarks.DataBindings.Add( "Text", bsPackaging, "shippingMarks" );
        }

        private void BindCombos()
        {
            this.gctypeOfPackages.DropDownWidth = 500;
            gctypeOfPackages.AddColumn( "BALENI", 50, "Kód" );
            gctypeOfPackages.AddColumn( "POPIS", 450, "Popis" );
            // Display and value both use the BALENI column, so typeOfPackages stores the code
            // itself, limited to two characters.
            gctypeOfPackages.DataSource = _cis.Tables[ "baleni" ];
            gctypeOfPackages.DisplayMember = "BALENI";
            gctypeOfPackages.ValueMember = "BALENI";
            gctypeOfPackages.Properties.MaxLength = 2;
        }

        private void btStorno_Click( object sender, EventArgs e )
        {
            if (_isNew)
            {
                return;
            }

            Data.typeOfPackages = _backupData.typeOfPackages;
            Data.numberOfPackages = _backupData.numberOfPackages;
            Data.shippingMarks = _backupData.shippingMarks;
        }

        private void Form_Closed( object sender, EventArgs e )
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
    }
}
