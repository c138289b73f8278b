/*
 * A fixed-size modal dialog for entering a presented document: a type code picked from a filtered
 * code list, and a designation of up to 20 characters. The constructor builds the controls, then
 * binds the combo to the non-blank rows of the doktyp table in the given Ciselniky. Uložit closes
 * with OK and Storno with Cancel, also by Enter and Escape, after which callers read txtGPD02 and
 * cmbGPD01.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;

using static ZallaDor.Ncts.Klient.Ciselniky;
using System.Collections.Generic;


namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    public class FormGPD : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        public DevExpress.XtraEditors.TextEdit txtGPD02;
        internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPD01;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPD02 = new DevExpress.XtraEditors.TextEdit();
            this.cmbGPD01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPD01.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Druh dokladu";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Označení dokladu";
            // 
            // txtGPD02
            // 
            this.txtGPD02.Location = new System.Drawing.Point(128, 34);
            this.txtGPD02.Name = "txtGPD02";
            this.txtGPD02.Properties.MaxLength = 20;
            this.txtGPD02.Size = new System.Drawing.Size(152, 20);
            this.txtGPD02.TabIndex = 3;
            // 
            // cmbGPD01
            // 
            this.cmbGPD01.DataSource = null;
            this.cmbGPD01.DisplayMember = "";
            this.cmbGPD01.DropDownWidth = 500;
            this.cmbGPD01.Location = new System.Drawing.Point(128, 9);
            this.cmbGPD01.Name = "cmbGPD01";
            this.cmbGPD01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGPD01.Properties.NullText = "";
            this.cmbGPD01.SelectedValue = null;
            this.cmbGPD01.Size = new System.Drawing.Size(152, 20);
            this.cmbGPD01.ValueMember = "";
            this.cmbGPD01.Properties.MaxLength = 4;
            this.cmbGPD01.TabIndex = 1;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(128, 86);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 18;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(208, 86);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 19;
            this.btnStorno.Text = "Storno";
            // 
            // FormGPD
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(296, 119);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.cmbGPD01);
            this.Controls.Add(this.txtGPD02);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGPD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPD01.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Only fills the code list. No existing document is loaded, so callers set and read the
        /// public editors themselves.
        /// </summary>
        public FormGPD(Ciselniky cis)
        {
            // Must run first, since the binding below uses cmbGPD01, which is created there.
            InitializeComponent();

            this.Text = "Předložený doklad";

            System.Data.DataView dv = new DataView(cis.Tables["doktyp"]);
            // Drops rows whose code is null or empty, so a blank type is never offered. isnull
            // maps null to an empty string before the comparison.
            dv.RowFilter = "isnull(doktyp,'')<>''";

            cmbGPD01.DataSource = dv;
            // Display and value are the same column, so the selected value is the code itself.
            cmbGPD01.DisplayMember = "DOKTYP";
            cmbGPD01.ValueMember = "DOKTYP";
            cmbGPD01.AddColumn("DOKTYP", 50, "Kód");
            cmbGPD01.AddColumn("POPIS", 200, "Popis");
        }

    }
}
