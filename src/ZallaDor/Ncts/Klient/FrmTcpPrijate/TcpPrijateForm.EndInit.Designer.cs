using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

using Dokumenty;
using Jalvanex;
using Jalvanex.Renderers;
using ZallaDor.Data;
using ZallaDor.Data.Common;
using ZallaDor.Data.Dokumenty;
using ZallaDor.Data.Dokumenty.Converters;
using DevExpress.XtraGrid.Columns;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Data.References;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
    public partial class TcpPrijateForm : PostLineBaseForm
    {

        #region WindowsForm Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.dataGridTextBoxColumn31.Format = "";
            this.dataGridTextBoxColumn31.FormatInfo = null;
            this.dataGridTextBoxColumn31.HeaderText = "Událost";
            this.dataGridTextBoxColumn31.MappingName = "EV";
            this.dataGridTextBoxColumn31.NullText = "";
            this.dataGridTextBoxColumn31.Width = 65;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.AllowSorting = false;
            this.dataGridTableStyle15.DataGrid = this.gridEV;
            this.dataGridTableStyle15.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn21});
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn21
            // 
            this.dataGridTextBoxColumn21.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataGridTextBoxColumn21.Format = "";
            this.dataGridTextBoxColumn21.FormatInfo = null;
            this.dataGridTextBoxColumn21.HeaderText = "Událost";
            this.dataGridTextBoxColumn21.MappingName = "EV";
            this.dataGridTextBoxColumn21.NullText = "";
            this.dataGridTextBoxColumn21.Width = 65;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.AllowSorting = false;
            this.dataGridTableStyle10.DataGrid = this.gridEV;
            this.dataGridTableStyle10.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn14});
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn14
            // 
            this.dataGridTextBoxColumn14.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataGridTextBoxColumn14.Format = "";
            this.dataGridTextBoxColumn14.FormatInfo = null;
            this.dataGridTextBoxColumn14.HeaderText = "Událost";
            this.dataGridTextBoxColumn14.MappingName = "EV";
            this.dataGridTextBoxColumn14.NullText = "";
            this.dataGridTextBoxColumn14.Width = 65;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.AllowSorting = false;
            this.dataGridTableStyle5.DataGrid = this.gridEV;
            this.dataGridTableStyle5.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn7});
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "Událost";
            this.dataGridTextBoxColumn7.MappingName = "EV";
            this.dataGridTextBoxColumn7.NullText = "";
            this.dataGridTextBoxColumn7.Width = 65;
            // 
            // btnEVPridat
            // 
            this.btnEVPridat.Location = new System.Drawing.Point(8, 258);
            this.btnEVPridat.Name = "btnEVPridat";
            this.btnEVPridat.Size = new System.Drawing.Size(50, 25);
            this.btnEVPridat.TabIndex = 2;
            this.btnEVPridat.Text = "+";
            this.btnEVPridat.Click += new System.EventHandler(this.btnEVPridat_Click);
            // 
            // btnEVOdebrat
            // 
            this.btnEVOdebrat.Location = new System.Drawing.Point(68, 258);
            this.btnEVOdebrat.Name = "btnEVOdebrat";
            this.btnEVOdebrat.Size = new System.Drawing.Size(50, 25);
            this.btnEVOdebrat.TabIndex = 3;
            this.btnEVOdebrat.Text = "-";
            this.btnEVOdebrat.Click += new System.EventHandler(this.btnEVOdebrat_Click);
            // 
            // pcTranzitPrijaty
            // 
            this.pcTranzitPrijaty.Location = new System.Drawing.Point(1, 2);
            this.pcTranzitPrijaty.Name = "pcTranzitPrijaty";
            this.pcTranzitPrijaty.SelectedTabPage = this.tabHlavicka;
            this.pcTranzitPrijaty.Size = new System.Drawing.Size(767, 506);
            this.pcTranzitPrijaty.TabIndex = 1;
            this.pcTranzitPrijaty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabOsoby,
            this.tabDopravniProstredky,
            this.tabUdalosti});
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(518, 516);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(74, 25);
            this.btnKontrola.TabIndex = 2;
            this.btnKontrola.Text = "&Kontrola";
            this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // dsGridData
            // 
            this.dsGridData.DataSetName = "NewDataSet";
            this.dsGridData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGUF,
            this.dtSKL02});
            // 
            // dtSKL02
            // 
            this.dtSKL02.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
            this.dtSKL02.TableName = "dtSKL02";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Typ";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Popis";
            // 
            // TcpPrijateForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(768, 545);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.pcTranzitPrijaty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TcpPrijateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tranzit přijatý";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TcpPrijateForm_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TcpPrijateForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpPrijateForm_KeyDown);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH81.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSVP07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSVP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQDOR07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkH64.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazevDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH78.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOP01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriPrijezdu)).EndInit();
            this.grpUmisteniZboziPriPrijezdu.ResumeLayout(false);
            this.grpUmisteniZboziPriPrijezdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtH63.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH61.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH60.Properties)).EndInit();
            this.tabDopravniProstredky.ResumeLayout(false);
            this.tabDopravniProstredky.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbH27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSklad)).EndInit();
            this.grpSklad.ResumeLayout(false);
            this.grpSklad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKLA01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKL01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH24D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQDORS)).EndInit();
            this.grpQDORS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQDORS)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTD)).EndInit();
            this.grpTD.ResumeLayout(false);
            this.grpTD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTD05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTD07.Properties)).EndInit();
            this.tabUdalosti.ResumeLayout(false);
            this.tabUdalosti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEV03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcUdalosti)).EndInit();
            this.pcUdalosti.ResumeLayout(false);
            this.tabPrekladka.ResumeLayout(false);
            this.tabPrekladka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEVT12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEVT04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVT10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQEVT)).EndInit();
            this.grpQEVT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQEVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEVTC)).EndInit();
            this.grpEVTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEVTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVT06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVT07.Properties)).EndInit();
            this.tabUdalost.ResumeLayout(false);
            this.tabUdalost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEVI10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVI07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVI04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVI05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEVI02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEVI01.Properties)).EndInit();
            this.tabZavery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEVSIID)).EndInit();
            this.grpEVSIID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEVSIID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEV04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEV01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEV)).EndInit();
            this.grpEV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTranzitPrijaty)).EndInit();
            this.pcTranzitPrijaty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKL02)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
