/*
 * Lets the user pick a date range, which defaults to the current calendar month. It loads the
 * documents in that range through DDovozCPFedReportHelper and passes their UUIDs to
 * ExportDDovozSeznamDokladu.ExportToExcel, with this form as the owner. Failures while loading or
 * exporting are logged and shown in an error box, and the wait cursor is reset on every exit path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    /// <summary>
    /// Jednoduchý formulář pro výběr období a exportu přehledu dokladů (DDovozCP) do XLS.
    /// </summary>
    public class FormDDovozCPSeznamObd : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupObdobi;
        private DevExpress.XtraEditors.LabelControl lblOd;
        private DevExpress.XtraEditors.DateEdit dateEditOd;
        private DevExpress.XtraEditors.LabelControl lblDo;
        private DevExpress.XtraEditors.DateEdit dateEditDo;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;

        public FormDDovozCPSeznamObd()
        {
            InitializeComponent();
            // AddDays(1 - Day) steps back to the first of the month; on the 17th, 1 - 17 = -16
            // days lands on the 1st.
            dateEditOd.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            // One month after the first, minus one day, gives the month's last day: 1 Feb goes to
            // 1 Mar, then back to 28 or 29 Feb.
            dateEditDo.DateTime = dateEditOd.DateTime.AddMonths(1).AddDays(-1);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<DDovozCP> docs = DovozCPReport.Helpers.DDovozCPFedReportHelper.NactiDokladyZaObdobi(dateEditOd.DateTime, dateEditDo.DateTime);
                Cursor.Current = Cursors.Default;

                // A null or empty result ends here with an information message, so the export is
                // never called with an empty list.
                if (docs == null || docs.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Za zvolené období nebyly nalezeny žádné doklady.", "Export seznamu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only the UUIDs go to the export, in the order the helper returned the documents.
                var uuidList = new List<Guid>();
                foreach (DDovozCP doc in docs)
                    uuidList.Add(doc.UUID);

                ExportDDovozSeznamDokladu.ExportToExcel(uuidList, this);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ZallaDor.Common.Log.Write("FormDDovozCPSeznamObd.btnExport_Click: " + ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Došlo k chybě při exportu.{0}{1}", Environment.NewLine, ex.Message), "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This also runs on the early return for an empty result, so the wait cursor never
                // stays set.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.components = new System.ComponentModel.Container();
            this.groupObdobi = new DevExpress.XtraEditors.GroupControl();
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
            this.lblDo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.groupObdobi)).BeginInit();
            this.groupObdobi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();

            // groupObdobi
            this.groupObdobi.Text = "Výběr období";
            this.groupObdobi.Location = new System.Drawing.Point(12, 12);
            this.groupObdobi.Size = new System.Drawing.Size(360, 90);
            this.groupObdobi.Name = "groupObdobi";
            this.groupObdobi.TabIndex = 0;

            // lblOd
            this.lblOd.Text = "Datum od:";
            this.lblOd.Location = new System.Drawing.Point(10, 35);
            this.lblOd.Name = "lblOd";
            this.lblOd.TabIndex = 0;

            // dateEditOd
            this.dateEditOd.Location = new System.Drawing.Point(90, 32);
            this.dateEditOd.Size = new System.Drawing.Size(120, 20);
            this.dateEditOd.Name = "dateEditOd";
            this.dateEditOd.TabIndex = 1;
            this.dateEditOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEditOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            // lblDo
            this.lblDo.Text = "Datum do:";
            this.lblDo.Location = new System.Drawing.Point(10, 62);
            this.lblDo.Name = "lblDo";
            this.lblDo.TabIndex = 2;

            // dateEditDo
            this.dateEditDo.Location = new System.Drawing.Point(90, 59);
            this.dateEditDo.Size = new System.Drawing.Size(120, 20);
            this.dateEditDo.Name = "dateEditDo";
            this.dateEditDo.TabIndex = 3;
            this.dateEditDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEditDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            // groupObdobi.Controls
            this.groupObdobi.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblOd, this.dateEditOd, this.lblDo, this.dateEditDo });

            // btnExport
            this.btnExport.Text = "Export do Excelu";
            this.btnExport.Location = new System.Drawing.Point(12, 115);
            this.btnExport.Size = new System.Drawing.Size(150, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 1;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);

            // btnZavrit
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(252, 115);
            this.btnZavrit.Size = new System.Drawing.Size(120, 28);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.TabIndex = 2;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);

            // FormDDovozCPSeznamObd
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 155);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupObdobi, this.btnExport, this.btnZavrit });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDDovozCPSeznamObd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přehled dokladů – export za období";

            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
            this.groupObdobi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupObdobi)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
