/*
 * A modal dialog edits one previous customs-document record: a document kind picked from the
 * "dokpre" code list, a designation, an item number, and a partial-consignment block holding a
 * transport reference and a sequence number. One constructor only binds the code list. The other
 * also fills the editors from an existing record and keeps that record in gpa. The two buttons
 * close the dialog through their DialogResult, and Enter and Esc act as them. Both numeric fields
 * share one Validating handler, which sets an ErrorProvider message that the Validated handler
 * clears.
 */
using System;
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
    /// <summary>
    /// Dialog for a previous customs document. Nothing in this form copies the edited values into
    /// gpa; after OK, callers read the public editors.
    /// </summary>
    public class FormGPA : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblDruhDokladu;
        private DevExpress.XtraEditors.LabelControl lblOznačeníDokladu;
        private DevExpress.XtraEditors.LabelControl lblČísloPoložky;
        public DevExpress.XtraEditors.TextEdit txtGPA02;
        public DevExpress.XtraEditors.TextEdit txtQGPA04;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private Ciselniky cis;
        private System.ComponentModel.Container components = null;
        private System.Data.DataSet dsGridsData;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataTable dtQGPAP;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPA01;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.TextEdit teQGPA17;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit teQGPA16;
        private DevExpress.XtraEditors.LabelControl labelControl10;

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so this branch is skipped and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Both constructors call this before touching any editor. It wires the shared validation
        /// handlers to txtQGPA04 and teQGPA17 only, so the designation and reference fields accept
        /// any text up to their MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDruhDokladu = new DevExpress.XtraEditors.LabelControl();
            this.lblOznačeníDokladu = new DevExpress.XtraEditors.LabelControl();
            this.lblČísloPoložky = new DevExpress.XtraEditors.LabelControl();
            this.txtGPA02 = new DevExpress.XtraEditors.TextEdit();
            this.txtQGPA04 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.dtQGPAP = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dsGridsData = new System.Data.DataSet();
            this.cmbGPA01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.teQGPA17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teQGPA16 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPA01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teQGPA17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQGPA16.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDruhDokladu
            // 
            this.lblDruhDokladu.Location = new System.Drawing.Point(8, 9);
            this.lblDruhDokladu.Name = "lblDruhDokladu";
            this.lblDruhDokladu.Size = new System.Drawing.Size(63, 13);
            this.lblDruhDokladu.TabIndex = 22;
            this.lblDruhDokladu.Text = "Druh dokladu";
            // 
            // lblOznačeníDokladu
            // 
            this.lblOznačeníDokladu.Location = new System.Drawing.Point(8, 34);
            this.lblOznačeníDokladu.Name = "lblOznačeníDokladu";
            this.lblOznačeníDokladu.Size = new System.Drawing.Size(84, 13);
            this.lblOznačeníDokladu.TabIndex = 21;
            this.lblOznačeníDokladu.Text = "Označení dokladu";
            // 
            // lblČísloPoložky
            // 
            this.lblČísloPoložky.Location = new System.Drawing.Point(7, 64);
            this.lblČísloPoložky.Name = "lblČísloPoložky";
            this.lblČísloPoložky.Size = new System.Drawing.Size(61, 13);
            this.lblČísloPoložky.TabIndex = 25;
            this.lblČísloPoložky.Text = "Číslo položky";
            // 
            // txtGPA02
            // 
            this.txtGPA02.Location = new System.Drawing.Point(128, 34);
            this.txtGPA02.Name = "txtGPA02";
            this.txtGPA02.Properties.MaxLength = 20;
            this.txtGPA02.Size = new System.Drawing.Size(152, 20);
            this.txtGPA02.TabIndex = 1;
            // 
            // txtQGPA04
            // 
            this.txtQGPA04.Location = new System.Drawing.Point(128, 61);
            this.txtQGPA04.Name = "txtQGPA04";
            this.txtQGPA04.Size = new System.Drawing.Size(152, 20);
            this.txtQGPA04.TabIndex = 2;
            this.txtQGPA04.Validating += new System.ComponentModel.CancelEventHandler(this.txtČísloPoložky_Validating);
            this.txtQGPA04.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(125, 235);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 3;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(205, 235);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            // 
            // dtQGPAP
            // 
            this.dtQGPAP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtQGPAP.TableName = "dtQGPAP";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Druh";
            this.dataColumn1.ColumnName = "QGPAP01";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Počet nakl.ks";
            this.dataColumn2.ColumnName = "QGPAP02";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Počet ks";
            this.dataColumn3.ColumnName = "QGPAP03";
            // 
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtQGPAP});
            // 
            // cmbGPA01
            // 
            this.cmbGPA01.DataSource = null;
            this.cmbGPA01.DisplayMember = "";
            this.cmbGPA01.DropDownWidth = 210;
            this.cmbGPA01.Location = new System.Drawing.Point(128, 6);
            this.cmbGPA01.Name = "cmbGPA01";
            this.cmbGPA01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGPA01.Properties.NullText = "";
            this.cmbGPA01.SelectedValue = null;
            this.cmbGPA01.Size = new System.Drawing.Size(152, 20);
            this.cmbGPA01.ValueMember = "";
            this.cmbGPA01.Properties.MaxLength = 6;
            this.cmbGPA01.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.teQGPA17);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.teQGPA16);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Location = new System.Drawing.Point(8, 90);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(272, 106);
            this.groupControl1.TabIndex = 136;
            this.groupControl1.Text = "DÍLČÍ ZÁSILKA";
            // 
            // teQGPA17
            // 
            this.teQGPA17.EditValue = "";
            this.teQGPA17.Location = new System.Drawing.Point(154, 75);
            this.teQGPA17.Name = "teQGPA17";
            this.teQGPA17.Size = new System.Drawing.Size(88, 20);
            this.teQGPA17.TabIndex = 26;
            this.teQGPA17.Validating += new System.ComponentModel.CancelEventHandler(this.txtČísloPoložky_Validating);
            this.teQGPA17.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(11, 78);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(123, 13);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Text = "Pořadové číslo dílčí zásilky";
            // 
            // teQGPA16
            // 
            this.teQGPA16.EditValue = "";
            this.teQGPA16.Location = new System.Drawing.Point(5, 45);
            this.teQGPA16.Name = "teQGPA16";
            this.teQGPA16.Properties.MaxLength = 20;
            this.teQGPA16.Size = new System.Drawing.Size(237, 20);
            this.teQGPA16.TabIndex = 22;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 26);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(176, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "Referenční číslo přepravního dokladu";
            // 
            // FormGPA
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(289, 272);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cmbGPA01);
            this.Controls.Add(this.lblČísloPoložky);
            this.Controls.Add(this.txtGPA02);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblOznačeníDokladu);
            this.Controls.Add(this.lblDruhDokladu);
            this.Controls.Add(this.txtQGPA04);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGPA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGPA01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teQGPA17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQGPA16.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Public so callers can reach the record passed in. The first constructor leaves this
        /// fresh default instance in place.
        /// </summary>
        public ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA gpa = new ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA();
        /// <summary>
        /// One provider serves both numeric fields, and its messages are kept per control, so
        /// clearing one field's message leaves the other's.
        /// </summary>
        ErrorProvider errProvider = new ErrorProvider();

        public FormGPA(Ciselniky cis)
        {
            InitializeComponent();
            this.cis = (cis);

            this.Text = "Předchozí doklad";

            // The "dokpre" code list is both value and display member, so the closed box shows
            // only the code. The code column fits the six-character limit of the combo.
            cmbGPA01.DataSource = cis.Tables["dokpre"];
            cmbGPA01.ValueMember = "DOKPRE";
            cmbGPA01.DisplayMember = "DOKPRE";
            // The drop-down lists the description beside each code, while the closed box shows
            // only the code.
            cmbGPA01.AddColumn("DOKPRE", 50, "Kód");
            cmbGPA01.AddColumn("POPIS", 200, "Popis");
        }
        public FormGPA(Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA gpa)
        {
            InitializeComponent();
            this.cis = cis;

            this.Text = "Předchozí doklad";

            // This is the same binding as in the first constructor, so both must change together
            // if the code list changes.
            cmbGPA01.DataSource = cis.Tables["dokpre"];
            cmbGPA01.ValueMember = "DOKPRE";
            cmbGPA01.DisplayMember = "DOKPRE";
            cmbGPA01.AddColumn("DOKPRE", 50, "Kód");
            cmbGPA01.AddColumn("POPIS", 200, "Popis");

            // Only values actually present are loaded. Null or unset fields leave their editor
            // blank instead of showing an empty or zero value.
            if (gpa.GPA01 != null)
                cmbGPA01.SelectedValue = gpa.GPA01;
            if (gpa.GPA02 != null)
                this.txtGPA02.Text = gpa.GPA02;
            // Numeric fields are tested with IsSet rather than null, unlike the text fields.
            if (gpa.QGPA04.IsSet)
                this.txtQGPA04.Text = gpa.QGPA04.ToString();
            if (gpa.QGPA16 != null)
                this.teQGPA16.Text = gpa.QGPA16;
            if (gpa.QGPA17.IsSet)
                this.teQGPA17.Text = gpa.QGPA17.ToString();

            // Keeps the caller's instance in place of the default created at declaration.
            this.gpa = gpa;
        }

        /// <summary>
        /// Shared by the item number and the partial-consignment sequence number. Empty input
        /// passes. A failed conversion and a size check over six digits both end in the catch,
        /// which keeps focus in the field.
        /// </summary>
        private void txtČísloPoložky_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                // Empty text skips the check, so both numeric fields may be left blank.
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // The cast to CeleCislo is the conversion, and a throw from it lands in the
                    // same catch as a false size check. For example, "1234567" has seven digits
                    // and fails ZkontrolujVelikost(6).
                    if (!((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(6))
                        throw new System.Exception();
                }
            }
            catch
            {
                // Selecting the whole text lets the user type straight over the rejected value.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 6 cifer).");
            }
        }
        /// <summary>
        /// Clears the message left by a failed validation once the field passes.
        /// </summary>
        private void txtX_Validated(object sender, EventArgs ea)
        {
            // An empty string removes the message for this control only.
            errProvider.SetError((Control)sender, "");
        }
    }
}
