/*
 * Edits the package type and count of a caller-owned packaging object in place. The combo and
 * spinner write through bsPackaging straight into Data while the user edits. When an existing
 * record is opened, its fields are copied first so that Storno can roll Data back. A new record
 * keeps whatever was entered. Closing the form removes its event handlers and bindings.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormPackaging : DevExpress.XtraEditors.XtraForm
    {
        readonly Ciselniky _cis;
        readonly packaging _backupData;
        readonly bool _isNew;

        public packaging Data { get; set; }
        readonly BindingSource bsPackaging = new BindingSource { DataSource = typeof(packaging) };

        public FormPackaging( packaging data, Ciselniky cis, bool isNew = true )
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            bsPackaging.DataSource = Data;

            // The copy also includes shippingMarks, which this form has no control for, so
            // cancelling writes back the same value.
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

            // The combo's source and columns are set before its SelectedValue binding, so the
            // bound code can be matched to a loaded row.
            BindCombos();
            BindData();
            BindEvents();

            this.senumberOfPackages.Properties.MaxLength = 8;
        }

        private void BindEvents()
        {
            this.btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            gctypeOfPackages.DataBindings.Add(new Binding( "SelectedValue", bsPackaging, "typeOfPackages", true,
                DataSourceUpdateMode.OnPropertyChanged ) );

            // Passes the range 0 to 99999999 and a length of 8, matching the MaxLength set in the
            // constructor. The callback assigns each new value directly to Data.numberOfPackages.
            senumberOfPackages.BindAndConfigure( 0, 99999999, 8, bsPackaging, "numberOfPackages",
                newValue => Data.numberOfPackages = newValue );
        }

        private void BindCombos()
        {
            this.gctypeOfPackages.DropDownWidth = 500;
            gctypeOfPackages.AddColumn( "BALENI", 50, "Kód" );
            gctypeOfPackages.AddColumn( "POPIS", 450, "Popis" );
            gctypeOfPackages.DataSource = _cis.Tables[ "baleni" ];
            gctypeOfPackages.DisplayMember = "BALENI";
            gctypeOfPackages.ValueMember = "BALENI";
            gctypeOfPackages.Properties.MaxLength = 2;
        }

        private void btStorno_Click( object sender, EventArgs e )
        {
            // A new record has no copy, so cancelling leaves the entered values in Data for the
            // caller to discard.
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
