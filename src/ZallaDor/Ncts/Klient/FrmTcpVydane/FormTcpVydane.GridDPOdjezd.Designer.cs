#pragma warning disable 1591

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    partial class FormTcpVydane
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.dataGridTextBoxColumn34.Width = 212;
            this.dataGridTextBoxColumn35.Format = "";
            this.dataGridTextBoxColumn35.FormatInfo = null;
            this.dataGridTextBoxColumn35.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn35.MappingName = "txHDOPRH02N";
            this.dataGridTextBoxColumn35.Width = 212;
            this.dataGridTextBoxColumn13.Format = "";
            this.dataGridTextBoxColumn13.FormatInfo = null;
            this.dataGridTextBoxColumn13.HeaderText = "SPZ";
            this.dataGridTextBoxColumn13.MappingName = "HDOPRH01N";
            this.dataGridTextBoxColumn13.Width = 177;
            this.dataGridTextBoxColumn14.Format = "";
            this.dataGridTextBoxColumn14.FormatInfo = null;
            this.dataGridTextBoxColumn14.HeaderText = "SPZ - jazyk";
            this.dataGridTextBoxColumn14.MappingName = "txHDOPRH01NLNG";
            this.dataGridTextBoxColumn14.Width = 212;
            this.dataGridTextBoxColumn15.Format = "";
            this.dataGridTextBoxColumn15.FormatInfo = null;
            this.dataGridTextBoxColumn15.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn15.MappingName = "txHDOPRH02N";
            this.dataGridTextBoxColumn15.Width = 212;
            this.dataGridTableStyle8.AllowSorting = false;
            this.dataGridTableStyle8.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle8.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn16,
            this.dataGridTextBoxColumn17});
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridDPOdjezd
            // 
            this.gridDPOdjezd.AllowSorting = false;
            this.gridDPOdjezd.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridDPOdjezd.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDPOdjezd.CaptionText = "Dopravní prostředky při odjezdu";
            this.gridDPOdjezd.DataMember = "";
            this.gridDPOdjezd.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDPOdjezd.Location = new System.Drawing.Point(8, 28);
            this.gridDPOdjezd.Name = "gridDPOdjezd";
            this.gridDPOdjezd.ReadOnly = true;
            this.gridDPOdjezd.RowHeaderWidth = 18;
            this.gridDPOdjezd.Size = new System.Drawing.Size(232, 103);
            this.gridDPOdjezd.TabIndex = 5;
            // The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
            // added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
            this.dataGridTableStyle583.AllowSorting = false;
            this.dataGridTableStyle583.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle583.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1166,
            this.dataGridTextBoxColumn1167});
            this.dataGridTableStyle583.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1166.Format = "";
            this.dataGridTextBoxColumn1166.FormatInfo = null;
            this.dataGridTextBoxColumn1166.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1166.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1166.NullText = "";
            this.dataGridTextBoxColumn1166.Width = 96;
            this.dataGridTextBoxColumn1167.Format = "";
            this.dataGridTextBoxColumn1167.FormatInfo = null;
            this.dataGridTextBoxColumn1167.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1167.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1167.NullText = "";
            this.dataGridTextBoxColumn1167.Width = 97;
            this.dataGridTableStyle574.AllowSorting = false;
            this.dataGridTableStyle574.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle574.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1148,
            this.dataGridTextBoxColumn1149});
            this.dataGridTableStyle574.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1148.Format = "";
            this.dataGridTextBoxColumn1148.FormatInfo = null;
            this.dataGridTextBoxColumn1148.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1148.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1148.NullText = "";
            this.dataGridTextBoxColumn1148.Width = 96;
            this.dataGridTextBoxColumn1149.Format = "";
            this.dataGridTextBoxColumn1149.FormatInfo = null;
            this.dataGridTextBoxColumn1149.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1149.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1149.NullText = "";
            this.dataGridTextBoxColumn1149.Width = 97;
            this.dataGridTableStyle565.AllowSorting = false;
            this.dataGridTableStyle565.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle565.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1130,
            this.dataGridTextBoxColumn1131});
            this.dataGridTableStyle565.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1130.Format = "";
            this.dataGridTextBoxColumn1130.FormatInfo = null;
            this.dataGridTextBoxColumn1130.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1130.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1130.NullText = "";
            this.dataGridTextBoxColumn1130.Width = 96;
            this.dataGridTextBoxColumn1131.Format = "";
            this.dataGridTextBoxColumn1131.FormatInfo = null;
            this.dataGridTextBoxColumn1131.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1131.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1131.NullText = "";
            this.dataGridTextBoxColumn1131.Width = 97;
            this.dataGridTableStyle556.AllowSorting = false;
            this.dataGridTableStyle556.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle556.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1112,
            this.dataGridTextBoxColumn1113});
            this.dataGridTableStyle556.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1112.Format = "";
            this.dataGridTextBoxColumn1112.FormatInfo = null;
            this.dataGridTextBoxColumn1112.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1112.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1112.NullText = "";
            this.dataGridTextBoxColumn1112.Width = 96;
            this.dataGridTextBoxColumn1113.Format = "";
            this.dataGridTextBoxColumn1113.FormatInfo = null;
            this.dataGridTextBoxColumn1113.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1113.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1113.NullText = "";
            this.dataGridTextBoxColumn1113.Width = 97;
            this.dataGridTableStyle547.AllowSorting = false;
            this.dataGridTableStyle547.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle547.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1094,
            this.dataGridTextBoxColumn1095});
            this.dataGridTableStyle547.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1094.Format = "";
            this.dataGridTextBoxColumn1094.FormatInfo = null;
            this.dataGridTextBoxColumn1094.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1094.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1094.NullText = "";
            this.dataGridTextBoxColumn1094.Width = 96;
            this.dataGridTextBoxColumn1095.Format = "";
            this.dataGridTextBoxColumn1095.FormatInfo = null;
            this.dataGridTextBoxColumn1095.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1095.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1095.NullText = "";
            this.dataGridTextBoxColumn1095.Width = 97;
            this.dataGridTableStyle538.AllowSorting = false;
            this.dataGridTableStyle538.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle538.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1076,
            this.dataGridTextBoxColumn1077});
            this.dataGridTableStyle538.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1076.Format = "";
            this.dataGridTextBoxColumn1076.FormatInfo = null;
            this.dataGridTextBoxColumn1076.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1076.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1076.NullText = "";
            this.dataGridTextBoxColumn1076.Width = 96;
            this.dataGridTextBoxColumn1077.Format = "";
            this.dataGridTextBoxColumn1077.FormatInfo = null;
            this.dataGridTextBoxColumn1077.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1077.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1077.NullText = "";
            this.dataGridTextBoxColumn1077.Width = 97;
            this.dataGridTableStyle529.AllowSorting = false;
            this.dataGridTableStyle529.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle529.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1058,
            this.dataGridTextBoxColumn1059});
            this.dataGridTableStyle529.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1058.Format = "";
            this.dataGridTextBoxColumn1058.FormatInfo = null;
            this.dataGridTextBoxColumn1058.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1058.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1058.NullText = "";
            this.dataGridTextBoxColumn1058.Width = 96;
            this.dataGridTextBoxColumn1059.Format = "";
            this.dataGridTextBoxColumn1059.FormatInfo = null;
            this.dataGridTextBoxColumn1059.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1059.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1059.NullText = "";
            this.dataGridTextBoxColumn1059.Width = 97;
            this.dataGridTableStyle511.AllowSorting = false;
            this.dataGridTableStyle511.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle511.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1022,
            this.dataGridTextBoxColumn1041});
            this.dataGridTableStyle511.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1022.Format = "";
            this.dataGridTextBoxColumn1022.FormatInfo = null;
            this.dataGridTextBoxColumn1022.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1022.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1022.NullText = "";
            this.dataGridTextBoxColumn1022.Width = 96;
            this.dataGridTextBoxColumn1041.Format = "";
            this.dataGridTextBoxColumn1041.FormatInfo = null;
            this.dataGridTextBoxColumn1041.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1041.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1041.NullText = "";
            this.dataGridTextBoxColumn1041.Width = 97;
            this.dataGridTableStyle421.AllowSorting = false;
            this.dataGridTableStyle421.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle421.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn842,
            this.dataGridTextBoxColumn861});
            this.dataGridTableStyle421.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn842.Format = "";
            this.dataGridTextBoxColumn842.FormatInfo = null;
            this.dataGridTextBoxColumn842.HeaderText = "SPZ";
            this.dataGridTextBoxColumn842.MappingName = "QSPV01";
            this.dataGridTextBoxColumn842.NullText = "";
            this.dataGridTextBoxColumn842.Width = 96;
            this.dataGridTextBoxColumn861.Format = "";
            this.dataGridTextBoxColumn861.FormatInfo = null;
            this.dataGridTextBoxColumn861.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn861.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn861.NullText = "";
            this.dataGridTextBoxColumn861.Width = 97;
            this.dataGridTableStyle331.AllowSorting = false;
            this.dataGridTableStyle331.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle331.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn662,
            this.dataGridTextBoxColumn681});
            this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn662.Format = "";
            this.dataGridTextBoxColumn662.FormatInfo = null;
            this.dataGridTextBoxColumn662.HeaderText = "SPZ";
            this.dataGridTextBoxColumn662.MappingName = "QSPV01";
            this.dataGridTextBoxColumn662.NullText = "";
            this.dataGridTextBoxColumn662.Width = 96;
            this.dataGridTextBoxColumn681.Format = "";
            this.dataGridTextBoxColumn681.FormatInfo = null;
            this.dataGridTextBoxColumn681.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn681.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn681.NullText = "";
            this.dataGridTextBoxColumn681.Width = 97;
            this.dataGridTableStyle241.AllowSorting = false;
            this.dataGridTableStyle241.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle241.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn482,
            this.dataGridTextBoxColumn501});
            this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn482.Format = "";
            this.dataGridTextBoxColumn482.FormatInfo = null;
            this.dataGridTextBoxColumn482.HeaderText = "SPZ";
            this.dataGridTextBoxColumn482.MappingName = "QSPV01";
            this.dataGridTextBoxColumn482.NullText = "";
            this.dataGridTextBoxColumn482.Width = 96;
            this.dataGridTextBoxColumn501.Format = "";
            this.dataGridTextBoxColumn501.FormatInfo = null;
            this.dataGridTextBoxColumn501.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn501.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn501.NullText = "";
            this.dataGridTextBoxColumn501.Width = 97;
            this.dataGridTableStyle151.AllowSorting = false;
            this.dataGridTableStyle151.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle151.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn302,
            this.dataGridTextBoxColumn321});
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn302.Format = "";
            this.dataGridTextBoxColumn302.FormatInfo = null;
            this.dataGridTextBoxColumn302.HeaderText = "SPZ";
            this.dataGridTextBoxColumn302.MappingName = "QSPV01";
            this.dataGridTextBoxColumn302.NullText = "";
            this.dataGridTextBoxColumn302.Width = 96;
            this.dataGridTextBoxColumn321.Format = "";
            this.dataGridTextBoxColumn321.FormatInfo = null;
            this.dataGridTextBoxColumn321.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn321.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn321.NullText = "";
            this.dataGridTextBoxColumn321.Width = 97;
            this.dataGridTableStyle61.AllowSorting = false;
            this.dataGridTableStyle61.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle61.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn122,
            this.dataGridTextBoxColumn141});
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn122.Format = "";
            this.dataGridTextBoxColumn122.FormatInfo = null;
            this.dataGridTextBoxColumn122.HeaderText = "SPZ";
            this.dataGridTextBoxColumn122.MappingName = "QSPV01";
            this.dataGridTextBoxColumn122.NullText = "";
            this.dataGridTextBoxColumn122.Width = 96;
            this.dataGridTextBoxColumn141.Format = "";
            this.dataGridTextBoxColumn141.FormatInfo = null;
            this.dataGridTextBoxColumn141.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn141.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn141.NullText = "";
            this.dataGridTextBoxColumn141.Width = 97;
            this.dataGridTableStyle518.AllowSorting = false;
            this.dataGridTableStyle518.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle518.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1036,
            this.dataGridTextBoxColumn1037});
            this.dataGridTableStyle518.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1036.Format = "";
            this.dataGridTextBoxColumn1036.FormatInfo = null;
            this.dataGridTextBoxColumn1036.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1036.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1036.NullText = "";
            this.dataGridTextBoxColumn1036.Width = 96;
            this.dataGridTextBoxColumn1037.Format = "";
            this.dataGridTextBoxColumn1037.FormatInfo = null;
            this.dataGridTextBoxColumn1037.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1037.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1037.NullText = "";
            this.dataGridTextBoxColumn1037.Width = 97;
            this.dataGridTableStyle508.AllowSorting = false;
            this.dataGridTableStyle508.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle508.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1016,
            this.dataGridTextBoxColumn1017});
            this.dataGridTableStyle508.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn1016.Format = "";
            this.dataGridTextBoxColumn1016.FormatInfo = null;
            this.dataGridTextBoxColumn1016.HeaderText = "SPZ";
            this.dataGridTextBoxColumn1016.MappingName = "QSPV01";
            this.dataGridTextBoxColumn1016.NullText = "";
            this.dataGridTextBoxColumn1016.Width = 96;
            this.dataGridTextBoxColumn1017.Format = "";
            this.dataGridTextBoxColumn1017.FormatInfo = null;
            this.dataGridTextBoxColumn1017.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn1017.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn1017.NullText = "";
            this.dataGridTextBoxColumn1017.Width = 97;
            this.dataGridTableStyle498.AllowSorting = false;
            this.dataGridTableStyle498.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle498.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn996,
            this.dataGridTextBoxColumn997});
            this.dataGridTableStyle498.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn996.Format = "";
            this.dataGridTextBoxColumn996.FormatInfo = null;
            this.dataGridTextBoxColumn996.HeaderText = "SPZ";
            this.dataGridTextBoxColumn996.MappingName = "QSPV01";
            this.dataGridTextBoxColumn996.NullText = "";
            this.dataGridTextBoxColumn996.Width = 96;
            this.dataGridTextBoxColumn997.Format = "";
            this.dataGridTextBoxColumn997.FormatInfo = null;
            this.dataGridTextBoxColumn997.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn997.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn997.NullText = "";
            this.dataGridTextBoxColumn997.Width = 97;
            this.dataGridTableStyle488.AllowSorting = false;
            this.dataGridTableStyle488.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle488.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn976,
            this.dataGridTextBoxColumn977});
            this.dataGridTableStyle488.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn976.Format = "";
            this.dataGridTextBoxColumn976.FormatInfo = null;
            this.dataGridTextBoxColumn976.HeaderText = "SPZ";
            this.dataGridTextBoxColumn976.MappingName = "QSPV01";
            this.dataGridTextBoxColumn976.NullText = "";
            this.dataGridTextBoxColumn976.Width = 96;
            this.dataGridTextBoxColumn977.Format = "";
            this.dataGridTextBoxColumn977.FormatInfo = null;
            this.dataGridTextBoxColumn977.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn977.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn977.NullText = "";
            this.dataGridTextBoxColumn977.Width = 97;
            this.dataGridTableStyle478.AllowSorting = false;
            this.dataGridTableStyle478.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle478.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn956,
            this.dataGridTextBoxColumn957});
            this.dataGridTableStyle478.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn956.Format = "";
            this.dataGridTextBoxColumn956.FormatInfo = null;
            this.dataGridTextBoxColumn956.HeaderText = "SPZ";
            this.dataGridTextBoxColumn956.MappingName = "QSPV01";
            this.dataGridTextBoxColumn956.NullText = "";
            this.dataGridTextBoxColumn956.Width = 96;
            this.dataGridTextBoxColumn957.Format = "";
            this.dataGridTextBoxColumn957.FormatInfo = null;
            this.dataGridTextBoxColumn957.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn957.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn957.NullText = "";
            this.dataGridTextBoxColumn957.Width = 97;
            this.dataGridTableStyle468.AllowSorting = false;
            this.dataGridTableStyle468.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle468.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn936,
            this.dataGridTextBoxColumn937});
            this.dataGridTableStyle468.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn936.Format = "";
            this.dataGridTextBoxColumn936.FormatInfo = null;
            this.dataGridTextBoxColumn936.HeaderText = "SPZ";
            this.dataGridTextBoxColumn936.MappingName = "QSPV01";
            this.dataGridTextBoxColumn936.NullText = "";
            this.dataGridTextBoxColumn936.Width = 96;
            this.dataGridTextBoxColumn937.Format = "";
            this.dataGridTextBoxColumn937.FormatInfo = null;
            this.dataGridTextBoxColumn937.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn937.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn937.NullText = "";
            this.dataGridTextBoxColumn937.Width = 97;
            this.dataGridTableStyle458.AllowSorting = false;
            this.dataGridTableStyle458.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle458.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn916,
            this.dataGridTextBoxColumn917});
            this.dataGridTableStyle458.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn916.Format = "";
            this.dataGridTextBoxColumn916.FormatInfo = null;
            this.dataGridTextBoxColumn916.HeaderText = "SPZ";
            this.dataGridTextBoxColumn916.MappingName = "QSPV01";
            this.dataGridTextBoxColumn916.NullText = "";
            this.dataGridTextBoxColumn916.Width = 96;
            this.dataGridTextBoxColumn917.Format = "";
            this.dataGridTextBoxColumn917.FormatInfo = null;
            this.dataGridTextBoxColumn917.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn917.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn917.NullText = "";
            this.dataGridTextBoxColumn917.Width = 97;
            this.dataGridTableStyle448.AllowSorting = false;
            this.dataGridTableStyle448.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle448.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn896,
            this.dataGridTextBoxColumn897});
            this.dataGridTableStyle448.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn896.Format = "";
            this.dataGridTextBoxColumn896.FormatInfo = null;
            this.dataGridTextBoxColumn896.HeaderText = "SPZ";
            this.dataGridTextBoxColumn896.MappingName = "QSPV01";
            this.dataGridTextBoxColumn896.NullText = "";
            this.dataGridTextBoxColumn896.Width = 96;
            this.dataGridTextBoxColumn897.Format = "";
            this.dataGridTextBoxColumn897.FormatInfo = null;
            this.dataGridTextBoxColumn897.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn897.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn897.NullText = "";
            this.dataGridTextBoxColumn897.Width = 97;
            this.dataGridTableStyle438.AllowSorting = false;
            this.dataGridTableStyle438.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle438.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn876,
            this.dataGridTextBoxColumn877});
            this.dataGridTableStyle438.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn876.Format = "";
            this.dataGridTextBoxColumn876.FormatInfo = null;
            this.dataGridTextBoxColumn876.HeaderText = "SPZ";
            this.dataGridTextBoxColumn876.MappingName = "QSPV01";
            this.dataGridTextBoxColumn876.NullText = "";
            this.dataGridTextBoxColumn876.Width = 96;
            this.dataGridTextBoxColumn877.Format = "";
            this.dataGridTextBoxColumn877.FormatInfo = null;
            this.dataGridTextBoxColumn877.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn877.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn877.NullText = "";
            this.dataGridTextBoxColumn877.Width = 97;
            this.dataGridTableStyle428.AllowSorting = false;
            this.dataGridTableStyle428.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle428.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn856,
            this.dataGridTextBoxColumn857});
            this.dataGridTableStyle428.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn856.Format = "";
            this.dataGridTextBoxColumn856.FormatInfo = null;
            this.dataGridTextBoxColumn856.HeaderText = "SPZ";
            this.dataGridTextBoxColumn856.MappingName = "QSPV01";
            this.dataGridTextBoxColumn856.NullText = "";
            this.dataGridTextBoxColumn856.Width = 96;
            this.dataGridTextBoxColumn857.Format = "";
            this.dataGridTextBoxColumn857.FormatInfo = null;
            this.dataGridTextBoxColumn857.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn857.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn857.NullText = "";
            this.dataGridTextBoxColumn857.Width = 97;
            this.dataGridTableStyle418.AllowSorting = false;
            this.dataGridTableStyle418.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle418.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn836,
            this.dataGridTextBoxColumn837});
            this.dataGridTableStyle418.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn836.Format = "";
            this.dataGridTextBoxColumn836.FormatInfo = null;
            this.dataGridTextBoxColumn836.HeaderText = "SPZ";
            this.dataGridTextBoxColumn836.MappingName = "QSPV01";
            this.dataGridTextBoxColumn836.NullText = "";
            this.dataGridTextBoxColumn836.Width = 96;
            this.dataGridTextBoxColumn837.Format = "";
            this.dataGridTextBoxColumn837.FormatInfo = null;
            this.dataGridTextBoxColumn837.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn837.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn837.NullText = "";
            this.dataGridTextBoxColumn837.Width = 97;
            this.dataGridTableStyle408.AllowSorting = false;
            this.dataGridTableStyle408.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle408.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn816,
            this.dataGridTextBoxColumn817});
            this.dataGridTableStyle408.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn816.Format = "";
            this.dataGridTextBoxColumn816.FormatInfo = null;
            this.dataGridTextBoxColumn816.HeaderText = "SPZ";
            this.dataGridTextBoxColumn816.MappingName = "QSPV01";
            this.dataGridTextBoxColumn816.NullText = "";
            this.dataGridTextBoxColumn816.Width = 96;
            this.dataGridTextBoxColumn817.Format = "";
            this.dataGridTextBoxColumn817.FormatInfo = null;
            this.dataGridTextBoxColumn817.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn817.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn817.NullText = "";
            this.dataGridTextBoxColumn817.Width = 97;
            this.dataGridTableStyle398.AllowSorting = false;
            this.dataGridTableStyle398.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle398.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn796,
            this.dataGridTextBoxColumn797});
            this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn796.Format = "";
            this.dataGridTextBoxColumn796.FormatInfo = null;
            this.dataGridTextBoxColumn796.HeaderText = "SPZ";
            this.dataGridTextBoxColumn796.MappingName = "QSPV01";
            this.dataGridTextBoxColumn796.NullText = "";
            this.dataGridTextBoxColumn796.Width = 96;
            this.dataGridTextBoxColumn797.Format = "";
            this.dataGridTextBoxColumn797.FormatInfo = null;
            this.dataGridTextBoxColumn797.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn797.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn797.NullText = "";
            this.dataGridTextBoxColumn797.Width = 97;
            this.dataGridTableStyle388.AllowSorting = false;
            this.dataGridTableStyle388.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle388.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn776,
            this.dataGridTextBoxColumn777});
            this.dataGridTableStyle388.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn776.Format = "";
            this.dataGridTextBoxColumn776.FormatInfo = null;
            this.dataGridTextBoxColumn776.HeaderText = "SPZ";
            this.dataGridTextBoxColumn776.MappingName = "QSPV01";
            this.dataGridTextBoxColumn776.NullText = "";
            this.dataGridTextBoxColumn776.Width = 96;
            this.dataGridTextBoxColumn777.Format = "";
            this.dataGridTextBoxColumn777.FormatInfo = null;
            this.dataGridTextBoxColumn777.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn777.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn777.NullText = "";
            this.dataGridTextBoxColumn777.Width = 97;
            this.dataGridTableStyle378.AllowSorting = false;
            this.dataGridTableStyle378.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle378.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn756,
            this.dataGridTextBoxColumn757});
            this.dataGridTableStyle378.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn756.Format = "";
            this.dataGridTextBoxColumn756.FormatInfo = null;
            this.dataGridTextBoxColumn756.HeaderText = "SPZ";
            this.dataGridTextBoxColumn756.MappingName = "QSPV01";
            this.dataGridTextBoxColumn756.NullText = "";
            this.dataGridTextBoxColumn756.Width = 96;
            this.dataGridTextBoxColumn757.Format = "";
            this.dataGridTextBoxColumn757.FormatInfo = null;
            this.dataGridTextBoxColumn757.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn757.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn757.NullText = "";
            this.dataGridTextBoxColumn757.Width = 97;
            this.dataGridTableStyle368.AllowSorting = false;
            this.dataGridTableStyle368.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle368.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn736,
            this.dataGridTextBoxColumn737});
            this.dataGridTableStyle368.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn736.Format = "";
            this.dataGridTextBoxColumn736.FormatInfo = null;
            this.dataGridTextBoxColumn736.HeaderText = "SPZ";
            this.dataGridTextBoxColumn736.MappingName = "QSPV01";
            this.dataGridTextBoxColumn736.NullText = "";
            this.dataGridTextBoxColumn736.Width = 96;
            this.dataGridTextBoxColumn737.Format = "";
            this.dataGridTextBoxColumn737.FormatInfo = null;
            this.dataGridTextBoxColumn737.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn737.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn737.NullText = "";
            this.dataGridTextBoxColumn737.Width = 97;
            this.dataGridTableStyle358.AllowSorting = false;
            this.dataGridTableStyle358.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle358.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn716,
            this.dataGridTextBoxColumn717});
            this.dataGridTableStyle358.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn716.Format = "";
            this.dataGridTextBoxColumn716.FormatInfo = null;
            this.dataGridTextBoxColumn716.HeaderText = "SPZ";
            this.dataGridTextBoxColumn716.MappingName = "QSPV01";
            this.dataGridTextBoxColumn716.NullText = "";
            this.dataGridTextBoxColumn716.Width = 96;
            this.dataGridTextBoxColumn717.Format = "";
            this.dataGridTextBoxColumn717.FormatInfo = null;
            this.dataGridTextBoxColumn717.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn717.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn717.NullText = "";
            this.dataGridTextBoxColumn717.Width = 97;
            this.dataGridTableStyle348.AllowSorting = false;
            this.dataGridTableStyle348.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle348.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn696,
            this.dataGridTextBoxColumn697});
            this.dataGridTableStyle348.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn696.Format = "";
            this.dataGridTextBoxColumn696.FormatInfo = null;
            this.dataGridTextBoxColumn696.HeaderText = "SPZ";
            this.dataGridTextBoxColumn696.MappingName = "QSPV01";
            this.dataGridTextBoxColumn696.NullText = "";
            this.dataGridTextBoxColumn696.Width = 96;
            this.dataGridTextBoxColumn697.Format = "";
            this.dataGridTextBoxColumn697.FormatInfo = null;
            this.dataGridTextBoxColumn697.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn697.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn697.NullText = "";
            this.dataGridTextBoxColumn697.Width = 97;
            this.dataGridTableStyle338.AllowSorting = false;
            this.dataGridTableStyle338.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle338.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn676,
            this.dataGridTextBoxColumn677});
            this.dataGridTableStyle338.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn676.Format = "";
            this.dataGridTextBoxColumn676.FormatInfo = null;
            this.dataGridTextBoxColumn676.HeaderText = "SPZ";
            this.dataGridTextBoxColumn676.MappingName = "QSPV01";
            this.dataGridTextBoxColumn676.NullText = "";
            this.dataGridTextBoxColumn676.Width = 96;
            this.dataGridTextBoxColumn677.Format = "";
            this.dataGridTextBoxColumn677.FormatInfo = null;
            this.dataGridTextBoxColumn677.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn677.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn677.NullText = "";
            this.dataGridTextBoxColumn677.Width = 97;
            this.dataGridTableStyle328.AllowSorting = false;
            this.dataGridTableStyle328.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle328.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn656,
            this.dataGridTextBoxColumn657});
            this.dataGridTableStyle328.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn656.Format = "";
            this.dataGridTextBoxColumn656.FormatInfo = null;
            this.dataGridTextBoxColumn656.HeaderText = "SPZ";
            this.dataGridTextBoxColumn656.MappingName = "QSPV01";
            this.dataGridTextBoxColumn656.NullText = "";
            this.dataGridTextBoxColumn656.Width = 96;
            this.dataGridTextBoxColumn657.Format = "";
            this.dataGridTextBoxColumn657.FormatInfo = null;
            this.dataGridTextBoxColumn657.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn657.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn657.NullText = "";
            this.dataGridTextBoxColumn657.Width = 97;
            this.dataGridTableStyle318.AllowSorting = false;
            this.dataGridTableStyle318.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle318.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn636,
            this.dataGridTextBoxColumn637});
            this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn636.Format = "";
            this.dataGridTextBoxColumn636.FormatInfo = null;
            this.dataGridTextBoxColumn636.HeaderText = "SPZ";
            this.dataGridTextBoxColumn636.MappingName = "QSPV01";
            this.dataGridTextBoxColumn636.NullText = "";
            this.dataGridTextBoxColumn636.Width = 96;
            this.dataGridTextBoxColumn637.Format = "";
            this.dataGridTextBoxColumn637.FormatInfo = null;
            this.dataGridTextBoxColumn637.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn637.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn637.NullText = "";
            this.dataGridTextBoxColumn637.Width = 97;
            this.dataGridTableStyle308.AllowSorting = false;
            this.dataGridTableStyle308.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle308.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn616,
            this.dataGridTextBoxColumn617});
            this.dataGridTableStyle308.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn616.Format = "";
            this.dataGridTextBoxColumn616.FormatInfo = null;
            this.dataGridTextBoxColumn616.HeaderText = "SPZ";
            this.dataGridTextBoxColumn616.MappingName = "QSPV01";
            this.dataGridTextBoxColumn616.NullText = "";
            this.dataGridTextBoxColumn616.Width = 96;
            this.dataGridTextBoxColumn617.Format = "";
            this.dataGridTextBoxColumn617.FormatInfo = null;
            this.dataGridTextBoxColumn617.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn617.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn617.NullText = "";
            this.dataGridTextBoxColumn617.Width = 97;
            this.dataGridTableStyle298.AllowSorting = false;
            this.dataGridTableStyle298.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle298.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn596,
            this.dataGridTextBoxColumn597});
            this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn596.Format = "";
            this.dataGridTextBoxColumn596.FormatInfo = null;
            this.dataGridTextBoxColumn596.HeaderText = "SPZ";
            this.dataGridTextBoxColumn596.MappingName = "QSPV01";
            this.dataGridTextBoxColumn596.NullText = "";
            this.dataGridTextBoxColumn596.Width = 96;
            this.dataGridTextBoxColumn597.Format = "";
            this.dataGridTextBoxColumn597.FormatInfo = null;
            this.dataGridTextBoxColumn597.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn597.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn597.NullText = "";
            this.dataGridTextBoxColumn597.Width = 97;
            this.dataGridTableStyle288.AllowSorting = false;
            this.dataGridTableStyle288.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle288.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn576,
            this.dataGridTextBoxColumn577});
            this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn576.Format = "";
            this.dataGridTextBoxColumn576.FormatInfo = null;
            this.dataGridTextBoxColumn576.HeaderText = "SPZ";
            this.dataGridTextBoxColumn576.MappingName = "QSPV01";
            this.dataGridTextBoxColumn576.NullText = "";
            this.dataGridTextBoxColumn576.Width = 96;
            this.dataGridTextBoxColumn577.Format = "";
            this.dataGridTextBoxColumn577.FormatInfo = null;
            this.dataGridTextBoxColumn577.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn577.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn577.NullText = "";
            this.dataGridTextBoxColumn577.Width = 97;
            this.dataGridTableStyle278.AllowSorting = false;
            this.dataGridTableStyle278.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle278.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn556,
            this.dataGridTextBoxColumn557});
            this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn556.Format = "";
            this.dataGridTextBoxColumn556.FormatInfo = null;
            this.dataGridTextBoxColumn556.HeaderText = "SPZ";
            this.dataGridTextBoxColumn556.MappingName = "QSPV01";
            this.dataGridTextBoxColumn556.NullText = "";
            this.dataGridTextBoxColumn556.Width = 96;
            this.dataGridTextBoxColumn557.Format = "";
            this.dataGridTextBoxColumn557.FormatInfo = null;
            this.dataGridTextBoxColumn557.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn557.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn557.NullText = "";
            this.dataGridTextBoxColumn557.Width = 97;
            this.dataGridTableStyle268.AllowSorting = false;
            this.dataGridTableStyle268.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle268.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn536,
            this.dataGridTextBoxColumn537});
            this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn536.Format = "";
            this.dataGridTextBoxColumn536.FormatInfo = null;
            this.dataGridTextBoxColumn536.HeaderText = "SPZ";
            this.dataGridTextBoxColumn536.MappingName = "QSPV01";
            this.dataGridTextBoxColumn536.NullText = "";
            this.dataGridTextBoxColumn536.Width = 96;
            this.dataGridTextBoxColumn537.Format = "";
            this.dataGridTextBoxColumn537.FormatInfo = null;
            this.dataGridTextBoxColumn537.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn537.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn537.NullText = "";
            this.dataGridTextBoxColumn537.Width = 97;
            this.dataGridTableStyle258.AllowSorting = false;
            this.dataGridTableStyle258.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle258.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn516,
            this.dataGridTextBoxColumn517});
            this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn516.Format = "";
            this.dataGridTextBoxColumn516.FormatInfo = null;
            this.dataGridTextBoxColumn516.HeaderText = "SPZ";
            this.dataGridTextBoxColumn516.MappingName = "QSPV01";
            this.dataGridTextBoxColumn516.NullText = "";
            this.dataGridTextBoxColumn516.Width = 96;
            this.dataGridTextBoxColumn517.Format = "";
            this.dataGridTextBoxColumn517.FormatInfo = null;
            this.dataGridTextBoxColumn517.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn517.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn517.NullText = "";
            this.dataGridTextBoxColumn517.Width = 97;
            this.dataGridTableStyle248.AllowSorting = false;
            this.dataGridTableStyle248.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle248.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn496,
            this.dataGridTextBoxColumn497});
            this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn496.Format = "";
            this.dataGridTextBoxColumn496.FormatInfo = null;
            this.dataGridTextBoxColumn496.HeaderText = "SPZ";
            this.dataGridTextBoxColumn496.MappingName = "QSPV01";
            this.dataGridTextBoxColumn496.NullText = "";
            this.dataGridTextBoxColumn496.Width = 96;
            this.dataGridTextBoxColumn497.Format = "";
            this.dataGridTextBoxColumn497.FormatInfo = null;
            this.dataGridTextBoxColumn497.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn497.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn497.NullText = "";
            this.dataGridTextBoxColumn497.Width = 97;
            this.dataGridTableStyle238.AllowSorting = false;
            this.dataGridTableStyle238.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle238.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn476,
            this.dataGridTextBoxColumn477});
            this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn476.Format = "";
            this.dataGridTextBoxColumn476.FormatInfo = null;
            this.dataGridTextBoxColumn476.HeaderText = "SPZ";
            this.dataGridTextBoxColumn476.MappingName = "QSPV01";
            this.dataGridTextBoxColumn476.NullText = "";
            this.dataGridTextBoxColumn476.Width = 96;
            this.dataGridTextBoxColumn477.Format = "";
            this.dataGridTextBoxColumn477.FormatInfo = null;
            this.dataGridTextBoxColumn477.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn477.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn477.NullText = "";
            this.dataGridTextBoxColumn477.Width = 97;
            this.dataGridTableStyle228.AllowSorting = false;
            this.dataGridTableStyle228.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle228.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn456,
            this.dataGridTextBoxColumn457});
            this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn456.Format = "";
            this.dataGridTextBoxColumn456.FormatInfo = null;
            this.dataGridTextBoxColumn456.HeaderText = "SPZ";
            this.dataGridTextBoxColumn456.MappingName = "QSPV01";
            this.dataGridTextBoxColumn456.NullText = "";
            this.dataGridTextBoxColumn456.Width = 96;
            this.dataGridTextBoxColumn457.Format = "";
            this.dataGridTextBoxColumn457.FormatInfo = null;
            this.dataGridTextBoxColumn457.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn457.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn457.NullText = "";
            this.dataGridTextBoxColumn457.Width = 97;
            this.dataGridTableStyle218.AllowSorting = false;
            this.dataGridTableStyle218.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle218.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn436,
            this.dataGridTextBoxColumn437});
            this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn436.Format = "";
            this.dataGridTextBoxColumn436.FormatInfo = null;
            this.dataGridTextBoxColumn436.HeaderText = "SPZ";
            this.dataGridTextBoxColumn436.MappingName = "QSPV01";
            this.dataGridTextBoxColumn436.NullText = "";
            this.dataGridTextBoxColumn436.Width = 96;
            this.dataGridTextBoxColumn437.Format = "";
            this.dataGridTextBoxColumn437.FormatInfo = null;
            this.dataGridTextBoxColumn437.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn437.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn437.NullText = "";
            this.dataGridTextBoxColumn437.Width = 97;
            this.dataGridTableStyle208.AllowSorting = false;
            this.dataGridTableStyle208.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle208.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn416,
            this.dataGridTextBoxColumn417});
            this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn416.Format = "";
            this.dataGridTextBoxColumn416.FormatInfo = null;
            this.dataGridTextBoxColumn416.HeaderText = "SPZ";
            this.dataGridTextBoxColumn416.MappingName = "QSPV01";
            this.dataGridTextBoxColumn416.NullText = "";
            this.dataGridTextBoxColumn416.Width = 96;
            this.dataGridTextBoxColumn417.Format = "";
            this.dataGridTextBoxColumn417.FormatInfo = null;
            this.dataGridTextBoxColumn417.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn417.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn417.NullText = "";
            this.dataGridTextBoxColumn417.Width = 97;
            this.dataGridTableStyle198.AllowSorting = false;
            this.dataGridTableStyle198.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle198.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn396,
            this.dataGridTextBoxColumn397});
            this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn396.Format = "";
            this.dataGridTextBoxColumn396.FormatInfo = null;
            this.dataGridTextBoxColumn396.HeaderText = "SPZ";
            this.dataGridTextBoxColumn396.MappingName = "QSPV01";
            this.dataGridTextBoxColumn396.NullText = "";
            this.dataGridTextBoxColumn396.Width = 96;
            this.dataGridTextBoxColumn397.Format = "";
            this.dataGridTextBoxColumn397.FormatInfo = null;
            this.dataGridTextBoxColumn397.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn397.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn397.NullText = "";
            this.dataGridTextBoxColumn397.Width = 97;
            this.dataGridTableStyle188.AllowSorting = false;
            this.dataGridTableStyle188.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle188.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn376,
            this.dataGridTextBoxColumn377});
            this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn376.Format = "";
            this.dataGridTextBoxColumn376.FormatInfo = null;
            this.dataGridTextBoxColumn376.HeaderText = "SPZ";
            this.dataGridTextBoxColumn376.MappingName = "QSPV01";
            this.dataGridTextBoxColumn376.NullText = "";
            this.dataGridTextBoxColumn376.Width = 96;
            this.dataGridTextBoxColumn377.Format = "";
            this.dataGridTextBoxColumn377.FormatInfo = null;
            this.dataGridTextBoxColumn377.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn377.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn377.NullText = "";
            this.dataGridTextBoxColumn377.Width = 97;
            this.dataGridTableStyle178.AllowSorting = false;
            this.dataGridTableStyle178.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle178.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn356,
            this.dataGridTextBoxColumn357});
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn356.Format = "";
            this.dataGridTextBoxColumn356.FormatInfo = null;
            this.dataGridTextBoxColumn356.HeaderText = "SPZ";
            this.dataGridTextBoxColumn356.MappingName = "QSPV01";
            this.dataGridTextBoxColumn356.NullText = "";
            this.dataGridTextBoxColumn356.Width = 96;
            this.dataGridTextBoxColumn357.Format = "";
            this.dataGridTextBoxColumn357.FormatInfo = null;
            this.dataGridTextBoxColumn357.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn357.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn357.NullText = "";
            this.dataGridTextBoxColumn357.Width = 97;
            this.dataGridTableStyle168.AllowSorting = false;
            this.dataGridTableStyle168.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle168.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn336,
            this.dataGridTextBoxColumn337});
            this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn336.Format = "";
            this.dataGridTextBoxColumn336.FormatInfo = null;
            this.dataGridTextBoxColumn336.HeaderText = "SPZ";
            this.dataGridTextBoxColumn336.MappingName = "QSPV01";
            this.dataGridTextBoxColumn336.NullText = "";
            this.dataGridTextBoxColumn336.Width = 96;
            this.dataGridTextBoxColumn337.Format = "";
            this.dataGridTextBoxColumn337.FormatInfo = null;
            this.dataGridTextBoxColumn337.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn337.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn337.NullText = "";
            this.dataGridTextBoxColumn337.Width = 97;
            this.dataGridTableStyle158.AllowSorting = false;
            this.dataGridTableStyle158.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle158.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn316,
            this.dataGridTextBoxColumn317});
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn316.Format = "";
            this.dataGridTextBoxColumn316.FormatInfo = null;
            this.dataGridTextBoxColumn316.HeaderText = "SPZ";
            this.dataGridTextBoxColumn316.MappingName = "QSPV01";
            this.dataGridTextBoxColumn316.NullText = "";
            this.dataGridTextBoxColumn316.Width = 96;
            this.dataGridTextBoxColumn317.Format = "";
            this.dataGridTextBoxColumn317.FormatInfo = null;
            this.dataGridTextBoxColumn317.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn317.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn317.NullText = "";
            this.dataGridTextBoxColumn317.Width = 97;
            this.dataGridTableStyle148.AllowSorting = false;
            this.dataGridTableStyle148.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle148.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn296,
            this.dataGridTextBoxColumn297});
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn296.Format = "";
            this.dataGridTextBoxColumn296.FormatInfo = null;
            this.dataGridTextBoxColumn296.HeaderText = "SPZ";
            this.dataGridTextBoxColumn296.MappingName = "QSPV01";
            this.dataGridTextBoxColumn296.NullText = "";
            this.dataGridTextBoxColumn296.Width = 96;
            this.dataGridTextBoxColumn297.Format = "";
            this.dataGridTextBoxColumn297.FormatInfo = null;
            this.dataGridTextBoxColumn297.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn297.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn297.NullText = "";
            this.dataGridTextBoxColumn297.Width = 97;
            this.dataGridTableStyle138.AllowSorting = false;
            this.dataGridTableStyle138.DataGrid = this.gridDPOdjezd;
        }



        #endregion
    }
}
