/*
 * Modal dialog for picking a customs office code from the celu_ext table of the given Ciselniky,
 * with codes starting with GB filtered out. The OK and Cancel buttons close it with the matching
 * DialogResult. cmbCU is internal, so code in the same assembly can read the choice from it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class COSEForm : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private LabelControl lblCU;
        internal NewCombo cmbCU;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// components stays null unless something assigns it, so it is disposed only when non-null,
        /// and only on an explicit Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblCU = new DevExpress.XtraEditors.LabelControl();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCU = new ZallaDor.Ncts.Klient.FrmDovozESD.NewCombo();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCU.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCU
            // 
            this.lblCU.Location = new System.Drawing.Point(12, 20);
            this.lblCU.Name = "lblCU";
            this.lblCU.Size = new System.Drawing.Size(48, 13);
            this.lblCU.TabIndex = 0;
            this.lblCU.Text = "Celní úřad";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(108, 47);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(189, 47);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // cmbCU
            // 
            this.cmbCU.DataSource = null;
            this.cmbCU.DisplayMember = "";
            this.cmbCU.DropDownWidth = 500;
            this.cmbCU.Location = new System.Drawing.Point(108, 17);
            this.cmbCU.Name = "cmbCU";
            this.cmbCU.Properties.DropDownRows = 10;
            this.cmbCU.Properties.NullText = "";
            this.cmbCU.Properties.PopupWidth = 500;
            this.cmbCU.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbCU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCU.SelectedValue = null;
            this.cmbCU.Size = new System.Drawing.Size(156, 20);
            this.cmbCU.TabIndex = 6;
            this.cmbCU.ValueMember = "";
            // 
            // COSEForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(274, 79);
            this.Controls.Add(this.cmbCU);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblCU);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COSEForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CÚ následného výstupu";
            ((System.ComponentModel.ISupportInitialize)(this.cmbCU.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public COSEForm(Ciselniky cis)
            : base()
        {
            InitializeComponent();

            DataView dv = new DataView(cis.Tables["celu_ext"]);
            // LIKE 'GB%' matches codes that begin with GB, so a code such as GB123 is hidden while
            // CZ123 stays in the list.
            dv.RowFilter = "not CELU like 'GB%'";
            cmbCU.DataSource = dv;
            cmbCU.DisplayMember = "CELU";
            cmbCU.ValueMember = "CELU";
            cmbCU.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbCU.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbCU.PřidejSloupec("ULICE", 150, "Ulice");
        }

        public COSEForm(Ciselniky cis, string COSE)
            : base()
        {
            InitializeComponent();
            // Sets the edit value to the given code before the data source and value member are
            // bound.
            this.cmbCU.SelectedValue = COSE;

            DataView dv = new DataView(cis.Tables["celu_ext"]);
            dv.RowFilter = "not CELU like 'GB%'";
            cmbCU.DataSource = dv;
            cmbCU.DisplayMember = "CELU";
            cmbCU.ValueMember = "CELU";
            cmbCU.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbCU.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbCU.PřidejSloupec("ULICE", 150, "Ulice");
        }
	}
}
