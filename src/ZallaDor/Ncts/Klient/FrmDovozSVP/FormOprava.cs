/*
 * Holds an id and the guidScenare string from the caller next to a reason memo limited to 512
 * characters, and its buttons only set the dialog result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozSVP
{
    /// <summary>
    /// Reason of the correction of an SVP declaration (ModulDovozSVPController): the caller reads txtDuvod after OK and writes it into the
    /// declaration before the message is built.
    /// </summary>
    public class FormOprava : XtraForm
    {
        public int Id;
        public string GuidScenare;
        private LabelControl lbl;
        public MemoEdit txtDuvod;
        private SimpleButton btnOK;
        private SimpleButton btnStorno;

        public FormOprava(int id, string guidScenare)
        {
            Id = id;
            GuidScenare = guidScenare;
            InitializeComponent();
        }

        /// <summary>
        /// Esc maps to Storno, but no AcceptButton is set, so closing with OK needs the button
        /// itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl = new LabelControl();
            this.txtDuvod = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(12, 12);
            this.lbl.Name = "lbl";
            this.lbl.Text = "Důvod opravy";
            // 
            // txtDuvod
            // 
            this.txtDuvod.Location = new System.Drawing.Point(12, 31);
            this.txtDuvod.Name = "txtDuvod";
            this.txtDuvod.Properties.MaxLength = 512;
            this.txtDuvod.Size = new System.Drawing.Size(360, 80);
            this.txtDuvod.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(216, 121);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(297, 121);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 2;
            this.btnStorno.Text = "Storno";
            // 
            // FormOprava
            // 
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(384, 158);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDuvod);
            this.Controls.Add(this.lbl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOprava";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Oprava dokladu SVP";
            this.ResumeLayout(false);
        }
    }
}
