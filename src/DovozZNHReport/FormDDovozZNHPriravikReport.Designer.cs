namespace DovozZNHReport
{
    partial class FormDDovozZNHPriravikReport
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl grpDTPaymentList;
        private DevExpress.XtraEditors.LabelControl lblRef;
        private DevExpress.XtraEditors.TextEdit teRef1;
        private DevExpress.XtraEditors.LabelControl lblSlash;
        private DevExpress.XtraEditors.TextEdit teRef2;
        private DevExpress.XtraEditors.CheckEdit chbNotPrinted;
        private DevExpress.XtraEditors.LabelControl lblDatum;
        private DevExpress.XtraEditors.DateEdit deDTPaymentList;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpDTPaymentList = new DevExpress.XtraEditors.GroupControl();
            this.lblRef = new DevExpress.XtraEditors.LabelControl();
            this.teRef1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSlash = new DevExpress.XtraEditors.LabelControl();
            this.teRef2 = new DevExpress.XtraEditors.TextEdit();
            this.chbNotPrinted = new DevExpress.XtraEditors.CheckEdit();
            this.lblDatum = new DevExpress.XtraEditors.LabelControl();
            this.deDTPaymentList = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpDTPaymentList)).BeginInit();
            this.grpDTPaymentList.SuspendLayout();
            this.teRef1.Properties.BeginInit();
            this.teRef2.Properties.BeginInit();
            this.chbNotPrinted.Properties.BeginInit();
            this.deDTPaymentList.Properties.BeginInit();
            this.SuspendLayout();

            // grpDTPaymentList
            this.grpDTPaymentList.Location = new System.Drawing.Point(8, 8);
            this.grpDTPaymentList.Name = "grpDTPaymentList";
            this.grpDTPaymentList.Size = new System.Drawing.Size(370, 100);
            this.grpDTPaymentList.TabIndex = 0;
            this.grpDTPaymentList.Text = "DT Payment list";
            this.grpDTPaymentList.Controls.AddRange(new System.Windows.Forms.Control[]{
                this.lblRef, this.teRef1, this.lblSlash, this.teRef2, this.chbNotPrinted,
                this.lblDatum, this.deDTPaymentList, this.btnOK});

            // lblRef
            this.lblRef.Location = new System.Drawing.Point(10, 30);
            this.lblRef.Name = "lblRef";
            this.lblRef.Text = "Ref#";

            // teRef1
            this.teRef1.Location = new System.Drawing.Point(55, 26);
            this.teRef1.Name = "teRef1";
            this.teRef1.Size = new System.Drawing.Size(80, 20);
            this.teRef1.TabIndex = 0;

            // lblSlash
            this.lblSlash.Location = new System.Drawing.Point(140, 30);
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Text = "/";

            // teRef2
            this.teRef2.Location = new System.Drawing.Point(152, 26);
            this.teRef2.Name = "teRef2";
            this.teRef2.Size = new System.Drawing.Size(55, 20);
            this.teRef2.TabIndex = 1;

            // chbNotPrinted
            this.chbNotPrinted.Location = new System.Drawing.Point(218, 27);
            this.chbNotPrinted.Name = "chbNotPrinted";
            this.chbNotPrinted.Properties.Caption = "Netisknuté";
            this.chbNotPrinted.Size = new System.Drawing.Size(135, 19);
            this.chbNotPrinted.TabIndex = 2;
            this.chbNotPrinted.CheckedChanged += new System.EventHandler(this.chbNotPrinted_CheckedChanged);

            // lblDatum
            this.lblDatum.Location = new System.Drawing.Point(10, 62);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Text = "Date:";

            // deDTPaymentList
            this.deDTPaymentList.Location = new System.Drawing.Point(55, 58);
            this.deDTPaymentList.Name = "deDTPaymentList";
            this.deDTPaymentList.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.deDTPaymentList.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.deDTPaymentList.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDTPaymentList.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.deDTPaymentList.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDTPaymentList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.deDTPaymentList.Size = new System.Drawing.Size(152, 20);
            this.deDTPaymentList.TabIndex = 3;

            // btnOK
            this.btnOK.Location = new System.Drawing.Point(280, 57);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Tisknout";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            // FormDDovozZNHPriravikReport
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(388, 118);
            this.Controls.Add(this.grpDTPaymentList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDDovozZNHPriravikReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tisk seznamu";

            ((System.ComponentModel.ISupportInitialize)(this.grpDTPaymentList)).EndInit();
            this.grpDTPaymentList.ResumeLayout(false);
            this.teRef1.Properties.EndInit();
            this.teRef2.Properties.EndInit();
            this.chbNotPrinted.Properties.EndInit();
            this.deDTPaymentList.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
