/*
 * Edits one guarantee reference in a modal dialog. The constructor builds the controls, caps the
 * length of each text box, and then binds each box to a property of the passed record. Uložit
 * closes the dialog with OK and Storno closes it with Cancel. No code here undoes edits on Cancel.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpP;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
    /// <summary>
    /// Dialog for one GuaranteeReference row of the declaration; the caller reads the edited record from gr.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormGuaranteeReference : DevExpress.XtraEditors.XtraForm
    {
        public GuaranteeReference gr;
        Ciselniky cis;
        IAppServerConnection serverConnection;
        ZallaDor.PostLine.DataEF.Models.PostLineContext dc;

        public FormGuaranteeReference(GuaranteeReference gr, Ciselniky cis, IAppServerConnection serverConnection, ZallaDor.PostLine.DataEF.Models.PostLineContext dc)
        {
            this.cis = cis;
            this.gr = gr;
            this.serverConnection = serverConnection;
            this.dc = dc;
            // InitializeComponent must run first because BindCombos and BindData use the controls
            // it creates. Called earlier, they would hit null fields.
            InitializeComponent();
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // OnPropertyChanged writes each change to gr as the text changes, not only when focus
            // leaves the box. The true argument turns on formatting and conversion between the
            // text and the property's type.
            teGRN.DataBindings.Add("Text", gr, "GRN", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teAccessCode.DataBindings.Add("Text", gr, "accessCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teAmountToBeCovered.DataBindings.Add("Text", gr, "amountToBeCovered", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teCurrency.DataBindings.Add("Text", gr, "currency", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teAmount.DataBindings.Add("Text", gr, "amount", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            // Typed input is cut at the editor. For example, a currency code can hold at most 3
            // characters and an access code at most 4.
            teGRN.Properties.MaxLength = 24;
            teAccessCode.Properties.MaxLength = 4;
            teAmountToBeCovered.Properties.MaxLength = 18;
            teCurrency.Properties.MaxLength = 3;
            teAmount.Properties.MaxLength = 18;
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null here because InitializeComponent never creates the container.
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
            this.teGRN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teAccessCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teAmountToBeCovered = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teCurrency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teAmount = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmountToBeCovered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "GRN";
            // 
            // teGRN
            // 
            this.teGRN.Location = new System.Drawing.Point(183, 12);
            this.teGRN.Name = "teGRN";
            this.teGRN.Size = new System.Drawing.Size(225, 20);
            this.teGRN.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "Přístupový kód";
            // 
            // teAccessCode
            // 
            this.teAccessCode.Location = new System.Drawing.Point(183, 38);
            this.teAccessCode.Name = "teAccessCode";
            this.teAccessCode.Size = new System.Drawing.Size(225, 20);
            this.teAccessCode.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 222;
            this.labelControl3.Text = "Částka ke krytí";
            // 
            // teAmountToBeCovered
            // 
            this.teAmountToBeCovered.Location = new System.Drawing.Point(183, 64);
            this.teAmountToBeCovered.Name = "teAmountToBeCovered";
            this.teAmountToBeCovered.Size = new System.Drawing.Size(225, 20);
            this.teAmountToBeCovered.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 223;
            this.labelControl4.Text = "Měna";
            // 
            // teCurrency
            // 
            this.teCurrency.Location = new System.Drawing.Point(183, 90);
            this.teCurrency.Name = "teCurrency";
            this.teCurrency.Size = new System.Drawing.Size(225, 20);
            this.teCurrency.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 224;
            this.labelControl5.Text = "Částka";
            // 
            // teAmount
            // 
            this.teAmount.Location = new System.Drawing.Point(183, 116);
            this.teAmount.Name = "teAmount";
            this.teAmount.Size = new System.Drawing.Size(225, 20);
            this.teAmount.TabIndex = 4;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 155);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 6;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 155);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 5;
            this.btUlozit.Text = "Uložit";
            // 
            // FormGuaranteeReference
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 190);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.teAmount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.teCurrency);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teAmountToBeCovered);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teAccessCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teGRN);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuaranteeReference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reference záruky";
            ((System.ComponentModel.ISupportInitialize)(this.teGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmountToBeCovered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teGRN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teAccessCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teAmountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teAmount;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
