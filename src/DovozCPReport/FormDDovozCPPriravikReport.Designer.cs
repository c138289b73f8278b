using DevExpress.XtraEditors;

namespace DovozCPReport
{
    partial class FormDDovozCPPriravikReport
    {
        private System.ComponentModel.IContainer components = null;

        // Sekce 1: DT Payment List
        private GroupControl groupDTPaymentList;
        private CheckEdit chbNevytistene;
        private LabelControl lblDatum;
        private DateEdit dateEditDatum;
        private LabelControl lblRef1;
        private TextEdit teRef1;
        private LabelControl lblRef2;
        private TextEdit teRef2;
        private SimpleButton btnDTPaymentList;

        // Sekce 2: VAT Selfassessment
        private GroupControl groupVATSelfass;
        private LabelControl lblVATOd;
        private DateEdit dateEditVATOd;
        private LabelControl lblVATDo;
        private DateEdit dateEditVATDo;
        private SimpleButton btnVATSelfass;

        // Sekce 3: Příjmové doklady
        private GroupControl groupPrijmove;
        private LabelControl lblPrijmoveOd;
        private DateEdit dateEditPrijmoveOd;
        private LabelControl lblPrijmoveDo;
        private DateEdit dateEditPrijmoveDo;
        private SimpleButton btnPrijmoveDoklady;

        // Dolní lišta
        private SimpleButton btnZavrit;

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
            this.components = new System.ComponentModel.Container();
            this.groupDTPaymentList = new DevExpress.XtraEditors.GroupControl();
            this.chbNevytistene = new DevExpress.XtraEditors.CheckEdit();
            this.lblDatum = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDatum = new DevExpress.XtraEditors.DateEdit();
            this.lblRef1 = new DevExpress.XtraEditors.LabelControl();
            this.teRef1 = new DevExpress.XtraEditors.TextEdit();
            this.lblRef2 = new DevExpress.XtraEditors.LabelControl();
            this.teRef2 = new DevExpress.XtraEditors.TextEdit();
            this.btnDTPaymentList = new DevExpress.XtraEditors.SimpleButton();

            this.groupVATSelfass = new DevExpress.XtraEditors.GroupControl();
            this.lblVATOd = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVATOd = new DevExpress.XtraEditors.DateEdit();
            this.lblVATDo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVATDo = new DevExpress.XtraEditors.DateEdit();
            this.btnVATSelfass = new DevExpress.XtraEditors.SimpleButton();

            this.groupPrijmove = new DevExpress.XtraEditors.GroupControl();
            this.lblPrijmoveOd = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPrijmoveOd = new DevExpress.XtraEditors.DateEdit();
            this.lblPrijmoveDo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPrijmoveDo = new DevExpress.XtraEditors.DateEdit();
            this.btnPrijmoveDoklady = new DevExpress.XtraEditors.SimpleButton();

            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.groupDTPaymentList)).BeginInit();
            this.groupDTPaymentList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbNevytistene.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRef1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRef2.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.groupVATSelfass)).BeginInit();
            this.groupVATSelfass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATDo.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.groupPrijmove)).BeginInit();
            this.groupPrijmove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveDo.Properties)).BeginInit();

            this.SuspendLayout();

            //===== GroupDTPaymentList =====
            this.groupDTPaymentList.Text = "DT Payment List";
            this.groupDTPaymentList.Location = new System.Drawing.Point(12, 12);
            this.groupDTPaymentList.Size = new System.Drawing.Size(460, 210);
            this.groupDTPaymentList.Name = "groupDTPaymentList";
            this.groupDTPaymentList.TabIndex = 0;

            // chbNevytistene
            this.chbNevytistene.Properties.Caption = "Pouze nevytištěné (za poslední 2 měsíce)";
            this.chbNevytistene.Location = new System.Drawing.Point(10, 30);
            this.chbNevytistene.Size = new System.Drawing.Size(340, 20);
            this.chbNevytistene.Name = "chbNevytistene";
            this.chbNevytistene.TabIndex = 0;
            this.chbNevytistene.CheckedChanged += new System.EventHandler(this.chbNevytistene_CheckedChanged);

            // lblDatum
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Location = new System.Drawing.Point(10, 65);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.TabIndex = 1;

            // dateEditDatum
            this.dateEditDatum.EditValue = null;
            this.dateEditDatum.Enabled = false;
            this.dateEditDatum.Location = new System.Drawing.Point(80, 62);
            this.dateEditDatum.Size = new System.Drawing.Size(140, 20);
            this.dateEditDatum.Name = "dateEditDatum";
            this.dateEditDatum.TabIndex = 2;
            this.dateEditDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});

            // lblRef1
            this.lblRef1.Text = "Ref#";
            this.lblRef1.Location = new System.Drawing.Point(10, 100);
            this.lblRef1.Name = "lblRef1";
            this.lblRef1.TabIndex = 3;

            // teRef1
            this.teRef1.Location = new System.Drawing.Point(80, 97);
            this.teRef1.Size = new System.Drawing.Size(80, 20);
            this.teRef1.Name = "teRef1";
            this.teRef1.TabIndex = 4;

            // lblRef2
            this.lblRef2.Text = "Rok:";
            this.lblRef2.Location = new System.Drawing.Point(180, 100);
            this.lblRef2.Name = "lblRef2";
            this.lblRef2.TabIndex = 5;

            // teRef2
            this.teRef2.Location = new System.Drawing.Point(240, 97);
            this.teRef2.Size = new System.Drawing.Size(60, 20);
            this.teRef2.Name = "teRef2";
            this.teRef2.TabIndex = 6;

            // btnDTPaymentList
            this.btnDTPaymentList.Text = "Tisk DT Payment List";
            this.btnDTPaymentList.Location = new System.Drawing.Point(10, 140);
            this.btnDTPaymentList.Size = new System.Drawing.Size(180, 28);
            this.btnDTPaymentList.Name = "btnDTPaymentList";
            this.btnDTPaymentList.TabIndex = 7;
            this.btnDTPaymentList.Click += new System.EventHandler(this.btnDTPaymentList_Click);

            // groupDTPaymentList controls
            this.groupDTPaymentList.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbNevytistene,
                this.lblDatum, this.dateEditDatum,
                this.lblRef1, this.teRef1,
                this.lblRef2, this.teRef2,
                this.btnDTPaymentList});

            //===== GroupVATSelfassessment =====
            this.groupVATSelfass.Text = "VAT Selfassessment Report";
            this.groupVATSelfass.Location = new System.Drawing.Point(12, 235);
            this.groupVATSelfass.Size = new System.Drawing.Size(460, 120);
            this.groupVATSelfass.Name = "groupVATSelfass";
            this.groupVATSelfass.TabIndex = 1;

            this.lblVATOd.Text = "Od:";
            this.lblVATOd.Location = new System.Drawing.Point(10, 35);
            this.lblVATOd.Name = "lblVATOd";
            this.lblVATOd.TabIndex = 0;

            this.dateEditVATOd.Location = new System.Drawing.Point(50, 32);
            this.dateEditVATOd.Size = new System.Drawing.Size(130, 20);
            this.dateEditVATOd.Name = "dateEditVATOd";
            this.dateEditVATOd.TabIndex = 1;
            this.dateEditVATOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVATOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});

            this.lblVATDo.Text = "Do:";
            this.lblVATDo.Location = new System.Drawing.Point(200, 35);
            this.lblVATDo.Name = "lblVATDo";
            this.lblVATDo.TabIndex = 2;

            this.dateEditVATDo.Location = new System.Drawing.Point(240, 32);
            this.dateEditVATDo.Size = new System.Drawing.Size(130, 20);
            this.dateEditVATDo.Name = "dateEditVATDo";
            this.dateEditVATDo.TabIndex = 3;
            this.dateEditVATDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVATDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});

            this.btnVATSelfass.Text = "Tisk VAT Selfassessment";
            this.btnVATSelfass.Location = new System.Drawing.Point(10, 70);
            this.btnVATSelfass.Size = new System.Drawing.Size(180, 28);
            this.btnVATSelfass.Name = "btnVATSelfass";
            this.btnVATSelfass.TabIndex = 4;
            this.btnVATSelfass.Click += new System.EventHandler(this.btnVATSelfass_Click);

            this.groupVATSelfass.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblVATOd, this.dateEditVATOd,
                this.lblVATDo, this.dateEditVATDo,
                this.btnVATSelfass});

            //===== GroupPrijmove =====
            this.groupPrijmove.Text = "Příjmové doklady";
            this.groupPrijmove.Location = new System.Drawing.Point(12, 368);
            this.groupPrijmove.Size = new System.Drawing.Size(460, 120);
            this.groupPrijmove.Name = "groupPrijmove";
            this.groupPrijmove.TabIndex = 2;

            this.lblPrijmoveOd.Text = "Od:";
            this.lblPrijmoveOd.Location = new System.Drawing.Point(10, 35);
            this.lblPrijmoveOd.Name = "lblPrijmoveOd";
            this.lblPrijmoveOd.TabIndex = 0;

            this.dateEditPrijmoveOd.Location = new System.Drawing.Point(50, 32);
            this.dateEditPrijmoveOd.Size = new System.Drawing.Size(130, 20);
            this.dateEditPrijmoveOd.Name = "dateEditPrijmoveOd";
            this.dateEditPrijmoveOd.TabIndex = 1;
            this.dateEditPrijmoveOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPrijmoveOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});

            this.lblPrijmoveDo.Text = "Do:";
            this.lblPrijmoveDo.Location = new System.Drawing.Point(200, 35);
            this.lblPrijmoveDo.Name = "lblPrijmoveDo";
            this.lblPrijmoveDo.TabIndex = 2;

            this.dateEditPrijmoveDo.Location = new System.Drawing.Point(240, 32);
            this.dateEditPrijmoveDo.Size = new System.Drawing.Size(130, 20);
            this.dateEditPrijmoveDo.Name = "dateEditPrijmoveDo";
            this.dateEditPrijmoveDo.TabIndex = 3;
            this.dateEditPrijmoveDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPrijmoveDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});

            this.btnPrijmoveDoklady.Text = "Tisk příjmových dokladů";
            this.btnPrijmoveDoklady.Location = new System.Drawing.Point(10, 70);
            this.btnPrijmoveDoklady.Size = new System.Drawing.Size(180, 28);
            this.btnPrijmoveDoklady.Name = "btnPrijmoveDoklady";
            this.btnPrijmoveDoklady.TabIndex = 4;
            this.btnPrijmoveDoklady.Click += new System.EventHandler(this.btnPrijmoveDoklady_Click);

            this.groupPrijmove.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblPrijmoveOd, this.dateEditPrijmoveOd,
                this.lblPrijmoveDo, this.dateEditPrijmoveDo,
                this.btnPrijmoveDoklady});

            //===== btnZavrit =====
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(352, 502);
            this.btnZavrit.Size = new System.Drawing.Size(120, 28);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.TabIndex = 3;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);

            //===== Form =====
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 542);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.groupDTPaymentList,
                this.groupVATSelfass,
                this.groupPrijmove,
                this.btnZavrit});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDDovozCPPriravikReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Priravik – tiskové sestavy DDovozCP";

            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbNevytistene.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRef1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRef2.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVATDo.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrijmoveDo.Properties)).EndInit();

            this.groupDTPaymentList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDTPaymentList)).EndInit();
            this.groupVATSelfass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupVATSelfass)).EndInit();
            this.groupPrijmove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPrijmove)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
