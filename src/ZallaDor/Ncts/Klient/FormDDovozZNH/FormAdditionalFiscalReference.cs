/*
 * Three modal dialogs edit items in place: an additional tax reference, a special note and a
 * packaging count. Each constructor stores the object and snapshots its fields when isNew is
 * false. It then calls InitializeComponent, BindCombos, BindData and BindEvents in that order,
 * because the binding steps use controls that InitializeComponent creates. Combos take their rows
 * from named tables in the Ciselniky passed in. While a dialog is open its editors write into the
 * caller's object; Storno copies the snapshot back for existing items, and Closed detaches
 * bindings and handlers.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.NctsCis;
using ZallaDor.Ncts.Klient.Forms.NctsDataBindings;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.Ncts.Klient.Frm;

#endregion

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    /// <summary>
    /// Dialog for one extra tax reference (role and VAT number). Edits write straight into Data, so
    /// the caller's object already holds the changes while the dialog is open.
    /// </summary>
    public class FormAdditionalFiscalReference : XtraForm
    {
        private Ciselniky _cis;
        private AdditionalFiscalReference _backupData;
        /// <summary>
        /// _isNew decides both whether a snapshot exists and whether Storno restores anything; when
        /// it is false, _backupData is set.
        /// </summary>
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl5;
        private GridCombo gcRole;
        private GridView gridView2;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TextEdit teVATIdentificationNumber;

        public AdditionalFiscalReference Data { get; set; }

        /// <summary>
        /// Pass isNew false for an entry that already exists, so that Cancel can put its earlier
        /// values back.
        /// </summary>
        public FormAdditionalFiscalReference(AdditionalFiscalReference data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The snapshot is taken before any binding is made, so it holds the values exactly as
            // they were passed in. New entries get no snapshot, and Cancel leaves them as edited,
            // so the caller has to drop them itself.
            if (!_isNew)
            {
                _backupData = new AdditionalFiscalReference()
                {
                    role = data.role,
                    VATIdentificationNumber = data.VATIdentificationNumber
                };
            }

            InitializeComponent();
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
            // OnPropertyChanged pushes each pick into Data at once rather than on validation,
            // which is why Cancel has to restore the old values.
            gcRole.DataBindings.Add("SelectedValue", Data, "role", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // This overload is called without an update mode, so it keeps the default
            // OnValidation. The VAT number therefore reaches Data when the editor validates, later
            // than role picks do.
            teVATIdentificationNumber.DataBindings.Add("Text", Data, "VATIdentificationNumber");
        }

        private void BindCombos()
        {
            gcRole.DropDownWidth = 650;
            // The column widths 50 and 600 add up to the 650-pixel drop-down width set above, so
            // the popup fits both columns.
            gcRole.AddColumn("ROLEDIC", 50, "Role");
            gcRole.AddColumn("POPIS", 600, "Popis");
            gcRole.DataSource = _cis.Tables["cs_roledic"];
            // DisplayMember and ValueMember are both ROLEDIC, so the code shown in the box is also
            // the value stored in Data.role.
            gcRole.DisplayMember = "ROLEDIC";
            gcRole.ValueMember = "ROLEDIC";
            // Runs after InitializeComponent, so this length replaces the 3 set in the designer.
            gcRole.Properties.MaxLength = 17;
        }
        #region events
        

        /// <summary>
        /// Also runs for Escape, because this button is the form's CancelButton. It copies the
        /// snapshot back over the live, bound object.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            // Returning for new entries also keeps the null _backupData from being read.
            if (_isNew)
                return;
            // Every field this dialog binds is copied back here; a field bound later but left out
            // of this method would keep its edited value after Storno.
            Data.role = _backupData.role;
            Data.VATIdentificationNumber = _backupData.VATIdentificationNumber;
        }

        /// <summary>
        /// Removes the bindings and handlers so the closed form no longer writes into Data.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
        #endregion events

        /// <summary>
        /// components is disposed only when disposing is true, that is, from Dispose() rather than
        /// from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer values for gcRole, such as DropDownWidth 0, a null DataSource and empty
        /// members, are replaced when BindCombos runs. AllowNullInput with an empty NullText lets
        /// the role be cleared and shown blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.gcRole = new GridCombo();
            this.gridView2 = new GridView();
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.teVATIdentificationNumber = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVATIdentificationNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(21, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Role";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(103, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikační číslo VAT";
            // 
            // gcRole
            // 
            this.gcRole.DataSource = null;
            this.gcRole.DisplayMember = "";
            this.gcRole.DropDownWidth = 0;
            this.gcRole.Location = new System.Drawing.Point(158, 12);
            this.gcRole.Name = "gcRole";
            this.gcRole.Properties.AllowMouseWheel = false;
            this.gcRole.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcRole.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gcRole.Properties.MaxLength = 3;
            this.gcRole.Properties.NullText = "";
            this.gcRole.Properties.PopupView = this.gridView2;
            this.gcRole.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.gcRole.SelectedValue = null;
            this.gcRole.Size = new System.Drawing.Size(70, 20);
            this.gcRole.TabIndex = 0;
            this.gcRole.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 75);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 75);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // teVATIdentificationNumber
            // 
            this.teVATIdentificationNumber.EditValue = "";
            this.teVATIdentificationNumber.Location = new System.Drawing.Point(158, 38);
            this.teVATIdentificationNumber.Name = "teVATIdentificationNumber";
            this.teVATIdentificationNumber.Properties.MaxLength = 17;
            this.teVATIdentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teVATIdentificationNumber.Size = new System.Drawing.Size(225, 20);
            this.teVATIdentificationNumber.TabIndex = 223;
            // 
            // FormAdditionalFiscalReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(395, 111);
            this.ControlBox = false;
            this.Controls.Add(this.teVATIdentificationNumber);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcRole);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalFiscalReference";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            ((System.ComponentModel.ISupportInitialize)(this.gcRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVATIdentificationNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Dialog for one special note (code and text). It uses the same live editing and
    /// Cancel-restore rules as the tax reference dialog.
    /// </summary>
    public class FormAdditionalInformation : XtraForm
    {
        private Ciselniky _cis;
        private AdditionalInformation _backupData;
        /// <summary>
        /// As in the tax reference dialog, _isNew controls both the snapshot and the Storno
        /// restore.
        /// </summary>
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl5;
        private GridCombo gcCode;
        private GridView gridView2;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private MemoEdit teText;

        public AdditionalInformation Data { get; set; }

        public FormAdditionalInformation(AdditionalInformation data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The snapshot is taken before binding. Only existing entries get one, so Cancel on a
            // new note keeps whatever was typed.
            if (!_isNew)
            {
                _backupData = new AdditionalInformation()
                {
                    code = data.code,
                    text = data.text
                };
            }

            // This must come before BindCombos and BindData, which use gcCode and teText, both
            // created here.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            // Set again after binding, so the 512-character limit holds whatever the designer
            // says.
            teText.Properties.MaxLength = 512;
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }


        private void BindData()
        {
            // OnPropertyChanged sends each code pick into Data at once, which is why Storno
            // restores code as well as text.
            gcCode.DataBindings.Add("SelectedValue", Data, "code", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teText.DataBindings.Add("Text", Data, "Text");
        }

        private void BindCombos()
        {
            gcCode.DropDownWidth = 450;
            // The column widths 50 and 400 fill the 450-pixel drop-down exactly, and ZVLZAZ3_A
            // serves as both the shown and the stored value.
            gcCode.AddColumn("ZVLZAZ3_A", 50, "Kód");
            gcCode.AddColumn("POPIS", 400, "Popis");
            gcCode.DataSource = _cis.Tables["cs_zvlzaz3_a"];
            gcCode.DisplayMember = "ZVLZAZ3_A";
            gcCode.ValueMember = "ZVLZAZ3_A";
            // Replaces the designer's limit of 5, because this runs after InitializeComponent.
            gcCode.Properties.MaxLength = 17;
        }
        #region events


        /// <summary>
        /// Copies the snapshot back over the bound object. New notes are left as they are.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            // New notes have no _backupData, so returning here also avoids reading a null
            // snapshot.
            if (_isNew)
                return;
            Data.code = _backupData.code;
            Data.text = _backupData.text;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
        #endregion events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// teText is a 265 by 100 MemoEdit, which is why the buttons sit lower, at y 151, and the
        /// client area is taller than in the tax reference dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.gcCode = new GridCombo();
            this.gridView2 = new GridView();
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.teText = new MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(18, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Kód";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Text";
            // 
            // gcCode
            // 
            this.gcCode.DataSource = null;
            this.gcCode.DisplayMember = "";
            this.gcCode.DropDownWidth = 0;
            this.gcCode.Location = new System.Drawing.Point(118, 12);
            this.gcCode.Name = "gcCode";
            this.gcCode.Properties.AllowMouseWheel = false;
            this.gcCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCode.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gcCode.Properties.MaxLength = 5;
            this.gcCode.Properties.NullText = "";
            this.gcCode.Properties.PopupView = this.gridView2;
            this.gcCode.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.gcCode.SelectedValue = null;
            this.gcCode.Size = new System.Drawing.Size(70, 20);
            this.gcCode.TabIndex = 0;
            this.gcCode.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 151);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 151);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // teText
            // 
            this.teText.Location = new System.Drawing.Point(118, 39);
            this.teText.Name = "teText";
            this.teText.Properties.MaxLength = 512;
            this.teText.Size = new System.Drawing.Size(265, 100);
            this.teText.TabIndex = 223;
            // 
            // FormAdditionalInformation
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(395, 187);
            this.ControlBox = false;
            this.Controls.Add(this.teText);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcCode);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalInformation";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ZVLÁŠTNÍ ZÁZNAMY";
            ((System.ComponentModel.ISupportInitialize)(this.gcCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Dialog for the packaging count. The count is written into Data through a callback rather
    /// than through plain two-way binding.
    /// </summary>
    public class FormPackaging : XtraForm
    {
        private Ciselniky _cis;
        private Packaging _backupData;
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private LabelControl labelControl5;
        private SpinEdit senumberOfPackages;

        public Packaging Data { get; set; }
        /// <summary>
        /// Created with the type only. The constructor then points it at the actual Packaging
        /// instance before the editor is bound.
        /// </summary>
        System.Windows.Forms.BindingSource bsPackaging = new System.Windows.Forms.BindingSource() { DataSource = typeof(Packaging)};

        public FormPackaging(Packaging data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            // Pointing the binding source at this instance instead of the Packaging type, before
            // BindData runs, makes the spin editor show and edit Data's own count.
            bsPackaging.DataSource = Data;
            _isNew = isNew;

            // Only the count is kept, because it is the one field this dialog edits.
            if (!_isNew)
            {
                _backupData = new Packaging()
                {
                    numberOfPackages = data.numberOfPackages
                };
            }

            // InitializeComponent creates senumberOfPackages, which BindData then configures, so
            // these two calls cannot be swapped.
            InitializeComponent();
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
            // Accepts 0 to 99999999, which is at most 8 digits. Every accepted value is written
            // into Data immediately.
            senumberOfPackages.BindAndConfigure(0, 99999999, 8, bsPackaging, "numberOfPackages", newValue =>
            {
                Data.numberOfPackages = newValue;
            }) ;
        }

        private void BindCombos()
        {
            
         }
        #region events


        /// <summary>
        /// Restores the count an existing entry had before editing. A new entry keeps the value
        /// that was typed.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
                return;
            Data.numberOfPackages = _backupData.numberOfPackages;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }
        #endregion events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spin editor starts at decimal 0 and uses Buffered firing, so EditValueChanged is
        /// raised after typing pauses rather than on each keystroke. The range and digit limit are
        /// applied later by BindAndConfigure.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.labelControl5 = new LabelControl();
            this.senumberOfPackages = new SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.senumberOfPackages.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(219, 78);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(138, 78);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(115, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Počet nákladových kusů";
            // 
            // senumberOfPackages
            // 
            this.senumberOfPackages.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.senumberOfPackages.Location = new System.Drawing.Point(156, 12);
            this.senumberOfPackages.Name = "senumberOfPackages";
            this.senumberOfPackages.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.senumberOfPackages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.senumberOfPackages.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.senumberOfPackages.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.senumberOfPackages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.senumberOfPackages.Properties.MaxLength = 100;
            this.senumberOfPackages.Properties.Tag = "Metadata_Nazev";
            this.senumberOfPackages.Size = new System.Drawing.Size(70, 20);
            this.senumberOfPackages.TabIndex = 221;
            // 
            // FormPackaging
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(306, 114);
            this.ControlBox = false;
            this.Controls.Add(this.senumberOfPackages);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl5);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPackaging";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BALENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.senumberOfPackages.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
