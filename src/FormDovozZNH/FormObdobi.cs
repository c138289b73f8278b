/*
 * Edits a document's period, a seven-character string made of a one-letter code, a four-digit year
 * and a two-digit month. The constructor fills three text boxes from an existing period, or
 * proposes one when none is given. The OK handler joins the boxes back into one string and passes
 * it, with the id and document type, to the server connection.
 */
namespace FormDovozZNH
{
    using System;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Mask;
    using ZallaDor.Ncts.Klient;
    using System.ComponentModel;
    using System.Drawing;

    public class FormObdobi : XtraForm
    {
        public readonly int Id;
        private TypDokladu typDokladu;
        private IAppServerConnection Soltelor;
        private IContainer components;
        private LabelControl labelControl1;
        public TextEdit txtKod;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        public TextEdit txtRok;
        private LabelControl labelControl4;
        public TextEdit txtMesic;
        private SimpleButton btOK;
        private SimpleButton simpleButton2;
        private LabelControl labelControl5;

        public FormObdobi(IAppServerConnection Soltelor, int Id, string obdobi, TypDokladu typDokladu, int stav)
        {
            this.Id = Id;
            InitializeComponent();
            this.typDokladu = typDokladu;
            this.Soltelor = Soltelor;

           if (string.IsNullOrEmpty(obdobi))
            {
                // State ranges pick the code: 0–99 gives D, 100–199 Z, 200–299 V, and anything
                // else x. For example, state 150 yields Z.
                if (stav >= 0 && stav < 100)
                    txtKod.Text = "D";
                else if (stav >= 100 && stav < 200)
                    txtKod.Text = "Z";
                else if (stav >= 200 && stav < 300)
                    txtKod.Text = "V";
                else
                    txtKod.Text = "x";

                txtRok.Text = DateTime.Today.ToString("yyyy");
                txtMesic.Text = DateTime.Today.ToString("MM");
            }
            else
            {
                txtKod.Text = obdobi.Substring(0, 1);
            }

            // Year and month are taken only from a period of exactly seven characters; a shorter
            // non-empty one sets just the code.
            if (obdobi != null && obdobi.Length == 7)
            {
                txtRok.Text = obdobi.Substring(1, 4);
                txtMesic.Text = obdobi.Substring(5, 2);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            string noveObdobi = "";
            // A box with the wrong length becomes x placeholders, so the sent string is always
            // seven characters; for example, an empty month gives xx.
            noveObdobi += (txtKod.Text != null && txtKod.Text.Length == 1 ? txtKod.Text : "x");
            noveObdobi += (txtRok.Text != null && txtRok.Text.Length == 4 ? txtRok.Text : "xxxx");
            noveObdobi += (txtMesic.Text != null && txtMesic.Text.Length == 2 ? txtMesic.Text : "xx");


            Soltelor.UpravObdobi(Id, noveObdobi, typDokladu);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            txtKod = new TextEdit();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            txtRok = new TextEdit();
            labelControl4 = new LabelControl();
            txtMesic = new TextEdit();
            btOK = new SimpleButton();
            simpleButton2 = new SimpleButton();
            labelControl5 = new LabelControl();
            txtKod.Properties.BeginInit();
            txtRok.Properties.BeginInit();
            txtMesic.Properties.BeginInit();
            SuspendLayout();
            labelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(14, 37);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(150, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Zdaňovací období dokladu:";
            txtKod.Location = new Point(184, 34);
            txtKod.Name = "txtKod";
            txtKod.Properties.AllowFocused = false;
            txtKod.Properties.ReadOnly = true;
            txtKod.Size = new Size(24, 20);
            txtKod.TabIndex = 4;
            labelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(184, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(24, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Kód:";
            labelControl3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new Point(216, 12);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(25, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Rok:";
            txtRok.Location = new Point(216, 34);
            txtRok.Name = "txtRok";
            txtRok.Properties.Mask.EditMask = "2[0-9]{3}";
            txtRok.Properties.Mask.MaskType = MaskType.RegEx;
            txtRok.Size = new Size(53, 20);
            txtRok.TabIndex = 0;
            labelControl4.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new Point(277, 12);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(35, 13);
            labelControl4.TabIndex = 6;
            labelControl4.Text = "Měsíc:";
            txtMesic.Location = new Point(277, 34);
            txtMesic.Name = "txtMesic";
            txtMesic.Properties.Mask.EditMask = "[0-9]{2}";
            txtMesic.Properties.Mask.MaskType = MaskType.RegEx;
            txtMesic.Size = new Size(53, 20);
            txtMesic.TabIndex = 1;
            btOK.DialogResult = DialogResult.OK;
            btOK.Location = new Point(194, 158);
            btOK.Name = "btOK";
            btOK.Size = new Size(66, 23);
            btOK.TabIndex = 2;
            btOK.Text = "OK";
            btOK.Click += btnOK_Click;
            simpleButton2.DialogResult = DialogResult.Cancel;
            simpleButton2.Location = new Point(277, 158);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(66, 23);
            simpleButton2.TabIndex = 3;
            simpleButton2.Text = "Storno";
            labelControl5.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl5.Location = new Point(14, 60);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(400, 78);
            labelControl5.TabIndex = 9;
            labelControl5.Text = "Kód:\r\n\r\nD - Dovozní celní prohlášení na propuštění zásilek nízké hodnoty do volného oběhu\r\nZ - Zvláštní doplňkové celní prohlášení\r\nV - Podklady pro žádost o vratku";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(426, 203);
            Controls.Add(labelControl5);
            Controls.Add(simpleButton2);
            Controls.Add(btOK);
            Controls.Add(labelControl4);
            Controls.Add(txtMesic);
            Controls.Add(labelControl3);
            Controls.Add(txtRok);
            Controls.Add(labelControl2);
            Controls.Add(txtKod);
            Controls.Add(labelControl1);
            Name = "FormObdobi";
            Text = "Zdaňovací období dokladu";
            txtKod.Properties.EndInit();
            txtRok.Properties.EndInit();
            txtMesic.Properties.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
