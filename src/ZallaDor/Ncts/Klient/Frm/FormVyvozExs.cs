/*
 * Lets the user pick a date range, loads the matching output records into a grid, and then has the
 * server connection generate EXS PDF and XML files for each listed row. Searching must come first:
 * the export button is enabled only by a search that returns rows, and the export loop casts the
 * grid's DataSource back to the list that search assigned. While exporting, the search controls
 * are locked and a progress bar is shown. Afterwards the grid is emptied and the search side is
 * unlocked for the next range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Window that finds export documents whose exit date lies in the chosen range and generates
    /// their confirmations through the server connection.
    /// </summary>
    public class FormVyvozExs : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton btnOK;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        public DateEdit deDateTo;
        public DateEdit deDateFrom;
        private DevExpress.XtraEditors.GroupControl gcSelectDates;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcOutput;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcMRN;
        private DevExpress.XtraGrid.Columns.GridColumn gcExitDate;
        public SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btExport;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;

        /// <summary>
        /// Set only in the constructor; btExport_Click sends each row's MRN and exit date through
        /// it.
        /// </summary>
        public IAppServerConnection Páťa
        {
            get;
        }

        public FormVyvozExs(IAppServerConnection páťa)
        {
            // Must run before the next lines, because it creates the date editors that they set.
            this.InitializeComponent();
            // Default range is the last month up to today, both as midnight dates.
            this.deDateFrom.DateTime = DateTime.Now.AddMonths(-1).Date;
            this.deDateTo.DateTime = DateTime.Now.Date;
            this.Páťa = páťa;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid is re-enabled before the query so a failed search leaves it usable; the
            // result count then decides the final state.
            this.gcOutput.Enabled = true;
            this.gcOutput.DataSource = null;
            try
            {
                this.gcOutput.UseWaitCursor = true;
                PostLineContext postLineContext = new PostLineContext();
                // Both picker values go to the query exactly as they stand, so any time part a
                // user enters is passed along too.
                List<VystupToExsData> source = ZallaDor.PostLine.DataEF.Queries.VVystupGetDataForVyvozEXSByDate(this.deDateFrom.DateTime, this.deDateTo.DateTime, postLineContext);
                this.gcOutput.DataSource = source;
                // Export is only possible when the search returned at least one row.
                this.gcOutput.Enabled = source.Count > 0;
                this.btExport.Enabled = this.gcOutput.Enabled;
                if (source.Count == 0)
                {
                    MessageBox.Show(this, "V daném datovém rozpětí nebyl žádný výstup ukončen.", "Generování EXS PDF / XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            finally
            {
                this.gcOutput.UseWaitCursor = false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the window only when neither date picker has its calendar open, so
            // Escape first closes the popup.
            if (keyData == Keys.Escape && !this.deDateFrom.IsPopupOpen && !this.deDateTo.IsPopupOpen)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            int count = 0;
            try
            {
                this.gcOutput.UseWaitCursor = true;
                // Pumps messages so the wait cursor shows before the long loop starts.
                Application.DoEvents();
                // Locking these controls keeps a new search from replacing DataSource while the
                // loop below is iterating it.
                this.gcOutput.Enabled = false;
                this.gcSelectDates.Enabled = false;
                this.btnOK.Enabled = false;
                this.btExport.Enabled = false;
                this.progressBar.Visible = true;
                // The count is taken before the loop so the final message reports it even if the
                // loop ends early; it stays 0 only if the cast or count throws.
                count = ((List<VystupToExsData>)this.gcOutput.DataSource).Count;
                int row = 1;
                // Iterates the same list the grid shows, so DataSource must still hold the list
                // assigned by btnOK_Click or the cast throws.
                foreach (VystupToExsData selectedExs in (List<VystupToExsData>)this.gcOutput.DataSource)
                {
                    this.Páťa.GenerateExsToPdfFiles(selectedExs.MRN, selectedExs.ExitDate);
                    // Integer percentage of processed rows, e.g. row 3 of 8 gives 100*3/8 = 37,
                    // and the last row always gives 100.
                    this.progressBar.EditValue = 100 * row / count;
                    // Keeps the progress bar repainting between blocking server calls.
                    Application.DoEvents();
                    // DoEvents can run a Storno click, which disposes the form. The loop then
                    // stops and skips both the summary message and the control reset.
                    if (this.IsDisposed)
                        return;
                    ++row;
                }
            }
            finally
            {
                // On an exception only the cursor is restored here; the reset of the buttons,
                // panel and progress bar lies after the message, which the exception skips.
                this.gcOutput.UseWaitCursor = false;
            }
            // Individual generation errors are not caught here; the message points the user to the
            // application log.
            MessageBox.Show(this, string.Format("Zpracování zpráv ukončeno.{0}{0}Počet zpracovaných zpráv: {1}{0}{0}Případné chyby najdete popsané v logovacím souboru aplikace. ", Environment.NewLine, count), "Generování EXS PDF / XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Clearing the source leaves the export button disabled until a new search runs.
            this.gcOutput.DataSource = null;
            // The grid stays disabled, as set before the loop, until the next search turns it back
            // on.
            this.gcSelectDates.Enabled = true;
            this.btnOK.Enabled = true;
            this.progressBar.Visible = false;
        }

        /// <summary>
        /// Dispose follows Close because a form shown with ShowDialog is only hidden by Close. The
        /// button also carries a Cancel DialogResult.
        /// </summary>
        private void btStorno_Click_1(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the date pickers, their labels and the search button inside the group panel, and
        /// binds the MRN and ExitDate columns by field name to the row type's properties. The grid
        /// and export button start disabled and the progress bar starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new SimpleButton();
            this.deDateTo = new DateEdit();
            this.labelControl4 = new LabelControl();
            this.deDateFrom = new DateEdit();
            this.labelControl5 = new LabelControl();
            this.gcSelectDates = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcOutput = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btStorno = new SimpleButton();
            this.btExport = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.deDateTo.Properties.CalendarTimeProperties.BeginInit();
            this.deDateTo.Properties.BeginInit();
            this.deDateFrom.Properties.CalendarTimeProperties.BeginInit();
            this.deDateFrom.Properties.BeginInit();
            this.gcSelectDates.BeginInit();
            this.gcSelectDates.SuspendLayout();
            this.gcOutput.BeginInit();
            this.gridView1.BeginInit();
            this.progressBar.Properties.BeginInit();
            this.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(12, 77);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(211, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Najdi doklady výstupu";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.deDateTo.EditValue = (object)null;
            this.deDateTo.Location = new System.Drawing.Point(82, 51);
            this.deDateTo.Name = "deDateTo";
            this.deDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateTo.Size = new System.Drawing.Size(141, 20);
            this.deDateTo.TabIndex = 6;
            this.labelControl4.Location = new System.Drawing.Point(12, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Datum do:";
            this.deDateFrom.EditValue = (object)null;
            this.deDateFrom.Location = new System.Drawing.Point(82, 25);
            this.deDateFrom.Name = "deDateFrom";
            this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateFrom.Size = new System.Drawing.Size(141, 20);
            this.deDateFrom.TabIndex = 0;
            this.labelControl5.Location = new System.Drawing.Point(12, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Datum od:";
            this.gcSelectDates.Controls.Add((Control)this.deDateFrom);
            this.gcSelectDates.Controls.Add((Control)this.deDateTo);
            this.gcSelectDates.Controls.Add((Control)this.btnOK);
            this.gcSelectDates.Controls.Add((Control)this.labelControl4);
            this.gcSelectDates.Controls.Add((Control)this.labelControl5);
            this.gcSelectDates.Location = new System.Drawing.Point(12, 12);
            this.gcSelectDates.Name = "gcSelectDates";
            this.gcSelectDates.Size = new System.Drawing.Size(235, 112);
            this.gcSelectDates.TabIndex = 8;
            this.gcSelectDates.Text = "Pro doklady výstupu";
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(268, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(227, 112);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Najde doklady <b>Výstupu</b> obsahující <b>datum výstupu</b> v daném rozmezí a vyexportuje odpovídající <b>EXS v PDF a XML (CZ628C)</b>.";
            this.gcOutput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcOutput.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gcOutput.Enabled = false;
            this.gcOutput.Location = new System.Drawing.Point(12, 131);
            this.gcOutput.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1;
            this.gcOutput.Name = "gcOutput";
            this.gcOutput.Size = new System.Drawing.Size(493, 251);
            this.gcOutput.TabIndex = 12;
            this.gcOutput.UseEmbeddedNavigator = true;
            this.gcOutput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gcMRN,
        this.gcExitDate});
            this.gridView1.GridControl = this.gcOutput;
            this.gridView1.Name = "gridView1";
            this.gcMRN.Caption = "MRN";
            this.gcMRN.FieldName = "MRN";
            this.gcMRN.Name = "gcMRN";
            this.gcMRN.OptionsColumn.ReadOnly = true;
            this.gcMRN.Visible = true;
            this.gcMRN.VisibleIndex = 0;
            this.gcExitDate.Caption = "Datum výstupu";
            this.gcExitDate.FieldName = "ExitDate";
            this.gcExitDate.Name = "gcExitDate";
            this.gcExitDate.Visible = true;
            this.gcExitDate.VisibleIndex = 1;
            this.btStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(430, 400);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 14;
            this.btStorno.Text = "Storno";
            this.btStorno.Click += new System.EventHandler(this.btStorno_Click_1);
            this.btExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btExport.Enabled = false;
            this.btExport.Location = new System.Drawing.Point(246, 400);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(178, 24);
            this.btExport.TabIndex = 13;
            this.btExport.Text = "Generuj EXS PDF, XML";
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new System.Drawing.Point(12, 353);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(493, 29);
            this.progressBar.TabIndex = 15;
            this.progressBar.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 436);
            this.Controls.Add((Control)this.progressBar);
            this.Controls.Add((Control)this.btStorno);
            this.Controls.Add((Control)this.btExport);
            this.Controls.Add((Control)this.gcOutput);
            this.Controls.Add((Control)this.labelControl1);
            this.Controls.Add((Control)this.gcSelectDates);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(519, 468);
            this.Name = "FormVyvozExs";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "Vystup / EXS to XML, PDF";
            this.deDateTo.Properties.CalendarTimeProperties.EndInit();
            this.deDateTo.Properties.EndInit();
            this.deDateFrom.Properties.CalendarTimeProperties.EndInit();
            this.deDateFrom.Properties.EndInit();
            this.gcSelectDates.EndInit();
            this.gcSelectDates.ResumeLayout(false);
            this.gcSelectDates.PerformLayout();
            this.gcOutput.EndInit();
            this.gridView1.EndInit();
            this.progressBar.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
