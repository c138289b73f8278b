using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    internal class FormZajištění : DevExpress.XtraEditors.XtraForm
    {

        private DevExpress.XtraEditors.LabelControl lblReferenčníČíslo;
        private DevExpress.XtraEditors.LabelControl lblJinéOznačení;
        public DevExpress.XtraEditors.LabelControl lblMaximálníVýše;
        public DevExpress.XtraEditors.LabelControl lblPřístupovýKód;
        public DevExpress.XtraEditors.LabelControl lblGUF04;
        public DevExpress.XtraEditors.TextEdit txtGUF01;
        public DevExpress.XtraEditors.TextEdit txtGUF02;
        public DevExpress.XtraEditors.TextEdit txtGUF05;
        public DevExpress.XtraEditors.TextEdit txtGUF03;
        public DevExpress.XtraEditors.TextEdit txtGUF04;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.CheckEdit[] chkZeměOmezení;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblGUF02VS;
        public DevExpress.XtraEditors.TextEdit txtGUF02VS;
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtGUF01Z;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblReferenčníČíslo = new DevExpress.XtraEditors.LabelControl();
            this.lblJinéOznačení = new DevExpress.XtraEditors.LabelControl();
            this.lblMaximálníVýše = new DevExpress.XtraEditors.LabelControl();
            this.lblPřístupovýKód = new DevExpress.XtraEditors.LabelControl();
            this.lblGUF04 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF01 = new DevExpress.XtraEditors.TextEdit();
            this.txtGUF02 = new DevExpress.XtraEditors.TextEdit();
            this.txtGUF05 = new DevExpress.XtraEditors.TextEdit();
            this.txtGUF03 = new DevExpress.XtraEditors.TextEdit();
            this.txtGUF04 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGUF02VS = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF02VS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF01Z = new DevExpress.XtraEditors.TextEdit();
            this.cmbGUF08 = new global::ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.lblGUF08 = new DevExpress.XtraEditors.LabelControl();
            this.lblGUF09 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF09 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF02VS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01Z.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGUF08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF09.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReferenčníČíslo
            // 
            this.lblReferenčníČíslo.Location = new System.Drawing.Point(10, 15);
            this.lblReferenčníČíslo.Name = "lblReferenčníČíslo";
            this.lblReferenčníČíslo.Size = new System.Drawing.Size(98, 13);
            this.lblReferenčníČíslo.TabIndex = 1;
            this.lblReferenčníČíslo.Text = "Referenční číslo [44]";
            // 
            // lblJinéOznačení
            // 
            this.lblJinéOznačení.Location = new System.Drawing.Point(10, 67);
            this.lblJinéOznačení.Name = "lblJinéOznačení";
            this.lblJinéOznačení.Size = new System.Drawing.Size(87, 13);
            this.lblJinéOznačení.TabIndex = 2;
            this.lblJinéOznačení.Text = "Jiné označení [44]";
            // 
            // lblMaximálníVýše
            // 
            this.lblMaximálníVýše.Location = new System.Drawing.Point(10, 171);
            this.lblMaximálníVýše.Name = "lblMaximálníVýše";
            this.lblMaximálníVýše.Size = new System.Drawing.Size(81, 13);
            this.lblMaximálníVýše.TabIndex = 3;
            this.lblMaximálníVýše.Text = "Výše záruky [44]";
            // 
            // lblPřístupovýKód
            // 
            this.lblPřístupovýKód.Location = new System.Drawing.Point(10, 119);
            this.lblPřístupovýKód.Name = "lblPřístupovýKód";
            this.lblPřístupovýKód.Size = new System.Drawing.Size(94, 13);
            this.lblPřístupovýKód.TabIndex = 4;
            this.lblPřístupovýKód.Text = "Přístupový kód [44]";
            // 
            // lblGUF04
            // 
            this.lblGUF04.Location = new System.Drawing.Point(10, 145);
            this.lblGUF04.Name = "lblGUF04";
            this.lblGUF04.Size = new System.Drawing.Size(92, 13);
            this.lblGUF04.TabIndex = 5;
            this.lblGUF04.Text = "Způsob použití [44]";
            // 
            // txtGUF01
            // 
            this.txtGUF01.EditValue = "";
            this.txtGUF01.Location = new System.Drawing.Point(175, 12);
            this.txtGUF01.Name = "txtGUF01";
            this.txtGUF01.Properties.MaxLength = 24;
            this.txtGUF01.Size = new System.Drawing.Size(120, 20);
            this.txtGUF01.TabIndex = 0;
            // 
            // txtGUF02
            // 
            this.txtGUF02.EditValue = "";
            this.txtGUF02.Location = new System.Drawing.Point(175, 64);
            this.txtGUF02.Name = "txtGUF02";
            this.txtGUF02.Properties.MaxLength = 35;
            this.txtGUF02.Size = new System.Drawing.Size(120, 20);
            this.txtGUF02.TabIndex = 2;
            // 
            // txtGUF05
            // 
            this.txtGUF05.EditValue = "";
            this.txtGUF05.Location = new System.Drawing.Point(175, 168);
            this.txtGUF05.Name = "txtGUF05";
            this.txtGUF05.Properties.MaxLength = 50;
            this.txtGUF05.Size = new System.Drawing.Size(120, 20);
            this.txtGUF05.TabIndex = 6;
            // 
            // txtGUF03
            // 
            this.txtGUF03.EditValue = "";
            this.txtGUF03.Location = new System.Drawing.Point(175, 116);
            this.txtGUF03.Name = "txtGUF03";
            this.txtGUF03.Properties.MaxLength = 4;
            this.txtGUF03.Properties.PasswordChar = '*';
            this.txtGUF03.Size = new System.Drawing.Size(120, 20);
            this.txtGUF03.TabIndex = 4;
            // 
            // txtGUF04
            // 
            this.txtGUF04.EditValue = "";
            this.txtGUF04.Location = new System.Drawing.Point(175, 142);
            this.txtGUF04.Name = "txtGUF04";
            this.txtGUF04.Properties.MaxLength = 50;
            this.txtGUF04.Size = new System.Drawing.Size(120, 20);
            this.txtGUF04.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(22, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(166, 268);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 10;
            this.btnStorno.Text = "Storno";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // lblGUF02VS
            // 
            this.lblGUF02VS.Location = new System.Drawing.Point(10, 93);
            this.lblGUF02VS.Name = "lblGUF02VS";
            this.lblGUF02VS.Size = new System.Drawing.Size(101, 13);
            this.lblGUF02VS.TabIndex = 15;
            this.lblGUF02VS.Text = "Variabilní symbol [44]";
            // 
            // txtGUF02VS
            // 
            this.txtGUF02VS.EditValue = "";
            this.txtGUF02VS.Location = new System.Drawing.Point(175, 90);
            this.txtGUF02VS.Name = "txtGUF02VS";
            this.txtGUF02VS.Properties.MaxLength = 35;
            this.txtGUF02VS.Size = new System.Drawing.Size(120, 20);
            this.txtGUF02VS.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Označení zahraničního zajištění";
            // 
            // txtGUF01Z
            // 
            this.txtGUF01Z.EditValue = "";
            this.txtGUF01Z.Location = new System.Drawing.Point(175, 38);
            this.txtGUF01Z.Name = "txtGUF01Z";
            this.txtGUF01Z.Properties.MaxLength = 128;
            this.txtGUF01Z.Size = new System.Drawing.Size(194, 20);
            this.txtGUF01Z.TabIndex = 1;
            // 
            // cmbGUF08
            // 
            this.cmbGUF08.DataSource = null;
            this.cmbGUF08.DisplayMember = "";
            this.cmbGUF08.DropDownWidth = 500;
            this.cmbGUF08.Location = new System.Drawing.Point(175, 194);
            this.cmbGUF08.Name = "cmbGUF08";
            this.cmbGUF08.Properties.DropDownRows = 10;
            this.cmbGUF08.Properties.NullText = "";
            this.cmbGUF08.Properties.PopupWidth = 500;
            this.cmbGUF08.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbGUF08.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGUF08.SelectedValue = null;
            this.cmbGUF08.Size = new System.Drawing.Size(120, 20);
            this.cmbGUF08.TabIndex = 7;
            this.cmbGUF08.ValueMember = "";
            // 
            // lblGUF08
            // 
            this.lblGUF08.Location = new System.Drawing.Point(10, 200);
            this.lblGUF08.Name = "lblGUF08";
            this.lblGUF08.Size = new System.Drawing.Size(62, 13);
            this.lblGUF08.TabIndex = 19;
            this.lblGUF08.Text = "Účel zajištění";
            // 
            // lblGUF09
            // 
            this.lblGUF09.Location = new System.Drawing.Point(10, 223);
            this.lblGUF09.Name = "lblGUF09";
            this.lblGUF09.Size = new System.Drawing.Size(127, 13);
            this.lblGUF09.TabIndex = 20;
            this.lblGUF09.Text = "Navrhovaná výše zajištění";
            // 
            // txtGUF09
            // 
            this.txtGUF09.EditValue = "";
            this.txtGUF09.Location = new System.Drawing.Point(175, 220);
            this.txtGUF09.Name = "txtGUF09";
            this.txtGUF09.Properties.MaxLength = 50;
            this.txtGUF09.Size = new System.Drawing.Size(120, 20);
            this.txtGUF09.TabIndex = 8;
            // 
            // FormZajištění
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(381, 305);
            this.Controls.Add(this.lblGUF09);
            this.Controls.Add(this.txtGUF09);
            this.Controls.Add(this.lblGUF08);
            this.Controls.Add(this.cmbGUF08);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtGUF01Z);
            this.Controls.Add(this.lblGUF02VS);
            this.Controls.Add(this.txtGUF02VS);
            this.Controls.Add(this.lblReferenčníČíslo);
            this.Controls.Add(this.lblJinéOznačení);
            this.Controls.Add(this.lblMaximálníVýše);
            this.Controls.Add(this.lblPřístupovýKód);
            this.Controls.Add(this.lblGUF04);
            this.Controls.Add(this.txtGUF01);
            this.Controls.Add(this.txtGUF02);
            this.Controls.Add(this.txtGUF05);
            this.Controls.Add(this.txtGUF03);
            this.Controls.Add(this.txtGUF04);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZajištění";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  Zajištění";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF02VS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01Z.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGUF08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF09.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #region Event handlers

        private void txtGUF04_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
        }

        private void txtDesetinneCislo15_2_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(15, 2))
                        throw new Exception();
                }
                this.errProvider.SetError(((TextEdit)sender), "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError(((TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
            }
        }

        #endregion


        private void BindEvents()
        {
            this.txtGUF04.Validating += new CancelEventHandler(this.txtGUF04_Validating);
            this.txtGUF05.Validating += new CancelEventHandler(this.txtDesetinneCislo15_2_Validating);
            this.txtGUF09.Validating += new CancelEventHandler(this.txtDesetinneCislo15_2_Validating);
        }

        private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
                        throw new Exception();
                }
                this.errProvider.SetError(((TextEdit)sender), "");
            }
            catch
            {
                string message = string.Format(text, PocetCifer);
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError(((TextEdit)sender), message);
            }
        }
        public DevExpress.XtraEditors.LabelControl lblGUF08;
        internal NewCombo cmbGUF08;
        public DevExpress.XtraEditors.LabelControl lblGUF09;
        public DevExpress.XtraEditors.TextEdit txtGUF09;

        private NameValueCollection ZeměOmezení;
        #region Konstruktor
        public FormZajištění(Ciselniky cis)
        {
            InitializeComponent();
            BindCombos();
            BindEvents();
        }

        public FormZajištění(Ciselniky cis, DataRow dr)
        {
            InitializeComponent();
            BindCombos();
            this.txtGUF01.Text = dr[0].ToString();
            this.txtGUF02.Text = dr[1].ToString();
            this.txtGUF02VS.Text = dr[2].ToString();
            this.txtGUF03.Text = dr[3].ToString();
            this.txtGUF04.Text = dr[4].ToString();
            this.txtGUF05.Text = dr[5].ToString();
            this.txtGUF01Z.Text = dr[6].ToString();
            this.cmbGUF08.SelectedValue = dr[7].ToString();
            this.txtGUF09.Text = dr[8].ToString();
            BindEvents();
        }

        private void OnLoad(object sender, EventArgs e)
        {
        }

        private void BindCombos()
        {
            this.cmbGUF08.PřidejSloupec("Kod", 30, "Kod");
            this.cmbGUF08.PřidejSloupec("Popis", 150, "Popis");
            System.Data.DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("Kod", System.Type.GetType("System.String")));
            tbl.Columns.Add(new DataColumn("Popis", System.Type.GetType("System.String")));
            tbl.Rows.Add(tbl.NewRow());
            tbl.Rows[0][0] = "";
            tbl.Rows[0][1] = "";
            tbl.Rows.Add(tbl.NewRow());
            tbl.Rows[1][0] = "A";
            tbl.Rows[1][1] = "nesplnění podmínek navrhovaného režimu ";
            tbl.Rows.Add(tbl.NewRow());
            tbl.Rows[2][0] = "B";
            tbl.Rows[2][1] = "propuštěním do navrhovaného režimu ";
            tbl.Rows.Add(tbl.NewRow());
            tbl.Rows[3][0] = "C";
            tbl.Rows[3][1] = "propuštěním nebo nesplnění podmínek režimu ";
            this.cmbGUF08.DataSource = tbl;
            this.cmbGUF08.DisplayMember = "Kod";
            this.cmbGUF08.ValueMember = "Kod";
        }
        #endregion
    }
}
