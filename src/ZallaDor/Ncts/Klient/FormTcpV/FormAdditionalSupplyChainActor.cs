/*
 * Lets the user edit the role and identification number of one AdditionalSupplyChainActor in a
 * fixed-size modal dialog. The constructor keeps the record and the codelists, builds the
 * controls, caps the input lengths and then binds both text boxes to the record's role and
 * identificationNumber properties. Uložit and Storno only set the dialog result, OK or Cancel,
 * which the caller checks.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog for one AdditionalSupplyChainActor row of the declaration; the caller reads the edited record from asca.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormAdditionalSupplyChainActor : DevExpress.XtraEditors.XtraForm
    {
        public AdditionalSupplyChainActor asca;
        Ciselniky cis;

        public FormAdditionalSupplyChainActor(AdditionalSupplyChainActor asca, Ciselniky cis)
        {
            this.cis = cis;
            this.asca = asca;
            InitializeComponent();
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // OnPropertyChanged writes each change into the record while the user types, not only
            // when the editor loses focus.
            teRole.DataBindings.Add("Text", asca, "role", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teIdentificationNumber.DataBindings.Add("Text", asca, "identificationNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            // Caps typed input at 3 characters for the role and 17 for the identification number.
            teRole.Properties.MaxLength = 3;
            teIdentificationNumber.Properties.MaxLength = 17;
        }

        protected override void Dispose(bool disposing)
        {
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
            this.teRole = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Role";
            // 
            // teRole
            // 
            this.teRole.Location = new System.Drawing.Point(183, 12);
            this.teRole.Name = "teRole";
            this.teRole.Size = new System.Drawing.Size(225, 20);
            this.teRole.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "Identifikační číslo";
            // 
            // teIdentificationNumber
            // 
            this.teIdentificationNumber.Location = new System.Drawing.Point(183, 38);
            this.teIdentificationNumber.Name = "teIdentificationNumber";
            this.teIdentificationNumber.Size = new System.Drawing.Size(225, 20);
            this.teIdentificationNumber.TabIndex = 1;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 77);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 77);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalSupplyChainActor
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 112);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.teIdentificationNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teRole);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalSupplyChainActor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Další účastník dodavatelského řetězce";
            ((System.ComponentModel.ISupportInitialize)(this.teRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teRole;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teIdentificationNumber;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
