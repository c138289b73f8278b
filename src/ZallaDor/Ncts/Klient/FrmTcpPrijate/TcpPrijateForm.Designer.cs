using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Server.IAppServer;
using ZallaDor.Ncts.Server.IAppServer.RefTab;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	/// <summary>
	/// Formular pro zadani TCP.
	/// </summary>
	public partial class TcpPrijateForm : PostLineBaseForm
	{
        private void InitializeComponentPart3()
        {
            this.dataGridTableStyle127.AllowSorting = false;
            this.dataGridTableStyle127.DataGrid = this.gridQDORS;
            this.dataGridTableStyle127.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn179,
            this.dataGridTextBoxColumn180});
            this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn179.Format = "";
            this.dataGridTextBoxColumn179.FormatInfo = null;
            this.dataGridTextBoxColumn179.HeaderText = "SPZ";
            this.dataGridTextBoxColumn179.MappingName = "QDORS01";
            this.dataGridTextBoxColumn179.NullText = "";
            this.dataGridTextBoxColumn179.Width = 177;
            this.dataGridTextBoxColumn180.Format = "";
            this.dataGridTextBoxColumn180.FormatInfo = null;
            this.dataGridTextBoxColumn180.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn180.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn180.NullText = "";
            this.dataGridTextBoxColumn180.Width = 212;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.AllowSorting = false;
            this.dataGridTableStyle122.DataGrid = this.gridQDORS;
            this.dataGridTableStyle122.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn172,
            this.dataGridTextBoxColumn173});
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn172.Format = "";
            this.dataGridTextBoxColumn172.FormatInfo = null;
            this.dataGridTextBoxColumn172.HeaderText = "SPZ";
            this.dataGridTextBoxColumn172.MappingName = "QDORS01";
            this.dataGridTextBoxColumn172.NullText = "";
            this.dataGridTextBoxColumn172.Width = 177;
            this.dataGridTextBoxColumn173.Format = "";
            this.dataGridTextBoxColumn173.FormatInfo = null;
            this.dataGridTextBoxColumn173.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn173.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn173.NullText = "";
            this.dataGridTextBoxColumn173.Width = 212;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.AllowSorting = false;
            this.dataGridTableStyle117.DataGrid = this.gridQDORS;
            this.dataGridTableStyle117.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn165,
            this.dataGridTextBoxColumn166});
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn165.Format = "";
            this.dataGridTextBoxColumn165.FormatInfo = null;
            this.dataGridTextBoxColumn165.HeaderText = "SPZ";
            this.dataGridTextBoxColumn165.MappingName = "QDORS01";
            this.dataGridTextBoxColumn165.NullText = "";
            this.dataGridTextBoxColumn165.Width = 177;
            this.dataGridTextBoxColumn166.Format = "";
            this.dataGridTextBoxColumn166.FormatInfo = null;
            this.dataGridTextBoxColumn166.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn166.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn166.NullText = "";
            this.dataGridTextBoxColumn166.Width = 212;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.AllowSorting = false;
            this.dataGridTableStyle112.DataGrid = this.gridQDORS;
            this.dataGridTableStyle112.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn158,
            this.dataGridTextBoxColumn159});
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn158.Format = "";
            this.dataGridTextBoxColumn158.FormatInfo = null;
            this.dataGridTextBoxColumn158.HeaderText = "SPZ";
            this.dataGridTextBoxColumn158.MappingName = "QDORS01";
            this.dataGridTextBoxColumn158.NullText = "";
            this.dataGridTextBoxColumn158.Width = 177;
            this.dataGridTextBoxColumn159.Format = "";
            this.dataGridTextBoxColumn159.FormatInfo = null;
            this.dataGridTextBoxColumn159.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn159.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn159.NullText = "";
            this.dataGridTextBoxColumn159.Width = 212;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.AllowSorting = false;
            this.dataGridTableStyle107.DataGrid = this.gridQDORS;
            this.dataGridTableStyle107.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn151,
            this.dataGridTextBoxColumn152});
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn151.Format = "";
            this.dataGridTextBoxColumn151.FormatInfo = null;
            this.dataGridTextBoxColumn151.HeaderText = "SPZ";
            this.dataGridTextBoxColumn151.MappingName = "QDORS01";
            this.dataGridTextBoxColumn151.NullText = "";
            this.dataGridTextBoxColumn151.Width = 177;
            this.dataGridTextBoxColumn152.Format = "";
            this.dataGridTextBoxColumn152.FormatInfo = null;
            this.dataGridTextBoxColumn152.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn152.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn152.NullText = "";
            this.dataGridTextBoxColumn152.Width = 212;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.AllowSorting = false;
            this.dataGridTableStyle102.DataGrid = this.gridQDORS;
            this.dataGridTableStyle102.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn144,
            this.dataGridTextBoxColumn145});
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn144.Format = "";
            this.dataGridTextBoxColumn144.FormatInfo = null;
            this.dataGridTextBoxColumn144.HeaderText = "SPZ";
            this.dataGridTextBoxColumn144.MappingName = "QDORS01";
            this.dataGridTextBoxColumn144.NullText = "";
            this.dataGridTextBoxColumn144.Width = 177;
            this.dataGridTextBoxColumn145.Format = "";
            this.dataGridTextBoxColumn145.FormatInfo = null;
            this.dataGridTextBoxColumn145.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn145.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn145.NullText = "";
            this.dataGridTextBoxColumn145.Width = 212;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.AllowSorting = false;
            this.dataGridTableStyle97.DataGrid = this.gridQDORS;
            this.dataGridTableStyle97.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn137,
            this.dataGridTextBoxColumn138});
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn137.Format = "";
            this.dataGridTextBoxColumn137.FormatInfo = null;
            this.dataGridTextBoxColumn137.HeaderText = "SPZ";
            this.dataGridTextBoxColumn137.MappingName = "QDORS01";
            this.dataGridTextBoxColumn137.NullText = "";
            this.dataGridTextBoxColumn137.Width = 177;
            this.dataGridTextBoxColumn138.Format = "";
            this.dataGridTextBoxColumn138.FormatInfo = null;
            this.dataGridTextBoxColumn138.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn138.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn138.NullText = "";
            this.dataGridTextBoxColumn138.Width = 212;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.AllowSorting = false;
            this.dataGridTableStyle92.DataGrid = this.gridQDORS;
            this.dataGridTableStyle92.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn130,
            this.dataGridTextBoxColumn131});
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn130.Format = "";
            this.dataGridTextBoxColumn130.FormatInfo = null;
            this.dataGridTextBoxColumn130.HeaderText = "SPZ";
            this.dataGridTextBoxColumn130.MappingName = "QDORS01";
            this.dataGridTextBoxColumn130.NullText = "";
            this.dataGridTextBoxColumn130.Width = 177;
            this.dataGridTextBoxColumn131.Format = "";
            this.dataGridTextBoxColumn131.FormatInfo = null;
            this.dataGridTextBoxColumn131.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn131.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn131.NullText = "";
            this.dataGridTextBoxColumn131.Width = 212;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.AllowSorting = false;
            this.dataGridTableStyle87.DataGrid = this.gridQDORS;
            this.dataGridTableStyle87.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn123,
            this.dataGridTextBoxColumn124});
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn123.Format = "";
            this.dataGridTextBoxColumn123.FormatInfo = null;
            this.dataGridTextBoxColumn123.HeaderText = "SPZ";
            this.dataGridTextBoxColumn123.MappingName = "QDORS01";
            this.dataGridTextBoxColumn123.NullText = "";
            this.dataGridTextBoxColumn123.Width = 177;
            this.dataGridTextBoxColumn124.Format = "";
            this.dataGridTextBoxColumn124.FormatInfo = null;
            this.dataGridTextBoxColumn124.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn124.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn124.NullText = "";
            this.dataGridTextBoxColumn124.Width = 212;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.AllowSorting = false;
            this.dataGridTableStyle82.DataGrid = this.gridQDORS;
            this.dataGridTableStyle82.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn116,
            this.dataGridTextBoxColumn117});
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn116.Format = "";
            this.dataGridTextBoxColumn116.FormatInfo = null;
            this.dataGridTextBoxColumn116.HeaderText = "SPZ";
            this.dataGridTextBoxColumn116.MappingName = "QDORS01";
            this.dataGridTextBoxColumn116.NullText = "";
            this.dataGridTextBoxColumn116.Width = 177;
            this.dataGridTextBoxColumn117.Format = "";
            this.dataGridTextBoxColumn117.FormatInfo = null;
            this.dataGridTextBoxColumn117.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn117.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn117.NullText = "";
            this.dataGridTextBoxColumn117.Width = 212;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.AllowSorting = false;
            this.dataGridTableStyle77.DataGrid = this.gridQDORS;
            this.dataGridTableStyle77.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn109,
            this.dataGridTextBoxColumn110});
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn109.Format = "";
            this.dataGridTextBoxColumn109.FormatInfo = null;
            this.dataGridTextBoxColumn109.HeaderText = "SPZ";
            this.dataGridTextBoxColumn109.MappingName = "QDORS01";
            this.dataGridTextBoxColumn109.NullText = "";
            this.dataGridTextBoxColumn109.Width = 177;
            this.dataGridTextBoxColumn110.Format = "";
            this.dataGridTextBoxColumn110.FormatInfo = null;
            this.dataGridTextBoxColumn110.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn110.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn110.NullText = "";
            this.dataGridTextBoxColumn110.Width = 212;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.AllowSorting = false;
            this.dataGridTableStyle72.DataGrid = this.gridQDORS;
            this.dataGridTableStyle72.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn102,
            this.dataGridTextBoxColumn103});
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn102.Format = "";
            this.dataGridTextBoxColumn102.FormatInfo = null;
            this.dataGridTextBoxColumn102.HeaderText = "SPZ";
            this.dataGridTextBoxColumn102.MappingName = "QDORS01";
            this.dataGridTextBoxColumn102.NullText = "";
            this.dataGridTextBoxColumn102.Width = 177;
            this.dataGridTextBoxColumn103.Format = "";
            this.dataGridTextBoxColumn103.FormatInfo = null;
            this.dataGridTextBoxColumn103.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn103.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn103.NullText = "";
            this.dataGridTextBoxColumn103.Width = 212;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.AllowSorting = false;
            this.dataGridTableStyle67.DataGrid = this.gridQDORS;
            this.dataGridTableStyle67.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn95,
            this.dataGridTextBoxColumn96});
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn95.Format = "";
            this.dataGridTextBoxColumn95.FormatInfo = null;
            this.dataGridTextBoxColumn95.HeaderText = "SPZ";
            this.dataGridTextBoxColumn95.MappingName = "QDORS01";
            this.dataGridTextBoxColumn95.NullText = "";
            this.dataGridTextBoxColumn95.Width = 177;
            this.dataGridTextBoxColumn96.Format = "";
            this.dataGridTextBoxColumn96.FormatInfo = null;
            this.dataGridTextBoxColumn96.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn96.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn96.NullText = "";
            this.dataGridTextBoxColumn96.Width = 212;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.AllowSorting = false;
            this.dataGridTableStyle62.DataGrid = this.gridQDORS;
            this.dataGridTableStyle62.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn88,
            this.dataGridTextBoxColumn89});
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn88.Format = "";
            this.dataGridTextBoxColumn88.FormatInfo = null;
            this.dataGridTextBoxColumn88.HeaderText = "SPZ";
            this.dataGridTextBoxColumn88.MappingName = "QDORS01";
            this.dataGridTextBoxColumn88.NullText = "";
            this.dataGridTextBoxColumn88.Width = 177;
            this.dataGridTextBoxColumn89.Format = "";
            this.dataGridTextBoxColumn89.FormatInfo = null;
            this.dataGridTextBoxColumn89.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn89.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn89.NullText = "";
            this.dataGridTextBoxColumn89.Width = 212;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.AllowSorting = false;
            this.dataGridTableStyle57.DataGrid = this.gridQDORS;
            this.dataGridTableStyle57.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn81,
            this.dataGridTextBoxColumn82});
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn81.Format = "";
            this.dataGridTextBoxColumn81.FormatInfo = null;
            this.dataGridTextBoxColumn81.HeaderText = "SPZ";
            this.dataGridTextBoxColumn81.MappingName = "QDORS01";
            this.dataGridTextBoxColumn81.NullText = "";
            this.dataGridTextBoxColumn81.Width = 177;
            this.dataGridTextBoxColumn82.Format = "";
            this.dataGridTextBoxColumn82.FormatInfo = null;
            this.dataGridTextBoxColumn82.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn82.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn82.NullText = "";
            this.dataGridTextBoxColumn82.Width = 212;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.AllowSorting = false;
            this.dataGridTableStyle52.DataGrid = this.gridQDORS;
            this.dataGridTableStyle52.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn74,
            this.dataGridTextBoxColumn75});
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn74.Format = "";
            this.dataGridTextBoxColumn74.FormatInfo = null;
            this.dataGridTextBoxColumn74.HeaderText = "SPZ";
            this.dataGridTextBoxColumn74.MappingName = "QDORS01";
            this.dataGridTextBoxColumn74.NullText = "";
            this.dataGridTextBoxColumn74.Width = 177;
            this.dataGridTextBoxColumn75.Format = "";
            this.dataGridTextBoxColumn75.FormatInfo = null;
            this.dataGridTextBoxColumn75.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn75.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn75.NullText = "";
            this.dataGridTextBoxColumn75.Width = 212;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.AllowSorting = false;
            this.dataGridTableStyle47.DataGrid = this.gridQDORS;
            this.dataGridTableStyle47.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn67,
            this.dataGridTextBoxColumn68});
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn67.Format = "";
            this.dataGridTextBoxColumn67.FormatInfo = null;
            this.dataGridTextBoxColumn67.HeaderText = "SPZ";
            this.dataGridTextBoxColumn67.MappingName = "QDORS01";
            this.dataGridTextBoxColumn67.NullText = "";
            this.dataGridTextBoxColumn67.Width = 177;
            this.dataGridTextBoxColumn68.Format = "";
            this.dataGridTextBoxColumn68.FormatInfo = null;
            this.dataGridTextBoxColumn68.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn68.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn68.NullText = "";
            this.dataGridTextBoxColumn68.Width = 212;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.AllowSorting = false;
            this.dataGridTableStyle42.DataGrid = this.gridQDORS;
            this.dataGridTableStyle42.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn60,
            this.dataGridTextBoxColumn61});
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn60.Format = "";
            this.dataGridTextBoxColumn60.FormatInfo = null;
            this.dataGridTextBoxColumn60.HeaderText = "SPZ";
            this.dataGridTextBoxColumn60.MappingName = "QDORS01";
            this.dataGridTextBoxColumn60.NullText = "";
            this.dataGridTextBoxColumn60.Width = 177;
            this.dataGridTextBoxColumn61.Format = "";
            this.dataGridTextBoxColumn61.FormatInfo = null;
            this.dataGridTextBoxColumn61.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn61.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn61.NullText = "";
            this.dataGridTextBoxColumn61.Width = 212;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.AllowSorting = false;
            this.dataGridTableStyle37.DataGrid = this.gridQDORS;
            this.dataGridTableStyle37.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn53,
            this.dataGridTextBoxColumn54});
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn53.Format = "";
            this.dataGridTextBoxColumn53.FormatInfo = null;
            this.dataGridTextBoxColumn53.HeaderText = "SPZ";
            this.dataGridTextBoxColumn53.MappingName = "QDORS01";
            this.dataGridTextBoxColumn53.NullText = "";
            this.dataGridTextBoxColumn53.Width = 177;
            this.dataGridTextBoxColumn54.Format = "";
            this.dataGridTextBoxColumn54.FormatInfo = null;
            this.dataGridTextBoxColumn54.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn54.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn54.NullText = "";
            this.dataGridTextBoxColumn54.Width = 212;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.AllowSorting = false;
            this.dataGridTableStyle32.DataGrid = this.gridQDORS;
            this.dataGridTableStyle32.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn46,
            this.dataGridTextBoxColumn47});
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn46.Format = "";
            this.dataGridTextBoxColumn46.FormatInfo = null;
            this.dataGridTextBoxColumn46.HeaderText = "SPZ";
            this.dataGridTextBoxColumn46.MappingName = "QDORS01";
            this.dataGridTextBoxColumn46.NullText = "";
            this.dataGridTextBoxColumn46.Width = 177;
            this.dataGridTextBoxColumn47.Format = "";
            this.dataGridTextBoxColumn47.FormatInfo = null;
            this.dataGridTextBoxColumn47.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn47.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn47.NullText = "";
            this.dataGridTextBoxColumn47.Width = 212;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.AllowSorting = false;
            this.dataGridTableStyle27.DataGrid = this.gridQDORS;
            this.dataGridTableStyle27.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn39,
            this.dataGridTextBoxColumn40});
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn39.Format = "";
            this.dataGridTextBoxColumn39.FormatInfo = null;
            this.dataGridTextBoxColumn39.HeaderText = "SPZ";
            this.dataGridTextBoxColumn39.MappingName = "QDORS01";
            this.dataGridTextBoxColumn39.NullText = "";
            this.dataGridTextBoxColumn39.Width = 177;
            this.dataGridTextBoxColumn40.Format = "";
            this.dataGridTextBoxColumn40.FormatInfo = null;
            this.dataGridTextBoxColumn40.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn40.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn40.NullText = "";
            this.dataGridTextBoxColumn40.Width = 212;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.AllowSorting = false;
            this.dataGridTableStyle22.DataGrid = this.gridQDORS;
            this.dataGridTableStyle22.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn32,
            this.dataGridTextBoxColumn33});
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn32.Format = "";
            this.dataGridTextBoxColumn32.FormatInfo = null;
            this.dataGridTextBoxColumn32.HeaderText = "SPZ";
            this.dataGridTextBoxColumn32.MappingName = "QDORS01";
            this.dataGridTextBoxColumn32.NullText = "";
            this.dataGridTextBoxColumn32.Width = 177;
            this.dataGridTextBoxColumn33.Format = "";
            this.dataGridTextBoxColumn33.FormatInfo = null;
            this.dataGridTextBoxColumn33.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn33.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn33.NullText = "";
            this.dataGridTextBoxColumn33.Width = 212;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.AllowSorting = false;
            this.dataGridTableStyle17.DataGrid = this.gridQDORS;
            this.dataGridTableStyle17.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn25,
            this.dataGridTextBoxColumn26});
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn25.Format = "";
            this.dataGridTextBoxColumn25.FormatInfo = null;
            this.dataGridTextBoxColumn25.HeaderText = "SPZ";
            this.dataGridTextBoxColumn25.MappingName = "QDORS01";
            this.dataGridTextBoxColumn25.NullText = "";
            this.dataGridTextBoxColumn25.Width = 177;
            this.dataGridTextBoxColumn26.Format = "";
            this.dataGridTextBoxColumn26.FormatInfo = null;
            this.dataGridTextBoxColumn26.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn26.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn26.NullText = "";
            this.dataGridTextBoxColumn26.Width = 212;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.AllowSorting = false;
            this.dataGridTableStyle11.DataGrid = this.gridQDORS;
            this.dataGridTableStyle11.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn15,
            this.dataGridTextBoxColumn16});
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn15.Format = "";
            this.dataGridTextBoxColumn15.FormatInfo = null;
            this.dataGridTextBoxColumn15.HeaderText = "SPZ";
            this.dataGridTextBoxColumn15.MappingName = "QDORS01";
            this.dataGridTextBoxColumn15.NullText = "";
            this.dataGridTextBoxColumn15.Width = 177;
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn16.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn16.NullText = "";
            this.dataGridTextBoxColumn16.Width = 212;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.AllowSorting = false;
            this.dataGridTableStyle6.DataGrid = this.gridQDORS;
            this.dataGridTableStyle6.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn8,
            this.dataGridTextBoxColumn9});
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "SPZ";
            this.dataGridTextBoxColumn8.MappingName = "QDORS01";
            this.dataGridTextBoxColumn8.NullText = "";
            this.dataGridTextBoxColumn8.Width = 177;
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn9.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 212;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.DataGrid = this.gridQDORS;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1.MappingName = "QDORS01";
            this.dataGridTextBoxColumn1.NullText = "";
            this.dataGridTextBoxColumn1.Width = 177;
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn2.MappingName = "txQDORS02";
            this.dataGridTextBoxColumn2.NullText = "";
            this.dataGridTextBoxColumn2.Width = 212;
            // 
            // tabOsoby
            // 
            this.tabOsoby.Controls.Add(this.grpTD);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(761, 478);
            this.tabOsoby.Text = "Osoby";
            // 
            // grpTD
            // 
            this.grpTD.Controls.Add(this.txtTD01);
            this.grpTD.Controls.Add(this.cmbTD05);
            this.grpTD.Controls.Add(this.lblTD05);
            this.grpTD.Controls.Add(this.txtTD04);
            this.grpTD.Controls.Add(this.lblTD04);
            this.grpTD.Controls.Add(this.txtTD03);
            this.grpTD.Controls.Add(this.lblTD03);
            this.grpTD.Controls.Add(this.txtTD02);
            this.grpTD.Controls.Add(this.lblTD02);
            this.grpTD.Controls.Add(this.txtTD07);
            this.grpTD.Controls.Add(this.lblTD07);
            this.grpTD.Controls.Add(this.lblTD01);
            this.grpTD.Location = new System.Drawing.Point(8, 9);
            this.grpTD.Name = "grpTD";
            this.grpTD.Size = new System.Drawing.Size(320, 234);
            this.grpTD.TabIndex = 1;
            this.grpTD.Text = " Zúčastněný v místě určení - příjemce [TDD8]";
            // 
            // txtTD01
            // 
            this.txtTD01.Location = new System.Drawing.Point(144, 31);
            this.txtTD01.Name = "txtTD01";
            this.txtTD01.Properties.MaxLength = 250;
            this.txtTD01.Size = new System.Drawing.Size(160, 20);
            this.txtTD01.TabIndex = 2;
            this.txtTD01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTD01_ButtonClick);
            this.txtTD01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTD01_KeyDown);
            // 
            // cmbTD05
            // 
            this.cmbTD05.Location = new System.Drawing.Point(144, 203);
            this.cmbTD05.Name = "cmbTD05";
            this.cmbTD05.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbTD05.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTD05.Size = new System.Drawing.Size(160, 20);
            this.cmbTD05.TabIndex = 10;
            // 
            // lblTD05
            // 
            this.lblTD05.Location = new System.Drawing.Point(15, 206);
            this.lblTD05.Name = "lblTD05";
            this.lblTD05.Size = new System.Drawing.Size(20, 13);
            this.lblTD05.TabIndex = 10;
            this.lblTD05.Text = "Stát";
            // 
            // txtTD04
            // 
            this.txtTD04.Location = new System.Drawing.Point(144, 134);
            this.txtTD04.Name = "txtTD04";
            this.txtTD04.Properties.MaxLength = 35;
            this.txtTD04.Size = new System.Drawing.Size(160, 20);
            this.txtTD04.TabIndex = 7;
            // 
            // lblTD04
            // 
            this.lblTD04.Location = new System.Drawing.Point(15, 137);
            this.lblTD04.Name = "lblTD04";
            this.lblTD04.Size = new System.Drawing.Size(29, 13);
            this.lblTD04.TabIndex = 6;
            this.lblTD04.Text = "Město";
            // 
            // txtTD03
            // 
            this.txtTD03.Location = new System.Drawing.Point(144, 169);
            this.txtTD03.Name = "txtTD03";
            this.txtTD03.Properties.MaxLength = 9;
            this.txtTD03.Size = new System.Drawing.Size(105, 20);
            this.txtTD03.TabIndex = 9;
            // 
            // lblTD03
            // 
            this.lblTD03.Location = new System.Drawing.Point(15, 172);
            this.lblTD03.Name = "lblTD03";
            this.lblTD03.Size = new System.Drawing.Size(19, 13);
            this.lblTD03.TabIndex = 8;
            this.lblTD03.Text = "PSČ";
            // 
            // txtTD02
            // 
            this.txtTD02.Location = new System.Drawing.Point(144, 100);
            this.txtTD02.Name = "txtTD02";
            this.txtTD02.Properties.MaxLength = 100;
            this.txtTD02.Size = new System.Drawing.Size(160, 20);
            this.txtTD02.TabIndex = 5;
            // 
            // lblTD02
            // 
            this.lblTD02.Location = new System.Drawing.Point(15, 103);
            this.lblTD02.Name = "lblTD02";
            this.lblTD02.Size = new System.Drawing.Size(94, 13);
            this.lblTD02.TabIndex = 4;
            this.lblTD02.Text = "Ulice a číslo popisné";
            // 
            // txtTD07
            // 
            this.txtTD07.Location = new System.Drawing.Point(144, 65);
            this.txtTD07.Name = "txtTD07";
            this.txtTD07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTD07.Properties.MaxLength = 17;
            this.txtTD07.Size = new System.Drawing.Size(160, 20);
            this.txtTD07.TabIndex = 3;
            this.txtTD07.Validating += new System.ComponentModel.CancelEventHandler(this.txtTD07_Validating);
            // 
            // lblTD07
            // 
            this.lblTD07.Location = new System.Drawing.Point(15, 68);
            this.lblTD07.Name = "lblTD07";
            this.lblTD07.Size = new System.Drawing.Size(107, 13);
            this.lblTD07.TabIndex = 2;
            this.lblTD07.Text = "TIN (identifikační číslo)";
            // 
            // lblTD01
            // 
            this.lblTD01.Location = new System.Drawing.Point(15, 34);
            this.lblTD01.Name = "lblTD01";
            this.lblTD01.Size = new System.Drawing.Size(71, 13);
            this.lblTD01.TabIndex = 0;
            this.lblTD01.Text = "Název / Jméno";
            // 
            // tabUdalosti
            // 
            this.tabUdalosti.Controls.Add(this.cmbEV03);
            this.tabUdalosti.Controls.Add(this.pcUdalosti);
            this.tabUdalosti.Controls.Add(this.chkEV04);
            this.tabUdalosti.Controls.Add(this.lblEV01);
            this.tabUdalosti.Controls.Add(this.txtEV01);
            this.tabUdalosti.Controls.Add(this.lblEV03);
            this.tabUdalosti.Controls.Add(this.grpEV);
            this.tabUdalosti.Name = "tabUdalosti";
            this.tabUdalosti.Size = new System.Drawing.Size(761, 478);
            this.tabUdalosti.Text = "Události";
            // 
            // cmbEV03
            // 
            this.cmbEV03.Location = new System.Drawing.Point(272, 43);
            this.cmbEV03.Name = "cmbEV03";
            this.cmbEV03.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbEV03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEV03.Size = new System.Drawing.Size(128, 20);
            this.cmbEV03.TabIndex = 5;
            // 
            // pcUdalosti
            // 
            this.pcUdalosti.Enabled = false;
            this.pcUdalosti.Location = new System.Drawing.Point(144, 103);
            this.pcUdalosti.Name = "pcUdalosti";
            this.pcUdalosti.SelectedTabPage = this.tabPrekladka;
            this.pcUdalosti.Size = new System.Drawing.Size(608, 359);
            this.pcUdalosti.TabIndex = 8;
            this.pcUdalosti.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabUdalost,
            this.tabPrekladka,
            this.tabZavery});
            // 
            // tabPrekladka
            // 
            this.tabPrekladka.Controls.Add(this.cmbEVT12);
            this.tabPrekladka.Controls.Add(this.cmbEVT04);
            this.tabPrekladka.Controls.Add(this.txtEVT10);
            this.tabPrekladka.Controls.Add(this.lblEVT10);
            this.tabPrekladka.Controls.Add(this.lblEVT12);
            this.tabPrekladka.Controls.Add(this.lblEVT04);
            this.tabPrekladka.Controls.Add(this.grpQEVT);
            this.tabPrekladka.Controls.Add(this.grpEVTC);
            this.tabPrekladka.Controls.Add(this.txtEVT06);
            this.tabPrekladka.Controls.Add(this.txtEVT07);
            this.tabPrekladka.Controls.Add(this.lblEVT07);
            this.tabPrekladka.Controls.Add(this.lblEVT06);
            this.tabPrekladka.Name = "tabPrekladka";
            this.tabPrekladka.Size = new System.Drawing.Size(602, 331);
            this.tabPrekladka.Text = "Překládka";
            // 
            // cmbEVT12
            // 
            this.cmbEVT12.Location = new System.Drawing.Point(128, 148);
            this.cmbEVT12.Name = "cmbEVT12";
            this.cmbEVT12.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbEVT12.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEVT12.Size = new System.Drawing.Size(124, 20);
            this.cmbEVT12.TabIndex = 6;
            // 
            // cmbEVT04
            // 
            this.cmbEVT04.Location = new System.Drawing.Point(128, 9);
            this.cmbEVT04.Name = "cmbEVT04";
            this.cmbEVT04.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbEVT04.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEVT04.Size = new System.Drawing.Size(124, 20);
            this.cmbEVT04.TabIndex = 1;
            this.cmbEVT04.EditValueChanged += new System.EventHandler(this.cmbEVT04_EditValueChanged);
            // 
            // txtEVT10
            // 
            this.txtEVT10.Location = new System.Drawing.Point(128, 112);
            this.txtEVT10.Name = "txtEVT10";
            this.txtEVT10.Properties.MaxLength = 35;
            this.txtEVT10.Size = new System.Drawing.Size(124, 20);
            this.txtEVT10.TabIndex = 5;
            // 
            // lblEVT10
            // 
            this.lblEVT10.Location = new System.Drawing.Point(6, 115);
            this.lblEVT10.Name = "lblEVT10";
            this.lblEVT10.Size = new System.Drawing.Size(111, 13);
            this.lblEVT10.TabIndex = 92;
            this.lblEVT10.Text = "Místo potvrzení [TDDG]";
            // 
            // lblEVT12
            // 
            this.lblEVT12.Location = new System.Drawing.Point(8, 151);
            this.lblEVT12.Name = "lblEVT12";
            this.lblEVT12.Size = new System.Drawing.Size(112, 13);
            this.lblEVT12.TabIndex = 96;
            this.lblEVT12.Text = "Země potvrzení [TDDG]";
            // 
            // lblEVT04
            // 
            this.lblEVT04.Location = new System.Drawing.Point(8, 12);
            this.lblEVT04.Name = "lblEVT04";
            this.lblEVT04.Size = new System.Drawing.Size(93, 13);
            this.lblEVT04.TabIndex = 84;
            this.lblEVT04.Text = "Nový druh dopravy";
            // 
            // grpQEVT
            // 
            this.grpQEVT.Controls.Add(this.btnQEVTUpravit);
            this.grpQEVT.Controls.Add(this.btnQEVTOdebrat);
            this.grpQEVT.Controls.Add(this.btnQEVTPridat);
            this.grpQEVT.Controls.Add(this.gridQEVT);
            this.grpQEVT.Location = new System.Drawing.Point(8, 188);
            this.grpQEVT.Name = "grpQEVT";
            this.grpQEVT.Size = new System.Drawing.Size(584, 139);
            this.grpQEVT.TabIndex = 8;
            this.grpQEVT.Text = " Dopravní prostředky po překládce [TDD55] (max. 3)";
            // 
            // btnQEVTUpravit
            // 
            this.btnQEVTUpravit.Location = new System.Drawing.Point(494, 96);
            this.btnQEVTUpravit.Name = "btnQEVTUpravit";
            this.btnQEVTUpravit.Size = new System.Drawing.Size(75, 25);
            this.btnQEVTUpravit.TabIndex = 3;
            this.btnQEVTUpravit.Text = "Upravit";
            this.btnQEVTUpravit.Click += new System.EventHandler(this.btnQEVTUpravit_Click);
            // 
            // btnQEVTOdebrat
            // 
            this.btnQEVTOdebrat.Location = new System.Drawing.Point(494, 62);
            this.btnQEVTOdebrat.Name = "btnQEVTOdebrat";
            this.btnQEVTOdebrat.Size = new System.Drawing.Size(75, 24);
            this.btnQEVTOdebrat.TabIndex = 2;
            this.btnQEVTOdebrat.Text = "-";
            this.btnQEVTOdebrat.Click += new System.EventHandler(this.btnQEVTOdebrat_Click);
            // 
            // btnQEVTPridat
            // 
            this.btnQEVTPridat.Location = new System.Drawing.Point(494, 27);
            this.btnQEVTPridat.Name = "btnQEVTPridat";
            this.btnQEVTPridat.Size = new System.Drawing.Size(75, 25);
            this.btnQEVTPridat.TabIndex = 1;
            this.btnQEVTPridat.Text = "+";
            this.btnQEVTPridat.Click += new System.EventHandler(this.btnQEVTPridat_Click);
            // 
            // gridQEVT
            // 
            this.gridQEVT.AllowSorting = false;
            this.gridQEVT.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridQEVT.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridQEVT.CaptionText = "Dopravní prostředky po překládce";
            this.gridQEVT.DataMember = "";
            this.gridQEVT.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridQEVT.Location = new System.Drawing.Point(8, 27);
            this.gridQEVT.Name = "gridQEVT";
            this.gridQEVT.ReadOnly = true;
            this.gridQEVT.RowHeaderWidth = 18;
            this.gridQEVT.Size = new System.Drawing.Size(480, 104);
            this.gridQEVT.TabIndex = 0;
            // The grid's own unnamed style (QEVTGrid) is the one that shows its rows; the unnamed copies the designer
            // left are not added: Mono counts a second empty MappingName as a duplicate.
            this.gridQEVT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridQEVT_KeyDown);
            // 
            // dataGridTableStyle158
            // 
            this.dataGridTableStyle158.AllowSorting = false;
            this.dataGridTableStyle158.DataGrid = this.gridQEVT;
            this.dataGridTableStyle158.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn223,
            this.dataGridTextBoxColumn224});
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn223.Format = "";
            this.dataGridTextBoxColumn223.FormatInfo = null;
            this.dataGridTextBoxColumn223.HeaderText = "SPZ";
            this.dataGridTextBoxColumn223.MappingName = "QEVT01";
            this.dataGridTextBoxColumn223.NullText = "";
            this.dataGridTextBoxColumn223.Width = 177;
            this.dataGridTextBoxColumn224.Format = "";
            this.dataGridTextBoxColumn224.FormatInfo = null;
            this.dataGridTextBoxColumn224.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn224.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn224.NullText = "";
            this.dataGridTextBoxColumn224.Width = 212;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.AllowSorting = false;
            this.dataGridTableStyle153.DataGrid = this.gridQEVT;
            this.dataGridTableStyle153.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn216,
            this.dataGridTextBoxColumn217});
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn216.Format = "";
            this.dataGridTextBoxColumn216.FormatInfo = null;
            this.dataGridTextBoxColumn216.HeaderText = "SPZ";
            this.dataGridTextBoxColumn216.MappingName = "QEVT01";
            this.dataGridTextBoxColumn216.NullText = "";
            this.dataGridTextBoxColumn216.Width = 177;
            this.dataGridTextBoxColumn217.Format = "";
            this.dataGridTextBoxColumn217.FormatInfo = null;
            this.dataGridTextBoxColumn217.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn217.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn217.NullText = "";
            this.dataGridTextBoxColumn217.Width = 212;
            // 
            // dataGridTableStyle148
            // 
            this.dataGridTableStyle148.AllowSorting = false;
            this.dataGridTableStyle148.DataGrid = this.gridQEVT;
            this.dataGridTableStyle148.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn209,
            this.dataGridTextBoxColumn210});
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn209.Format = "";
            this.dataGridTextBoxColumn209.FormatInfo = null;
            this.dataGridTextBoxColumn209.HeaderText = "SPZ";
            this.dataGridTextBoxColumn209.MappingName = "QEVT01";
            this.dataGridTextBoxColumn209.NullText = "";
            this.dataGridTextBoxColumn209.Width = 177;
            this.dataGridTextBoxColumn210.Format = "";
            this.dataGridTextBoxColumn210.FormatInfo = null;
            this.dataGridTextBoxColumn210.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn210.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn210.NullText = "";
            this.dataGridTextBoxColumn210.Width = 212;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.AllowSorting = false;
            this.dataGridTableStyle143.DataGrid = this.gridQEVT;
            this.dataGridTableStyle143.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn202,
            this.dataGridTextBoxColumn203});
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn202.Format = "";
            this.dataGridTextBoxColumn202.FormatInfo = null;
            this.dataGridTextBoxColumn202.HeaderText = "SPZ";
            this.dataGridTextBoxColumn202.MappingName = "QEVT01";
            this.dataGridTextBoxColumn202.NullText = "";
            this.dataGridTextBoxColumn202.Width = 177;
            this.dataGridTextBoxColumn203.Format = "";
            this.dataGridTextBoxColumn203.FormatInfo = null;
            this.dataGridTextBoxColumn203.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn203.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn203.NullText = "";
            this.dataGridTextBoxColumn203.Width = 212;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.AllowSorting = false;
            this.dataGridTableStyle138.DataGrid = this.gridQEVT;
            this.dataGridTableStyle138.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn195,
            this.dataGridTextBoxColumn196});
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn195.Format = "";
            this.dataGridTextBoxColumn195.FormatInfo = null;
            this.dataGridTextBoxColumn195.HeaderText = "SPZ";
            this.dataGridTextBoxColumn195.MappingName = "QEVT01";
            this.dataGridTextBoxColumn195.NullText = "";
            this.dataGridTextBoxColumn195.Width = 177;
            this.dataGridTextBoxColumn196.Format = "";
            this.dataGridTextBoxColumn196.FormatInfo = null;
            this.dataGridTextBoxColumn196.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn196.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn196.NullText = "";
            this.dataGridTextBoxColumn196.Width = 212;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.AllowSorting = false;
            this.dataGridTableStyle133.DataGrid = this.gridQEVT;
            this.dataGridTableStyle133.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn188,
            this.dataGridTextBoxColumn189});
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn188.Format = "";
            this.dataGridTextBoxColumn188.FormatInfo = null;
            this.dataGridTextBoxColumn188.HeaderText = "SPZ";
            this.dataGridTextBoxColumn188.MappingName = "QEVT01";
            this.dataGridTextBoxColumn188.NullText = "";
            this.dataGridTextBoxColumn188.Width = 177;
            this.dataGridTextBoxColumn189.Format = "";
            this.dataGridTextBoxColumn189.FormatInfo = null;
            this.dataGridTextBoxColumn189.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn189.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn189.NullText = "";
            this.dataGridTextBoxColumn189.Width = 212;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.AllowSorting = false;
            this.dataGridTableStyle128.DataGrid = this.gridQEVT;
            this.dataGridTableStyle128.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn181,
            this.dataGridTextBoxColumn182});
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn181.Format = "";
            this.dataGridTextBoxColumn181.FormatInfo = null;
            this.dataGridTextBoxColumn181.HeaderText = "SPZ";
            this.dataGridTextBoxColumn181.MappingName = "QEVT01";
            this.dataGridTextBoxColumn181.NullText = "";
            this.dataGridTextBoxColumn181.Width = 177;
            this.dataGridTextBoxColumn182.Format = "";
            this.dataGridTextBoxColumn182.FormatInfo = null;
            this.dataGridTextBoxColumn182.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn182.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn182.NullText = "";
            this.dataGridTextBoxColumn182.Width = 212;
            // 
            // dataGridTableStyle123
            // 
            this.dataGridTableStyle123.AllowSorting = false;
            this.dataGridTableStyle123.DataGrid = this.gridQEVT;
            this.dataGridTableStyle123.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn174,
            this.dataGridTextBoxColumn175});
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn174.Format = "";
            this.dataGridTextBoxColumn174.FormatInfo = null;
            this.dataGridTextBoxColumn174.HeaderText = "SPZ";
            this.dataGridTextBoxColumn174.MappingName = "QEVT01";
            this.dataGridTextBoxColumn174.NullText = "";
            this.dataGridTextBoxColumn174.Width = 177;
            this.dataGridTextBoxColumn175.Format = "";
            this.dataGridTextBoxColumn175.FormatInfo = null;
            this.dataGridTextBoxColumn175.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn175.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn175.NullText = "";
            this.dataGridTextBoxColumn175.Width = 212;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.AllowSorting = false;
            this.dataGridTableStyle118.DataGrid = this.gridQEVT;
            this.dataGridTableStyle118.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn167,
            this.dataGridTextBoxColumn168});
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn167.Format = "";
            this.dataGridTextBoxColumn167.FormatInfo = null;
            this.dataGridTextBoxColumn167.HeaderText = "SPZ";
            this.dataGridTextBoxColumn167.MappingName = "QEVT01";
            this.dataGridTextBoxColumn167.NullText = "";
            this.dataGridTextBoxColumn167.Width = 177;
            this.dataGridTextBoxColumn168.Format = "";
            this.dataGridTextBoxColumn168.FormatInfo = null;
            this.dataGridTextBoxColumn168.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn168.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn168.NullText = "";
            this.dataGridTextBoxColumn168.Width = 212;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.AllowSorting = false;
            this.dataGridTableStyle113.DataGrid = this.gridQEVT;
            this.dataGridTableStyle113.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn160,
            this.dataGridTextBoxColumn161});
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn160.Format = "";
            this.dataGridTextBoxColumn160.FormatInfo = null;
            this.dataGridTextBoxColumn160.HeaderText = "SPZ";
            this.dataGridTextBoxColumn160.MappingName = "QEVT01";
            this.dataGridTextBoxColumn160.NullText = "";
            this.dataGridTextBoxColumn160.Width = 177;
            this.dataGridTextBoxColumn161.Format = "";
            this.dataGridTextBoxColumn161.FormatInfo = null;
            this.dataGridTextBoxColumn161.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn161.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn161.NullText = "";
            this.dataGridTextBoxColumn161.Width = 212;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.AllowSorting = false;
            this.dataGridTableStyle108.DataGrid = this.gridQEVT;
            this.dataGridTableStyle108.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn153,
            this.dataGridTextBoxColumn154});
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn153.Format = "";
            this.dataGridTextBoxColumn153.FormatInfo = null;
            this.dataGridTextBoxColumn153.HeaderText = "SPZ";
            this.dataGridTextBoxColumn153.MappingName = "QEVT01";
            this.dataGridTextBoxColumn153.NullText = "";
            this.dataGridTextBoxColumn153.Width = 177;
            this.dataGridTextBoxColumn154.Format = "";
            this.dataGridTextBoxColumn154.FormatInfo = null;
            this.dataGridTextBoxColumn154.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn154.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn154.NullText = "";
            this.dataGridTextBoxColumn154.Width = 212;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.AllowSorting = false;
            this.dataGridTableStyle103.DataGrid = this.gridQEVT;
            this.dataGridTableStyle103.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn146,
            this.dataGridTextBoxColumn147});
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn146.Format = "";
            this.dataGridTextBoxColumn146.FormatInfo = null;
            this.dataGridTextBoxColumn146.HeaderText = "SPZ";
            this.dataGridTextBoxColumn146.MappingName = "QEVT01";
            this.dataGridTextBoxColumn146.NullText = "";
            this.dataGridTextBoxColumn146.Width = 177;
            this.dataGridTextBoxColumn147.Format = "";
            this.dataGridTextBoxColumn147.FormatInfo = null;
            this.dataGridTextBoxColumn147.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn147.MappingName = "txQEVT03";
            this.dataGridTextBoxColumn147.NullText = "";
            this.dataGridTextBoxColumn147.Width = 212;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.AllowSorting = false;
            this.dataGridTableStyle98.DataGrid = this.gridQEVT;
            this.dataGridTableStyle98.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn139,
            this.dataGridTextBoxColumn140});
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn139.Format = "";
            this.dataGridTextBoxColumn139.FormatInfo = null;
            this.dataGridTextBoxColumn139.HeaderText = "SPZ";
            this.dataGridTextBoxColumn139.MappingName = "QEVT01";
            this.dataGridTextBoxColumn139.NullText = "";
        }
    }
}
