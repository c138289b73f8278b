namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    public partial class FormTcpVydane
    {
        private void InitializeComponentPart13()
        {
            this.dataGridTableStyle138.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn276,
            this.dataGridTextBoxColumn277});
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn276
            // 
            this.dataGridTextBoxColumn276.Format = "";
            this.dataGridTextBoxColumn276.FormatInfo = null;
            this.dataGridTextBoxColumn276.HeaderText = "SPZ";
            this.dataGridTextBoxColumn276.MappingName = "QSPV01";
            this.dataGridTextBoxColumn276.NullText = "";
            this.dataGridTextBoxColumn276.Width = 96;
            // 
            // dataGridTextBoxColumn277
            // 
            this.dataGridTextBoxColumn277.Format = "";
            this.dataGridTextBoxColumn277.FormatInfo = null;
            this.dataGridTextBoxColumn277.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn277.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn277.NullText = "";
            this.dataGridTextBoxColumn277.Width = 97;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.AllowSorting = false;
            this.dataGridTableStyle128.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle128.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn256,
            this.dataGridTextBoxColumn257});
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn256
            // 
            this.dataGridTextBoxColumn256.Format = "";
            this.dataGridTextBoxColumn256.FormatInfo = null;
            this.dataGridTextBoxColumn256.HeaderText = "SPZ";
            this.dataGridTextBoxColumn256.MappingName = "QSPV01";
            this.dataGridTextBoxColumn256.NullText = "";
            this.dataGridTextBoxColumn256.Width = 96;
            // 
            // dataGridTextBoxColumn257
            // 
            this.dataGridTextBoxColumn257.Format = "";
            this.dataGridTextBoxColumn257.FormatInfo = null;
            this.dataGridTextBoxColumn257.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn257.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn257.NullText = "";
            this.dataGridTextBoxColumn257.Width = 97;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.AllowSorting = false;
            this.dataGridTableStyle118.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle118.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn236,
            this.dataGridTextBoxColumn237});
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn236
            // 
            this.dataGridTextBoxColumn236.Format = "";
            this.dataGridTextBoxColumn236.FormatInfo = null;
            this.dataGridTextBoxColumn236.HeaderText = "SPZ";
            this.dataGridTextBoxColumn236.MappingName = "QSPV01";
            this.dataGridTextBoxColumn236.NullText = "";
            this.dataGridTextBoxColumn236.Width = 96;
            // 
            // dataGridTextBoxColumn237
            // 
            this.dataGridTextBoxColumn237.Format = "";
            this.dataGridTextBoxColumn237.FormatInfo = null;
            this.dataGridTextBoxColumn237.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn237.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn237.NullText = "";
            this.dataGridTextBoxColumn237.Width = 97;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.AllowSorting = false;
            this.dataGridTableStyle108.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle108.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn216,
            this.dataGridTextBoxColumn217});
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn216
            // 
            this.dataGridTextBoxColumn216.Format = "";
            this.dataGridTextBoxColumn216.FormatInfo = null;
            this.dataGridTextBoxColumn216.HeaderText = "SPZ";
            this.dataGridTextBoxColumn216.MappingName = "QSPV01";
            this.dataGridTextBoxColumn216.NullText = "";
            this.dataGridTextBoxColumn216.Width = 96;
            // 
            // dataGridTextBoxColumn217
            // 
            this.dataGridTextBoxColumn217.Format = "";
            this.dataGridTextBoxColumn217.FormatInfo = null;
            this.dataGridTextBoxColumn217.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn217.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn217.NullText = "";
            this.dataGridTextBoxColumn217.Width = 97;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.AllowSorting = false;
            this.dataGridTableStyle98.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle98.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn196,
            this.dataGridTextBoxColumn197});
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn196
            // 
            this.dataGridTextBoxColumn196.Format = "";
            this.dataGridTextBoxColumn196.FormatInfo = null;
            this.dataGridTextBoxColumn196.HeaderText = "SPZ";
            this.dataGridTextBoxColumn196.MappingName = "QSPV01";
            this.dataGridTextBoxColumn196.NullText = "";
            this.dataGridTextBoxColumn196.Width = 96;
            // 
            // dataGridTextBoxColumn197
            // 
            this.dataGridTextBoxColumn197.Format = "";
            this.dataGridTextBoxColumn197.FormatInfo = null;
            this.dataGridTextBoxColumn197.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn197.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn197.NullText = "";
            this.dataGridTextBoxColumn197.Width = 97;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.AllowSorting = false;
            this.dataGridTableStyle88.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle88.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn176,
            this.dataGridTextBoxColumn177});
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn176
            // 
            this.dataGridTextBoxColumn176.Format = "";
            this.dataGridTextBoxColumn176.FormatInfo = null;
            this.dataGridTextBoxColumn176.HeaderText = "SPZ";
            this.dataGridTextBoxColumn176.MappingName = "QSPV01";
            this.dataGridTextBoxColumn176.NullText = "";
            this.dataGridTextBoxColumn176.Width = 96;
            // 
            // dataGridTextBoxColumn177
            // 
            this.dataGridTextBoxColumn177.Format = "";
            this.dataGridTextBoxColumn177.FormatInfo = null;
            this.dataGridTextBoxColumn177.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn177.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn177.NullText = "";
            this.dataGridTextBoxColumn177.Width = 97;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.AllowSorting = false;
            this.dataGridTableStyle78.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle78.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn156,
            this.dataGridTextBoxColumn157});
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn156
            // 
            this.dataGridTextBoxColumn156.Format = "";
            this.dataGridTextBoxColumn156.FormatInfo = null;
            this.dataGridTextBoxColumn156.HeaderText = "SPZ";
            this.dataGridTextBoxColumn156.MappingName = "QSPV01";
            this.dataGridTextBoxColumn156.NullText = "";
            this.dataGridTextBoxColumn156.Width = 96;
            // 
            // dataGridTextBoxColumn157
            // 
            this.dataGridTextBoxColumn157.Format = "";
            this.dataGridTextBoxColumn157.FormatInfo = null;
            this.dataGridTextBoxColumn157.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn157.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn157.NullText = "";
            this.dataGridTextBoxColumn157.Width = 97;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.AllowSorting = false;
            this.dataGridTableStyle68.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle68.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn136,
            this.dataGridTextBoxColumn137});
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn136
            // 
            this.dataGridTextBoxColumn136.Format = "";
            this.dataGridTextBoxColumn136.FormatInfo = null;
            this.dataGridTextBoxColumn136.HeaderText = "SPZ";
            this.dataGridTextBoxColumn136.MappingName = "QSPV01";
            this.dataGridTextBoxColumn136.NullText = "";
            this.dataGridTextBoxColumn136.Width = 96;
            // 
            // dataGridTextBoxColumn137
            // 
            this.dataGridTextBoxColumn137.Format = "";
            this.dataGridTextBoxColumn137.FormatInfo = null;
            this.dataGridTextBoxColumn137.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn137.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn137.NullText = "";
            this.dataGridTextBoxColumn137.Width = 97;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.AllowSorting = false;
            this.dataGridTableStyle58.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle58.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn116,
            this.dataGridTextBoxColumn117});
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn116
            // 
            this.dataGridTextBoxColumn116.Format = "";
            this.dataGridTextBoxColumn116.FormatInfo = null;
            this.dataGridTextBoxColumn116.HeaderText = "SPZ";
            this.dataGridTextBoxColumn116.MappingName = "QSPV01";
            this.dataGridTextBoxColumn116.NullText = "";
            this.dataGridTextBoxColumn116.Width = 96;
            // 
            // dataGridTextBoxColumn117
            // 
            this.dataGridTextBoxColumn117.Format = "";
            this.dataGridTextBoxColumn117.FormatInfo = null;
            this.dataGridTextBoxColumn117.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn117.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn117.NullText = "";
            this.dataGridTextBoxColumn117.Width = 97;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.AllowSorting = false;
            this.dataGridTableStyle48.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle48.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn96,
            this.dataGridTextBoxColumn97});
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn96
            // 
            this.dataGridTextBoxColumn96.Format = "";
            this.dataGridTextBoxColumn96.FormatInfo = null;
            this.dataGridTextBoxColumn96.HeaderText = "SPZ";
            this.dataGridTextBoxColumn96.MappingName = "QSPV01";
            this.dataGridTextBoxColumn96.NullText = "";
            this.dataGridTextBoxColumn96.Width = 96;
            // 
            // dataGridTextBoxColumn97
            // 
            this.dataGridTextBoxColumn97.Format = "";
            this.dataGridTextBoxColumn97.FormatInfo = null;
            this.dataGridTextBoxColumn97.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn97.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn97.NullText = "";
            this.dataGridTextBoxColumn97.Width = 97;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.AllowSorting = false;
            this.dataGridTableStyle38.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle38.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn76,
            this.dataGridTextBoxColumn77});
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn76
            // 
            this.dataGridTextBoxColumn76.Format = "";
            this.dataGridTextBoxColumn76.FormatInfo = null;
            this.dataGridTextBoxColumn76.HeaderText = "SPZ";
            this.dataGridTextBoxColumn76.MappingName = "QSPV01";
            this.dataGridTextBoxColumn76.NullText = "";
            this.dataGridTextBoxColumn76.Width = 96;
            // 
            // dataGridTextBoxColumn77
            // 
            this.dataGridTextBoxColumn77.Format = "";
            this.dataGridTextBoxColumn77.FormatInfo = null;
            this.dataGridTextBoxColumn77.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn77.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn77.NullText = "";
            this.dataGridTextBoxColumn77.Width = 97;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.AllowSorting = false;
            this.dataGridTableStyle28.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle28.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn56,
            this.dataGridTextBoxColumn57});
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn56
            // 
            this.dataGridTextBoxColumn56.Format = "";
            this.dataGridTextBoxColumn56.FormatInfo = null;
            this.dataGridTextBoxColumn56.HeaderText = "SPZ";
            this.dataGridTextBoxColumn56.MappingName = "QSPV01";
            this.dataGridTextBoxColumn56.NullText = "";
            this.dataGridTextBoxColumn56.Width = 96;
            // 
            // dataGridTextBoxColumn57
            // 
            this.dataGridTextBoxColumn57.Format = "";
            this.dataGridTextBoxColumn57.FormatInfo = null;
            this.dataGridTextBoxColumn57.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn57.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn57.NullText = "";
            this.dataGridTextBoxColumn57.Width = 97;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.AllowSorting = false;
            this.dataGridTableStyle18.DataGrid = this.gridDPOdjezd;
            this.dataGridTableStyle18.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn36,
            this.dataGridTextBoxColumn37});
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn36
            // 
            this.dataGridTextBoxColumn36.Format = "";
            this.dataGridTextBoxColumn36.FormatInfo = null;
            this.dataGridTextBoxColumn36.HeaderText = "SPZ";
            this.dataGridTextBoxColumn36.MappingName = "QSPV01";
            this.dataGridTextBoxColumn36.NullText = "";
            this.dataGridTextBoxColumn36.Width = 96;
            // 
            // dataGridTextBoxColumn37
            // 
            this.dataGridTextBoxColumn37.Format = "";
            this.dataGridTextBoxColumn37.FormatInfo = null;
            this.dataGridTextBoxColumn37.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn37.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn37.NullText = "";
            this.dataGridTextBoxColumn37.Width = 97;
            // 
            // dataGridTextBoxColumn16
            // 
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "SPZ";
            this.dataGridTextBoxColumn16.MappingName = "QSPV01";
            this.dataGridTextBoxColumn16.NullText = "";
            this.dataGridTextBoxColumn16.Width = 96;
            // 
            // dataGridTextBoxColumn17
            // 
            this.dataGridTextBoxColumn17.Format = "";
            this.dataGridTextBoxColumn17.FormatInfo = null;
            this.dataGridTextBoxColumn17.HeaderText = "Státní příslušnost";
            this.dataGridTextBoxColumn17.MappingName = "txQSPV02";
            this.dataGridTextBoxColumn17.NullText = "";
            this.dataGridTextBoxColumn17.Width = 97;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.AllowSorting = false;
            this.dataGridTableStyle9.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle9.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn18});
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridOznaceniZaver
            // 
            this.gridOznaceniZaver.AllowSorting = false;
            this.gridOznaceniZaver.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridOznaceniZaver.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridOznaceniZaver.CaptionText = "Označení závěr [D DJ]";
            this.gridOznaceniZaver.DataMember = "";
            this.gridOznaceniZaver.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridOznaceniZaver.Location = new System.Drawing.Point(8, 53);
            this.gridOznaceniZaver.Name = "gridOznaceniZaver";
            this.gridOznaceniZaver.ReadOnly = true;
            this.gridOznaceniZaver.RowHeaderWidth = 18;
            this.gridOznaceniZaver.Size = new System.Drawing.Size(336, 147);
            this.gridOznaceniZaver.TabIndex = 9;
            // The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
            // added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
            // 
            // dataGridTableStyle584
            // 
            this.dataGridTableStyle584.AllowSorting = false;
            this.dataGridTableStyle584.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle584.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1168});
            this.dataGridTableStyle584.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1168
            // 
            this.dataGridTextBoxColumn1168.Format = "";
            this.dataGridTextBoxColumn1168.FormatInfo = null;
            this.dataGridTextBoxColumn1168.HeaderText = "Označení";
            this.dataGridTextBoxColumn1168.MappingName = "SIID01";
            this.dataGridTextBoxColumn1168.NullText = "";
            this.dataGridTextBoxColumn1168.Width = 164;
            // 
            // dataGridTableStyle575
            // 
            this.dataGridTableStyle575.AllowSorting = false;
            this.dataGridTableStyle575.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle575.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1150});
            this.dataGridTableStyle575.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1150
            // 
            this.dataGridTextBoxColumn1150.Format = "";
            this.dataGridTextBoxColumn1150.FormatInfo = null;
            this.dataGridTextBoxColumn1150.HeaderText = "Označení";
            this.dataGridTextBoxColumn1150.MappingName = "SIID01";
            this.dataGridTextBoxColumn1150.NullText = "";
            this.dataGridTextBoxColumn1150.Width = 164;
            // 
            // dataGridTableStyle566
            // 
            this.dataGridTableStyle566.AllowSorting = false;
            this.dataGridTableStyle566.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle566.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1132});
            this.dataGridTableStyle566.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1132
            // 
            this.dataGridTextBoxColumn1132.Format = "";
            this.dataGridTextBoxColumn1132.FormatInfo = null;
            this.dataGridTextBoxColumn1132.HeaderText = "Označení";
            this.dataGridTextBoxColumn1132.MappingName = "SIID01";
            this.dataGridTextBoxColumn1132.NullText = "";
            this.dataGridTextBoxColumn1132.Width = 164;
            // 
            // dataGridTableStyle557
            // 
            this.dataGridTableStyle557.AllowSorting = false;
            this.dataGridTableStyle557.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle557.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1114});
            this.dataGridTableStyle557.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1114
            // 
            this.dataGridTextBoxColumn1114.Format = "";
            this.dataGridTextBoxColumn1114.FormatInfo = null;
            this.dataGridTextBoxColumn1114.HeaderText = "Označení";
            this.dataGridTextBoxColumn1114.MappingName = "SIID01";
            this.dataGridTextBoxColumn1114.NullText = "";
            this.dataGridTextBoxColumn1114.Width = 164;
            // 
            // dataGridTableStyle548
            // 
            this.dataGridTableStyle548.AllowSorting = false;
            this.dataGridTableStyle548.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle548.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1096});
            this.dataGridTableStyle548.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1096
            // 
            this.dataGridTextBoxColumn1096.Format = "";
            this.dataGridTextBoxColumn1096.FormatInfo = null;
            this.dataGridTextBoxColumn1096.HeaderText = "Označení";
            this.dataGridTextBoxColumn1096.MappingName = "SIID01";
            this.dataGridTextBoxColumn1096.NullText = "";
            this.dataGridTextBoxColumn1096.Width = 164;
            // 
            // dataGridTableStyle539
            // 
            this.dataGridTableStyle539.AllowSorting = false;
            this.dataGridTableStyle539.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle539.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1078});
            this.dataGridTableStyle539.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1078
            // 
            this.dataGridTextBoxColumn1078.Format = "";
            this.dataGridTextBoxColumn1078.FormatInfo = null;
            this.dataGridTextBoxColumn1078.HeaderText = "Označení";
            this.dataGridTextBoxColumn1078.MappingName = "SIID01";
            this.dataGridTextBoxColumn1078.NullText = "";
            this.dataGridTextBoxColumn1078.Width = 164;
            // 
            // dataGridTableStyle530
            // 
            this.dataGridTableStyle530.AllowSorting = false;
            this.dataGridTableStyle530.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle530.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1060});
            this.dataGridTableStyle530.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1060
            // 
            this.dataGridTextBoxColumn1060.Format = "";
            this.dataGridTextBoxColumn1060.FormatInfo = null;
            this.dataGridTextBoxColumn1060.HeaderText = "Označení";
            this.dataGridTextBoxColumn1060.MappingName = "SIID01";
            this.dataGridTextBoxColumn1060.NullText = "";
            this.dataGridTextBoxColumn1060.Width = 164;
            // 
            // dataGridTableStyle521
            // 
            this.dataGridTableStyle521.AllowSorting = false;
            this.dataGridTableStyle521.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle521.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1042});
            this.dataGridTableStyle521.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1042
            // 
            this.dataGridTextBoxColumn1042.Format = "";
            this.dataGridTextBoxColumn1042.FormatInfo = null;
            this.dataGridTextBoxColumn1042.HeaderText = "Označení";
            this.dataGridTextBoxColumn1042.MappingName = "SIID01";
            this.dataGridTextBoxColumn1042.NullText = "";
            this.dataGridTextBoxColumn1042.Width = 164;
            // 
            // dataGridTableStyle431
            // 
            this.dataGridTableStyle431.AllowSorting = false;
            this.dataGridTableStyle431.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle431.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn862});
            this.dataGridTableStyle431.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn862
            // 
            this.dataGridTextBoxColumn862.Format = "";
            this.dataGridTextBoxColumn862.FormatInfo = null;
            this.dataGridTextBoxColumn862.HeaderText = "Označení";
            this.dataGridTextBoxColumn862.MappingName = "SIID01";
            this.dataGridTextBoxColumn862.NullText = "";
            this.dataGridTextBoxColumn862.Width = 164;
            // 
            // dataGridTableStyle341
            // 
            this.dataGridTableStyle341.AllowSorting = false;
            this.dataGridTableStyle341.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle341.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn682});
            this.dataGridTableStyle341.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn682
            // 
            this.dataGridTextBoxColumn682.Format = "";
            this.dataGridTextBoxColumn682.FormatInfo = null;
            this.dataGridTextBoxColumn682.HeaderText = "Označení";
            this.dataGridTextBoxColumn682.MappingName = "SIID01";
            this.dataGridTextBoxColumn682.NullText = "";
            this.dataGridTextBoxColumn682.Width = 164;
            // 
            // dataGridTableStyle251
            // 
            this.dataGridTableStyle251.AllowSorting = false;
            this.dataGridTableStyle251.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle251.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn502});
            this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn502
            // 
            this.dataGridTextBoxColumn502.Format = "";
            this.dataGridTextBoxColumn502.FormatInfo = null;
            this.dataGridTextBoxColumn502.HeaderText = "Označení";
            this.dataGridTextBoxColumn502.MappingName = "SIID01";
            this.dataGridTextBoxColumn502.NullText = "";
            this.dataGridTextBoxColumn502.Width = 164;
            // 
            // dataGridTableStyle161
            // 
            this.dataGridTableStyle161.AllowSorting = false;
            this.dataGridTableStyle161.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle161.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn322});
            this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn322
            // 
            this.dataGridTextBoxColumn322.Format = "";
            this.dataGridTextBoxColumn322.FormatInfo = null;
            this.dataGridTextBoxColumn322.HeaderText = "Označení";
            this.dataGridTextBoxColumn322.MappingName = "SIID01";
            this.dataGridTextBoxColumn322.NullText = "";
            this.dataGridTextBoxColumn322.Width = 164;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.AllowSorting = false;
            this.dataGridTableStyle71.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle71.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn142});
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn142
            // 
            this.dataGridTextBoxColumn142.Format = "";
            this.dataGridTextBoxColumn142.FormatInfo = null;
            this.dataGridTextBoxColumn142.HeaderText = "Označení";
            this.dataGridTextBoxColumn142.MappingName = "SIID01";
            this.dataGridTextBoxColumn142.NullText = "";
            this.dataGridTextBoxColumn142.Width = 164;
            // 
            // dataGridTableStyle519
            // 
            this.dataGridTableStyle519.AllowSorting = false;
            this.dataGridTableStyle519.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle519.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1038});
            this.dataGridTableStyle519.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1038
            // 
            this.dataGridTextBoxColumn1038.Format = "";
            this.dataGridTextBoxColumn1038.FormatInfo = null;
            this.dataGridTextBoxColumn1038.HeaderText = "Označení";
            this.dataGridTextBoxColumn1038.MappingName = "SIID01";
            this.dataGridTextBoxColumn1038.NullText = "";
            this.dataGridTextBoxColumn1038.Width = 164;
            // 
            // dataGridTableStyle509
            // 
            this.dataGridTableStyle509.AllowSorting = false;
            this.dataGridTableStyle509.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle509.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1018});
            this.dataGridTableStyle509.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1018
            // 
            this.dataGridTextBoxColumn1018.Format = "";
            this.dataGridTextBoxColumn1018.FormatInfo = null;
            this.dataGridTextBoxColumn1018.HeaderText = "Označení";
            this.dataGridTextBoxColumn1018.MappingName = "SIID01";
            this.dataGridTextBoxColumn1018.NullText = "";
            this.dataGridTextBoxColumn1018.Width = 164;
            // 
            // dataGridTableStyle499
            // 
            this.dataGridTableStyle499.AllowSorting = false;
            this.dataGridTableStyle499.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle499.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn998});
            this.dataGridTableStyle499.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn998
            // 
            this.dataGridTextBoxColumn998.Format = "";
            this.dataGridTextBoxColumn998.FormatInfo = null;
            this.dataGridTextBoxColumn998.HeaderText = "Označení";
            this.dataGridTextBoxColumn998.MappingName = "SIID01";
            this.dataGridTextBoxColumn998.NullText = "";
            this.dataGridTextBoxColumn998.Width = 164;
            // 
            // dataGridTableStyle489
            // 
            this.dataGridTableStyle489.AllowSorting = false;
            this.dataGridTableStyle489.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle489.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn978});
            this.dataGridTableStyle489.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn978
            // 
            this.dataGridTextBoxColumn978.Format = "";
            this.dataGridTextBoxColumn978.FormatInfo = null;
            this.dataGridTextBoxColumn978.HeaderText = "Označení";
            this.dataGridTextBoxColumn978.MappingName = "SIID01";
            this.dataGridTextBoxColumn978.NullText = "";
            this.dataGridTextBoxColumn978.Width = 164;
            // 
            // dataGridTableStyle479
            // 
            this.dataGridTableStyle479.AllowSorting = false;
            this.dataGridTableStyle479.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle479.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn958});
            this.dataGridTableStyle479.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn958
            // 
            this.dataGridTextBoxColumn958.Format = "";
            this.dataGridTextBoxColumn958.FormatInfo = null;
            this.dataGridTextBoxColumn958.HeaderText = "Označení";
            this.dataGridTextBoxColumn958.MappingName = "SIID01";
            this.dataGridTextBoxColumn958.NullText = "";
            this.dataGridTextBoxColumn958.Width = 164;
            // 
            // dataGridTableStyle469
            // 
            this.dataGridTableStyle469.AllowSorting = false;
            this.dataGridTableStyle469.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle469.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn938});
            this.dataGridTableStyle469.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn938
            // 
            this.dataGridTextBoxColumn938.Format = "";
            this.dataGridTextBoxColumn938.FormatInfo = null;
            this.dataGridTextBoxColumn938.HeaderText = "Označení";
            this.dataGridTextBoxColumn938.MappingName = "SIID01";
            this.dataGridTextBoxColumn938.NullText = "";
            this.dataGridTextBoxColumn938.Width = 164;
            // 
            // dataGridTableStyle459
            // 
            this.dataGridTableStyle459.AllowSorting = false;
            this.dataGridTableStyle459.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle459.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn918});
            this.dataGridTableStyle459.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn918
            // 
            this.dataGridTextBoxColumn918.Format = "";
            this.dataGridTextBoxColumn918.FormatInfo = null;
            this.dataGridTextBoxColumn918.HeaderText = "Označení";
            this.dataGridTextBoxColumn918.MappingName = "SIID01";
            this.dataGridTextBoxColumn918.NullText = "";
            this.dataGridTextBoxColumn918.Width = 164;
            // 
            // dataGridTableStyle449
            // 
            this.dataGridTableStyle449.AllowSorting = false;
            this.dataGridTableStyle449.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle449.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn898});
            this.dataGridTableStyle449.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn898
            // 
            this.dataGridTextBoxColumn898.Format = "";
            this.dataGridTextBoxColumn898.FormatInfo = null;
            this.dataGridTextBoxColumn898.HeaderText = "Označení";
            this.dataGridTextBoxColumn898.MappingName = "SIID01";
            this.dataGridTextBoxColumn898.NullText = "";
            this.dataGridTextBoxColumn898.Width = 164;
            // 
            // dataGridTableStyle439
            // 
            this.dataGridTableStyle439.AllowSorting = false;
            this.dataGridTableStyle439.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle439.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn878});
            this.dataGridTableStyle439.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn878
            // 
            this.dataGridTextBoxColumn878.Format = "";
            this.dataGridTextBoxColumn878.FormatInfo = null;
            this.dataGridTextBoxColumn878.HeaderText = "Označení";
            this.dataGridTextBoxColumn878.MappingName = "SIID01";
            this.dataGridTextBoxColumn878.NullText = "";
            this.dataGridTextBoxColumn878.Width = 164;
            // 
            // dataGridTableStyle429
            // 
            this.dataGridTableStyle429.AllowSorting = false;
            this.dataGridTableStyle429.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle429.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn858});
            this.dataGridTableStyle429.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn858
            // 
            this.dataGridTextBoxColumn858.Format = "";
            this.dataGridTextBoxColumn858.FormatInfo = null;
            this.dataGridTextBoxColumn858.HeaderText = "Označení";
            this.dataGridTextBoxColumn858.MappingName = "SIID01";
            this.dataGridTextBoxColumn858.NullText = "";
            this.dataGridTextBoxColumn858.Width = 164;
            // 
            // dataGridTableStyle419
            // 
            this.dataGridTableStyle419.AllowSorting = false;
            this.dataGridTableStyle419.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle419.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn838});
            this.dataGridTableStyle419.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn838
            // 
            this.dataGridTextBoxColumn838.Format = "";
            this.dataGridTextBoxColumn838.FormatInfo = null;
            this.dataGridTextBoxColumn838.HeaderText = "Označení";
            this.dataGridTextBoxColumn838.MappingName = "SIID01";
            this.dataGridTextBoxColumn838.NullText = "";
            this.dataGridTextBoxColumn838.Width = 164;
            // 
            // dataGridTableStyle409
            // 
            this.dataGridTableStyle409.AllowSorting = false;
            this.dataGridTableStyle409.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle409.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn818});
            this.dataGridTableStyle409.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn818
            // 
            this.dataGridTextBoxColumn818.Format = "";
            this.dataGridTextBoxColumn818.FormatInfo = null;
            this.dataGridTextBoxColumn818.HeaderText = "Označení";
            this.dataGridTextBoxColumn818.MappingName = "SIID01";
            this.dataGridTextBoxColumn818.NullText = "";
            this.dataGridTextBoxColumn818.Width = 164;
            // 
            // dataGridTableStyle399
            // 
            this.dataGridTableStyle399.AllowSorting = false;
            this.dataGridTableStyle399.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle399.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn798});
            this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn798
            // 
            this.dataGridTextBoxColumn798.Format = "";
            this.dataGridTextBoxColumn798.FormatInfo = null;
            this.dataGridTextBoxColumn798.HeaderText = "Označení";
            this.dataGridTextBoxColumn798.MappingName = "SIID01";
            this.dataGridTextBoxColumn798.NullText = "";
            this.dataGridTextBoxColumn798.Width = 164;
            // 
            // dataGridTableStyle389
            // 
            this.dataGridTableStyle389.AllowSorting = false;
            this.dataGridTableStyle389.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle389.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn778});
            this.dataGridTableStyle389.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn778
            // 
            this.dataGridTextBoxColumn778.Format = "";
            this.dataGridTextBoxColumn778.FormatInfo = null;
            this.dataGridTextBoxColumn778.HeaderText = "Označení";
            this.dataGridTextBoxColumn778.MappingName = "SIID01";
            this.dataGridTextBoxColumn778.NullText = "";
            this.dataGridTextBoxColumn778.Width = 164;
            // 
            // dataGridTableStyle379
            // 
            this.dataGridTableStyle379.AllowSorting = false;
            this.dataGridTableStyle379.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle379.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn758});
            this.dataGridTableStyle379.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn758
            // 
            this.dataGridTextBoxColumn758.Format = "";
            this.dataGridTextBoxColumn758.FormatInfo = null;
            this.dataGridTextBoxColumn758.HeaderText = "Označení";
            this.dataGridTextBoxColumn758.MappingName = "SIID01";
            this.dataGridTextBoxColumn758.NullText = "";
            this.dataGridTextBoxColumn758.Width = 164;
            // 
            // dataGridTableStyle369
            // 
            this.dataGridTableStyle369.AllowSorting = false;
            this.dataGridTableStyle369.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle369.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn738});
            this.dataGridTableStyle369.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn738
            // 
            this.dataGridTextBoxColumn738.Format = "";
            this.dataGridTextBoxColumn738.FormatInfo = null;
            this.dataGridTextBoxColumn738.HeaderText = "Označení";
            this.dataGridTextBoxColumn738.MappingName = "SIID01";
            this.dataGridTextBoxColumn738.NullText = "";
            this.dataGridTextBoxColumn738.Width = 164;
            // 
            // dataGridTableStyle359
            // 
            this.dataGridTableStyle359.AllowSorting = false;
            this.dataGridTableStyle359.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle359.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn718});
            this.dataGridTableStyle359.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn718
            // 
            this.dataGridTextBoxColumn718.Format = "";
            this.dataGridTextBoxColumn718.FormatInfo = null;
            this.dataGridTextBoxColumn718.HeaderText = "Označení";
            this.dataGridTextBoxColumn718.MappingName = "SIID01";
            this.dataGridTextBoxColumn718.NullText = "";
            this.dataGridTextBoxColumn718.Width = 164;
            // 
            // dataGridTableStyle349
            // 
            this.dataGridTableStyle349.AllowSorting = false;
            this.dataGridTableStyle349.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle349.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn698});
            this.dataGridTableStyle349.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn698
            // 
            this.dataGridTextBoxColumn698.Format = "";
            this.dataGridTextBoxColumn698.FormatInfo = null;
            this.dataGridTextBoxColumn698.HeaderText = "Označení";
            this.dataGridTextBoxColumn698.MappingName = "SIID01";
            this.dataGridTextBoxColumn698.NullText = "";
            this.dataGridTextBoxColumn698.Width = 164;
            // 
            // dataGridTableStyle339
            // 
            this.dataGridTableStyle339.AllowSorting = false;
            this.dataGridTableStyle339.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle339.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn678});
            this.dataGridTableStyle339.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn678
            // 
            this.dataGridTextBoxColumn678.Format = "";
            this.dataGridTextBoxColumn678.FormatInfo = null;
            this.dataGridTextBoxColumn678.HeaderText = "Označení";
            this.dataGridTextBoxColumn678.MappingName = "SIID01";
            this.dataGridTextBoxColumn678.NullText = "";
            this.dataGridTextBoxColumn678.Width = 164;
            // 
            // dataGridTableStyle329
            // 
            this.dataGridTableStyle329.AllowSorting = false;
            this.dataGridTableStyle329.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle329.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn658});
            this.dataGridTableStyle329.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn658
            // 
            this.dataGridTextBoxColumn658.Format = "";
            this.dataGridTextBoxColumn658.FormatInfo = null;
            this.dataGridTextBoxColumn658.HeaderText = "Označení";
            this.dataGridTextBoxColumn658.MappingName = "SIID01";
            this.dataGridTextBoxColumn658.NullText = "";
            this.dataGridTextBoxColumn658.Width = 164;
            // 
            // dataGridTableStyle319
            // 
            this.dataGridTableStyle319.AllowSorting = false;
            this.dataGridTableStyle319.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle319.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn638});
            this.dataGridTableStyle319.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn638
            // 
            this.dataGridTextBoxColumn638.Format = "";
            this.dataGridTextBoxColumn638.FormatInfo = null;
            this.dataGridTextBoxColumn638.HeaderText = "Označení";
            this.dataGridTextBoxColumn638.MappingName = "SIID01";
            this.dataGridTextBoxColumn638.NullText = "";
            this.dataGridTextBoxColumn638.Width = 164;
            // 
            // dataGridTableStyle309
            // 
            this.dataGridTableStyle309.AllowSorting = false;
            this.dataGridTableStyle309.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle309.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn618});
            this.dataGridTableStyle309.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn618
            // 
            this.dataGridTextBoxColumn618.Format = "";
            this.dataGridTextBoxColumn618.FormatInfo = null;
            this.dataGridTextBoxColumn618.HeaderText = "Označení";
            this.dataGridTextBoxColumn618.MappingName = "SIID01";
            this.dataGridTextBoxColumn618.NullText = "";
            this.dataGridTextBoxColumn618.Width = 164;
            // 
            // dataGridTableStyle299
            // 
            this.dataGridTableStyle299.AllowSorting = false;
            this.dataGridTableStyle299.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle299.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn598});
            this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn598
            // 
            this.dataGridTextBoxColumn598.Format = "";
            this.dataGridTextBoxColumn598.FormatInfo = null;
            this.dataGridTextBoxColumn598.HeaderText = "Označení";
            this.dataGridTextBoxColumn598.MappingName = "SIID01";
            this.dataGridTextBoxColumn598.NullText = "";
            this.dataGridTextBoxColumn598.Width = 164;
            // 
            // dataGridTableStyle289
            // 
            this.dataGridTableStyle289.AllowSorting = false;
            this.dataGridTableStyle289.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle289.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn578});
            this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn578
            // 
            this.dataGridTextBoxColumn578.Format = "";
            this.dataGridTextBoxColumn578.FormatInfo = null;
            this.dataGridTextBoxColumn578.HeaderText = "Označení";
            this.dataGridTextBoxColumn578.MappingName = "SIID01";
            this.dataGridTextBoxColumn578.NullText = "";
            this.dataGridTextBoxColumn578.Width = 164;
            // 
            // dataGridTableStyle279
            // 
            this.dataGridTableStyle279.AllowSorting = false;
            this.dataGridTableStyle279.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle279.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn558});
            this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn558
            // 
            this.dataGridTextBoxColumn558.Format = "";
            this.dataGridTextBoxColumn558.FormatInfo = null;
            this.dataGridTextBoxColumn558.HeaderText = "Označení";
            this.dataGridTextBoxColumn558.MappingName = "SIID01";
            this.dataGridTextBoxColumn558.NullText = "";
            this.dataGridTextBoxColumn558.Width = 164;
            // 
            // dataGridTableStyle269
            // 
            this.dataGridTableStyle269.AllowSorting = false;
            this.dataGridTableStyle269.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle269.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn538});
            this.dataGridTableStyle269.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn538
            // 
            this.dataGridTextBoxColumn538.Format = "";
            this.dataGridTextBoxColumn538.FormatInfo = null;
            this.dataGridTextBoxColumn538.HeaderText = "Označení";
            this.dataGridTextBoxColumn538.MappingName = "SIID01";
            this.dataGridTextBoxColumn538.NullText = "";
            this.dataGridTextBoxColumn538.Width = 164;
            // 
            // dataGridTableStyle259
            // 
            this.dataGridTableStyle259.AllowSorting = false;
            this.dataGridTableStyle259.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle259.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn518});
            this.dataGridTableStyle259.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn518
            // 
            this.dataGridTextBoxColumn518.Format = "";
            this.dataGridTextBoxColumn518.FormatInfo = null;
            this.dataGridTextBoxColumn518.HeaderText = "Označení";
            this.dataGridTextBoxColumn518.MappingName = "SIID01";
            this.dataGridTextBoxColumn518.NullText = "";
            this.dataGridTextBoxColumn518.Width = 164;
            // 
            // dataGridTableStyle249
            // 
            this.dataGridTableStyle249.AllowSorting = false;
            this.dataGridTableStyle249.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle249.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn498});
            this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn498
            // 
            this.dataGridTextBoxColumn498.Format = "";
            this.dataGridTextBoxColumn498.FormatInfo = null;
            this.dataGridTextBoxColumn498.HeaderText = "Označení";
            this.dataGridTextBoxColumn498.MappingName = "SIID01";
            this.dataGridTextBoxColumn498.NullText = "";
            this.dataGridTextBoxColumn498.Width = 164;
            // 
            // dataGridTableStyle239
            // 
            this.dataGridTableStyle239.AllowSorting = false;
            this.dataGridTableStyle239.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle239.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn478});
            this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn478
            // 
            this.dataGridTextBoxColumn478.Format = "";
            this.dataGridTextBoxColumn478.FormatInfo = null;
            this.dataGridTextBoxColumn478.HeaderText = "Označení";
            this.dataGridTextBoxColumn478.MappingName = "SIID01";
            this.dataGridTextBoxColumn478.NullText = "";
            this.dataGridTextBoxColumn478.Width = 164;
            // 
            // dataGridTableStyle229
            // 
            this.dataGridTableStyle229.AllowSorting = false;
            this.dataGridTableStyle229.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle229.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn458});
            this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn458
            // 
            this.dataGridTextBoxColumn458.Format = "";
            this.dataGridTextBoxColumn458.FormatInfo = null;
            this.dataGridTextBoxColumn458.HeaderText = "Označení";
            this.dataGridTextBoxColumn458.MappingName = "SIID01";
            this.dataGridTextBoxColumn458.NullText = "";
            this.dataGridTextBoxColumn458.Width = 164;
            // 
            // dataGridTableStyle219
            // 
            this.dataGridTableStyle219.AllowSorting = false;
            this.dataGridTableStyle219.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle219.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn438});
            this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn438
            // 
            this.dataGridTextBoxColumn438.Format = "";
            this.dataGridTextBoxColumn438.FormatInfo = null;
            this.dataGridTextBoxColumn438.HeaderText = "Označení";
            this.dataGridTextBoxColumn438.MappingName = "SIID01";
            this.dataGridTextBoxColumn438.NullText = "";
            this.dataGridTextBoxColumn438.Width = 164;
            // 
            // dataGridTableStyle209
            // 
            this.dataGridTableStyle209.AllowSorting = false;
            this.dataGridTableStyle209.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle209.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn418});
            this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn418
            // 
            this.dataGridTextBoxColumn418.Format = "";
            this.dataGridTextBoxColumn418.FormatInfo = null;
            this.dataGridTextBoxColumn418.HeaderText = "Označení";
            this.dataGridTextBoxColumn418.MappingName = "SIID01";
            this.dataGridTextBoxColumn418.NullText = "";
            this.dataGridTextBoxColumn418.Width = 164;
            // 
            // dataGridTableStyle199
            // 
            this.dataGridTableStyle199.AllowSorting = false;
            this.dataGridTableStyle199.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle199.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn398});
            this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn398
            // 
            this.dataGridTextBoxColumn398.Format = "";
            this.dataGridTextBoxColumn398.FormatInfo = null;
            this.dataGridTextBoxColumn398.HeaderText = "Označení";
            this.dataGridTextBoxColumn398.MappingName = "SIID01";
            this.dataGridTextBoxColumn398.NullText = "";
            this.dataGridTextBoxColumn398.Width = 164;
            // 
            // dataGridTableStyle189
            // 
            this.dataGridTableStyle189.AllowSorting = false;
            this.dataGridTableStyle189.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle189.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn378});
            this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn378
            // 
            this.dataGridTextBoxColumn378.Format = "";
            this.dataGridTextBoxColumn378.FormatInfo = null;
            this.dataGridTextBoxColumn378.HeaderText = "Označení";
            this.dataGridTextBoxColumn378.MappingName = "SIID01";
            this.dataGridTextBoxColumn378.NullText = "";
            this.dataGridTextBoxColumn378.Width = 164;
            // 
            // dataGridTableStyle179
            // 
            this.dataGridTableStyle179.AllowSorting = false;
            this.dataGridTableStyle179.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle179.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn358});
            this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn358
            // 
            this.dataGridTextBoxColumn358.Format = "";
            this.dataGridTextBoxColumn358.FormatInfo = null;
            this.dataGridTextBoxColumn358.HeaderText = "Označení";
            this.dataGridTextBoxColumn358.MappingName = "SIID01";
            this.dataGridTextBoxColumn358.NullText = "";
            this.dataGridTextBoxColumn358.Width = 164;
            // 
            // dataGridTableStyle169
            // 
            this.dataGridTableStyle169.AllowSorting = false;
            this.dataGridTableStyle169.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle169.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn338});
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn338
            // 
            this.dataGridTextBoxColumn338.Format = "";
            this.dataGridTextBoxColumn338.FormatInfo = null;
            this.dataGridTextBoxColumn338.HeaderText = "Označení";
            this.dataGridTextBoxColumn338.MappingName = "SIID01";
            this.dataGridTextBoxColumn338.NullText = "";
            this.dataGridTextBoxColumn338.Width = 164;
            // 
            // dataGridTableStyle159
            // 
            this.dataGridTableStyle159.AllowSorting = false;
            this.dataGridTableStyle159.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle159.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn318});
            this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn318
            // 
            this.dataGridTextBoxColumn318.Format = "";
            this.dataGridTextBoxColumn318.FormatInfo = null;
            this.dataGridTextBoxColumn318.HeaderText = "Označení";
            this.dataGridTextBoxColumn318.MappingName = "SIID01";
            this.dataGridTextBoxColumn318.NullText = "";
            this.dataGridTextBoxColumn318.Width = 164;
            // 
            // dataGridTableStyle149
            // 
            this.dataGridTableStyle149.AllowSorting = false;
            this.dataGridTableStyle149.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle149.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn298});
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn298
            // 
            this.dataGridTextBoxColumn298.Format = "";
            this.dataGridTextBoxColumn298.FormatInfo = null;
            this.dataGridTextBoxColumn298.HeaderText = "Označení";
            this.dataGridTextBoxColumn298.MappingName = "SIID01";
            this.dataGridTextBoxColumn298.NullText = "";
            this.dataGridTextBoxColumn298.Width = 164;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.AllowSorting = false;
            this.dataGridTableStyle139.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle139.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn278});
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn278
            // 
            this.dataGridTextBoxColumn278.Format = "";
            this.dataGridTextBoxColumn278.FormatInfo = null;
            this.dataGridTextBoxColumn278.HeaderText = "Označení";
            this.dataGridTextBoxColumn278.MappingName = "SIID01";
            this.dataGridTextBoxColumn278.NullText = "";
            this.dataGridTextBoxColumn278.Width = 164;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.AllowSorting = false;
            this.dataGridTableStyle129.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle129.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn258});
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn258
            // 
            this.dataGridTextBoxColumn258.Format = "";
            this.dataGridTextBoxColumn258.FormatInfo = null;
            this.dataGridTextBoxColumn258.HeaderText = "Označení";
            this.dataGridTextBoxColumn258.MappingName = "SIID01";
            this.dataGridTextBoxColumn258.NullText = "";
            this.dataGridTextBoxColumn258.Width = 164;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.AllowSorting = false;
            this.dataGridTableStyle119.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle119.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn238});
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn238
            // 
            this.dataGridTextBoxColumn238.Format = "";
            this.dataGridTextBoxColumn238.FormatInfo = null;
            this.dataGridTextBoxColumn238.HeaderText = "Označení";
            this.dataGridTextBoxColumn238.MappingName = "SIID01";
            this.dataGridTextBoxColumn238.NullText = "";
            this.dataGridTextBoxColumn238.Width = 164;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.AllowSorting = false;
            this.dataGridTableStyle109.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle109.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn218});
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn218
            // 
            this.dataGridTextBoxColumn218.Format = "";
            this.dataGridTextBoxColumn218.FormatInfo = null;
            this.dataGridTextBoxColumn218.HeaderText = "Označení";
            this.dataGridTextBoxColumn218.MappingName = "SIID01";
            this.dataGridTextBoxColumn218.NullText = "";
            this.dataGridTextBoxColumn218.Width = 164;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.AllowSorting = false;
            this.dataGridTableStyle99.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle99.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn198});
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn198
            // 
            this.dataGridTextBoxColumn198.Format = "";
            this.dataGridTextBoxColumn198.FormatInfo = null;
            this.dataGridTextBoxColumn198.HeaderText = "Označení";
            this.dataGridTextBoxColumn198.MappingName = "SIID01";
            this.dataGridTextBoxColumn198.NullText = "";
            this.dataGridTextBoxColumn198.Width = 164;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.AllowSorting = false;
            this.dataGridTableStyle89.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle89.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn178});
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn178
            // 
            this.dataGridTextBoxColumn178.Format = "";
            this.dataGridTextBoxColumn178.FormatInfo = null;
            this.dataGridTextBoxColumn178.HeaderText = "Označení";
            this.dataGridTextBoxColumn178.MappingName = "SIID01";
            this.dataGridTextBoxColumn178.NullText = "";
            this.dataGridTextBoxColumn178.Width = 164;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.AllowSorting = false;
            this.dataGridTableStyle79.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle79.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn158});
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn158
            // 
            this.dataGridTextBoxColumn158.Format = "";
            this.dataGridTextBoxColumn158.FormatInfo = null;
            this.dataGridTextBoxColumn158.HeaderText = "Označení";
            this.dataGridTextBoxColumn158.MappingName = "SIID01";
            this.dataGridTextBoxColumn158.NullText = "";
            this.dataGridTextBoxColumn158.Width = 164;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.AllowSorting = false;
            this.dataGridTableStyle69.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle69.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn138});
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn138
            // 
            this.dataGridTextBoxColumn138.Format = "";
            this.dataGridTextBoxColumn138.FormatInfo = null;
            this.dataGridTextBoxColumn138.HeaderText = "Označení";
            this.dataGridTextBoxColumn138.MappingName = "SIID01";
            this.dataGridTextBoxColumn138.NullText = "";
            this.dataGridTextBoxColumn138.Width = 164;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.AllowSorting = false;
        }
    }
}
