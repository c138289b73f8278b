/*
 * Modal dialog that edits the UN number of one DangerousGoods record, chosen from a lookup table
 * in the Ciselniky passed in. The constructor builds the controls and binds the combo to Data, so
 * selections are written into the record immediately. It then hooks the cancel handler and fills
 * the combo. Only after that, and only for an existing record, does it snapshot UNNumber. Storno
 * copies that snapshot back, and Uložit just closes with DialogResult OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public class FormDangerousGoods : XtraForm
    {
        private DangerousGoods _backupData;
        private Ciselniky _cis;
        private bool _isNew;

        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private GridCombo gcUNNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        public DangerousGoods Data { get; set; }

        public FormDangerousGoods(DangerousGoods data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            this.Data = data;
            _isNew = isNew;

            this.InitializeComponent();
            this.BindData();
            this.BindEvents();
            this.BindCombos();

            // The snapshot runs after BindData and BindCombos, so it saves Data.UNNumber as it
            // stands once binding and combo setup have run.
            if (!isNew)
            {
                _backupData = new DangerousGoods()
                {
                    UNNumber = data.UNNumber,
                };
            }
        }

        private void BindData()
        {
            // With formatting enabled and OnPropertyChanged, each new selection is written to
            // Data.UNNumber immediately.
            this.gcUNNumber.DataBindings.Add("SelectedValue", this.Data, "UNNumber", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void BindEvents()
        {
            this.btStorno.Click += new System.EventHandler(this.btStorno_Click);
        }

        private void BindCombos()
        {
            this.gcUNNumber.DropDownWidth = 500;
            gcUNNumber.AddColumn("NEBZBOZOSN", 50, "Kód");
            gcUNNumber.AddColumn("POPIS", 450, "Popis");
            gcUNNumber.DataSource = this._cis.Tables["cs_nebzbozosn"];
            gcUNNumber.DisplayMember = "NEBZBOZOSN";
            gcUNNumber.ValueMember = "NEBZBOZOSN";
            this.gcUNNumber.Properties.MaxLength = 4;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // New records have no snapshot, so nothing is restored and _backupData, which is null
            // here, is never read.
            if (_isNew)
            {
                return;
            }

            Data.UNNumber = _backupData.UNNumber;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.gcUNNumber = new GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcUNNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "OSN číslo";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(311, 68);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(230, 68);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // gcUNNumber
            // 
            this.gcUNNumber.DataSource = null;
            this.gcUNNumber.DisplayMember = "";
            this.gcUNNumber.DropDownWidth = 0;
            this.gcUNNumber.Location = new System.Drawing.Point(118, 20);
            this.gcUNNumber.Name = "gcUNNumber";
            this.gcUNNumber.Properties.AllowMouseWheel = false;
            this.gcUNNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcUNNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcUNNumber.Properties.NullText = "";
            this.gcUNNumber.Properties.PopupView = this.gridView2;
            this.gcUNNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcUNNumber.SelectedValue = null;
            this.gcUNNumber.Size = new System.Drawing.Size(70, 20);
            this.gcUNNumber.TabIndex = 0;
            this.gcUNNumber.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // FormDangerousGoods
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(398, 104);
            this.ControlBox = false;
            this.Controls.Add(this.gcUNNumber);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl4);
            this.Name = "FormDangerousGoods";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NEBEZPEČNÉ ZBOŽÍ";
            ((System.ComponentModel.ISupportInitialize)(this.gcUNNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
