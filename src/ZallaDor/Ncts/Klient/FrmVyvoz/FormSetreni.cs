/*
 * Shows a small dialog that collects an investigation note, an "information available" flag and,
 * only while that flag is set, a free-text value and an office code chosen from a lookup list. The
 * constructor swaps a placeholder editor for the lookup combo and binds it to the "celu" table
 * sorted by POPIS. The checkbox handler shows or clears and hides the dependent inputs. OK copies
 * the chosen code into txtPAT08, and callers read results from the public fields.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public class FormSetreni : XtraForm
    {
        public SimpleButton btnOK;
        public readonly int Id;
        private Container components;
        public MemoEdit txtPAT14;
        private LabelControl label1;
        public CheckEdit chkPAT05;
        private LabelControl lblDatumPropusteniZboyi;
        public TextEdit txtPAT20;
        private LabelControl lblPracovisteCUPriOdjezdu;
        private TextEdit PAT08Master;
        private NewCombo cmbPAT08;
        public string txtPAT08;
        private string Report;
        /// <summary>
        /// The combo takes the placeholder's size, position and tab order, and starts hidden like
        /// txtPAT20. txtPAT08 starts as "", so callers get an empty string when no office is
        /// picked.
        /// </summary>
        public FormSetreni(int Id, string náhled, Ciselniky cis)
        {
            this.Id = Id;
            InitializeComponent();
            Report = náhled;
            cmbPAT08 = new NewCombo();
            cmbPAT08.DropDownWidth = 300;
            cmbPAT08.Name = "cmbH15";
            cmbPAT08.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbPAT08.PřidejSloupec("POPIS", 150, "Název CÚ");
            ReplaceControl(PAT08Master, cmbPAT08, Controls);
            cmbPAT08.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[3] { "POPIS", "CELU", "ZEME" }, (string[])null, false), "", "POPIS", DataViewRowState.CurrentRows);
            cmbPAT08.DisplayMember = "CELU";
            cmbPAT08.ValueMember = "CELU";
            cmbPAT08.Visible = false;
            txtPAT08 = "";
        }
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
            this.txtPAT14 = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chkPAT05 = new DevExpress.XtraEditors.CheckEdit();
            this.txtPAT20 = new DevExpress.XtraEditors.TextEdit();
            this.lblDatumPropusteniZboyi = new DevExpress.XtraEditors.LabelControl();
            this.lblPracovisteCUPriOdjezdu = new DevExpress.XtraEditors.LabelControl();
            this.PAT08Master = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPAT14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPAT05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPAT20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAT08Master.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPAT14
            // 
            this.txtPAT14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPAT14.EditValue = "";
            this.txtPAT14.Location = new System.Drawing.Point(8, 26);
            this.txtPAT14.Name = "txtPAT14";
            this.txtPAT14.Properties.MaxLength = 350;
            this.txtPAT14.Size = new System.Drawing.Size(480, 69);
            this.txtPAT14.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(413, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Poznámka k šetření:";
            // 
            // chkPAT05
            // 
            this.chkPAT05.Location = new System.Drawing.Point(8, 103);
            this.chkPAT05.Name = "chkPAT05";
            this.chkPAT05.Properties.Caption = "Informace dostupné";
            this.chkPAT05.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPAT05.Size = new System.Drawing.Size(193, 19);
            this.chkPAT05.TabIndex = 7;	
            this.chkPAT05.CheckedChanged += new System.EventHandler(this.chkPAT05_CheckedChanged); 
            // 
            // txtPAT20
            // 
            this.txtPAT20.EditValue = "";
            this.txtPAT20.Location = new System.Drawing.Point(184, 129);
            this.txtPAT20.Name = "txtPAT20";
            this.txtPAT20.Properties.MaxLength = 100;
            this.txtPAT20.Size = new System.Drawing.Size(168, 20);
            this.txtPAT20.TabIndex = 35;
            this.txtPAT20.Visible = false;
            // 
            // lblDatumPropusteniZboyi
            // 
            this.lblDatumPropusteniZboyi.Location = new System.Drawing.Point(8, 132);
            this.lblDatumPropusteniZboyi.Name = "lblDatumPropusteniZboyi";
            this.lblDatumPropusteniZboyi.Size = new System.Drawing.Size(73, 13);
            this.lblDatumPropusteniZboyi.TabIndex = 36;
            this.lblDatumPropusteniZboyi.Text = "Datum výstupu";
            // 
            // lblPracovisteCUPriOdjezdu
            // 
            this.lblPracovisteCUPriOdjezdu.Location = new System.Drawing.Point(8, 158);
            this.lblPracovisteCUPriOdjezdu.Name = "lblPracovisteCUPriOdjezdu";
            this.lblPracovisteCUPriOdjezdu.Size = new System.Drawing.Size(93, 13);
            this.lblPracovisteCUPriOdjezdu.TabIndex = 38;
            this.lblPracovisteCUPriOdjezdu.Text = "CÚ předložení zboží";
            // 
            // PAT08Master
            // 
            this.PAT08Master.EditValue = "";
            this.PAT08Master.Location = new System.Drawing.Point(184, 155);
            this.PAT08Master.Name = "PAT08Master";
            this.PAT08Master.Properties.MaxLength = 35;
            this.PAT08Master.Size = new System.Drawing.Size(120, 20);
            this.PAT08Master.TabIndex = 39;
            this.PAT08Master.Visible = false;
            // 
            // FormSetreni
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(500, 207);
            this.Controls.Add(this.PAT08Master);
            this.Controls.Add(this.txtPAT20);
            this.Controls.Add(this.txtPAT14);
            this.Controls.Add(this.lblPracovisteCUPriOdjezdu);
            this.Controls.Add(this.lblDatumPropusteniZboyi);
            this.Controls.Add(this.chkPAT05);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 135);
            this.Name = "FormSetreni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Šetření";
            ((System.ComponentModel.ISupportInitialize)(this.txtPAT14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPAT05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPAT20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAT08Master.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void OnLoad(EventArgs ea)
        {
            base.OnLoad(ea);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even while an
        /// editor has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs ea)
        {
            if (ea.KeyCode == Keys.Escape)
            {
                ea.Handled = true;
                Close();
            }
        }
        /// <summary>
        /// The placeholder is removed from the collection before it is disposed, so the form never
        /// holds a disposed control. The replacement is added at the end of the collection.
        /// </summary>
        private void ReplaceControl(TextEdit onformcontrol, NewCombo onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A null or empty selection leaves txtPAT08 unchanged, so it keeps "" or a code from
            // an earlier click.
            if (cmbPAT08.SelectedValue != null && cmbPAT08.SelectedValue.ToString().Length > 0)
            {
                txtPAT08 = cmbPAT08.SelectedValue.ToString().Trim();
            }
        }
        private void chkPAT05_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkPAT05.Checked)
            {
                this.txtPAT20.Visible = true;
                cmbPAT08.Visible = true;              
            }
            else
            {
                // The values are cleared before the inputs are hidden, so hidden inputs keep no
                // stale text or selection.
                txtPAT20.Text = "";
                cmbPAT08.SelectedValue = "";
                txtPAT20.Visible = false;
                cmbPAT08.Visible = false;
            }
        }
    }
	public struct txtGZB01
	{
	}
}
