/*
 * Collects a previous document's kind, number, type and three quantity values in a fixed-size
 * dialog. The second constructor fills the boxes from a GPA and keeps that same object in gpa,
 * while the first leaves gpa as a new, empty GPA. Uložit closes with OK and Storno with Cancel,
 * and nothing here writes the edited text back into gpa.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    /// <summary>
    /// Previous document (GPA) of a goods item of the temporary-storage document (FormDovozSD): the
    /// caller reads the text fields and gpa.QGPAP (the packages of the document shown) after OK.
    /// </summary>
    public class FormGPA : XtraForm
    {
        public TextEdit txtGPA01;
        public TextEdit txtGPA02;
        public TextEdit txtGPA03;
        public TextEdit txtQGPA04;
        public TextEdit txtQGPA05;
        public TextEdit txtQGPA06;
        private LabelControl lblGPA01;
        private LabelControl lblGPA02;
        private LabelControl lblGPA03;
        private LabelControl lblQGPA04;
        private LabelControl lblQGPA05;
        private LabelControl lblQGPA06;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;
        /// <summary>
        /// The second constructor replaces this with the caller's own object, so after OK the
        /// caller works on that same instance.
        /// </summary>
        public GPA gpa = new GPA();

        public FormGPA(Ciselniky cis)
        {
            InitializeComponent();
        }

        public FormGPA(Ciselniky cis, GPA gpa)
        {
            InitializeComponent();
            this.gpa = gpa;
            txtGPA01.Text = gpa.GPA01;
            txtGPA02.Text = gpa.GPA02;
            txtGPA03.Text = gpa.GPA03;
            // An unset QGPA value leaves its box empty instead of showing the ToString of the
            // unset value.
            if (gpa.QGPA04.IsSet) txtQGPA04.Text = gpa.QGPA04.ToString();
            if (gpa.QGPA05.IsSet) txtQGPA05.Text = gpa.QGPA05.ToString();
            if (gpa.QGPA06.IsSet) txtQGPA06.Text = gpa.QGPA06.ToString();
        }

        private void InitializeComponent()
        {
            this.txtGPA01 = new TextEdit();
            this.lblGPA01 = new LabelControl();
            this.txtGPA02 = new TextEdit();
            this.lblGPA02 = new LabelControl();
            this.txtGPA03 = new TextEdit();
            this.lblGPA03 = new LabelControl();
            this.txtQGPA04 = new TextEdit();
            this.lblQGPA04 = new LabelControl();
            this.txtQGPA05 = new TextEdit();
            this.lblQGPA05 = new LabelControl();
            this.txtQGPA06 = new TextEdit();
            this.lblQGPA06 = new LabelControl();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblGPA01
            // 
            this.lblGPA01.Location = new System.Drawing.Point(12, 15);
            this.lblGPA01.Name = "lblGPA01";
            this.lblGPA01.Text = "Druh předchozího dokladu";
            // 
            // txtGPA01
            // 
            this.txtGPA01.Location = new System.Drawing.Point(170, 12);
            this.txtGPA01.Name = "txtGPA01";
            this.txtGPA01.Properties.MaxLength = 3;
            this.txtGPA01.Size = new System.Drawing.Size(200, 20);
            this.txtGPA01.TabIndex = 0;
            this.Controls.Add(this.lblGPA01);
            this.Controls.Add(this.txtGPA01);
            // 
            // lblGPA02
            // 
            this.lblGPA02.Location = new System.Drawing.Point(12, 41);
            this.lblGPA02.Name = "lblGPA02";
            this.lblGPA02.Text = "Číslo předchozího dokladu";
            // 
            // txtGPA02
            // 
            this.txtGPA02.Location = new System.Drawing.Point(170, 38);
            this.txtGPA02.Name = "txtGPA02";
            this.txtGPA02.Properties.MaxLength = 35;
            this.txtGPA02.Size = new System.Drawing.Size(200, 20);
            this.txtGPA02.TabIndex = 1;
            this.Controls.Add(this.lblGPA02);
            this.Controls.Add(this.txtGPA02);
            // 
            // lblGPA03
            // 
            this.lblGPA03.Location = new System.Drawing.Point(12, 67);
            this.lblGPA03.Name = "lblGPA03";
            this.lblGPA03.Text = "Typ";
            // 
            // txtGPA03
            // 
            this.txtGPA03.Location = new System.Drawing.Point(170, 64);
            this.txtGPA03.Name = "txtGPA03";
            this.txtGPA03.Properties.MaxLength = 1;
            this.txtGPA03.Size = new System.Drawing.Size(200, 20);
            this.txtGPA03.TabIndex = 2;
            this.Controls.Add(this.lblGPA03);
            this.Controls.Add(this.txtGPA03);
            // 
            // lblQGPA04
            // 
            this.lblQGPA04.Location = new System.Drawing.Point(12, 93);
            this.lblQGPA04.Name = "lblQGPA04";
            this.lblQGPA04.Text = "Číslo položky";
            // 
            // txtQGPA04
            // 
            this.txtQGPA04.Location = new System.Drawing.Point(170, 90);
            this.txtQGPA04.Name = "txtQGPA04";
            this.txtQGPA04.Properties.MaxLength = 5;
            this.txtQGPA04.Size = new System.Drawing.Size(200, 20);
            this.txtQGPA04.TabIndex = 3;
            this.Controls.Add(this.lblQGPA04);
            this.Controls.Add(this.txtQGPA04);
            // 
            // lblQGPA05
            // 
            this.lblQGPA05.Location = new System.Drawing.Point(12, 119);
            this.lblQGPA05.Name = "lblQGPA05";
            this.lblQGPA05.Text = "Hrubá hmotnost";
            // 
            // txtQGPA05
            // 
            this.txtQGPA05.Location = new System.Drawing.Point(170, 116);
            this.txtQGPA05.Name = "txtQGPA05";
            this.txtQGPA05.Properties.MaxLength = 16;
            this.txtQGPA05.Size = new System.Drawing.Size(200, 20);
            this.txtQGPA05.TabIndex = 4;
            this.Controls.Add(this.lblQGPA05);
            this.Controls.Add(this.txtQGPA05);
            // 
            // lblQGPA06
            // 
            this.lblQGPA06.Location = new System.Drawing.Point(12, 145);
            this.lblQGPA06.Name = "lblQGPA06";
            this.lblQGPA06.Text = "Zajištění";
            // 
            // txtQGPA06
            // 
            this.txtQGPA06.Location = new System.Drawing.Point(170, 142);
            this.txtQGPA06.Name = "txtQGPA06";
            this.txtQGPA06.Properties.MaxLength = 16;
            this.txtQGPA06.Size = new System.Drawing.Size(200, 20);
            this.txtQGPA06.TabIndex = 5;
            this.Controls.Add(this.lblQGPA06);
            this.Controls.Add(this.txtQGPA06);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(214, 170);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 6;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(295, 170);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 7;
            this.btnStorno.Text = "Storno";
            // 
            // FormGPA
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(384, 207);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGPA";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Předchozí doklad";
            this.ResumeLayout(false);
        }
    }
}
