/*
 * Edits one guarantee reference in a modal dialog bound straight to the record: the GRN, access
 * code and amount editors and the currency combo all write into gr. The constructor builds the
 * controls, fills the currency combo from the cs_MENAEURO table of cis, binds the fields and caps
 * their lengths. Pressing the button on the GRN box opens the guarantee list over
 * serverConnection. When the user confirms a pick, the handler copies the guarantee's reference
 * number and access code into both the record and the editors.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Dialog for one guarantee reference; the caller reads the edited record from gr. The GRN button picks a guarantee from the user's guarantee list.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormGuaranteeReference : DevExpress.XtraEditors.XtraForm
    {
        public GuaranteeReference gr;
        Ciselniky cis;
        IAppServerConnection serverConnection;
        PostLineContext dc;

        public FormGuaranteeReference(GuaranteeReference gr, Ciselniky cis, IAppServerConnection serverConnection, PostLineContext dc)
        {
            this.cis = cis;
            this.gr = gr;
            this.serverConnection = serverConnection;
            this.dc = dc;
            // The controls must exist before BindCombos and BindData touch them, and the currency
            // combo gets its list before its value is bound.
            InitializeComponent();
            BindCombos();
            BindData();

            beGRN.Properties.MaxLength = 24;
            teAccessCode.Properties.MaxLength = 4;
            beGRN.ButtonClick += beGRN_ButtonClick;
        }

        private void beGRN_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var f = new FormZajisteniSeznam(serverConnection, cis, null, false);
            // Cancel, or OK with no guarantee chosen, leaves gr and the editors unchanged.
            if (f.ShowDialog(this) != DialogResult.OK || f.VybraneZajisteni == null)
                return;
            gr.GRN = f.VybraneZajisteni.ReferenčníČíslo;
            gr.accessCode = f.VybraneZajisteni.PřístupovýKód;
            // The texts are set directly so that the editors show the picked values at once,
            // without depending on gr to signal the change to its bindings.
            beGRN.Text = gr.GRN;
            teAccessCode.Text = gr.accessCode;
        }

        private void BindData()
        {
            beGRN.DataBindings.Add("Text", gr, "GRN");
            teAccessCode.DataBindings.Add("Text", gr, "accessCode");
            Bind.Decimal(teAmountToBeCovered, gr, "amountToBeCovered", dc);
            // OnPropertyChanged writes the code into gr as soon as the selection changes rather
            // than when the combo loses focus. A null currency shows as no selection, displayed as
            // the empty NullText.
            gcCurrency.DataBindings.Add("SelectedValue", gr, "currency", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            gcCurrency.DropDownWidth = 210;
            gcCurrency.AddColumn("MENAEURO", 50, "Kód");
            gcCurrency.AddColumn("POPIS", 150, "Popis");
            gcCurrency.DataSource = cis.Tables["cs_MENAEURO"];
            // The code column serves as both display and value, so the record stores the same code
            // string that the box shows.
            gcCurrency.DisplayMember = "MENAEURO";
            gcCurrency.ValueMember = "MENAEURO";
            gcCurrency.Properties.MaxLength = 3;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this null check keeps Dispose from
            // failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.beGRN = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teAccessCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teAmountToBeCovered = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcCurrency = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "GRN";
            // 
            // beGRN
            // 
            this.beGRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGRN.Location = new System.Drawing.Point(183, 12);
            this.beGRN.Name = "beGRN";
            this.beGRN.Size = new System.Drawing.Size(300, 20);
            this.beGRN.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Přístupový kód";
            // 
            // teAccessCode
            // 
            this.teAccessCode.Location = new System.Drawing.Point(183, 38);
            this.teAccessCode.Name = "teAccessCode";
            this.teAccessCode.Size = new System.Drawing.Size(300, 20);
            this.teAccessCode.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Částka k pokrytí";
            // 
            // teAmountToBeCovered
            // 
            this.teAmountToBeCovered.Location = new System.Drawing.Point(183, 64);
            this.teAmountToBeCovered.Name = "teAmountToBeCovered";
            this.teAmountToBeCovered.Size = new System.Drawing.Size(90, 20);
            this.teAmountToBeCovered.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Měna";
            // 
            // gcCurrency
            // 
            this.gcCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCurrency.Properties.NullText = "";
            this.gcCurrency.Properties.PopupView = this.gcCurrencyView;
            this.gcCurrencyView.Name = "gcCurrencyView";
            this.gcCurrencyView.OptionsBehavior.AutoPopulateColumns = false;
            this.gcCurrencyView.OptionsView.ShowAutoFilterRow = true;
            this.gcCurrencyView.OptionsView.ShowGroupPanel = false;
            this.gcCurrency.Location = new System.Drawing.Point(183, 90);
            this.gcCurrency.Name = "gcCurrency";
            this.gcCurrency.Size = new System.Drawing.Size(90, 20);
            this.gcCurrency.TabIndex = 3;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(408, 128);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 5;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(327, 128);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 4;
            this.btUlozit.Text = "Uložit";
            // 
            // FormGuaranteeReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(495, 164);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.beGRN);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teAccessCode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teAmountToBeCovered);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.gcCurrency);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuaranteeReference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ODKAZ NA ZÁRUKU";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit beGRN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teAccessCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teAmountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gcCurrencyView;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
