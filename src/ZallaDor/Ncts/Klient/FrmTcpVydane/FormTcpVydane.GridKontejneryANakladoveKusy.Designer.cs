using ZallaDor.CommonForms;
using DevExpress.XtraEditors;
using System.Security.Principal;
using DevExpress.XtraEditors.Controls;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public partial class FormTcpVydane : PostLineBaseForm
	{
        private void InitializeComponentPart5()
        {
            this.dataGridTableStyle212.AllowSorting = false;
            this.dataGridTableStyle212.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle212.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn423});
            this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn423
            // 
            this.dataGridTextBoxColumn423.Format = "";
            this.dataGridTextBoxColumn423.FormatInfo = null;
            this.dataGridTextBoxColumn423.HeaderText = "Číslo";
            this.dataGridTextBoxColumn423.MappingName = "Cislo";
            this.dataGridTextBoxColumn423.NullText = "";
            this.dataGridTextBoxColumn423.Width = 193;
            // 
            // dataGridTableStyle202
            // 
            this.dataGridTableStyle202.AllowSorting = false;
            this.dataGridTableStyle202.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle202.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn403});
            this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn403
            // 
            this.dataGridTextBoxColumn403.Format = "";
            this.dataGridTextBoxColumn403.FormatInfo = null;
            this.dataGridTextBoxColumn403.HeaderText = "Číslo";
            this.dataGridTextBoxColumn403.MappingName = "Cislo";
            this.dataGridTextBoxColumn403.NullText = "";
            this.dataGridTextBoxColumn403.Width = 193;
            // 
            // dataGridTableStyle192
            // 
            this.dataGridTableStyle192.AllowSorting = false;
            this.dataGridTableStyle192.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle192.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn383});
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn383
            // 
            this.dataGridTextBoxColumn383.Format = "";
            this.dataGridTextBoxColumn383.FormatInfo = null;
            this.dataGridTextBoxColumn383.HeaderText = "Číslo";
            this.dataGridTextBoxColumn383.MappingName = "Cislo";
            this.dataGridTextBoxColumn383.NullText = "";
            this.dataGridTextBoxColumn383.Width = 193;
            // 
            // dataGridTableStyle182
            // 
            this.dataGridTableStyle182.AllowSorting = false;
            this.dataGridTableStyle182.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle182.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn363});
            this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn363
            // 
            this.dataGridTextBoxColumn363.Format = "";
            this.dataGridTextBoxColumn363.FormatInfo = null;
            this.dataGridTextBoxColumn363.HeaderText = "Číslo";
            this.dataGridTextBoxColumn363.MappingName = "Cislo";
            this.dataGridTextBoxColumn363.NullText = "";
            this.dataGridTextBoxColumn363.Width = 193;
            // 
            // dataGridTableStyle172
            // 
            this.dataGridTableStyle172.AllowSorting = false;
            this.dataGridTableStyle172.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle172.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn343});
            this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn343
            // 
            this.dataGridTextBoxColumn343.Format = "";
            this.dataGridTextBoxColumn343.FormatInfo = null;
            this.dataGridTextBoxColumn343.HeaderText = "Číslo";
            this.dataGridTextBoxColumn343.MappingName = "Cislo";
            this.dataGridTextBoxColumn343.NullText = "";
            this.dataGridTextBoxColumn343.Width = 193;
            // 
            // dataGridTableStyle162
            // 
            this.dataGridTableStyle162.AllowSorting = false;
            this.dataGridTableStyle162.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle162.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn323});
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn323
            // 
            this.dataGridTextBoxColumn323.Format = "";
            this.dataGridTextBoxColumn323.FormatInfo = null;
            this.dataGridTextBoxColumn323.HeaderText = "Číslo";
            this.dataGridTextBoxColumn323.MappingName = "Cislo";
            this.dataGridTextBoxColumn323.NullText = "";
            this.dataGridTextBoxColumn323.Width = 193;
            // 
            // dataGridTableStyle152
            // 
            this.dataGridTableStyle152.AllowSorting = false;
            this.dataGridTableStyle152.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle152.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn303});
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn303
            // 
            this.dataGridTextBoxColumn303.Format = "";
            this.dataGridTextBoxColumn303.FormatInfo = null;
            this.dataGridTextBoxColumn303.HeaderText = "Číslo";
            this.dataGridTextBoxColumn303.MappingName = "Cislo";
            this.dataGridTextBoxColumn303.NullText = "";
            this.dataGridTextBoxColumn303.Width = 193;
            // 
            // dataGridTableStyle142
            // 
            this.dataGridTableStyle142.AllowSorting = false;
            this.dataGridTableStyle142.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle142.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn283});
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn283
            // 
            this.dataGridTextBoxColumn283.Format = "";
            this.dataGridTextBoxColumn283.FormatInfo = null;
            this.dataGridTextBoxColumn283.HeaderText = "Číslo";
            this.dataGridTextBoxColumn283.MappingName = "Cislo";
            this.dataGridTextBoxColumn283.NullText = "";
            this.dataGridTextBoxColumn283.Width = 193;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.AllowSorting = false;
            this.dataGridTableStyle132.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle132.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn263});
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn263
            // 
            this.dataGridTextBoxColumn263.Format = "";
            this.dataGridTextBoxColumn263.FormatInfo = null;
            this.dataGridTextBoxColumn263.HeaderText = "Číslo";
            this.dataGridTextBoxColumn263.MappingName = "Cislo";
            this.dataGridTextBoxColumn263.NullText = "";
            this.dataGridTextBoxColumn263.Width = 193;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.AllowSorting = false;
            this.dataGridTableStyle122.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle122.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn243});
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn243
            // 
            this.dataGridTextBoxColumn243.Format = "";
            this.dataGridTextBoxColumn243.FormatInfo = null;
            this.dataGridTextBoxColumn243.HeaderText = "Číslo";
            this.dataGridTextBoxColumn243.MappingName = "Cislo";
            this.dataGridTextBoxColumn243.NullText = "";
            this.dataGridTextBoxColumn243.Width = 193;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.AllowSorting = false;
            this.dataGridTableStyle112.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle112.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn223});
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn223
            // 
            this.dataGridTextBoxColumn223.Format = "";
            this.dataGridTextBoxColumn223.FormatInfo = null;
            this.dataGridTextBoxColumn223.HeaderText = "Číslo";
            this.dataGridTextBoxColumn223.MappingName = "Cislo";
            this.dataGridTextBoxColumn223.NullText = "";
            this.dataGridTextBoxColumn223.Width = 193;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.AllowSorting = false;
            this.dataGridTableStyle102.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle102.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn203});
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn203
            // 
            this.dataGridTextBoxColumn203.Format = "";
            this.dataGridTextBoxColumn203.FormatInfo = null;
            this.dataGridTextBoxColumn203.HeaderText = "Číslo";
            this.dataGridTextBoxColumn203.MappingName = "Cislo";
            this.dataGridTextBoxColumn203.NullText = "";
            this.dataGridTextBoxColumn203.Width = 193;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.AllowSorting = false;
            this.dataGridTableStyle92.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle92.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn183});
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn183
            // 
            this.dataGridTextBoxColumn183.Format = "";
            this.dataGridTextBoxColumn183.FormatInfo = null;
            this.dataGridTextBoxColumn183.HeaderText = "Číslo";
            this.dataGridTextBoxColumn183.MappingName = "Cislo";
            this.dataGridTextBoxColumn183.NullText = "";
            this.dataGridTextBoxColumn183.Width = 193;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.AllowSorting = false;
            this.dataGridTableStyle82.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle82.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn163});
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn163
            // 
            this.dataGridTextBoxColumn163.Format = "";
            this.dataGridTextBoxColumn163.FormatInfo = null;
            this.dataGridTextBoxColumn163.HeaderText = "Číslo";
            this.dataGridTextBoxColumn163.MappingName = "Cislo";
            this.dataGridTextBoxColumn163.NullText = "";
            this.dataGridTextBoxColumn163.Width = 193;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.AllowSorting = false;
            this.dataGridTableStyle72.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle72.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn143});
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn143
            // 
            this.dataGridTextBoxColumn143.Format = "";
            this.dataGridTextBoxColumn143.FormatInfo = null;
            this.dataGridTextBoxColumn143.HeaderText = "Číslo";
            this.dataGridTextBoxColumn143.MappingName = "Cislo";
            this.dataGridTextBoxColumn143.NullText = "";
            this.dataGridTextBoxColumn143.Width = 193;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.AllowSorting = false;
            this.dataGridTableStyle62.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle62.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn123});
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn123
            // 
            this.dataGridTextBoxColumn123.Format = "";
            this.dataGridTextBoxColumn123.FormatInfo = null;
            this.dataGridTextBoxColumn123.HeaderText = "Číslo";
            this.dataGridTextBoxColumn123.MappingName = "Cislo";
            this.dataGridTextBoxColumn123.NullText = "";
            this.dataGridTextBoxColumn123.Width = 193;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.AllowSorting = false;
            this.dataGridTableStyle52.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle52.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn103});
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn103
            // 
            this.dataGridTextBoxColumn103.Format = "";
            this.dataGridTextBoxColumn103.FormatInfo = null;
            this.dataGridTextBoxColumn103.HeaderText = "Číslo";
            this.dataGridTextBoxColumn103.MappingName = "Cislo";
            this.dataGridTextBoxColumn103.NullText = "";
            this.dataGridTextBoxColumn103.Width = 193;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.AllowSorting = false;
            this.dataGridTableStyle42.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle42.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn83});
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn83
            // 
            this.dataGridTextBoxColumn83.Format = "";
            this.dataGridTextBoxColumn83.FormatInfo = null;
            this.dataGridTextBoxColumn83.HeaderText = "Číslo";
            this.dataGridTextBoxColumn83.MappingName = "Cislo";
            this.dataGridTextBoxColumn83.NullText = "";
            this.dataGridTextBoxColumn83.Width = 193;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.AllowSorting = false;
            this.dataGridTableStyle32.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle32.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn63});
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn63
            // 
            this.dataGridTextBoxColumn63.Format = "";
            this.dataGridTextBoxColumn63.FormatInfo = null;
            this.dataGridTextBoxColumn63.HeaderText = "Číslo";
            this.dataGridTextBoxColumn63.MappingName = "Cislo";
            this.dataGridTextBoxColumn63.NullText = "";
            this.dataGridTextBoxColumn63.Width = 193;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.AllowSorting = false;
            this.dataGridTableStyle22.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle22.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn43});
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn43
            // 
            this.dataGridTextBoxColumn43.Format = "";
            this.dataGridTextBoxColumn43.FormatInfo = null;
            this.dataGridTextBoxColumn43.HeaderText = "Číslo";
            this.dataGridTextBoxColumn43.MappingName = "Cislo";
            this.dataGridTextBoxColumn43.NullText = "";
            this.dataGridTextBoxColumn43.Width = 193;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.AllowSorting = false;
            this.dataGridTableStyle12.DataGrid = this.gridKontejnery;
            this.dataGridTableStyle12.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn23});
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn23
            // 
            this.dataGridTextBoxColumn23.Format = "";
            this.dataGridTextBoxColumn23.FormatInfo = null;
            this.dataGridTextBoxColumn23.HeaderText = "Číslo";
            this.dataGridTextBoxColumn23.MappingName = "Cislo";
            this.dataGridTextBoxColumn23.NullText = "";
            this.dataGridTextBoxColumn23.Width = 193;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "Číslo";
            this.dataGridTextBoxColumn3.MappingName = "Cislo";
            this.dataGridTextBoxColumn3.NullText = "";
            this.dataGridTextBoxColumn3.Width = 193;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.AllowSorting = false;
            this.dataGridTableStyle3.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridNakladoveKusy
            // 
            this.gridNakladoveKusy.AllowSorting = false;
            this.gridNakladoveKusy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridNakladoveKusy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridNakladoveKusy.CaptionText = "Nákladové kusy";
            this.gridNakladoveKusy.DataMember = "";
            this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNakladoveKusy.Location = new System.Drawing.Point(472, 35);
            this.gridNakladoveKusy.Name = "gridNakladoveKusy";
            this.gridNakladoveKusy.ReadOnly = true;
            this.gridNakladoveKusy.RowHeaderWidth = 18;
            this.gridNakladoveKusy.Size = new System.Drawing.Size(232, 82);
            this.gridNakladoveKusy.TabIndex = 17;
            // The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
            // added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
            // 
            // dataGridTableStyle578
            // 
            this.dataGridTableStyle578.AllowSorting = false;
            this.dataGridTableStyle578.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle578.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1154,
            this.dataGridTextBoxColumn1155,
            this.dataGridTextBoxColumn1156});
            this.dataGridTableStyle578.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1154
            // 
            this.dataGridTextBoxColumn1154.Format = "";
            this.dataGridTextBoxColumn1154.FormatInfo = null;
            this.dataGridTextBoxColumn1154.HeaderText = "Druh";
            this.dataGridTextBoxColumn1154.MappingName = "Druh";
            this.dataGridTextBoxColumn1154.NullText = "";
            this.dataGridTextBoxColumn1154.Width = 39;
            // 
            // dataGridTextBoxColumn1155
            // 
            this.dataGridTextBoxColumn1155.Format = "";
            this.dataGridTextBoxColumn1155.FormatInfo = null;
            this.dataGridTextBoxColumn1155.HeaderText = "Počet";
            this.dataGridTextBoxColumn1155.MappingName = "Pocet";
            this.dataGridTextBoxColumn1155.NullText = "";
            this.dataGridTextBoxColumn1155.Width = 41;
            // 
            // dataGridTextBoxColumn1156
            // 
            this.dataGridTextBoxColumn1156.Format = "";
            this.dataGridTextBoxColumn1156.FormatInfo = null;
            this.dataGridTextBoxColumn1156.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1156.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1156.NullText = "";
            this.dataGridTextBoxColumn1156.Width = 113;
            // 
            // dataGridTableStyle569
            // 
            this.dataGridTableStyle569.AllowSorting = false;
            this.dataGridTableStyle569.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle569.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1136,
            this.dataGridTextBoxColumn1137,
            this.dataGridTextBoxColumn1138});
            this.dataGridTableStyle569.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1136
            // 
            this.dataGridTextBoxColumn1136.Format = "";
            this.dataGridTextBoxColumn1136.FormatInfo = null;
            this.dataGridTextBoxColumn1136.HeaderText = "Druh";
            this.dataGridTextBoxColumn1136.MappingName = "Druh";
            this.dataGridTextBoxColumn1136.NullText = "";
            this.dataGridTextBoxColumn1136.Width = 39;
            // 
            // dataGridTextBoxColumn1137
            // 
            this.dataGridTextBoxColumn1137.Format = "";
            this.dataGridTextBoxColumn1137.FormatInfo = null;
            this.dataGridTextBoxColumn1137.HeaderText = "Počet";
            this.dataGridTextBoxColumn1137.MappingName = "Pocet";
            this.dataGridTextBoxColumn1137.NullText = "";
            this.dataGridTextBoxColumn1137.Width = 41;
            // 
            // dataGridTextBoxColumn1138
            // 
            this.dataGridTextBoxColumn1138.Format = "";
            this.dataGridTextBoxColumn1138.FormatInfo = null;
            this.dataGridTextBoxColumn1138.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1138.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1138.NullText = "";
            this.dataGridTextBoxColumn1138.Width = 113;
            // 
            // dataGridTableStyle560
            // 
            this.dataGridTableStyle560.AllowSorting = false;
            this.dataGridTableStyle560.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle560.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1118,
            this.dataGridTextBoxColumn1119,
            this.dataGridTextBoxColumn1120});
            this.dataGridTableStyle560.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1118
            // 
            this.dataGridTextBoxColumn1118.Format = "";
            this.dataGridTextBoxColumn1118.FormatInfo = null;
            this.dataGridTextBoxColumn1118.HeaderText = "Druh";
            this.dataGridTextBoxColumn1118.MappingName = "Druh";
            this.dataGridTextBoxColumn1118.NullText = "";
            this.dataGridTextBoxColumn1118.Width = 39;
            // 
            // dataGridTextBoxColumn1119
            // 
            this.dataGridTextBoxColumn1119.Format = "";
            this.dataGridTextBoxColumn1119.FormatInfo = null;
            this.dataGridTextBoxColumn1119.HeaderText = "Počet";
            this.dataGridTextBoxColumn1119.MappingName = "Pocet";
            this.dataGridTextBoxColumn1119.NullText = "";
            this.dataGridTextBoxColumn1119.Width = 41;
            // 
            // dataGridTextBoxColumn1120
            // 
            this.dataGridTextBoxColumn1120.Format = "";
            this.dataGridTextBoxColumn1120.FormatInfo = null;
            this.dataGridTextBoxColumn1120.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1120.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1120.NullText = "";
            this.dataGridTextBoxColumn1120.Width = 113;
            // 
            // dataGridTableStyle551
            // 
            this.dataGridTableStyle551.AllowSorting = false;
            this.dataGridTableStyle551.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle551.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1100,
            this.dataGridTextBoxColumn1101,
            this.dataGridTextBoxColumn1102});
            this.dataGridTableStyle551.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1100
            // 
            this.dataGridTextBoxColumn1100.Format = "";
            this.dataGridTextBoxColumn1100.FormatInfo = null;
            this.dataGridTextBoxColumn1100.HeaderText = "Druh";
            this.dataGridTextBoxColumn1100.MappingName = "Druh";
            this.dataGridTextBoxColumn1100.NullText = "";
            this.dataGridTextBoxColumn1100.Width = 39;
            // 
            // dataGridTextBoxColumn1101
            // 
            this.dataGridTextBoxColumn1101.Format = "";
            this.dataGridTextBoxColumn1101.FormatInfo = null;
            this.dataGridTextBoxColumn1101.HeaderText = "Počet";
            this.dataGridTextBoxColumn1101.MappingName = "Pocet";
            this.dataGridTextBoxColumn1101.NullText = "";
            this.dataGridTextBoxColumn1101.Width = 41;
            // 
            // dataGridTextBoxColumn1102
            // 
            this.dataGridTextBoxColumn1102.Format = "";
            this.dataGridTextBoxColumn1102.FormatInfo = null;
            this.dataGridTextBoxColumn1102.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1102.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1102.NullText = "";
            this.dataGridTextBoxColumn1102.Width = 113;
            // 
            // dataGridTableStyle542
            // 
            this.dataGridTableStyle542.AllowSorting = false;
            this.dataGridTableStyle542.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle542.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1082,
            this.dataGridTextBoxColumn1083,
            this.dataGridTextBoxColumn1084});
            this.dataGridTableStyle542.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1082
            // 
            this.dataGridTextBoxColumn1082.Format = "";
            this.dataGridTextBoxColumn1082.FormatInfo = null;
            this.dataGridTextBoxColumn1082.HeaderText = "Druh";
            this.dataGridTextBoxColumn1082.MappingName = "Druh";
            this.dataGridTextBoxColumn1082.NullText = "";
            this.dataGridTextBoxColumn1082.Width = 39;
            // 
            // dataGridTextBoxColumn1083
            // 
            this.dataGridTextBoxColumn1083.Format = "";
            this.dataGridTextBoxColumn1083.FormatInfo = null;
            this.dataGridTextBoxColumn1083.HeaderText = "Počet";
            this.dataGridTextBoxColumn1083.MappingName = "Pocet";
            this.dataGridTextBoxColumn1083.NullText = "";
            this.dataGridTextBoxColumn1083.Width = 41;
            // 
            // dataGridTextBoxColumn1084
            // 
            this.dataGridTextBoxColumn1084.Format = "";
            this.dataGridTextBoxColumn1084.FormatInfo = null;
            this.dataGridTextBoxColumn1084.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1084.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1084.NullText = "";
            this.dataGridTextBoxColumn1084.Width = 113;
            // 
            // dataGridTableStyle533
            // 
            this.dataGridTableStyle533.AllowSorting = false;
            this.dataGridTableStyle533.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle533.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1064,
            this.dataGridTextBoxColumn1065,
            this.dataGridTextBoxColumn1066});
            this.dataGridTableStyle533.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1064
            // 
            this.dataGridTextBoxColumn1064.Format = "";
            this.dataGridTextBoxColumn1064.FormatInfo = null;
            this.dataGridTextBoxColumn1064.HeaderText = "Druh";
            this.dataGridTextBoxColumn1064.MappingName = "Druh";
            this.dataGridTextBoxColumn1064.NullText = "";
            this.dataGridTextBoxColumn1064.Width = 39;
            // 
            // dataGridTextBoxColumn1065
            // 
            this.dataGridTextBoxColumn1065.Format = "";
            this.dataGridTextBoxColumn1065.FormatInfo = null;
            this.dataGridTextBoxColumn1065.HeaderText = "Počet";
            this.dataGridTextBoxColumn1065.MappingName = "Pocet";
            this.dataGridTextBoxColumn1065.NullText = "";
            this.dataGridTextBoxColumn1065.Width = 41;
            // 
            // dataGridTextBoxColumn1066
            // 
            this.dataGridTextBoxColumn1066.Format = "";
            this.dataGridTextBoxColumn1066.FormatInfo = null;
            this.dataGridTextBoxColumn1066.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1066.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1066.NullText = "";
            this.dataGridTextBoxColumn1066.Width = 113;
            // 
            // dataGridTableStyle524
            // 
            this.dataGridTableStyle524.AllowSorting = false;
            this.dataGridTableStyle524.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle524.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1046,
            this.dataGridTextBoxColumn1047,
            this.dataGridTextBoxColumn1048});
            this.dataGridTableStyle524.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1046
            // 
            this.dataGridTextBoxColumn1046.Format = "";
            this.dataGridTextBoxColumn1046.FormatInfo = null;
            this.dataGridTextBoxColumn1046.HeaderText = "Druh";
            this.dataGridTextBoxColumn1046.MappingName = "Druh";
            this.dataGridTextBoxColumn1046.NullText = "";
            this.dataGridTextBoxColumn1046.Width = 39;
            // 
            // dataGridTextBoxColumn1047
            // 
            this.dataGridTextBoxColumn1047.Format = "";
            this.dataGridTextBoxColumn1047.FormatInfo = null;
            this.dataGridTextBoxColumn1047.HeaderText = "Počet";
            this.dataGridTextBoxColumn1047.MappingName = "Pocet";
            this.dataGridTextBoxColumn1047.NullText = "";
            this.dataGridTextBoxColumn1047.Width = 41;
            // 
            // dataGridTextBoxColumn1048
            // 
            this.dataGridTextBoxColumn1048.Format = "";
            this.dataGridTextBoxColumn1048.FormatInfo = null;
            this.dataGridTextBoxColumn1048.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1048.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1048.NullText = "";
            this.dataGridTextBoxColumn1048.Width = 113;
            // 
            // dataGridTableStyle461
            // 
            this.dataGridTableStyle461.AllowSorting = false;
            this.dataGridTableStyle461.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle461.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn902,
            this.dataGridTextBoxColumn921,
            this.dataGridTextBoxColumn922});
            this.dataGridTableStyle461.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn902
            // 
            this.dataGridTextBoxColumn902.Format = "";
            this.dataGridTextBoxColumn902.FormatInfo = null;
            this.dataGridTextBoxColumn902.HeaderText = "Druh";
            this.dataGridTextBoxColumn902.MappingName = "Druh";
            this.dataGridTextBoxColumn902.NullText = "";
            this.dataGridTextBoxColumn902.Width = 39;
            // 
            // dataGridTextBoxColumn921
            // 
            this.dataGridTextBoxColumn921.Format = "";
            this.dataGridTextBoxColumn921.FormatInfo = null;
            this.dataGridTextBoxColumn921.HeaderText = "Počet";
            this.dataGridTextBoxColumn921.MappingName = "Pocet";
            this.dataGridTextBoxColumn921.NullText = "";
            this.dataGridTextBoxColumn921.Width = 41;
            // 
            // dataGridTextBoxColumn922
            // 
            this.dataGridTextBoxColumn922.Format = "";
            this.dataGridTextBoxColumn922.FormatInfo = null;
            this.dataGridTextBoxColumn922.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn922.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn922.NullText = "";
            this.dataGridTextBoxColumn922.Width = 113;
            // 
            // dataGridTableStyle371
            // 
            this.dataGridTableStyle371.AllowSorting = false;
            this.dataGridTableStyle371.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle371.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn722,
            this.dataGridTextBoxColumn741,
            this.dataGridTextBoxColumn742});
            this.dataGridTableStyle371.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn722
            // 
            this.dataGridTextBoxColumn722.Format = "";
            this.dataGridTextBoxColumn722.FormatInfo = null;
            this.dataGridTextBoxColumn722.HeaderText = "Druh";
            this.dataGridTextBoxColumn722.MappingName = "Druh";
            this.dataGridTextBoxColumn722.NullText = "";
            this.dataGridTextBoxColumn722.Width = 39;
            // 
            // dataGridTextBoxColumn741
            // 
            this.dataGridTextBoxColumn741.Format = "";
            this.dataGridTextBoxColumn741.FormatInfo = null;
            this.dataGridTextBoxColumn741.HeaderText = "Počet";
            this.dataGridTextBoxColumn741.MappingName = "Pocet";
            this.dataGridTextBoxColumn741.NullText = "";
            this.dataGridTextBoxColumn741.Width = 41;
            // 
            // dataGridTextBoxColumn742
            // 
            this.dataGridTextBoxColumn742.Format = "";
            this.dataGridTextBoxColumn742.FormatInfo = null;
            this.dataGridTextBoxColumn742.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn742.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn742.NullText = "";
            this.dataGridTextBoxColumn742.Width = 113;
            // 
            // dataGridTableStyle281
            // 
            this.dataGridTableStyle281.AllowSorting = false;
            this.dataGridTableStyle281.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle281.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn542,
            this.dataGridTextBoxColumn561,
            this.dataGridTextBoxColumn562});
            this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn542
            // 
            this.dataGridTextBoxColumn542.Format = "";
            this.dataGridTextBoxColumn542.FormatInfo = null;
            this.dataGridTextBoxColumn542.HeaderText = "Druh";
            this.dataGridTextBoxColumn542.MappingName = "Druh";
            this.dataGridTextBoxColumn542.NullText = "";
            this.dataGridTextBoxColumn542.Width = 39;
            // 
            // dataGridTextBoxColumn561
            // 
            this.dataGridTextBoxColumn561.Format = "";
            this.dataGridTextBoxColumn561.FormatInfo = null;
            this.dataGridTextBoxColumn561.HeaderText = "Počet";
            this.dataGridTextBoxColumn561.MappingName = "Pocet";
            this.dataGridTextBoxColumn561.NullText = "";
            this.dataGridTextBoxColumn561.Width = 41;
            // 
            // dataGridTextBoxColumn562
            // 
            this.dataGridTextBoxColumn562.Format = "";
            this.dataGridTextBoxColumn562.FormatInfo = null;
            this.dataGridTextBoxColumn562.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn562.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn562.NullText = "";
            this.dataGridTextBoxColumn562.Width = 113;
            // 
            // dataGridTableStyle191
            // 
            this.dataGridTableStyle191.AllowSorting = false;
            this.dataGridTableStyle191.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle191.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn362,
            this.dataGridTextBoxColumn381,
            this.dataGridTextBoxColumn382});
            this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn362
            // 
            this.dataGridTextBoxColumn362.Format = "";
            this.dataGridTextBoxColumn362.FormatInfo = null;
            this.dataGridTextBoxColumn362.HeaderText = "Druh";
            this.dataGridTextBoxColumn362.MappingName = "Druh";
            this.dataGridTextBoxColumn362.NullText = "";
            this.dataGridTextBoxColumn362.Width = 39;
            // 
            // dataGridTextBoxColumn381
            // 
            this.dataGridTextBoxColumn381.Format = "";
            this.dataGridTextBoxColumn381.FormatInfo = null;
            this.dataGridTextBoxColumn381.HeaderText = "Počet";
            this.dataGridTextBoxColumn381.MappingName = "Pocet";
            this.dataGridTextBoxColumn381.NullText = "";
            this.dataGridTextBoxColumn381.Width = 41;
            // 
            // dataGridTextBoxColumn382
            // 
            this.dataGridTextBoxColumn382.Format = "";
            this.dataGridTextBoxColumn382.FormatInfo = null;
            this.dataGridTextBoxColumn382.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn382.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn382.NullText = "";
            this.dataGridTextBoxColumn382.Width = 113;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.AllowSorting = false;
            this.dataGridTableStyle101.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle101.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn182,
            this.dataGridTextBoxColumn201,
            this.dataGridTextBoxColumn202});
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn182
            // 
            this.dataGridTextBoxColumn182.Format = "";
            this.dataGridTextBoxColumn182.FormatInfo = null;
            this.dataGridTextBoxColumn182.HeaderText = "Druh";
            this.dataGridTextBoxColumn182.MappingName = "Druh";
            this.dataGridTextBoxColumn182.NullText = "";
            this.dataGridTextBoxColumn182.Width = 39;
            // 
            // dataGridTextBoxColumn201
            // 
            this.dataGridTextBoxColumn201.Format = "";
            this.dataGridTextBoxColumn201.FormatInfo = null;
            this.dataGridTextBoxColumn201.HeaderText = "Počet";
            this.dataGridTextBoxColumn201.MappingName = "Pocet";
            this.dataGridTextBoxColumn201.NullText = "";
            this.dataGridTextBoxColumn201.Width = 41;
            // 
            // dataGridTextBoxColumn202
            // 
            this.dataGridTextBoxColumn202.Format = "";
            this.dataGridTextBoxColumn202.FormatInfo = null;
            this.dataGridTextBoxColumn202.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn202.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn202.NullText = "";
            this.dataGridTextBoxColumn202.Width = 113;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.AllowSorting = false;
            this.dataGridTableStyle11.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle11.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn21,
            this.dataGridTextBoxColumn22});
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Druh";
            this.dataGridTextBoxColumn2.MappingName = "Druh";
            this.dataGridTextBoxColumn2.NullText = "";
            this.dataGridTextBoxColumn2.Width = 39;
            // 
            // dataGridTextBoxColumn21
            // 
            this.dataGridTextBoxColumn21.Format = "";
            this.dataGridTextBoxColumn21.FormatInfo = null;
            this.dataGridTextBoxColumn21.HeaderText = "Počet";
            this.dataGridTextBoxColumn21.MappingName = "Pocet";
            this.dataGridTextBoxColumn21.NullText = "";
            this.dataGridTextBoxColumn21.Width = 41;
            // 
            // dataGridTextBoxColumn22
            // 
            this.dataGridTextBoxColumn22.Format = "";
            this.dataGridTextBoxColumn22.FormatInfo = null;
            this.dataGridTextBoxColumn22.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn22.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn22.NullText = "";
            this.dataGridTextBoxColumn22.Width = 113;
            // 
            // dataGridTableStyle513
            // 
            this.dataGridTableStyle513.AllowSorting = false;
            this.dataGridTableStyle513.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle513.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1024,
            this.dataGridTextBoxColumn1025,
            this.dataGridTextBoxColumn1026});
            this.dataGridTableStyle513.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1024
            // 
            this.dataGridTextBoxColumn1024.Format = "";
            this.dataGridTextBoxColumn1024.FormatInfo = null;
            this.dataGridTextBoxColumn1024.HeaderText = "Druh";
            this.dataGridTextBoxColumn1024.MappingName = "Druh";
            this.dataGridTextBoxColumn1024.NullText = "";
            this.dataGridTextBoxColumn1024.Width = 39;
            // 
            // dataGridTextBoxColumn1025
            // 
            this.dataGridTextBoxColumn1025.Format = "";
            this.dataGridTextBoxColumn1025.FormatInfo = null;
            this.dataGridTextBoxColumn1025.HeaderText = "Počet";
            this.dataGridTextBoxColumn1025.MappingName = "Pocet";
            this.dataGridTextBoxColumn1025.NullText = "";
            this.dataGridTextBoxColumn1025.Width = 41;
            // 
            // dataGridTextBoxColumn1026
            // 
            this.dataGridTextBoxColumn1026.Format = "";
            this.dataGridTextBoxColumn1026.FormatInfo = null;
            this.dataGridTextBoxColumn1026.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1026.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1026.NullText = "";
            this.dataGridTextBoxColumn1026.Width = 113;
            // 
            // dataGridTableStyle503
            // 
            this.dataGridTableStyle503.AllowSorting = false;
            this.dataGridTableStyle503.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle503.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1004,
            this.dataGridTextBoxColumn1005,
            this.dataGridTextBoxColumn1006});
            this.dataGridTableStyle503.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1004
            // 
            this.dataGridTextBoxColumn1004.Format = "";
            this.dataGridTextBoxColumn1004.FormatInfo = null;
            this.dataGridTextBoxColumn1004.HeaderText = "Druh";
            this.dataGridTextBoxColumn1004.MappingName = "Druh";
            this.dataGridTextBoxColumn1004.NullText = "";
            this.dataGridTextBoxColumn1004.Width = 39;
            // 
            // dataGridTextBoxColumn1005
            // 
            this.dataGridTextBoxColumn1005.Format = "";
            this.dataGridTextBoxColumn1005.FormatInfo = null;
            this.dataGridTextBoxColumn1005.HeaderText = "Počet";
            this.dataGridTextBoxColumn1005.MappingName = "Pocet";
            this.dataGridTextBoxColumn1005.NullText = "";
            this.dataGridTextBoxColumn1005.Width = 41;
            // 
            // dataGridTextBoxColumn1006
            // 
            this.dataGridTextBoxColumn1006.Format = "";
            this.dataGridTextBoxColumn1006.FormatInfo = null;
            this.dataGridTextBoxColumn1006.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn1006.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn1006.NullText = "";
            this.dataGridTextBoxColumn1006.Width = 113;
            // 
            // dataGridTableStyle493
            // 
            this.dataGridTableStyle493.AllowSorting = false;
            this.dataGridTableStyle493.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle493.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn984,
            this.dataGridTextBoxColumn985,
            this.dataGridTextBoxColumn986});
            this.dataGridTableStyle493.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn984
            // 
            this.dataGridTextBoxColumn984.Format = "";
            this.dataGridTextBoxColumn984.FormatInfo = null;
            this.dataGridTextBoxColumn984.HeaderText = "Druh";
            this.dataGridTextBoxColumn984.MappingName = "Druh";
            this.dataGridTextBoxColumn984.NullText = "";
            this.dataGridTextBoxColumn984.Width = 39;
            // 
            // dataGridTextBoxColumn985
            // 
            this.dataGridTextBoxColumn985.Format = "";
            this.dataGridTextBoxColumn985.FormatInfo = null;
            this.dataGridTextBoxColumn985.HeaderText = "Počet";
            this.dataGridTextBoxColumn985.MappingName = "Pocet";
            this.dataGridTextBoxColumn985.NullText = "";
            this.dataGridTextBoxColumn985.Width = 41;
            // 
            // dataGridTextBoxColumn986
            // 
            this.dataGridTextBoxColumn986.Format = "";
            this.dataGridTextBoxColumn986.FormatInfo = null;
            this.dataGridTextBoxColumn986.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn986.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn986.NullText = "";
            this.dataGridTextBoxColumn986.Width = 113;
            // 
            // dataGridTableStyle483
            // 
            this.dataGridTableStyle483.AllowSorting = false;
            this.dataGridTableStyle483.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle483.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn964,
            this.dataGridTextBoxColumn965,
            this.dataGridTextBoxColumn966});
            this.dataGridTableStyle483.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn964
            // 
            this.dataGridTextBoxColumn964.Format = "";
            this.dataGridTextBoxColumn964.FormatInfo = null;
            this.dataGridTextBoxColumn964.HeaderText = "Druh";
            this.dataGridTextBoxColumn964.MappingName = "Druh";
            this.dataGridTextBoxColumn964.NullText = "";
            this.dataGridTextBoxColumn964.Width = 39;
            // 
            // dataGridTextBoxColumn965
            // 
            this.dataGridTextBoxColumn965.Format = "";
            this.dataGridTextBoxColumn965.FormatInfo = null;
            this.dataGridTextBoxColumn965.HeaderText = "Počet";
            this.dataGridTextBoxColumn965.MappingName = "Pocet";
            this.dataGridTextBoxColumn965.NullText = "";
            this.dataGridTextBoxColumn965.Width = 41;
            // 
            // dataGridTextBoxColumn966
            // 
            this.dataGridTextBoxColumn966.Format = "";
            this.dataGridTextBoxColumn966.FormatInfo = null;
            this.dataGridTextBoxColumn966.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn966.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn966.NullText = "";
            this.dataGridTextBoxColumn966.Width = 113;
            // 
            // dataGridTableStyle473
            // 
            this.dataGridTableStyle473.AllowSorting = false;
            this.dataGridTableStyle473.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle473.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn944,
            this.dataGridTextBoxColumn945,
            this.dataGridTextBoxColumn946});
            this.dataGridTableStyle473.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn944
            // 
            this.dataGridTextBoxColumn944.Format = "";
            this.dataGridTextBoxColumn944.FormatInfo = null;
            this.dataGridTextBoxColumn944.HeaderText = "Druh";
            this.dataGridTextBoxColumn944.MappingName = "Druh";
            this.dataGridTextBoxColumn944.NullText = "";
            this.dataGridTextBoxColumn944.Width = 39;
            // 
            // dataGridTextBoxColumn945
            // 
            this.dataGridTextBoxColumn945.Format = "";
            this.dataGridTextBoxColumn945.FormatInfo = null;
            this.dataGridTextBoxColumn945.HeaderText = "Počet";
            this.dataGridTextBoxColumn945.MappingName = "Pocet";
            this.dataGridTextBoxColumn945.NullText = "";
            this.dataGridTextBoxColumn945.Width = 41;
            // 
            // dataGridTextBoxColumn946
            // 
            this.dataGridTextBoxColumn946.Format = "";
            this.dataGridTextBoxColumn946.FormatInfo = null;
            this.dataGridTextBoxColumn946.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn946.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn946.NullText = "";
            this.dataGridTextBoxColumn946.Width = 113;
            // 
            // dataGridTableStyle463
            // 
            this.dataGridTableStyle463.AllowSorting = false;
            this.dataGridTableStyle463.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle463.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn924,
            this.dataGridTextBoxColumn925,
            this.dataGridTextBoxColumn926});
            this.dataGridTableStyle463.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn924
            // 
            this.dataGridTextBoxColumn924.Format = "";
            this.dataGridTextBoxColumn924.FormatInfo = null;
            this.dataGridTextBoxColumn924.HeaderText = "Druh";
            this.dataGridTextBoxColumn924.MappingName = "Druh";
            this.dataGridTextBoxColumn924.NullText = "";
            this.dataGridTextBoxColumn924.Width = 39;
            // 
            // dataGridTextBoxColumn925
            // 
            this.dataGridTextBoxColumn925.Format = "";
            this.dataGridTextBoxColumn925.FormatInfo = null;
            this.dataGridTextBoxColumn925.HeaderText = "Počet";
            this.dataGridTextBoxColumn925.MappingName = "Pocet";
            this.dataGridTextBoxColumn925.NullText = "";
            this.dataGridTextBoxColumn925.Width = 41;
            // 
            // dataGridTextBoxColumn926
            // 
            this.dataGridTextBoxColumn926.Format = "";
            this.dataGridTextBoxColumn926.FormatInfo = null;
            this.dataGridTextBoxColumn926.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn926.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn926.NullText = "";
            this.dataGridTextBoxColumn926.Width = 113;
            // 
            // dataGridTableStyle453
            // 
            this.dataGridTableStyle453.AllowSorting = false;
            this.dataGridTableStyle453.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle453.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn904,
            this.dataGridTextBoxColumn905,
            this.dataGridTextBoxColumn906});
            this.dataGridTableStyle453.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn904
            // 
            this.dataGridTextBoxColumn904.Format = "";
            this.dataGridTextBoxColumn904.FormatInfo = null;
            this.dataGridTextBoxColumn904.HeaderText = "Druh";
            this.dataGridTextBoxColumn904.MappingName = "Druh";
            this.dataGridTextBoxColumn904.NullText = "";
            this.dataGridTextBoxColumn904.Width = 39;
            // 
            // dataGridTextBoxColumn905
            // 
            this.dataGridTextBoxColumn905.Format = "";
            this.dataGridTextBoxColumn905.FormatInfo = null;
            this.dataGridTextBoxColumn905.HeaderText = "Počet";
            this.dataGridTextBoxColumn905.MappingName = "Pocet";
            this.dataGridTextBoxColumn905.NullText = "";
            this.dataGridTextBoxColumn905.Width = 41;
            // 
            // dataGridTextBoxColumn906
            // 
            this.dataGridTextBoxColumn906.Format = "";
            this.dataGridTextBoxColumn906.FormatInfo = null;
            this.dataGridTextBoxColumn906.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn906.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn906.NullText = "";
            this.dataGridTextBoxColumn906.Width = 113;
            // 
            // dataGridTableStyle443
            // 
            this.dataGridTableStyle443.AllowSorting = false;
            this.dataGridTableStyle443.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle443.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn884,
            this.dataGridTextBoxColumn885,
            this.dataGridTextBoxColumn886});
            this.dataGridTableStyle443.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn884
            // 
            this.dataGridTextBoxColumn884.Format = "";
            this.dataGridTextBoxColumn884.FormatInfo = null;
            this.dataGridTextBoxColumn884.HeaderText = "Druh";
            this.dataGridTextBoxColumn884.MappingName = "Druh";
            this.dataGridTextBoxColumn884.NullText = "";
            this.dataGridTextBoxColumn884.Width = 39;
            // 
            // dataGridTextBoxColumn885
            // 
            this.dataGridTextBoxColumn885.Format = "";
            this.dataGridTextBoxColumn885.FormatInfo = null;
            this.dataGridTextBoxColumn885.HeaderText = "Počet";
            this.dataGridTextBoxColumn885.MappingName = "Pocet";
            this.dataGridTextBoxColumn885.NullText = "";
            this.dataGridTextBoxColumn885.Width = 41;
            // 
            // dataGridTextBoxColumn886
            // 
            this.dataGridTextBoxColumn886.Format = "";
            this.dataGridTextBoxColumn886.FormatInfo = null;
            this.dataGridTextBoxColumn886.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn886.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn886.NullText = "";
            this.dataGridTextBoxColumn886.Width = 113;
            // 
            // dataGridTableStyle433
            // 
            this.dataGridTableStyle433.AllowSorting = false;
            this.dataGridTableStyle433.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle433.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn864,
            this.dataGridTextBoxColumn865,
            this.dataGridTextBoxColumn866});
            this.dataGridTableStyle433.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn864
            // 
            this.dataGridTextBoxColumn864.Format = "";
            this.dataGridTextBoxColumn864.FormatInfo = null;
            this.dataGridTextBoxColumn864.HeaderText = "Druh";
            this.dataGridTextBoxColumn864.MappingName = "Druh";
            this.dataGridTextBoxColumn864.NullText = "";
            this.dataGridTextBoxColumn864.Width = 39;
            // 
            // dataGridTextBoxColumn865
            // 
            this.dataGridTextBoxColumn865.Format = "";
            this.dataGridTextBoxColumn865.FormatInfo = null;
            this.dataGridTextBoxColumn865.HeaderText = "Počet";
            this.dataGridTextBoxColumn865.MappingName = "Pocet";
            this.dataGridTextBoxColumn865.NullText = "";
            this.dataGridTextBoxColumn865.Width = 41;
            // 
            // dataGridTextBoxColumn866
            // 
            this.dataGridTextBoxColumn866.Format = "";
            this.dataGridTextBoxColumn866.FormatInfo = null;
            this.dataGridTextBoxColumn866.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn866.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn866.NullText = "";
            this.dataGridTextBoxColumn866.Width = 113;
            // 
            // dataGridTableStyle423
            // 
            this.dataGridTableStyle423.AllowSorting = false;
            this.dataGridTableStyle423.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle423.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn844,
            this.dataGridTextBoxColumn845,
            this.dataGridTextBoxColumn846});
            this.dataGridTableStyle423.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn844
            // 
            this.dataGridTextBoxColumn844.Format = "";
            this.dataGridTextBoxColumn844.FormatInfo = null;
            this.dataGridTextBoxColumn844.HeaderText = "Druh";
            this.dataGridTextBoxColumn844.MappingName = "Druh";
            this.dataGridTextBoxColumn844.NullText = "";
            this.dataGridTextBoxColumn844.Width = 39;
            // 
            // dataGridTextBoxColumn845
            // 
            this.dataGridTextBoxColumn845.Format = "";
            this.dataGridTextBoxColumn845.FormatInfo = null;
            this.dataGridTextBoxColumn845.HeaderText = "Počet";
            this.dataGridTextBoxColumn845.MappingName = "Pocet";
            this.dataGridTextBoxColumn845.NullText = "";
            this.dataGridTextBoxColumn845.Width = 41;
            // 
            // dataGridTextBoxColumn846
            // 
            this.dataGridTextBoxColumn846.Format = "";
            this.dataGridTextBoxColumn846.FormatInfo = null;
            this.dataGridTextBoxColumn846.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn846.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn846.NullText = "";
            this.dataGridTextBoxColumn846.Width = 113;
            // 
            // dataGridTableStyle413
            // 
            this.dataGridTableStyle413.AllowSorting = false;
            this.dataGridTableStyle413.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle413.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn824,
            this.dataGridTextBoxColumn825,
            this.dataGridTextBoxColumn826});
            this.dataGridTableStyle413.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn824
            // 
            this.dataGridTextBoxColumn824.Format = "";
            this.dataGridTextBoxColumn824.FormatInfo = null;
            this.dataGridTextBoxColumn824.HeaderText = "Druh";
            this.dataGridTextBoxColumn824.MappingName = "Druh";
            this.dataGridTextBoxColumn824.NullText = "";
            this.dataGridTextBoxColumn824.Width = 39;
            // 
            // dataGridTextBoxColumn825
            // 
            this.dataGridTextBoxColumn825.Format = "";
            this.dataGridTextBoxColumn825.FormatInfo = null;
            this.dataGridTextBoxColumn825.HeaderText = "Počet";
            this.dataGridTextBoxColumn825.MappingName = "Pocet";
            this.dataGridTextBoxColumn825.NullText = "";
            this.dataGridTextBoxColumn825.Width = 41;
            // 
            // dataGridTextBoxColumn826
            // 
            this.dataGridTextBoxColumn826.Format = "";
            this.dataGridTextBoxColumn826.FormatInfo = null;
            this.dataGridTextBoxColumn826.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn826.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn826.NullText = "";
            this.dataGridTextBoxColumn826.Width = 113;
            // 
            // dataGridTableStyle403
            // 
            this.dataGridTableStyle403.AllowSorting = false;
            this.dataGridTableStyle403.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle403.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn804,
            this.dataGridTextBoxColumn805,
            this.dataGridTextBoxColumn806});
            this.dataGridTableStyle403.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn804
            // 
            this.dataGridTextBoxColumn804.Format = "";
            this.dataGridTextBoxColumn804.FormatInfo = null;
            this.dataGridTextBoxColumn804.HeaderText = "Druh";
            this.dataGridTextBoxColumn804.MappingName = "Druh";
            this.dataGridTextBoxColumn804.NullText = "";
            this.dataGridTextBoxColumn804.Width = 39;
            // 
            // dataGridTextBoxColumn805
            // 
            this.dataGridTextBoxColumn805.Format = "";
            this.dataGridTextBoxColumn805.FormatInfo = null;
            this.dataGridTextBoxColumn805.HeaderText = "Počet";
            this.dataGridTextBoxColumn805.MappingName = "Pocet";
            this.dataGridTextBoxColumn805.NullText = "";
            this.dataGridTextBoxColumn805.Width = 41;
            // 
            // dataGridTextBoxColumn806
            // 
            this.dataGridTextBoxColumn806.Format = "";
            this.dataGridTextBoxColumn806.FormatInfo = null;
            this.dataGridTextBoxColumn806.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn806.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn806.NullText = "";
            this.dataGridTextBoxColumn806.Width = 113;
            // 
            // dataGridTableStyle393
            // 
            this.dataGridTableStyle393.AllowSorting = false;
            this.dataGridTableStyle393.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle393.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn784,
            this.dataGridTextBoxColumn785,
            this.dataGridTextBoxColumn786});
            this.dataGridTableStyle393.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn784
            // 
            this.dataGridTextBoxColumn784.Format = "";
            this.dataGridTextBoxColumn784.FormatInfo = null;
            this.dataGridTextBoxColumn784.HeaderText = "Druh";
            this.dataGridTextBoxColumn784.MappingName = "Druh";
            this.dataGridTextBoxColumn784.NullText = "";
            this.dataGridTextBoxColumn784.Width = 39;
            // 
            // dataGridTextBoxColumn785
            // 
            this.dataGridTextBoxColumn785.Format = "";
            this.dataGridTextBoxColumn785.FormatInfo = null;
            this.dataGridTextBoxColumn785.HeaderText = "Počet";
            this.dataGridTextBoxColumn785.MappingName = "Pocet";
            this.dataGridTextBoxColumn785.NullText = "";
            this.dataGridTextBoxColumn785.Width = 41;
            // 
            // dataGridTextBoxColumn786
            // 
            this.dataGridTextBoxColumn786.Format = "";
            this.dataGridTextBoxColumn786.FormatInfo = null;
            this.dataGridTextBoxColumn786.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn786.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn786.NullText = "";
            this.dataGridTextBoxColumn786.Width = 113;
            // 
            // dataGridTableStyle383
            // 
            this.dataGridTableStyle383.AllowSorting = false;
            this.dataGridTableStyle383.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle383.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn764,
            this.dataGridTextBoxColumn765,
            this.dataGridTextBoxColumn766});
            this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn764
            // 
            this.dataGridTextBoxColumn764.Format = "";
            this.dataGridTextBoxColumn764.FormatInfo = null;
            this.dataGridTextBoxColumn764.HeaderText = "Druh";
            this.dataGridTextBoxColumn764.MappingName = "Druh";
            this.dataGridTextBoxColumn764.NullText = "";
            this.dataGridTextBoxColumn764.Width = 39;
            // 
            // dataGridTextBoxColumn765
            // 
            this.dataGridTextBoxColumn765.Format = "";
            this.dataGridTextBoxColumn765.FormatInfo = null;
            this.dataGridTextBoxColumn765.HeaderText = "Počet";
            this.dataGridTextBoxColumn765.MappingName = "Pocet";
            this.dataGridTextBoxColumn765.NullText = "";
            this.dataGridTextBoxColumn765.Width = 41;
            // 
            // dataGridTextBoxColumn766
            // 
            this.dataGridTextBoxColumn766.Format = "";
            this.dataGridTextBoxColumn766.FormatInfo = null;
            this.dataGridTextBoxColumn766.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn766.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn766.NullText = "";
            this.dataGridTextBoxColumn766.Width = 113;
            // 
            // dataGridTableStyle373
            // 
            this.dataGridTableStyle373.AllowSorting = false;
            this.dataGridTableStyle373.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle373.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn744,
            this.dataGridTextBoxColumn745,
            this.dataGridTextBoxColumn746});
            this.dataGridTableStyle373.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn744
            // 
            this.dataGridTextBoxColumn744.Format = "";
            this.dataGridTextBoxColumn744.FormatInfo = null;
            this.dataGridTextBoxColumn744.HeaderText = "Druh";
            this.dataGridTextBoxColumn744.MappingName = "Druh";
            this.dataGridTextBoxColumn744.NullText = "";
            this.dataGridTextBoxColumn744.Width = 39;
            // 
            // dataGridTextBoxColumn745
            // 
            this.dataGridTextBoxColumn745.Format = "";
            this.dataGridTextBoxColumn745.FormatInfo = null;
            this.dataGridTextBoxColumn745.HeaderText = "Počet";
            this.dataGridTextBoxColumn745.MappingName = "Pocet";
            this.dataGridTextBoxColumn745.NullText = "";
            this.dataGridTextBoxColumn745.Width = 41;
            // 
            // dataGridTextBoxColumn746
            // 
            this.dataGridTextBoxColumn746.Format = "";
            this.dataGridTextBoxColumn746.FormatInfo = null;
            this.dataGridTextBoxColumn746.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn746.MappingName = "ZnackaACislo";
            this.dataGridTextBoxColumn746.NullText = "";
            this.dataGridTextBoxColumn746.Width = 113;
            // 
            // dataGridTableStyle363
            // 
            this.dataGridTableStyle363.AllowSorting = false;
            this.dataGridTableStyle363.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle363.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn724,
            this.dataGridTextBoxColumn725,
            this.dataGridTextBoxColumn726});
            this.dataGridTableStyle363.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn724
            // 
            this.dataGridTextBoxColumn724.Format = "";
            this.dataGridTextBoxColumn724.FormatInfo = null;
            this.dataGridTextBoxColumn724.HeaderText = "Druh";
            this.dataGridTextBoxColumn724.MappingName = "Druh";
            this.dataGridTextBoxColumn724.NullText = "";
            this.dataGridTextBoxColumn724.Width = 39;
		}
	}
}
