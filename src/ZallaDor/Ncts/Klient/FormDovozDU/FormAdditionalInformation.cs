// Written (not in the first commit): the dialog of one additional information (code, text) that the part's
// AdditionalInformationControl opens; a copy of 013's FormAdditionalInformation over the DovozDU model.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.NctsCis;
using ZallaDor.Ncts.Klient.Forms.NctsDataBindings;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{

    /// <summary>
    /// Dialog for one additional information (code and text). Edits write straight into Data;
    /// Storno puts an existing entry's values back.
    /// </summary>
    public class FormAdditionalInformation : XtraForm
    {
        private Ciselniky _cis;
        /// <summary>
        /// Code and text of an existing entry; null for a new one, which btStorno_Click never reads
        /// because it returns on _isNew first.
        /// </summary>
        private additionalInformation _backupData;
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl5;
        private GridCombo gcCode;
        private GridView gridView2;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private MemoEdit teText;

        public additionalInformation Data { get; set; }

        /// <summary>
        /// isNew defaults to true, so a caller editing an existing entry passes false to get a
        /// working Storno.
        /// </summary>
        public FormAdditionalInformation(additionalInformation data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The snapshot is taken before binding. Only existing entries get one, so Cancel on a
            // new note keeps whatever was typed.
            if (!_isNew)
            {
                _backupData = new additionalInformation()
                {
                    code = data.code,
                    text = data.text
                };
            }

            // InitializeComponent must come before BindCombos, BindData and BindEvents, which all
            // use the controls it creates.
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
            // Storno is the form's CancelButton, so Esc also raises this Click and restores the
            // snapshot before the dialog closes.
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }


        private void BindData()
        {
            // The code combo writes Data.code on every change; the memo writes back only when it
            // validates.
            gcCode.DataBindings.Add("SelectedValue", Data, "code", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teText.DataBindings.Add("Text", Data, "Text");
        }

        private void BindCombos()
        {
            gcCode.DropDownWidth = 450;
            gcCode.AddColumn("ZVLZAZ3_A", 50, "Kód");
            gcCode.AddColumn("POPIS", 400, "Popis");
            // The combo takes the cs_zvlzaz3_a table itself rather than a Ciselniky.CreateOptional
            // result; ZVLZAZ3_A is both shown and stored.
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
            if (_isNew)
                return;
            // Example: an entry loaded with code A and text X, then changed to B and Y, is back to
            // A and X after Storno.
            Data.code = _backupData.code;
            Data.text = _backupData.text;
        }

        /// <summary>
        /// Runs after the dialog closes through either button; Data keeps its final values for the
        /// caller.
        /// </summary>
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
        /// The tab indexes put the memo at 223, after Uložit at 2 and Storno at 3, so Tab goes from
        /// the code combo to both buttons before it reaches the text.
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
}
