/*
 * Shows a modal dialog that edits a GuaranteeReference in place. The caller passes the object, and
 * the bindings write the GRN, access code, amount and currency straight into it. The Uložit and
 * Storno buttons close the dialog with OK or Cancel. The button on the GRN editor opens
 * FormZajisteniSeznam and copies the chosen guarantee's reference number and access code into the
 * same object. The constructor must attach the object before binding and must fill the currency
 * list before binding its value.
 */
using System;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public class FormGuaranteeReference : XtraForm
    {
        public GuaranteeReference gr;
        /// <summary>
        /// Starts with only the type as a schema; the constructor swaps in the edited instance
        /// before any control is bound.
        /// </summary>
        BindingSource bsGr = new BindingSource() { DataSource = typeof(GuaranteeReference) };

        Ciselniky cis;
        IAppServerConnection serverConnection;
        PostLineContext dc;

        public FormGuaranteeReference(GuaranteeReference gr, Ciselniky cis, IAppServerConnection serverConnection, PostLineContext dc)
        {
            this.cis = cis;
            this.gr = gr;
            this.serverConnection = serverConnection;
            this.dc = dc;

            bsGr.DataSource = this.gr;

            InitializeComponent();
            // Runs before BindData so the currency combo already has its list and value column
            // when its SelectedValue binding is added.
            BindCombos();
            BindData();

            this.beGRN.ButtonClick += beGRN_ButtonClick;
            // These limits are set after InitializeComponent, which gives the access code editor a
            // MaxLength of 100; set earlier, they would be overwritten.
            beGRN.Properties.MaxLength = 24;
            teAccessCode.Properties.MaxLength = 4;

            // Numeric mask with up to 17 integer digits, at least one of them required, and at
            // most two decimals, so zero shows as 0 rather than blank.
            teAmountToBeCovered.Properties.Mask.EditMask = "################0.##";
            teAmountToBeCovered.Properties.Mask.MaskType = MaskType.Numeric;
            teAmountToBeCovered.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            teAmountToBeCovered.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        private void beGRN_ButtonClick(object sender, EventArgs e)
        {
            var f = new FormZajisteniSeznam(serverConnection, cis, null, false);
            f.ShowDialog(this);

            // Nothing changes on cancel or when the list returns no selection.
            if (f.DialogResult == DialogResult.OK)
            {
                Zajištění z = f.VybraneZajisteni;
                if (z == null) return;
                gr.GRN = z.ReferenčníČíslo;
                gr.accessCode = z.PřístupovýKód;
                // The fields were set on gr directly rather than through the binding source, so
                // the controls are told to re-read them.
                bsGr.ResetBindings(false);
            }
        }

        private void BindData()
        {
            beGRN.DataBindings.Add("Text", bsGr, "GRN");
            teAccessCode.DataBindings.Add("Text", bsGr, "accessCode");
            Bind.Decimal(this.teAmountToBeCovered, bsGr.DataSource, "amountToBeCovered", dc, false);
            // Writes the code to gr as soon as the selection changes, not only when focus leaves
            // the control.
            this.gcCurrency.DataBindings.Add("SelectedValue", this.bsGr, "currency", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void BindCombos()
        {
            gcCurrency.DropDownWidth = 450;

            gcCurrency.AddColumn("MENAEURO", 30, "Kód");
            gcCurrency.AddColumn("POPIS", 150, "Popis");
            gcCurrency.DataSource = cis.Tables["cs_MENAEURO"];
            // Display and value are both the code column, so the stored currency is the code shown
            // in the box.
            gcCurrency.DisplayMember = "MENAEURO";
            gcCurrency.ValueMember = "MENAEURO";
            gcCurrency.Properties.MaxLength = 3;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGuaranteeReference));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcCurrency = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teAccessCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.beGRN = new DevExpress.XtraEditors.ButtonEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.teAmountToBeCovered = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmountToBeCovered.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(26, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Měna";
            // 
            // gcCurrency
            // 
            this.gcCurrency.DataSource = null;
            this.gcCurrency.DisplayMember = "";
            this.gcCurrency.DropDownWidth = 0;
            this.gcCurrency.Location = new System.Drawing.Point(179, 90);
            this.gcCurrency.Name = "gcCurrency";
            this.gcCurrency.Properties.AllowMouseWheel = false;
            this.gcCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCurrency.Properties.NullText = "";
            this.gcCurrency.Properties.PopupView = this.gridView2;
            this.gcCurrency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCurrency.SelectedValue = null;
            this.gcCurrency.Size = new System.Drawing.Size(70, 20);
            this.gcCurrency.TabIndex = 3;
            this.gcCurrency.ValueMember = "";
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
            // teAccessCode
            // 
            this.teAccessCode.EditValue = "";
            this.teAccessCode.Location = new System.Drawing.Point(179, 38);
            this.teAccessCode.Name = "teAccessCode";
            this.teAccessCode.Properties.MaxLength = 100;
            this.teAccessCode.Properties.PasswordChar = '*';
            this.teAccessCode.Properties.Tag = "Metadata_Nazev";
            this.teAccessCode.Size = new System.Drawing.Size(98, 20);
            this.teAccessCode.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Přístupový kód";
            // 
            // beGRN
            // 
            this.beGRN.Location = new System.Drawing.Point(179, 12);
            this.beGRN.Name = "beGRN";
            this.beGRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGRN.Properties.Tag = "Metadata_IdSubjektu";
            this.beGRN.Size = new System.Drawing.Size(225, 20);
            this.beGRN.TabIndex = 0;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(15, 15);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(140, 13);
            this.lblIdSubjektu.TabIndex = 225;
            this.lblIdSubjektu.Text = "Referenční číslo jistoty (GRN)";
            // 
            // teAmountToBeCovered
            // 
            this.teAmountToBeCovered.EditValue = "";
            this.teAmountToBeCovered.Location = new System.Drawing.Point(179, 64);
            this.teAmountToBeCovered.Name = "teAmountToBeCovered";
            this.teAmountToBeCovered.Properties.MaxLength = 100;
            this.teAmountToBeCovered.Properties.Tag = "Metadata_Nazev";
            this.teAmountToBeCovered.Size = new System.Drawing.Size(98, 20);
            this.teAmountToBeCovered.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(147, 13);
            this.labelControl1.TabIndex = 228;
            this.labelControl1.Text = "Částka, která má být zajištěna";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(329, 123);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 234;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(248, 123);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 233;
            this.btUlozit.Text = "Uložit";
            // 
            // FormGuaranteeReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(416, 159);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teAmountToBeCovered);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.beGRN);
            this.Controls.Add(this.lblIdSubjektu);
            this.Controls.Add(this.teAccessCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcCurrency);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormGuaranteeReference.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuaranteeReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZNAČKA JISTOTY";
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmountToBeCovered.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private GridCombo gcCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teAccessCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit beGRN;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.TextEdit teAmountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
    }
}
