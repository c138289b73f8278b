/*
 * Shows a fixed-size dialog that edits one RequestedDocuments record in place: kind, qualifier,
 * reference number, description and attached document images. The constructor snapshots the four
 * scalar fields when an existing record is edited. It then builds the controls and binds them
 * through a BindingSource straight to the caller's object. Cancelling copies the snapshot back,
 * and closing the form releases its event handlers and bindings.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace meltaRex.UserControls
{
    public class FormRequestedDocuments : XtraForm
    {
        // ReSharper disable InconsistentNaming
       
        private readonly Ciselniky _cis;

        /// <summary>
        /// The caller's own object: the bindings write edits into it directly, so it changes even
        /// before the dialog returns.
        /// </summary>
        public RequestedDocuments Data { get; set; }
        /// <summary>
        /// Null for new records; for existing ones it holds only the four scalar fields, so
        /// cancelling never restores DocumentsImage.
        /// </summary>
        private RequestedDocuments _backupData;
        /// <summary>
        /// Created once per form and passed to the image control in BindData.
        /// </summary>
        private PostLineContext formDataContext = Queries.GetNewDbContext();
        private bool _isNew;

        private BindingSource bsRequestedDocuments = new BindingSource { DataSource = typeof(RequestedDocuments) };
        private BindingSource bsDocumentImages = new BindingSource { DataSource = typeof(DocumentsImage) };
        /// <summary>
        /// May be null; it is passed unchanged to the image control.
        /// </summary>
        private Dictionary<DocumentsImage, DocumentFileInfo> _fileInfos;

        private IContainer components;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TablePanel tablePanel1;
        private TablePanel tablePanel2;
        private TextEdit tereferenceNumber;
        private LabelControl labelControl5;
        private GridCombo gctype;
        private GridView gridView2;
        private LabelControl labelControl1;
        private GridCombo gcccQualifier;
        private GridView gridView1;
        private LabelControl labelControl2;
        private MemoEdit medescription;
        private LabelControl labelControl3;
        private DocumentsImageControl ucdocumentsImage;

        public FormRequestedDocuments(RequestedDocuments data, Ciselniky cis, bool isNew = true, Dictionary<DocumentsImage, DocumentFileInfo> fileInfos = null)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            _fileInfos = fileInfos;

            if (!_isNew)
            {
                _backupData = new RequestedDocuments()
                {
                    type = Data.type,
                    ccQualifier = Data.ccQualifier,
                    referenceNumber = Data.referenceNumber,
                    description = Data.description,
                };
            }

            bsRequestedDocuments.DataSource = Data;

            // The controls must exist before BindCombos, BindData and BindEvents touch them.
            InitializeComponent();
            
            gcccQualifier.Properties.CharacterCasing = CharacterCasing.Upper;
            
            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }

        private void BindData()
        {
            // OnPropertyChanged writes a combo selection into Data at once, while the two text
            // bindings below keep the default update mode.
            gctype.DataBindings.Add("SelectedValue", bsRequestedDocuments, nameof(RequestedDocuments.type), true, DataSourceUpdateMode.OnPropertyChanged);
            gcccQualifier.DataBindings.Add("SelectedValue", bsRequestedDocuments, nameof(RequestedDocuments.ccQualifier), true, DataSourceUpdateMode.OnPropertyChanged);
            tereferenceNumber.DataBindings.Add("Text", bsRequestedDocuments, nameof(RequestedDocuments.referenceNumber));
            medescription.DataBindings.Add("Text", bsRequestedDocuments, nameof(RequestedDocuments.description));

            // Gives the image control a non-null list that is Data's own collection, so added
            // images land in the record.
            Data.DocumentsImage = Data.DocumentsImage ?? new List<DocumentsImage>();
            ucdocumentsImage.Ciselniky = _cis;
            ucdocumentsImage.DataContext = formDataContext;
            ucdocumentsImage.FileInfos = _fileInfos;
            ucdocumentsImage.Items = Data.DocumentsImage;
        }

        private void BindCombos()
        {
            gctype.DropDownWidth = 450;
            gctype.AddColumn("DRUPODKL_A", 50, "Kód");
            gctype.AddColumn("POPIS", 400, "Popis");
            gctype.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_drupodkl_a"], new[] { "POPIS", "DRUPODKL_A" });
            // The code column is both shown and stored, and the 4-character limit matches it.
            gctype.DisplayMember = "DRUPODKL_A";
            gctype.ValueMember = "DRUPODKL_A";
            gctype.Properties.MaxLength = 4;

            gcccQualifier.DropDownWidth = 260;
            gcccQualifier.AddColumn("ZEMEEU", 60, "Kód");
            gcccQualifier.AddColumn("POPIS", 200, "Popis");
            gcccQualifier.DataSource = _cis.Tables["cs_zemeeu"];
            gcccQualifier.DisplayMember = "ZEMEEU";
            gcccQualifier.ValueMember = "ZEMEEU";
            // Together with the upper-case casing set in the constructor, this limits input to two
            // upper-case characters.
            gcccQualifier.Properties.MaxLength = 2;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // New records have no snapshot, so nothing is restored.
            if(_isNew)
                return;

            Data.type = _backupData.type;
            Data.ccQualifier = _backupData.ccQualifier;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.description = _backupData.description;
        }
        
        /// <summary>
        /// Runs for both buttons, because each one closes the dialog through its DialogResult.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the form closes only through the two buttons. Enter triggers
        /// btUlozit (OK), and Escape clicks btStorno (Cancel), which also runs the restore in
        /// btStorno_Click.
        /// </summary>
        private void InitializeComponent()
        {
            btStorno = new SimpleButton();
            btUlozit = new SimpleButton();
            tablePanel1 = new TablePanel();
            tablePanel2 = new TablePanel();
            ucdocumentsImage = new DocumentsImageControl();
            medescription = new MemoEdit();
            tereferenceNumber = new TextEdit();
            labelControl5 = new LabelControl();
            gctype = new GridCombo();
            gridView2 = new GridView();
            labelControl1 = new LabelControl();
            gcccQualifier = new GridCombo();
            gridView1 = new GridView();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            ((ISupportInitialize)medescription.Properties).BeginInit();
            ((ISupportInitialize)tereferenceNumber.Properties).BeginInit();
            ((ISupportInitialize)gctype.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)gcccQualifier.Properties).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // btStorno
            // 
            tablePanel1.SetColumn(btStorno, 2);
            btStorno.DialogResult = DialogResult.Cancel;
            btStorno.Dock = DockStyle.Fill;
            btStorno.Location = new Point(262, 376);
            btStorno.Margin = new Padding(2, 6, 2, 6);
            btStorno.Name = "btStorno";
            tablePanel1.SetRow(btStorno, 1);
            btStorno.Size = new Size(61, 24);
            btStorno.TabIndex = 100;
            btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            tablePanel1.SetColumn(btUlozit, 1);
            btUlozit.DialogResult = DialogResult.OK;
            btUlozit.Dock = DockStyle.Fill;
            btUlozit.Location = new Point(197, 376);
            btUlozit.Margin = new Padding(2, 6, 2, 6);
            btUlozit.Name = "btUlozit";
            tablePanel1.SetRow(btUlozit, 1);
            btUlozit.Size = new Size(61, 24);
            btUlozit.TabIndex = 99;
            btUlozit.Text = "Uložit";
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new TablePanelColumn[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 55F),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 22F),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 22F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 1F)
            });
            tablePanel1.Controls.Add(tablePanel2);
            tablePanel1.Controls.Add(btStorno);
            tablePanel1.Controls.Add(btUlozit);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Margin = new Padding(2, 3, 2, 3);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[]
            {
                new TablePanelRow(TablePanelEntityStyle.Relative, 37.8F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 15.5F)
            });
            tablePanel1.Size = new Size(329, 406);
            tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            tablePanel1.SetColumn(tablePanel2, 0);
            tablePanel2.Columns.AddRange(new TablePanelColumn[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 22.68F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 6.68F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 20F)
            });
            tablePanel1.SetColumnSpan(tablePanel2, 4);
            tablePanel2.Controls.Add(ucdocumentsImage);
            tablePanel2.Controls.Add(medescription);
            tablePanel2.Controls.Add(tereferenceNumber);
            tablePanel2.Controls.Add(labelControl5);
            tablePanel2.Controls.Add(gctype);
            tablePanel2.Controls.Add(labelControl1);
            tablePanel2.Controls.Add(gcccQualifier);
            tablePanel2.Controls.Add(labelControl2);
            tablePanel2.Controls.Add(labelControl3);
            tablePanel2.Dock = DockStyle.Fill;
            tablePanel2.Location = new Point(2, 3);
            tablePanel2.Margin = new Padding(2, 3, 2, 3);
            tablePanel2.Name = "tablePanel2";
            tablePanel1.SetRow(tablePanel2, 0);
            tablePanel2.Rows.AddRange(new TablePanelRow[]
            {
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 26F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 26F)
            });
            tablePanel2.Size = new Size(325, 364);
            tablePanel2.TabIndex = 0;
            // 
            // ucdocumentsImage
            // 
            ucdocumentsImage.CheckBoxChecked = false;
            ucdocumentsImage.CheckBoxState = CheckBoxState.Hidden;
            ucdocumentsImage.CheckBoxText = "Celý dokad";
            ucdocumentsImage.Ciselniky = null;
            tablePanel2.SetColumn(ucdocumentsImage, 0);
            tablePanel2.SetColumnSpan(ucdocumentsImage, 4);
            ucdocumentsImage.ContentEnabled = true;
            ucdocumentsImage.DataContext = null;
            ucdocumentsImage.HeaderExpandedText = null;
            ucdocumentsImage.HeaderText = "KOPIE DOKUMENTŮ";
            ucdocumentsImage.Items = null;
            ucdocumentsImage.Location = new Point(2, 238);
            ucdocumentsImage.Margin = new Padding(2, 3, 2, 3);
            ucdocumentsImage.MaxItemsCount = 9;
            ucdocumentsImage.Name = "ucdocumentsImage";
            tablePanel2.SetRow(ucdocumentsImage, 5);
            ucdocumentsImage.ServerConnection = null;
            ucdocumentsImage.Size = new Size(321, 123);
            ucdocumentsImage.TabIndex = 221;
            ucdocumentsImage.UzivatelskeCiselniky = null;
            // 
            // medescription
            // 
            tablePanel2.SetColumn(medescription, 0);
            tablePanel2.SetColumnSpan(medescription, 4);
            medescription.Dock = DockStyle.Fill;
            medescription.Location = new Point(2, 109);
            medescription.Margin = new Padding(2, 3, 2, 3);
            medescription.Name = "medescription";
            medescription.Properties.MaxLength = 512;
            tablePanel2.SetRow(medescription, 4);
            medescription.Size = new Size(321, 123);
            medescription.TabIndex = 16;
            // 
            // tereferenceNumber
            // 
            tablePanel2.SetColumn(tereferenceNumber, 1);
            tablePanel2.SetColumnSpan(tereferenceNumber, 3);
            tereferenceNumber.EditValue = "";
            tereferenceNumber.Location = new Point(166, 58);
            tereferenceNumber.Margin = new Padding(2, 3, 2, 3);
            tereferenceNumber.Name = "tereferenceNumber";
            tereferenceNumber.Properties.MaxLength = 70;
            tablePanel2.SetRow(tereferenceNumber, 2);
            tereferenceNumber.Size = new Size(157, 20);
            tereferenceNumber.TabIndex = 6;
            // 
            // labelControl5
            // 
            tablePanel2.SetColumn(labelControl5, 0);
            labelControl5.ImeMode = ImeMode.Disable;
            labelControl5.Location = new Point(4, 9);
            labelControl5.Margin = new Padding(4, 9, 4, 6);
            labelControl5.Name = "labelControl5";
            tablePanel2.SetRow(labelControl5, 0);
            labelControl5.Size = new Size(23, 13);
            labelControl5.TabIndex = 220;
            labelControl5.Text = "Druh";
            // 
            // gctype
            // 
            tablePanel2.SetColumn(gctype, 1);
            gctype.DataSource = null;
            gctype.DisplayMember = "";
            gctype.DropDownHeight = 0;
            gctype.DropDownWidth = 0;
            gctype.Location = new Point(166, 6);
            gctype.Margin = new Padding(2, 6, 2, 3);
            gctype.Name = "gctype";
            gctype.Properties.AllowMouseWheel = false;
            gctype.Properties.AllowNullInput = DefaultBoolean.True;
            gctype.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gctype.Properties.MaxLength = 4;
            gctype.Properties.NullText = "";
            gctype.Properties.PopupView = gridView2;
            gctype.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            tablePanel2.SetRow(gctype, 0);
            gctype.SelectedValue = null;
            gctype.Size = new Size(70, 20);
            gctype.TabIndex = 2;
            gctype.ValueMember = "";
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            tablePanel2.SetColumn(labelControl1, 0);
            labelControl1.ImeMode = ImeMode.Disable;
            labelControl1.Location = new Point(4, 35);
            labelControl1.Margin = new Padding(4, 6, 4, 6);
            labelControl1.Name = "labelControl1";
            tablePanel2.SetRow(labelControl1, 1);
            labelControl1.Size = new Size(53, 13);
            labelControl1.TabIndex = 220;
            labelControl1.Text = "Kvalifikátor";
            // 
            // gcccQualifier
            // 
            tablePanel2.SetColumn(gcccQualifier, 1);
            gcccQualifier.DataSource = null;
            gcccQualifier.DisplayMember = "";
            gcccQualifier.DropDownHeight = 0;
            gcccQualifier.DropDownWidth = 0;
            gcccQualifier.Location = new Point(166, 32);
            gcccQualifier.Margin = new Padding(2, 3, 2, 3);
            gcccQualifier.Name = "gcccQualifier";
            gcccQualifier.Properties.AllowMouseWheel = false;
            gcccQualifier.Properties.AllowNullInput = DefaultBoolean.True;
            gcccQualifier.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gcccQualifier.Properties.MaxLength = 2;
            gcccQualifier.Properties.NullText = "";
            gcccQualifier.Properties.PopupView = gridView1;
            gcccQualifier.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            tablePanel2.SetRow(gcccQualifier, 1);
            gcccQualifier.SelectedValue = null;
            gcccQualifier.Size = new Size(70, 20);
            gcccQualifier.TabIndex = 4;
            gcccQualifier.ValueMember = "";
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            tablePanel2.SetColumn(labelControl2, 0);
            labelControl2.ImeMode = ImeMode.Disable;
            labelControl2.Location = new Point(4, 61);
            labelControl2.Margin = new Padding(4, 6, 4, 6);
            labelControl2.Name = "labelControl2";
            tablePanel2.SetRow(labelControl2, 2);
            labelControl2.Size = new Size(75, 13);
            labelControl2.TabIndex = 220;
            labelControl2.Text = "Referenční číslo";
            // 
            // labelControl3
            // 
            tablePanel2.SetColumn(labelControl3, 0);
            labelControl3.ImeMode = ImeMode.Disable;
            labelControl3.Location = new Point(4, 87);
            labelControl3.Margin = new Padding(4, 6, 4, 6);
            labelControl3.Name = "labelControl3";
            tablePanel2.SetRow(labelControl3, 3);
            labelControl3.Size = new Size(25, 13);
            labelControl3.TabIndex = 220;
            labelControl3.Text = "Popis";
            // 
            // FormRequestedDocuments
            // 
            AcceptButton = btUlozit;
            AutoScaleDimensions = new SizeF(5F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btStorno;
            ClientSize = new Size(329, 406);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(2, 3, 2, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormRequestedDocuments";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "POŽADOVANÉ DOKUMENTY";
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ((ISupportInitialize)medescription.Properties).EndInit();
            ((ISupportInitialize)tereferenceNumber.Properties).EndInit();
            ((ISupportInitialize)gctype.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)gcccQualifier.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
