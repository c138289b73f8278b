/*
 * Edits a house consignment object in place through WinForms data bindings: the transport document
 * type combo and the reference number text box write straight into Data, and the previous-document
 * list is handed to a child control as the same list instance. For an existing item the
 * constructor snapshots the values first. Pressing Storno, or Escape, which the form routes to
 * that button, copies the snapshot back into Data, so cancelling leaves the caller's object as it
 * was. Uložit only closes the dialog with OK, because Data already holds the edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public partial class FormHouseConsignment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deep copy of the starting values; it stays null when the form edits a new item.
        /// </summary>
        private PostLine.DataEF.Models.DovozPN.houseConsignment _backupData;
        private Ciselniky _cis;
        private bool _isNew;

        public FormHouseConsignment(PostLine.DataEF.Models.DovozPN.houseConsignment data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;

            Data = data;
            _isNew = isNew;

            // The snapshot is taken before InitializeComponent and the bindings, so no bound
            // control can have written into Data yet.
            if (!isNew)
            {
                BackupOriginalData(data);
            }

            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();

            // Set after InitializeComponent, so it replaces the designer's limit of 100; placed
            // earlier, the designer value would overwrite it.
            teTransportDocument_referenceNumber.Properties.MaxLength = 70;

        }

        private void BindCombos()
        {
            gcTransportDocument_type.DropDownWidth = 210;
            gcTransportDocument_type.AddColumn("TYPTRDOK", 50, "Kód");
            gcTransportDocument_type.AddColumn("POPIS", 150, "Popis");
            // The combo lists rows of the cs_TYPTRDOK code table and stores the TYPTRDOK code
            // itself in Data.transportDocument_type.
            gcTransportDocument_type.DataSource = _cis.Tables["cs_TYPTRDOK"];
            gcTransportDocument_type.DisplayMember = "TYPTRDOK";
            gcTransportDocument_type.ValueMember = "TYPTRDOK";
            gcTransportDocument_type.Properties.MaxLength = 4;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            UndoData();
        }

        private void BindData()
        {
            ucPreviousDocument.Ciselniky = _cis;
            // An empty list is created so that the child control and UndoData, which calls Clear
            // on it, always get a non-null list.
            if (Data.previousDocument == null)
            {
                Data.previousDocument = new List<PostLine.DataEF.Models.DovozPN.previousDocument>();
            }

            ucPreviousDocument.previousDocument = Data.previousDocument;

            // OnPropertyChanged writes the chosen code into Data as soon as the selection changes;
            // the text box binding below uses the default mode and writes when the control
            // validates.
            gcTransportDocument_type.DataBindings.Add("SelectedValue", Data, "transportDocument_type", true, DataSourceUpdateMode.OnPropertyChanged);
            teTransportDocument_referenceNumber.DataBindings.Add("Text", Data, "transportDocument_referenceNumber");

        }

        void BackupOriginalData(PostLine.DataEF.Models.DovozPN.houseConsignment data)
        {
            _backupData = new PostLine.DataEF.Models.DovozPN.houseConsignment();
            _backupData.sequenceNumber = data.sequenceNumber;
            _backupData.transportDocument_referenceNumber = data.transportDocument_referenceNumber;
            _backupData.transportDocument_type = data.transportDocument_type;
            // Copies the list and its items, so edits made inside an existing previous
            // document do not change the backup.
            _backupData.previousDocument = data.previousDocument?.Select(p => new PostLine.DataEF.Models.DovozPN.previousDocument()
            {
                sequenceNumber = p.sequenceNumber,
                type = p.type,
                referenceNumber = p.referenceNumber,
                goodsItemNumber = p.goodsItemNumber
            }).ToList();
        }

        /// <summary>
        /// Restores Data from _backupData field by field and keeps the Data object itself, so
        /// existing bindings and references stay valid.
        /// </summary>
        void UndoData()
        {
            if (_isNew)
            {
                // A new item has no backup, so its edits are left on Data.
                return;
            }

            Data.sequenceNumber = _backupData.sequenceNumber;
            Data.transportDocument_referenceNumber = _backupData.transportDocument_referenceNumber;
            Data.transportDocument_type = _backupData.transportDocument_type;
            // The same list instance is refilled rather than replaced, because ucPreviousDocument
            // holds a reference to it. Each item is copied again so Data never shares objects with
            // the backup, and a null backup list restores as an empty list.
            Data.previousDocument.Clear();
            foreach (var previousDocument in _backupData.previousDocument ?? new List<PostLine.DataEF.Models.DovozPN.previousDocument>())
            {
                Data.previousDocument.Add(new PostLine.DataEF.Models.DovozPN.previousDocument()
                {
                    sequenceNumber = previousDocument.sequenceNumber,
                    type = previousDocument.type,
                    referenceNumber = previousDocument.referenceNumber,
                    goodsItemNumber = previousDocument.goodsItemNumber
                });
            }



        }


        public PostLine.DataEF.Models.DovozPN.houseConsignment Data { get; set; }
    }
}
