/*
 * Modal dialog for picking a country code and editing its name. cmbKod lists the ZEME and POPIS
 * columns of the "zeme" table, and once the combo validates, that row's POPIS fills txtZeme. The
 * two buttons close the dialog with OK or Cancel, and both editors are exposed outside the class.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
    /// <summary>
    /// Summary description for FormZeme.
    /// </summary>
    public class FormZeme : DevExpress.XtraEditors.XtraForm
    {
        private SimpleButton btnStorno;
        private SimpleButton btnUlozit;
        internal NewCombo cmbKod;
        public LabelControl lblZeme;
        public TextEdit txtZeme;
        private LabelControl lblKod;
        private Container components = null;

        public FormZeme(Ciselniky ciselniky)
        {
            InitializeComponent();

            // This binding must come after InitializeComponent, because that method resets
            // DataSource to null and both member names to empty.
            cmbKod.DataSource = ciselniky.Tables["zeme"];
            cmbKod.DisplayMember = "ZEME";
            cmbKod.ValueMember = "ZEME";
        }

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

        private void InitializeComponent()
        {
            this.lblZeme = new DevExpress.XtraEditors.LabelControl();
            this.txtZeme = new DevExpress.XtraEditors.TextEdit();
            this.lblKod = new DevExpress.XtraEditors.LabelControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKod = new NewCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKod.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // lblZeme
            //
            this.lblZeme.Location = new System.Drawing.Point(8, 37);
            this.lblZeme.Name = "lblZeme";
            this.lblZeme.Size = new System.Drawing.Size(26, 13);
            this.lblZeme.TabIndex = 0;
            this.lblZeme.Text = "Země";
            //
            // txtZeme
            //
            this.txtZeme.EditValue = "";
            this.txtZeme.Location = new System.Drawing.Point(61, 34);
            this.txtZeme.Name = "txtZeme";
            this.txtZeme.Properties.MaxLength = 35;
            this.txtZeme.Size = new System.Drawing.Size(235, 20);
            this.txtZeme.TabIndex = 1;
            //
            // lblKod
            //
            this.lblKod.Location = new System.Drawing.Point(8, 11);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(18, 13);
            this.lblKod.TabIndex = 10;
            this.lblKod.Text = "Kód";
            //
            // btnStorno
            //
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(221, 63);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            //
            // btnUlozit
            //
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(140, 63);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 23);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            //
            // cmbKod
            //
            this.cmbKod.DataSource = null;
            this.cmbKod.DisplayMember = "";
            this.cmbKod.DropDownWidth = 0;
            this.cmbKod.Location = new System.Drawing.Point(61, 8);
            this.cmbKod.Name = "cmbKod";
            //
            // cmbKod.Properties
            //
            this.cmbKod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 50, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis"),
            });
            this.cmbKod.Properties.DropDownRows = 10;
            this.cmbKod.Properties.NullText = "";
            this.cmbKod.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmbKod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKod.SelectedValue = null;
            this.cmbKod.Size = new System.Drawing.Size(67, 20);
            this.cmbKod.TabIndex = 0;
            this.cmbKod.ValueMember = "";
            this.cmbKod.Validated += new System.EventHandler(this.cmbKod_Validated);
            
            //
            // FormZeme
            //
            this.AcceptButton = btnUlozit;
            this.CancelButton = btnStorno;
            this.ClientSize = new System.Drawing.Size(304, 106);
            this.Controls.Add(lblZeme);
            this.Controls.Add(txtZeme);
            this.Controls.Add(btnStorno);
            this.Controls.Add(btnUlozit);
            this.Controls.Add(cmbKod);
            this.Controls.Add(lblKod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZeme";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Země";
            ((System.ComponentModel.ISupportInitialize)(this.txtZeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cmbKod_Validated(object sender, EventArgs e)
        {
            // If no row matches, the text is set to null; otherwise POPIS overwrites whatever the
            // user typed.
            txtZeme.Text = cmbKod.GetColumnValue("POPIS") == null ? null :
                cmbKod.GetColumnValue("POPIS").ToString();
        }
    }
}
