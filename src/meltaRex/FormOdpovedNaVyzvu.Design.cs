/*
 * Lays out the response form as a main table panel with two rows. The top row is a tab control
 * with its tab header hidden. Its single page splits into two equal columns: a memo for the
 * import-operation text, capped at 2560 characters, and a requested-documents control allowing at
 * most 99 items. The bottom row holds Send and Close buttons, which are also the form's Accept and
 * Cancel buttons and return OK and Cancel.
 */
namespace meltaRex {
    
    
    public partial class FormOdpovedNaVyzvu : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm, System.IDisposable {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOdpovedNaVyzvu));
            this.tablePanelMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpHeader = new DevExpress.XtraTab.XtraTabControl();
            this.tpRequestedDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanelRequestedDocuments = new DevExpress.Utils.Layout.TablePanel();
            this.grcImportOperation = new DevExpress.XtraEditors.GroupControl();
            this.tp_ImportOperation = new DevExpress.Utils.Layout.TablePanel();
            this.meImportOperation_text = new DevExpress.XtraEditors.MemoEdit();
            this.ucRequestedDocuments = new meltaRex.UserControls.RequestedDocumentsControl();
            this.btSend = new DevExpress.XtraEditors.SimpleButton();
            this.btZavrit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanelMain)).BeginInit();
            this.tablePanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpHeader)).BeginInit();
            this.tpHeader.SuspendLayout();
            this.tpRequestedDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanelRequestedDocuments)).BeginInit();
            this.tablePanelRequestedDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcImportOperation)).BeginInit();
            this.grcImportOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tp_ImportOperation)).BeginInit();
            this.tp_ImportOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meImportOperation_text.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            this.tablePanelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.tablePanelMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5.44F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanelMain.Controls.Add(this.tpHeader);
            this.tablePanelMain.Controls.Add(this.btSend);
            this.tablePanelMain.Controls.Add(this.btZavrit);
            this.tablePanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelMain.Location = new System.Drawing.Point(0, 0);
            this.tablePanelMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelMain.Name = "tablePanelMain";
            this.tablePanelMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanelMain.Size = new System.Drawing.Size(851, 528);
            this.tablePanelMain.TabIndex = 0;
            // 
            // tpHeader
            // 
            this.tablePanelMain.SetColumn(this.tpHeader, 0);
            this.tablePanelMain.SetColumnSpan(this.tpHeader, 5);
            this.tpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpHeader.Location = new System.Drawing.Point(2, 3);
            this.tpHeader.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpHeader.Name = "tpHeader";
            this.tablePanelMain.SetRow(this.tpHeader, 0);
            this.tpHeader.SelectedTabPage = this.tpRequestedDocuments;
            this.tpHeader.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tpHeader.Size = new System.Drawing.Size(847, 486);
            this.tpHeader.TabIndex = 911;
            this.tpHeader.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRequestedDocuments});
            // 
            // tpRequestedDocuments
            // 
            this.tpRequestedDocuments.Controls.Add(this.tablePanelRequestedDocuments);
            this.tpRequestedDocuments.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpRequestedDocuments.Name = "tpRequestedDocuments";
            this.tpRequestedDocuments.Size = new System.Drawing.Size(845, 484);
            this.tpRequestedDocuments.Text = "Požadované dokumenty";
            // 
            // tablePanelRequestedDocuments
            // 
            this.tablePanelRequestedDocuments.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanelRequestedDocuments.Controls.Add(this.grcImportOperation);
            this.tablePanelRequestedDocuments.Controls.Add(this.ucRequestedDocuments);
            this.tablePanelRequestedDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelRequestedDocuments.Location = new System.Drawing.Point(0, 0);
            this.tablePanelRequestedDocuments.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelRequestedDocuments.Name = "tablePanelRequestedDocuments";
            this.tablePanelRequestedDocuments.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanelRequestedDocuments.Size = new System.Drawing.Size(845, 484);
            this.tablePanelRequestedDocuments.TabIndex = 0;
            // 
            // grcImportOperation
            // 
            this.tablePanelRequestedDocuments.SetColumn(this.grcImportOperation, 0);
            this.grcImportOperation.Controls.Add(this.tp_ImportOperation);
            this.grcImportOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcImportOperation.Location = new System.Drawing.Point(1, 3);
            this.grcImportOperation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.grcImportOperation.Name = "grcImportOperation";
            this.tablePanelRequestedDocuments.SetRow(this.grcImportOperation, 0);
            this.grcImportOperation.Size = new System.Drawing.Size(421, 478);
            this.grcImportOperation.TabIndex = 3;
            this.grcImportOperation.Text = "DOVOZNÍ OPERACE - Text";
            // 
            // tp_ImportOperation
            // 
            this.tp_ImportOperation.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F)});
            this.tp_ImportOperation.Controls.Add(this.meImportOperation_text);
            this.tp_ImportOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_ImportOperation.Location = new System.Drawing.Point(2, 23);
            this.tp_ImportOperation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tp_ImportOperation.Name = "tp_ImportOperation";
            this.tp_ImportOperation.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tp_ImportOperation.Size = new System.Drawing.Size(417, 453);
            this.tp_ImportOperation.TabIndex = 3;
            // 
            // meImportOperation_text
            // 
            this.tp_ImportOperation.SetColumn(this.meImportOperation_text, 0);
            this.meImportOperation_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meImportOperation_text.EditValue = "";
            this.meImportOperation_text.Location = new System.Drawing.Point(1, 3);
            this.meImportOperation_text.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.meImportOperation_text.Name = "meImportOperation_text";
            this.meImportOperation_text.Properties.MaxLength = 2560;
            this.tp_ImportOperation.SetRow(this.meImportOperation_text, 0);
            this.meImportOperation_text.Size = new System.Drawing.Size(415, 447);
            this.meImportOperation_text.TabIndex = 0;
            // 
            // ucRequestedDocuments
            // 
            this.ucRequestedDocuments.CheckBoxChecked = false;
            this.ucRequestedDocuments.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Disabled;
            this.ucRequestedDocuments.CheckBoxText = "Celý dokad";
            this.ucRequestedDocuments.Ciselniky = null;
            this.tablePanelRequestedDocuments.SetColumn(this.ucRequestedDocuments, 1);
            this.ucRequestedDocuments.ContentEnabled = true;
            this.ucRequestedDocuments.DataContext = null;
            this.ucRequestedDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRequestedDocuments.FileInfos = null;
            this.ucRequestedDocuments.HeaderExpandedText = null;
            this.ucRequestedDocuments.HeaderText = "POŽADOVANÉ DOKUMENTY";
            this.ucRequestedDocuments.Items = null;
            this.ucRequestedDocuments.Location = new System.Drawing.Point(425, 3);
            this.ucRequestedDocuments.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ucRequestedDocuments.MaxItemsCount = 99;
            this.ucRequestedDocuments.Name = "ucRequestedDocuments";
            this.tablePanelRequestedDocuments.SetRow(this.ucRequestedDocuments, 0);
            this.ucRequestedDocuments.ServerConnection = null;
            this.ucRequestedDocuments.Size = new System.Drawing.Size(419, 478);
            this.ucRequestedDocuments.TabIndex = 0;
            this.ucRequestedDocuments.UzivatelskeCiselniky = null;
            // 
            // btSend
            // 
            this.btSend.AutoSize = true;
            this.tablePanelMain.SetColumn(this.btSend, 3);
            this.btSend.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btSend.ImageOptions.Image")));
            this.btSend.Location = new System.Drawing.Point(661, 495);
            this.btSend.Margin = new System.Windows.Forms.Padding(5, 3, 2, 3);
            this.btSend.MinimumSize = new System.Drawing.Size(65, 30);
            this.btSend.Name = "btSend";
            this.btSend.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.tablePanelMain.SetRow(this.btSend, 1);
            this.btSend.Size = new System.Drawing.Size(95, 30);
            this.btSend.TabIndex = 910;
            this.btSend.Text = "  Odeslat  ";
            // 
            // btZavrit
            // 
            this.btZavrit.AutoSize = true;
            this.tablePanelMain.SetColumn(this.btZavrit, 4);
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btZavrit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btZavrit.ImageOptions.Image")));
            this.btZavrit.Location = new System.Drawing.Point(760, 495);
            this.btZavrit.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.btZavrit.MinimumSize = new System.Drawing.Size(65, 30);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.tablePanelMain.SetRow(this.btZavrit, 1);
            this.btZavrit.Size = new System.Drawing.Size(86, 30);
            this.btZavrit.TabIndex = 909;
            this.btZavrit.Text = "  Zavřít  ";
            // 
            // FormOdpovedNaVyzvu
            // 
            this.AcceptButton = this.btSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZavrit;
            this.ClientSize = new System.Drawing.Size(851, 528);
            this.Controls.Add(this.tablePanelMain);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "FormOdpovedNaVyzvu";
            this.Text = "DovozCP - Odpověď na výzvu";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanelMain)).EndInit();
            this.tablePanelMain.ResumeLayout(false);
            this.tablePanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpHeader)).EndInit();
            this.tpHeader.ResumeLayout(false);
            this.tpRequestedDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanelRequestedDocuments)).EndInit();
            this.tablePanelRequestedDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcImportOperation)).EndInit();
            this.grcImportOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tp_ImportOperation)).EndInit();
            this.tp_ImportOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meImportOperation_text.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion
        
        private DevExpress.Utils.Layout.TablePanel tablePanelMain;
        
        private DevExpress.XtraEditors.SimpleButton btZavrit;
        
        private DevExpress.XtraEditors.SimpleButton btSend;
        
        private DevExpress.XtraTab.XtraTabControl tpHeader;
        
        private DevExpress.XtraTab.XtraTabPage tpRequestedDocuments;
        
        private DevExpress.Utils.Layout.TablePanel tablePanelRequestedDocuments;
        
        /// <summary>
        /// The constructor fills this control's code lists, data context, items and file infos,
        /// replacing the nulls set here.
        /// </summary>
        private meltaRex.UserControls.RequestedDocumentsControl ucRequestedDocuments;
        
        private DevExpress.XtraEditors.GroupControl grcImportOperation;
        
        private DevExpress.Utils.Layout.TablePanel tp_ImportOperation;

        /// <summary>
        /// The constructor binds this memo's Text to the record's ImportOperation_text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit meImportOperation_text;
    }
}
