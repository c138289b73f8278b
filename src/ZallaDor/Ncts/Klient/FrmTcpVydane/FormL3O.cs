/*
 * Shows a fixed, centred dialog with from and to DateEdit fields. Only Storno has
 * DialogResult.Cancel and serves as CancelButton; btnOK sets no DialogResult, so it never closes
 * the form on its own.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    /// <summary>
    /// Asks for the period of an L3O batch. The transit module wires btnOK to MainController.FormL3OOK, which
    /// reads deOd/deDo and closes the form.
    /// </summary>
    public class FormL3O : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblOd;
        private DevExpress.XtraEditors.LabelControl lblDo;
        public DevExpress.XtraEditors.DateEdit deOd;
        public DevExpress.XtraEditors.DateEdit deDo;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnStorno;

        public FormL3O()
        {
            InitializeComponent();
            // This runs after InitializeComponent has created the editors, so both dates start at
            // today.
            deOd.EditValue = System.DateTime.Today;
            deDo.EditValue = System.DateTime.Today;
        }

        private void InitializeComponent()
        {
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.lblDo = new DevExpress.XtraEditors.LabelControl();
            this.deOd = new DevExpress.XtraEditors.DateEdit();
            this.deDo = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblOd.Location = new System.Drawing.Point(20, 23);
            this.lblOd.Text = "Datum od";
            this.deOd.Location = new System.Drawing.Point(100, 20);
            this.deOd.Size = new System.Drawing.Size(120, 20);
            this.deOd.TabIndex = 0;
            this.lblDo.Location = new System.Drawing.Point(20, 53);
            this.lblDo.Text = "Datum do";
            this.deDo.Location = new System.Drawing.Point(100, 50);
            this.deDo.Size = new System.Drawing.Size(120, 20);
            this.deDo.TabIndex = 1;
            this.btnOK.Location = new System.Drawing.Point(64, 84);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(145, 84);
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(240, 120);
            this.Controls.Add(this.lblOd);
            this.Controls.Add(this.deOd);
            this.Controls.Add(this.lblDo);
            this.Controls.Add(this.deDo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormL3O";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dávka L3O";
            this.ResumeLayout(false);
        }
    }
}
