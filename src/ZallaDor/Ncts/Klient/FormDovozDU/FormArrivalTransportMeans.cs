/*
 * Edits one arrivalTransportMeans record: the constructor keeps the passed object, copies its
 * three fields when editing an existing record, binds the object through a BindingSource to the
 * identification-type combo and the number box, and wires the cancel and close handlers. The combo
 * lists codes from the cs_typidezd_d table. Storno writes the copied values back, and closing
 * calls the unbind helpers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU {
    public partial class FormArrivalTransportMeans : XtraForm {
        private PostLineContext _dc;
        private Ciselniky _cis;
        private arrivalTransportMeans _backupData;
        private bool _isNew;

        public arrivalTransportMeans Data {
            get;
            set;
        }

        private BindingSource bsArrivalTransportMeans = new BindingSource {
            DataSource = typeof(arrivalTransportMeans)
        };

        public FormArrivalTransportMeans(arrivalTransportMeans data, Ciselniky cis, PostLineContext dc, bool isNew = true) {
            _dc = dc;
            _cis = cis;
            Data = data;
            _isNew = isNew;
            // Only an existing record gets a backup, so Storno on a new record restores nothing.
            if (!_isNew) {
                _backupData = new arrivalTransportMeans {
                    sequenceNumber = data.sequenceNumber,
                    typeOfIdentification = data.typeOfIdentification,
                    identificationNumber = data.identificationNumber,
                };
            }
            bsArrivalTransportMeans.DataSource = Data;

            // The controls must exist before BindCombos, BindData and BindEvents touch them.
            InitializeComponent();

            BindCombos();
            BindData();
            BindEvents();

            // Overrides the designer's MaxLength of 100, so the number is capped at 35 characters.
            teidentificationNumber.Properties.MaxLength = 35;
        }

        private void BindEvents() {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }

        private void BindData() {
            // OnPropertyChanged writes the chosen code into Data as soon as the selection changes.
            // The text box binding uses the default mode, which writes on validation.
            gctypeOfIdentification.DataBindings.Add("SelectedValue", bsArrivalTransportMeans, nameof(arrivalTransportMeans.typeOfIdentification), true, DataSourceUpdateMode.OnPropertyChanged);
            teidentificationNumber.DataBindings.Add("Text", bsArrivalTransportMeans, nameof(arrivalTransportMeans.identificationNumber));

        }

        private void BindCombos() {
            gctypeOfIdentification.DropDownWidth = 210;
            gctypeOfIdentification.AddColumn("TYPIDEZD_D", 50, "Kód");
            gctypeOfIdentification.AddColumn("POPIS", 150, "Popis");
            gctypeOfIdentification.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_typidezd_d"], new[] { "POPIS", "TYPIDEZD_D" });
            // Display and value are the same column, so the combo both shows and stores the code.
            gctypeOfIdentification.DisplayMember = "TYPIDEZD_D";
            gctypeOfIdentification.ValueMember = "TYPIDEZD_D";
            gctypeOfIdentification.Properties.MaxLength = 2;
        }

        private void btStorno_Click(object sender, EventArgs e) {
            if (_isNew) {
                return;
            }
            // The bindings have already written edits into the object the caller passed in, so it
            // is restored in place.
            Data.sequenceNumber = _backupData.sequenceNumber;
            Data.typeOfIdentification = _backupData.typeOfIdentification;
            Data.identificationNumber = _backupData.identificationNumber;
        }

        private void Form_Closed(object sender, EventArgs e) {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
    }
}
