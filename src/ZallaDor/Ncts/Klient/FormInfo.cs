/*
 * Shows a modal dialog with nine tabs, each holding one memo editor capped at 200 characters. The
 * editors are filled either from nine separate strings or from the Metadata_Info fields of a
 * document. Any edit sets a dirty flag through one shared TextChanged handler. Pressing OK without
 * edits returns Cancel. With edits and an empty uuid, OK sends all nine texts with Id and
 * typDokladu through UpravInfo. On Shown, the tab numbered by the last character of
 * focusedColumnName is selected and its editor focused.
 */
using ZallaDor.PostLine.DataEF;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace ZallaDor.Ncts.Klient
{
    public class FormInfo : XtraForm
    {
        /// <summary>
        /// Sent to UpravInfo; only the first constructor sets it, so the second leaves it 0.
        /// </summary>
        public readonly Int32 Id;

        private TypDokladu typDokladu;
        /// <summary>
        /// Stays Guid.Empty with the first constructor, and only then does btnOK_Click call
        /// UpravInfo; the second constructor overwrites it.
        /// </summary>
        private Guid uuid = Guid.Empty;
        private bool isDirty;
        /// <summary>
        /// Its last character picks the starting tab, e.g. "Info3" gives tab index 2.
        /// </summary>
        private string focusedColumnName = string.Empty;
        public SimpleButton btnOK;

        /// <summary>
        /// Assigned only by the first constructor.
        /// </summary>
        IAppServerConnection Páťa;
        private XtraTabControl xtraTabControl;
        private XtraTabPage tpInfo;
        private XtraTabPage tpInfo2;
        private XtraTabPage tpInfo3;
        private XtraTabPage tpInfo4;
        private XtraTabPage tpInfo5;
        private XtraTabPage tpInfo6;
        private XtraTabPage tpInfo7;
        private XtraTabPage tpInfo8;
        private XtraTabPage tiInfo9;
        private PanelControl panelControl1;
        public MemoEdit txtInfo2;
        private PanelControl panelControl2;
        public MemoEdit txtInfo3;
        private PanelControl panelControl3;
        public MemoEdit txtInfo4;
        private PanelControl panelControl4;
        public MemoEdit txtInfo5;
        private PanelControl panelControl5;
        public MemoEdit txtInfo6;
        private PanelControl panelControl6;
        public MemoEdit txtInfo7;
        private PanelControl panelControl7;
        public MemoEdit txtInfo8;
        private PanelControl panelControl8;
        public MemoEdit txtInfo9;
        private PanelControl panelControl;
        public MemoEdit txtInfo;

        public FormInfo(IAppServerConnection Páťa, Int32 Id, string info, TypDokladu typDokladu,
            string info2 = "", 
            string info3 = "", 
            string info4 = "", 
            string info5 = "", 
            string info6 = "", 
            string info7 = "", 
            string info8 = "", 
            string info9 = "",
            string focusedColumnName = "Info1", 
            string[] infoNames = null)
        {
            this.Id = Id;
            InitializeComponent();
            // When given, infoNames needs at least nine entries, matched by index to the tab
            // order; null or empty entries keep the designer caption "INFO n".
            if (infoNames != null)
            {
                for (int i = 0; i < 9; i++)
                {
                    if (!string.IsNullOrEmpty(infoNames[i]))
                        xtraTabControl.TabPages[i].Text = infoNames[i];
                }
            }
            txtInfo.Text = info;
            txtInfo2.Text = info2;
            txtInfo3.Text = info3;
            txtInfo4.Text = info4;
            txtInfo5.Text = info5;
            txtInfo6.Text = info6;
            txtInfo7.Text = info7;
            txtInfo8.Text = info8;
            txtInfo9.Text = info9;
            this.typDokladu = typDokladu;
            this.Páťa = Páťa;
            this.focusedColumnName = focusedColumnName;
            // Must come after the Text assignments above, since each of them raises TextChanged
            // and sets the flag.
            isDirty = false;
        }

        public FormInfo(Guid uuid, TypDokladu typDokladu, IDocument document, string focusedColumnName, string[] infoNames)
        {
            InitializeComponent();
            // Unlike the first constructor, infoNames is not checked for null here.
            for (int i = 0; i < 9; i++)
            {
                if (!string.IsNullOrEmpty(infoNames[i]))
                    xtraTabControl.TabPages[i].Text = infoNames[i];
            }
            txtInfo.Text = document.Metadata_Info;
            txtInfo2.Text = document.Metadata_Info2;
            txtInfo3.Text = document.Metadata_Info3;
            txtInfo4.Text = document.Metadata_Info4;
            txtInfo5.Text = document.Metadata_Info5;
            txtInfo6.Text = document.Metadata_Info6;
            txtInfo7.Text = document.Metadata_Info7;
            txtInfo8.Text = document.Metadata_Info8;
            txtInfo9.Text = document.Metadata_Info9;
            this.typDokladu = typDokladu;
            this.uuid = uuid;
            this.focusedColumnName = focusedColumnName;
            // Reset last because the Metadata texts above fire TextChanged.
            isDirty = false;
        }

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo2 = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo3 = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo4 = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo5 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo5 = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo6 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo6 = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo7 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo7 = new DevExpress.XtraEditors.MemoEdit();
            this.tpInfo8 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo8 = new DevExpress.XtraEditors.MemoEdit();
            this.tiInfo9 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo9 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).BeginInit();
            this.tpInfo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2.Properties)).BeginInit();
            this.tpInfo3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo3.Properties)).BeginInit();
            this.tpInfo4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo4.Properties)).BeginInit();
            this.tpInfo5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo5.Properties)).BeginInit();
            this.tpInfo6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo6.Properties)).BeginInit();
            this.tpInfo7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo7.Properties)).BeginInit();
            this.tpInfo8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo8.Properties)).BeginInit();
            this.tiInfo9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo9.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(413, 159);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 24);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
|System.Windows.Forms.AnchorStyles.Left) 
|
System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.tpInfo;
            this.xtraTabControl.Size = new System.Drawing.Size(476, 141);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpInfo,
            this.tpInfo2,
            this.tpInfo3,
            this.tpInfo4,
            this.tpInfo5,
            this.tpInfo6,
            this.tpInfo7,
            this.tpInfo8,
            this.tiInfo9});
            this.xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(panelControl);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(474, 116);
            this.tpInfo.Text = "INFO";
            // 
            // panelControl
            // 
            panelControl.Appearance.BackColor = System.Drawing.Color.White;
            panelControl.Appearance.Options.UseBackColor = true;
            panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl.Controls.Add(this.txtInfo);
            panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl.Location = new System.Drawing.Point(0, 0);
            panelControl.Name = "panelControl";
            panelControl.Padding = new System.Windows.Forms.Padding(10);
            panelControl.Size = new System.Drawing.Size(474, 116);
            panelControl.TabIndex = 7;
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.EditValue = "";
            this.txtInfo.Location = new System.Drawing.Point(10, 10);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo.Properties.MaxLength = 200;
            this.txtInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo.Size = new System.Drawing.Size(454, 96);
            this.txtInfo.TabIndex = 5;
            this.txtInfo.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo2
            // 
            this.tpInfo2.Controls.Add(panelControl1);
            this.tpInfo2.Name = "tpInfo2";
            this.tpInfo2.Size = new System.Drawing.Size(474, 116);
            this.tpInfo2.Text = "INFO 2";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(this.txtInfo2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new System.Windows.Forms.Padding(10);
            panelControl1.Size = new System.Drawing.Size(474, 116);
            panelControl1.TabIndex = 6;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo2.EditValue = "";
            this.txtInfo2.Location = new System.Drawing.Point(10, 10);
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo2.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo2.Properties.MaxLength = 200;
            this.txtInfo2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo2.Size = new System.Drawing.Size(454, 96);
            this.txtInfo2.TabIndex = 5;
            this.txtInfo2.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo3
            // 
            this.tpInfo3.Controls.Add(panelControl2);
            this.tpInfo3.Name = "tpInfo3";
            this.tpInfo3.Size = new System.Drawing.Size(474, 116);
            this.tpInfo3.Text = "INFO 3";
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(this.txtInfo3);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Padding = new System.Windows.Forms.Padding(10);
            panelControl2.Size = new System.Drawing.Size(474, 116);
            panelControl2.TabIndex = 6;
            // 
            // txtInfo3
            // 
            this.txtInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo3.EditValue = "";
            this.txtInfo3.Location = new System.Drawing.Point(10, 10);
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo3.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo3.Properties.MaxLength = 200;
            this.txtInfo3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo3.Size = new System.Drawing.Size(454, 96);
            this.txtInfo3.TabIndex = 5;
            this.txtInfo3.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo4
            // 
            this.tpInfo4.Controls.Add(panelControl3);
            this.tpInfo4.Name = "tpInfo4";
            this.tpInfo4.Size = new System.Drawing.Size(474, 116);
            this.tpInfo4.Text = "INFO 4";
            // 
            // panelControl3
            // 
            panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(this.txtInfo4);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Padding = new System.Windows.Forms.Padding(10);
            panelControl3.Size = new System.Drawing.Size(474, 116);
            panelControl3.TabIndex = 6;
            // 
            // txtInfo4
            // 
            this.txtInfo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo4.EditValue = "";
            this.txtInfo4.Location = new System.Drawing.Point(10, 10);
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo4.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo4.Properties.MaxLength = 200;
            this.txtInfo4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo4.Size = new System.Drawing.Size(454, 96);
            this.txtInfo4.TabIndex = 5;
            this.txtInfo4.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo5
            // 
            this.tpInfo5.Controls.Add(panelControl4);
            this.tpInfo5.Name = "tpInfo5";
            this.tpInfo5.Size = new System.Drawing.Size(474, 116);
            this.tpInfo5.Text = "INFO 5";
            // 
            // panelControl4
            // 
            panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl4.Controls.Add(this.txtInfo5);
            panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl4.Location = new System.Drawing.Point(0, 0);
            panelControl4.Name = "panelControl4";
            panelControl4.Padding = new System.Windows.Forms.Padding(10);
            panelControl4.Size = new System.Drawing.Size(474, 116);
            panelControl4.TabIndex = 6;
            // 
            // txtInfo5
            // 
            this.txtInfo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo5.EditValue = "";
            this.txtInfo5.Location = new System.Drawing.Point(10, 10);
            this.txtInfo5.Name = "txtInfo5";
            this.txtInfo5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo5.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo5.Properties.MaxLength = 200;
            this.txtInfo5.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo5.Size = new System.Drawing.Size(454, 96);
            this.txtInfo5.TabIndex = 5;
            this.txtInfo5.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo6
            // 
            this.tpInfo6.Controls.Add(panelControl5);
            this.tpInfo6.Name = "tpInfo6";
            this.tpInfo6.Size = new System.Drawing.Size(474, 116);
            this.tpInfo6.Text = "INFO 6";
            // 
            // panelControl5
            // 
            panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            panelControl5.Appearance.Options.UseBackColor = true;
            panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl5.Controls.Add(this.txtInfo6);
            panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl5.Location = new System.Drawing.Point(0, 0);
            panelControl5.Name = "panelControl5";
            panelControl5.Padding = new System.Windows.Forms.Padding(10);
            panelControl5.Size = new System.Drawing.Size(474, 116);
            panelControl5.TabIndex = 6;
            // 
            // txtInfo6
            // 
            this.txtInfo6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo6.EditValue = "";
            this.txtInfo6.Location = new System.Drawing.Point(10, 10);
            this.txtInfo6.Name = "txtInfo6";
            this.txtInfo6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo6.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo6.Properties.MaxLength = 200;
            this.txtInfo6.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo6.Size = new System.Drawing.Size(454, 96);
            this.txtInfo6.TabIndex = 5;
            this.txtInfo6.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo7
            // 
            this.tpInfo7.Controls.Add(panelControl6);
            this.tpInfo7.Name = "tpInfo7";
            this.tpInfo7.Size = new System.Drawing.Size(474, 116);
            this.tpInfo7.Text = "INFO 7";
            // 
            // panelControl6
            // 
            panelControl6.Appearance.BackColor = System.Drawing.Color.White;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl6.Controls.Add(this.txtInfo7);
            panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl6.Location = new System.Drawing.Point(0, 0);
            panelControl6.Name = "panelControl6";
            panelControl6.Padding = new System.Windows.Forms.Padding(10);
            panelControl6.Size = new System.Drawing.Size(474, 116);
            panelControl6.TabIndex = 6;
            // 
            // txtInfo7
            // 
            this.txtInfo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo7.EditValue = "";
            this.txtInfo7.Location = new System.Drawing.Point(10, 10);
            this.txtInfo7.Name = "txtInfo7";
            this.txtInfo7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo7.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo7.Properties.MaxLength = 200;
            this.txtInfo7.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo7.Size = new System.Drawing.Size(454, 96);
            this.txtInfo7.TabIndex = 5;
            this.txtInfo7.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tpInfo8
            // 
            this.tpInfo8.Controls.Add(panelControl7);
            this.tpInfo8.Name = "tpInfo8";
            this.tpInfo8.Size = new System.Drawing.Size(474, 116);
            this.tpInfo8.Text = "INFO 8";
            // 
            // panelControl7
            // 
            panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl7.Controls.Add(this.txtInfo8);
            panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl7.Location = new System.Drawing.Point(0, 0);
            panelControl7.Name = "panelControl7";
            panelControl7.Padding = new System.Windows.Forms.Padding(10);
            panelControl7.Size = new System.Drawing.Size(474, 116);
            panelControl7.TabIndex = 6;
            // 
            // txtInfo8
            // 
            this.txtInfo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo8.EditValue = "";
            this.txtInfo8.Location = new System.Drawing.Point(10, 10);
            this.txtInfo8.Name = "txtInfo8";
            this.txtInfo8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo8.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo8.Properties.MaxLength = 200;
            this.txtInfo8.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo8.Size = new System.Drawing.Size(454, 96);
            this.txtInfo8.TabIndex = 5;
            this.txtInfo8.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // tiInfo9
            // 
            this.tiInfo9.Controls.Add(panelControl8);
            this.tiInfo9.Name = "tiInfo9";
            this.tiInfo9.Size = new System.Drawing.Size(474, 116);
            this.tiInfo9.Text = "INFO 9";
            // 
            // panelControl8
            // 
            panelControl8.Appearance.BackColor = System.Drawing.Color.White;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl8.Controls.Add(this.txtInfo9);
            panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl8.Location = new System.Drawing.Point(0, 0);
            panelControl8.Name = "panelControl8";
            panelControl8.Padding = new System.Windows.Forms.Padding(10);
            panelControl8.Size = new System.Drawing.Size(474, 116);
            panelControl8.TabIndex = 6;
            // 
            // txtInfo9
            // 
            this.txtInfo9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo9.EditValue = "";
            this.txtInfo9.Location = new System.Drawing.Point(10, 10);
            this.txtInfo9.Name = "txtInfo9";
            this.txtInfo9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo9.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfo9.Properties.MaxLength = 200;
            this.txtInfo9.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfo9.Size = new System.Drawing.Size(454, 96);
            this.txtInfo9.TabIndex = 5;
            this.txtInfo9.TextChanged += new System.EventHandler(this.txtInfo_TextChanged);
            // 
            // FormInfo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(500, 195);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 135);
            this.Name = "FormInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Další informace";
            this.Shown += new System.EventHandler(this.FormInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).EndInit();
            this.tpInfo2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2.Properties)).EndInit();
            this.tpInfo3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo3.Properties)).EndInit();
            this.tpInfo4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo4.Properties)).EndInit();
            this.tpInfo5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo5.Properties)).EndInit();
            this.tpInfo6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo6.Properties)).EndInit();
            this.tpInfo7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo7.Properties)).EndInit();
            this.tpInfo8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo8.Properties)).EndInit();
            this.tiInfo9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo9.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnLoad(EventArgs ea)
        {
            base.OnLoad(ea);
        }

        /// <summary>
        /// Receives keys before the focused editor because KeyPreview is true; Escape closes
        /// without touching the server.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs ea)
        {
            if (ea.KeyCode == Keys.Escape)
            {
                ea.Handled = true;
                Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // No edits: setting Cancel closes the modal dialog with no server call. Otherwise the
            // button's own DialogResult OK closes it after this handler.
            if (!isDirty)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (uuid == Guid.Empty)
            {
                Páťa.UpravInfo(Id, txtInfo.Text, typDokladu, txtInfo2.Text,
                    txtInfo3.Text, txtInfo4.Text, txtInfo5.Text, txtInfo6.Text,
                    txtInfo7.Text, txtInfo8.Text, txtInfo9.Text);
            }
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Deferred so the focus call runs after the tab switch completes; it relies on the
            // page, panel, memo nesting built in InitializeComponent.
            BeginInvoke((Action)(() =>
            {
                var memoEdit = (MemoEdit)e.Page.Controls[0].Controls[0];
                memoEdit.Focus();
            }));
        }

        private void FormInfo_Shown(object sender, EventArgs e)
        {
            int tabIndex = 0;
            // "Info1" gives 1, then index 0. A non-digit last character makes TryParse fail and
            // leave 0, which skips the decrement and selects the first tab.
            if (int.TryParse(focusedColumnName.Last().ToString() ?? "", out tabIndex))
                tabIndex--; //valori jsou od 1, index je od 0

            // Selecting a different tab raises SelectedPageChanged, which focuses its editor, so
            // return. When the target is already selected, no event fires and the editor is
            // focused directly below.
            if (xtraTabControl.SelectedTabPage != xtraTabControl.TabPages[tabIndex])
            {
                xtraTabControl.SelectedTabPage = xtraTabControl.TabPages[tabIndex];
                return;
            }
            var txtEdit = (MemoEdit)xtraTabControl.SelectedTabPage.Controls[0].Controls[0];
            txtEdit.Focus();
        }

        /// <summary>
        /// Shared by all nine editors.
        /// </summary>
        private void txtInfo_TextChanged(object sender, EventArgs e)
        {
            isDirty = true;
        }
    }
}
