namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class FormTcpVydane : ZallaDor.CommonForms.PostLineBaseForm
    {
        private void InitializeComponentPart9()
        {
            this.dataGridTextBoxColumn369.HeaderText = "Druh";
            this.dataGridTextBoxColumn369.MappingName = "Druh";
            this.dataGridTextBoxColumn369.NullText = "";
            this.dataGridTextBoxColumn369.Width = 48;
            this.dataGridTextBoxColumn370.Format = "";
            this.dataGridTextBoxColumn370.FormatInfo = null;
            this.dataGridTextBoxColumn370.HeaderText = "Označení";
            this.dataGridTextBoxColumn370.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn370.NullText = "";
            this.dataGridTextBoxColumn370.Width = 145;
            this.dataGridTableStyle175.AllowSorting = false;
            this.dataGridTableStyle175.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle175.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn349,
            this.dataGridTextBoxColumn350});
            this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn349.Format = "";
            this.dataGridTextBoxColumn349.FormatInfo = null;
            this.dataGridTextBoxColumn349.HeaderText = "Druh";
            this.dataGridTextBoxColumn349.MappingName = "Druh";
            this.dataGridTextBoxColumn349.NullText = "";
            this.dataGridTextBoxColumn349.Width = 48;
            this.dataGridTextBoxColumn350.Format = "";
            this.dataGridTextBoxColumn350.FormatInfo = null;
            this.dataGridTextBoxColumn350.HeaderText = "Označení";
            this.dataGridTextBoxColumn350.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn350.NullText = "";
            this.dataGridTextBoxColumn350.Width = 145;
            this.dataGridTableStyle165.AllowSorting = false;
            this.dataGridTableStyle165.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle165.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn329,
            this.dataGridTextBoxColumn330});
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn329.Format = "";
            this.dataGridTextBoxColumn329.FormatInfo = null;
            this.dataGridTextBoxColumn329.HeaderText = "Druh";
            this.dataGridTextBoxColumn329.MappingName = "Druh";
            this.dataGridTextBoxColumn329.NullText = "";
            this.dataGridTextBoxColumn329.Width = 48;
            this.dataGridTextBoxColumn330.Format = "";
            this.dataGridTextBoxColumn330.FormatInfo = null;
            this.dataGridTextBoxColumn330.HeaderText = "Označení";
            this.dataGridTextBoxColumn330.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn330.NullText = "";
            this.dataGridTextBoxColumn330.Width = 145;
            this.dataGridTableStyle155.AllowSorting = false;
            this.dataGridTableStyle155.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle155.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn309,
            this.dataGridTextBoxColumn310});
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn309.Format = "";
            this.dataGridTextBoxColumn309.FormatInfo = null;
            this.dataGridTextBoxColumn309.HeaderText = "Druh";
            this.dataGridTextBoxColumn309.MappingName = "Druh";
            this.dataGridTextBoxColumn309.NullText = "";
            this.dataGridTextBoxColumn309.Width = 48;
            this.dataGridTextBoxColumn310.Format = "";
            this.dataGridTextBoxColumn310.FormatInfo = null;
            this.dataGridTextBoxColumn310.HeaderText = "Označení";
            this.dataGridTextBoxColumn310.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn310.NullText = "";
            this.dataGridTextBoxColumn310.Width = 145;
            this.dataGridTableStyle145.AllowSorting = false;
            this.dataGridTableStyle145.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle145.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn289,
            this.dataGridTextBoxColumn290});
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn289.Format = "";
            this.dataGridTextBoxColumn289.FormatInfo = null;
            this.dataGridTextBoxColumn289.HeaderText = "Druh";
            this.dataGridTextBoxColumn289.MappingName = "Druh";
            this.dataGridTextBoxColumn289.NullText = "";
            this.dataGridTextBoxColumn289.Width = 48;
            this.dataGridTextBoxColumn290.Format = "";
            this.dataGridTextBoxColumn290.FormatInfo = null;
            this.dataGridTextBoxColumn290.HeaderText = "Označení";
            this.dataGridTextBoxColumn290.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn290.NullText = "";
            this.dataGridTextBoxColumn290.Width = 145;
            this.dataGridTableStyle135.AllowSorting = false;
            this.dataGridTableStyle135.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle135.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn269,
            this.dataGridTextBoxColumn270});
            this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn269.Format = "";
            this.dataGridTextBoxColumn269.FormatInfo = null;
            this.dataGridTextBoxColumn269.HeaderText = "Druh";
            this.dataGridTextBoxColumn269.MappingName = "Druh";
            this.dataGridTextBoxColumn269.NullText = "";
            this.dataGridTextBoxColumn269.Width = 48;
            this.dataGridTextBoxColumn270.Format = "";
            this.dataGridTextBoxColumn270.FormatInfo = null;
            this.dataGridTextBoxColumn270.HeaderText = "Označení";
            this.dataGridTextBoxColumn270.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn270.NullText = "";
            this.dataGridTextBoxColumn270.Width = 145;
            this.dataGridTableStyle125.AllowSorting = false;
            this.dataGridTableStyle125.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle125.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn249,
            this.dataGridTextBoxColumn250});
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn249.Format = "";
            this.dataGridTextBoxColumn249.FormatInfo = null;
            this.dataGridTextBoxColumn249.HeaderText = "Druh";
            this.dataGridTextBoxColumn249.MappingName = "Druh";
            this.dataGridTextBoxColumn249.NullText = "";
            this.dataGridTextBoxColumn249.Width = 48;
            this.dataGridTextBoxColumn250.Format = "";
            this.dataGridTextBoxColumn250.FormatInfo = null;
            this.dataGridTextBoxColumn250.HeaderText = "Označení";
            this.dataGridTextBoxColumn250.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn250.NullText = "";
            this.dataGridTextBoxColumn250.Width = 145;
            this.dataGridTableStyle115.AllowSorting = false;
            this.dataGridTableStyle115.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle115.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn229,
            this.dataGridTextBoxColumn230});
            this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn229.Format = "";
            this.dataGridTextBoxColumn229.FormatInfo = null;
            this.dataGridTextBoxColumn229.HeaderText = "Druh";
            this.dataGridTextBoxColumn229.MappingName = "Druh";
            this.dataGridTextBoxColumn229.NullText = "";
            this.dataGridTextBoxColumn229.Width = 48;
            this.dataGridTextBoxColumn230.Format = "";
            this.dataGridTextBoxColumn230.FormatInfo = null;
            this.dataGridTextBoxColumn230.HeaderText = "Označení";
            this.dataGridTextBoxColumn230.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn230.NullText = "";
            this.dataGridTextBoxColumn230.Width = 145;
            this.dataGridTableStyle105.AllowSorting = false;
            this.dataGridTableStyle105.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle105.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn209,
            this.dataGridTextBoxColumn210});
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn209.Format = "";
            this.dataGridTextBoxColumn209.FormatInfo = null;
            this.dataGridTextBoxColumn209.HeaderText = "Druh";
            this.dataGridTextBoxColumn209.MappingName = "Druh";
            this.dataGridTextBoxColumn209.NullText = "";
            this.dataGridTextBoxColumn209.Width = 48;
            this.dataGridTextBoxColumn210.Format = "";
            this.dataGridTextBoxColumn210.FormatInfo = null;
            this.dataGridTextBoxColumn210.HeaderText = "Označení";
            this.dataGridTextBoxColumn210.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn210.NullText = "";
            this.dataGridTextBoxColumn210.Width = 145;
            this.dataGridTableStyle95.AllowSorting = false;
            this.dataGridTableStyle95.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle95.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn189,
            this.dataGridTextBoxColumn190});
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn189.Format = "";
            this.dataGridTextBoxColumn189.FormatInfo = null;
            this.dataGridTextBoxColumn189.HeaderText = "Druh";
            this.dataGridTextBoxColumn189.MappingName = "Druh";
            this.dataGridTextBoxColumn189.NullText = "";
            this.dataGridTextBoxColumn189.Width = 48;
            this.dataGridTextBoxColumn190.Format = "";
            this.dataGridTextBoxColumn190.FormatInfo = null;
            this.dataGridTextBoxColumn190.HeaderText = "Označení";
            this.dataGridTextBoxColumn190.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn190.NullText = "";
            this.dataGridTextBoxColumn190.Width = 145;
            this.dataGridTableStyle85.AllowSorting = false;
            this.dataGridTableStyle85.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle85.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn169,
            this.dataGridTextBoxColumn170});
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn169.Format = "";
            this.dataGridTextBoxColumn169.FormatInfo = null;
            this.dataGridTextBoxColumn169.HeaderText = "Druh";
            this.dataGridTextBoxColumn169.MappingName = "Druh";
            this.dataGridTextBoxColumn169.NullText = "";
            this.dataGridTextBoxColumn169.Width = 48;
            this.dataGridTextBoxColumn170.Format = "";
            this.dataGridTextBoxColumn170.FormatInfo = null;
            this.dataGridTextBoxColumn170.HeaderText = "Označení";
            this.dataGridTextBoxColumn170.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn170.NullText = "";
            this.dataGridTextBoxColumn170.Width = 145;
            this.dataGridTableStyle75.AllowSorting = false;
            this.dataGridTableStyle75.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle75.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn149,
            this.dataGridTextBoxColumn150});
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn149.Format = "";
            this.dataGridTextBoxColumn149.FormatInfo = null;
            this.dataGridTextBoxColumn149.HeaderText = "Druh";
            this.dataGridTextBoxColumn149.MappingName = "Druh";
            this.dataGridTextBoxColumn149.NullText = "";
            this.dataGridTextBoxColumn149.Width = 48;
            this.dataGridTextBoxColumn150.Format = "";
            this.dataGridTextBoxColumn150.FormatInfo = null;
            this.dataGridTextBoxColumn150.HeaderText = "Označení";
            this.dataGridTextBoxColumn150.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn150.NullText = "";
            this.dataGridTextBoxColumn150.Width = 145;
            this.dataGridTableStyle65.AllowSorting = false;
            this.dataGridTableStyle65.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle65.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn129,
            this.dataGridTextBoxColumn130});
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn129.Format = "";
            this.dataGridTextBoxColumn129.FormatInfo = null;
            this.dataGridTextBoxColumn129.HeaderText = "Druh";
            this.dataGridTextBoxColumn129.MappingName = "Druh";
            this.dataGridTextBoxColumn129.NullText = "";
            this.dataGridTextBoxColumn129.Width = 48;
            this.dataGridTextBoxColumn130.Format = "";
            this.dataGridTextBoxColumn130.FormatInfo = null;
            this.dataGridTextBoxColumn130.HeaderText = "Označení";
            this.dataGridTextBoxColumn130.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn130.NullText = "";
            this.dataGridTextBoxColumn130.Width = 145;
            this.dataGridTableStyle55.AllowSorting = false;
            this.dataGridTableStyle55.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle55.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn109,
            this.dataGridTextBoxColumn110});
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn109.Format = "";
            this.dataGridTextBoxColumn109.FormatInfo = null;
            this.dataGridTextBoxColumn109.HeaderText = "Druh";
            this.dataGridTextBoxColumn109.MappingName = "Druh";
            this.dataGridTextBoxColumn109.NullText = "";
            this.dataGridTextBoxColumn109.Width = 48;
            this.dataGridTextBoxColumn110.Format = "";
            this.dataGridTextBoxColumn110.FormatInfo = null;
            this.dataGridTextBoxColumn110.HeaderText = "Označení";
            this.dataGridTextBoxColumn110.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn110.NullText = "";
            this.dataGridTextBoxColumn110.Width = 145;
            this.dataGridTableStyle45.AllowSorting = false;
            this.dataGridTableStyle45.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle45.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn89,
            this.dataGridTextBoxColumn90});
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn89.Format = "";
            this.dataGridTextBoxColumn89.FormatInfo = null;
            this.dataGridTextBoxColumn89.HeaderText = "Druh";
            this.dataGridTextBoxColumn89.MappingName = "Druh";
            this.dataGridTextBoxColumn89.NullText = "";
            this.dataGridTextBoxColumn89.Width = 48;
            this.dataGridTextBoxColumn90.Format = "";
            this.dataGridTextBoxColumn90.FormatInfo = null;
            this.dataGridTextBoxColumn90.HeaderText = "Označení";
            this.dataGridTextBoxColumn90.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn90.NullText = "";
            this.dataGridTextBoxColumn90.Width = 145;
            this.dataGridTableStyle35.AllowSorting = false;
            this.dataGridTableStyle35.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle35.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn69,
            this.dataGridTextBoxColumn70});
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn69.Format = "";
            this.dataGridTextBoxColumn69.FormatInfo = null;
            this.dataGridTextBoxColumn69.HeaderText = "Druh";
            this.dataGridTextBoxColumn69.MappingName = "Druh";
            this.dataGridTextBoxColumn69.NullText = "";
            this.dataGridTextBoxColumn69.Width = 48;
            this.dataGridTextBoxColumn70.Format = "";
            this.dataGridTextBoxColumn70.FormatInfo = null;
            this.dataGridTextBoxColumn70.HeaderText = "Označení";
            this.dataGridTextBoxColumn70.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn70.NullText = "";
            this.dataGridTextBoxColumn70.Width = 145;
            this.dataGridTableStyle25.AllowSorting = false;
            this.dataGridTableStyle25.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle25.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn49,
            this.dataGridTextBoxColumn50});
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn49.Format = "";
            this.dataGridTextBoxColumn49.FormatInfo = null;
            this.dataGridTextBoxColumn49.HeaderText = "Druh";
            this.dataGridTextBoxColumn49.MappingName = "Druh";
            this.dataGridTextBoxColumn49.NullText = "";
            this.dataGridTextBoxColumn49.Width = 48;
            this.dataGridTextBoxColumn50.Format = "";
            this.dataGridTextBoxColumn50.FormatInfo = null;
            this.dataGridTextBoxColumn50.HeaderText = "Označení";
            this.dataGridTextBoxColumn50.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn50.NullText = "";
            this.dataGridTextBoxColumn50.Width = 145;
            this.dataGridTableStyle15.AllowSorting = false;
            this.dataGridTableStyle15.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle15.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn29,
            this.dataGridTextBoxColumn30});
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTextBoxColumn29.Format = "";
            this.dataGridTextBoxColumn29.FormatInfo = null;
            this.dataGridTextBoxColumn29.HeaderText = "Druh";
            this.dataGridTextBoxColumn29.MappingName = "Druh";
            this.dataGridTextBoxColumn29.NullText = "";
            this.dataGridTextBoxColumn29.Width = 48;
            this.dataGridTextBoxColumn30.Format = "";
            this.dataGridTextBoxColumn30.FormatInfo = null;
            this.dataGridTextBoxColumn30.HeaderText = "Označení";
            this.dataGridTextBoxColumn30.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn30.NullText = "";
            this.dataGridTextBoxColumn30.Width = 145;
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Druh";
            this.dataGridTextBoxColumn9.MappingName = "Druh";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 48;
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Označení";
            this.dataGridTextBoxColumn10.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn10.NullText = "";
            this.dataGridTextBoxColumn10.Width = 145;
            this.dataGridTableStyle6.AllowSorting = false;
            this.dataGridTableStyle6.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle6.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn11,
            this.dataGridTextBoxColumn12});
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridZvlastniZaznamy.AllowSorting = false;
            this.gridZvlastniZaznamy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridZvlastniZaznamy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridZvlastniZaznamy.CaptionText = "Zvláštní záznamy";
            this.gridZvlastniZaznamy.DataMember = "";
            this.gridZvlastniZaznamy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridZvlastniZaznamy.Location = new System.Drawing.Point(472, 380);
            this.gridZvlastniZaznamy.Name = "gridZvlastniZaznamy";
            this.gridZvlastniZaznamy.ReadOnly = true;
            this.gridZvlastniZaznamy.RowHeaderWidth = 18;
            this.gridZvlastniZaznamy.Size = new System.Drawing.Size(232, 82);
            this.gridZvlastniZaznamy.TabIndex = 33;
            // The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
            // added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
            // 
            // dataGridTableStyle581
            // 
            this.dataGridTableStyle581.AllowSorting = false;
            this.dataGridTableStyle581.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle581.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1161,
            this.dataGridTextBoxColumn1162});
            this.dataGridTableStyle581.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1161
            // 
            this.dataGridTextBoxColumn1161.Format = "";
            this.dataGridTextBoxColumn1161.FormatInfo = null;
            this.dataGridTextBoxColumn1161.HeaderText = "Id";
            this.dataGridTextBoxColumn1161.MappingName = "Id";
            this.dataGridTextBoxColumn1161.NullText = "";
            this.dataGridTextBoxColumn1161.Width = 33;
            // 
            // dataGridTextBoxColumn1162
            // 
            this.dataGridTextBoxColumn1162.Format = "";
            this.dataGridTextBoxColumn1162.FormatInfo = null;
            this.dataGridTextBoxColumn1162.HeaderText = "Text";
            this.dataGridTextBoxColumn1162.MappingName = "Text";
            this.dataGridTextBoxColumn1162.NullText = "";
            this.dataGridTextBoxColumn1162.Width = 160;
            // 
            // dataGridTableStyle572
            // 
            this.dataGridTableStyle572.AllowSorting = false;
            this.dataGridTableStyle572.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle572.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1143,
            this.dataGridTextBoxColumn1144});
            this.dataGridTableStyle572.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1143
            // 
            this.dataGridTextBoxColumn1143.Format = "";
            this.dataGridTextBoxColumn1143.FormatInfo = null;
            this.dataGridTextBoxColumn1143.HeaderText = "Id";
            this.dataGridTextBoxColumn1143.MappingName = "Id";
            this.dataGridTextBoxColumn1143.NullText = "";
            this.dataGridTextBoxColumn1143.Width = 33;
            // 
            // dataGridTextBoxColumn1144
            // 
            this.dataGridTextBoxColumn1144.Format = "";
            this.dataGridTextBoxColumn1144.FormatInfo = null;
            this.dataGridTextBoxColumn1144.HeaderText = "Text";
            this.dataGridTextBoxColumn1144.MappingName = "Text";
            this.dataGridTextBoxColumn1144.NullText = "";
            this.dataGridTextBoxColumn1144.Width = 160;
            // 
            // dataGridTableStyle563
            // 
            this.dataGridTableStyle563.AllowSorting = false;
            this.dataGridTableStyle563.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle563.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1125,
            this.dataGridTextBoxColumn1126});
            this.dataGridTableStyle563.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1125
            // 
            this.dataGridTextBoxColumn1125.Format = "";
            this.dataGridTextBoxColumn1125.FormatInfo = null;
            this.dataGridTextBoxColumn1125.HeaderText = "Id";
            this.dataGridTextBoxColumn1125.MappingName = "Id";
            this.dataGridTextBoxColumn1125.NullText = "";
            this.dataGridTextBoxColumn1125.Width = 33;
            // 
            // dataGridTextBoxColumn1126
            // 
            this.dataGridTextBoxColumn1126.Format = "";
            this.dataGridTextBoxColumn1126.FormatInfo = null;
            this.dataGridTextBoxColumn1126.HeaderText = "Text";
            this.dataGridTextBoxColumn1126.MappingName = "Text";
            this.dataGridTextBoxColumn1126.NullText = "";
            this.dataGridTextBoxColumn1126.Width = 160;
            // 
            // dataGridTableStyle554
            // 
            this.dataGridTableStyle554.AllowSorting = false;
            this.dataGridTableStyle554.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle554.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1107,
            this.dataGridTextBoxColumn1108});
            this.dataGridTableStyle554.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1107
            // 
            this.dataGridTextBoxColumn1107.Format = "";
            this.dataGridTextBoxColumn1107.FormatInfo = null;
            this.dataGridTextBoxColumn1107.HeaderText = "Id";
            this.dataGridTextBoxColumn1107.MappingName = "Id";
            this.dataGridTextBoxColumn1107.NullText = "";
            this.dataGridTextBoxColumn1107.Width = 33;
            // 
            // dataGridTextBoxColumn1108
            // 
            this.dataGridTextBoxColumn1108.Format = "";
            this.dataGridTextBoxColumn1108.FormatInfo = null;
            this.dataGridTextBoxColumn1108.HeaderText = "Text";
            this.dataGridTextBoxColumn1108.MappingName = "Text";
            this.dataGridTextBoxColumn1108.NullText = "";
            this.dataGridTextBoxColumn1108.Width = 160;
            // 
            // dataGridTableStyle545
            // 
            this.dataGridTableStyle545.AllowSorting = false;
            this.dataGridTableStyle545.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle545.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1089,
            this.dataGridTextBoxColumn1090});
            this.dataGridTableStyle545.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1089
            // 
            this.dataGridTextBoxColumn1089.Format = "";
            this.dataGridTextBoxColumn1089.FormatInfo = null;
            this.dataGridTextBoxColumn1089.HeaderText = "Id";
            this.dataGridTextBoxColumn1089.MappingName = "Id";
            this.dataGridTextBoxColumn1089.NullText = "";
            this.dataGridTextBoxColumn1089.Width = 33;
            // 
            // dataGridTextBoxColumn1090
            // 
            this.dataGridTextBoxColumn1090.Format = "";
            this.dataGridTextBoxColumn1090.FormatInfo = null;
            this.dataGridTextBoxColumn1090.HeaderText = "Text";
            this.dataGridTextBoxColumn1090.MappingName = "Text";
            this.dataGridTextBoxColumn1090.NullText = "";
            this.dataGridTextBoxColumn1090.Width = 160;
            // 
            // dataGridTableStyle536
            // 
            this.dataGridTableStyle536.AllowSorting = false;
            this.dataGridTableStyle536.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle536.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1071,
            this.dataGridTextBoxColumn1072});
            this.dataGridTableStyle536.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1071
            // 
            this.dataGridTextBoxColumn1071.Format = "";
            this.dataGridTextBoxColumn1071.FormatInfo = null;
            this.dataGridTextBoxColumn1071.HeaderText = "Id";
            this.dataGridTextBoxColumn1071.MappingName = "Id";
            this.dataGridTextBoxColumn1071.NullText = "";
            this.dataGridTextBoxColumn1071.Width = 33;
            // 
            // dataGridTextBoxColumn1072
            // 
            this.dataGridTextBoxColumn1072.Format = "";
            this.dataGridTextBoxColumn1072.FormatInfo = null;
            this.dataGridTextBoxColumn1072.HeaderText = "Text";
            this.dataGridTextBoxColumn1072.MappingName = "Text";
            this.dataGridTextBoxColumn1072.NullText = "";
            this.dataGridTextBoxColumn1072.Width = 160;
            // 
            // dataGridTableStyle527
            // 
            this.dataGridTableStyle527.AllowSorting = false;
            this.dataGridTableStyle527.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle527.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1053,
            this.dataGridTextBoxColumn1054});
            this.dataGridTableStyle527.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1053
            // 
            this.dataGridTextBoxColumn1053.Format = "";
            this.dataGridTextBoxColumn1053.FormatInfo = null;
            this.dataGridTextBoxColumn1053.HeaderText = "Id";
            this.dataGridTextBoxColumn1053.MappingName = "Id";
            this.dataGridTextBoxColumn1053.NullText = "";
            this.dataGridTextBoxColumn1053.Width = 33;
            // 
            // dataGridTextBoxColumn1054
            // 
            this.dataGridTextBoxColumn1054.Format = "";
            this.dataGridTextBoxColumn1054.FormatInfo = null;
            this.dataGridTextBoxColumn1054.HeaderText = "Text";
            this.dataGridTextBoxColumn1054.MappingName = "Text";
            this.dataGridTextBoxColumn1054.NullText = "";
            this.dataGridTextBoxColumn1054.Width = 160;
            // 
            // dataGridTableStyle491
            // 
            this.dataGridTableStyle491.AllowSorting = false;
            this.dataGridTableStyle491.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle491.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn981,
            this.dataGridTextBoxColumn982});
            this.dataGridTableStyle491.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn981
            // 
            this.dataGridTextBoxColumn981.Format = "";
            this.dataGridTextBoxColumn981.FormatInfo = null;
            this.dataGridTextBoxColumn981.HeaderText = "Id";
            this.dataGridTextBoxColumn981.MappingName = "Id";
            this.dataGridTextBoxColumn981.NullText = "";
            this.dataGridTextBoxColumn981.Width = 33;
            // 
            // dataGridTextBoxColumn982
            // 
            this.dataGridTextBoxColumn982.Format = "";
            this.dataGridTextBoxColumn982.FormatInfo = null;
            this.dataGridTextBoxColumn982.HeaderText = "Text";
            this.dataGridTextBoxColumn982.MappingName = "Text";
            this.dataGridTextBoxColumn982.NullText = "";
            this.dataGridTextBoxColumn982.Width = 160;
            // 
            // dataGridTableStyle401
            // 
            this.dataGridTableStyle401.AllowSorting = false;
            this.dataGridTableStyle401.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle401.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn801,
            this.dataGridTextBoxColumn802});
            this.dataGridTableStyle401.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn801
            // 
            this.dataGridTextBoxColumn801.Format = "";
            this.dataGridTextBoxColumn801.FormatInfo = null;
            this.dataGridTextBoxColumn801.HeaderText = "Id";
            this.dataGridTextBoxColumn801.MappingName = "Id";
            this.dataGridTextBoxColumn801.NullText = "";
            this.dataGridTextBoxColumn801.Width = 33;
            // 
            // dataGridTextBoxColumn802
            // 
            this.dataGridTextBoxColumn802.Format = "";
            this.dataGridTextBoxColumn802.FormatInfo = null;
            this.dataGridTextBoxColumn802.HeaderText = "Text";
            this.dataGridTextBoxColumn802.MappingName = "Text";
            this.dataGridTextBoxColumn802.NullText = "";
            this.dataGridTextBoxColumn802.Width = 160;
            // 
            // dataGridTableStyle311
            // 
            this.dataGridTableStyle311.AllowSorting = false;
            this.dataGridTableStyle311.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle311.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn621,
            this.dataGridTextBoxColumn622});
            this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn621
            // 
            this.dataGridTextBoxColumn621.Format = "";
            this.dataGridTextBoxColumn621.FormatInfo = null;
            this.dataGridTextBoxColumn621.HeaderText = "Id";
            this.dataGridTextBoxColumn621.MappingName = "Id";
            this.dataGridTextBoxColumn621.NullText = "";
            this.dataGridTextBoxColumn621.Width = 33;
            // 
            // dataGridTextBoxColumn622
            // 
            this.dataGridTextBoxColumn622.Format = "";
            this.dataGridTextBoxColumn622.FormatInfo = null;
            this.dataGridTextBoxColumn622.HeaderText = "Text";
            this.dataGridTextBoxColumn622.MappingName = "Text";
            this.dataGridTextBoxColumn622.NullText = "";
            this.dataGridTextBoxColumn622.Width = 160;
            // 
            // dataGridTableStyle221
            // 
            this.dataGridTableStyle221.AllowSorting = false;
            this.dataGridTableStyle221.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle221.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn441,
            this.dataGridTextBoxColumn442});
            this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn441
            // 
            this.dataGridTextBoxColumn441.Format = "";
            this.dataGridTextBoxColumn441.FormatInfo = null;
            this.dataGridTextBoxColumn441.HeaderText = "Id";
            this.dataGridTextBoxColumn441.MappingName = "Id";
            this.dataGridTextBoxColumn441.NullText = "";
            this.dataGridTextBoxColumn441.Width = 33;
            // 
            // dataGridTextBoxColumn442
            // 
            this.dataGridTextBoxColumn442.Format = "";
            this.dataGridTextBoxColumn442.FormatInfo = null;
            this.dataGridTextBoxColumn442.HeaderText = "Text";
            this.dataGridTextBoxColumn442.MappingName = "Text";
            this.dataGridTextBoxColumn442.NullText = "";
            this.dataGridTextBoxColumn442.Width = 160;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.AllowSorting = false;
            this.dataGridTableStyle131.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle131.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn261,
            this.dataGridTextBoxColumn262});
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn261
            // 
            this.dataGridTextBoxColumn261.Format = "";
            this.dataGridTextBoxColumn261.FormatInfo = null;
            this.dataGridTextBoxColumn261.HeaderText = "Id";
            this.dataGridTextBoxColumn261.MappingName = "Id";
            this.dataGridTextBoxColumn261.NullText = "";
            this.dataGridTextBoxColumn261.Width = 33;
            // 
            // dataGridTextBoxColumn262
            // 
            this.dataGridTextBoxColumn262.Format = "";
            this.dataGridTextBoxColumn262.FormatInfo = null;
            this.dataGridTextBoxColumn262.HeaderText = "Text";
            this.dataGridTextBoxColumn262.MappingName = "Text";
            this.dataGridTextBoxColumn262.NullText = "";
            this.dataGridTextBoxColumn262.Width = 160;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.AllowSorting = false;
            this.dataGridTableStyle41.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle41.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn81,
            this.dataGridTextBoxColumn82});
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn81
            // 
            this.dataGridTextBoxColumn81.Format = "";
            this.dataGridTextBoxColumn81.FormatInfo = null;
            this.dataGridTextBoxColumn81.HeaderText = "Id";
            this.dataGridTextBoxColumn81.MappingName = "Id";
            this.dataGridTextBoxColumn81.NullText = "";
            this.dataGridTextBoxColumn81.Width = 33;
            // 
            // dataGridTextBoxColumn82
            // 
            this.dataGridTextBoxColumn82.Format = "";
            this.dataGridTextBoxColumn82.FormatInfo = null;
            this.dataGridTextBoxColumn82.HeaderText = "Text";
            this.dataGridTextBoxColumn82.MappingName = "Text";
            this.dataGridTextBoxColumn82.NullText = "";
            this.dataGridTextBoxColumn82.Width = 160;
            // 
            // dataGridTableStyle516
            // 
            this.dataGridTableStyle516.AllowSorting = false;
            this.dataGridTableStyle516.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle516.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1031,
            this.dataGridTextBoxColumn1032});
            this.dataGridTableStyle516.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1031
            // 
            this.dataGridTextBoxColumn1031.Format = "";
            this.dataGridTextBoxColumn1031.FormatInfo = null;
            this.dataGridTextBoxColumn1031.HeaderText = "Id";
            this.dataGridTextBoxColumn1031.MappingName = "Id";
            this.dataGridTextBoxColumn1031.NullText = "";
            this.dataGridTextBoxColumn1031.Width = 33;
            // 
            // dataGridTextBoxColumn1032
            // 
            this.dataGridTextBoxColumn1032.Format = "";
            this.dataGridTextBoxColumn1032.FormatInfo = null;
            this.dataGridTextBoxColumn1032.HeaderText = "Text";
            this.dataGridTextBoxColumn1032.MappingName = "Text";
            this.dataGridTextBoxColumn1032.NullText = "";
            this.dataGridTextBoxColumn1032.Width = 160;
            // 
            // dataGridTableStyle506
            // 
            this.dataGridTableStyle506.AllowSorting = false;
            this.dataGridTableStyle506.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle506.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1011,
            this.dataGridTextBoxColumn1012});
            this.dataGridTableStyle506.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1011
            // 
            this.dataGridTextBoxColumn1011.Format = "";
            this.dataGridTextBoxColumn1011.FormatInfo = null;
            this.dataGridTextBoxColumn1011.HeaderText = "Id";
            this.dataGridTextBoxColumn1011.MappingName = "Id";
            this.dataGridTextBoxColumn1011.NullText = "";
            this.dataGridTextBoxColumn1011.Width = 33;
            // 
            // dataGridTextBoxColumn1012
            // 
            this.dataGridTextBoxColumn1012.Format = "";
            this.dataGridTextBoxColumn1012.FormatInfo = null;
            this.dataGridTextBoxColumn1012.HeaderText = "Text";
            this.dataGridTextBoxColumn1012.MappingName = "Text";
            this.dataGridTextBoxColumn1012.NullText = "";
            this.dataGridTextBoxColumn1012.Width = 160;
            // 
            // dataGridTableStyle496
            // 
            this.dataGridTableStyle496.AllowSorting = false;
            this.dataGridTableStyle496.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle496.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn991,
            this.dataGridTextBoxColumn992});
            this.dataGridTableStyle496.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn991
            // 
            this.dataGridTextBoxColumn991.Format = "";
            this.dataGridTextBoxColumn991.FormatInfo = null;
            this.dataGridTextBoxColumn991.HeaderText = "Id";
            this.dataGridTextBoxColumn991.MappingName = "Id";
            this.dataGridTextBoxColumn991.NullText = "";
            this.dataGridTextBoxColumn991.Width = 33;
            // 
            // dataGridTextBoxColumn992
            // 
            this.dataGridTextBoxColumn992.Format = "";
            this.dataGridTextBoxColumn992.FormatInfo = null;
            this.dataGridTextBoxColumn992.HeaderText = "Text";
            this.dataGridTextBoxColumn992.MappingName = "Text";
            this.dataGridTextBoxColumn992.NullText = "";
            this.dataGridTextBoxColumn992.Width = 160;
            // 
            // dataGridTableStyle486
            // 
            this.dataGridTableStyle486.AllowSorting = false;
            this.dataGridTableStyle486.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle486.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn971,
            this.dataGridTextBoxColumn972});
            this.dataGridTableStyle486.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn971
            // 
            this.dataGridTextBoxColumn971.Format = "";
            this.dataGridTextBoxColumn971.FormatInfo = null;
            this.dataGridTextBoxColumn971.HeaderText = "Id";
            this.dataGridTextBoxColumn971.MappingName = "Id";
            this.dataGridTextBoxColumn971.NullText = "";
            this.dataGridTextBoxColumn971.Width = 33;
            // 
            // dataGridTextBoxColumn972
            // 
            this.dataGridTextBoxColumn972.Format = "";
            this.dataGridTextBoxColumn972.FormatInfo = null;
            this.dataGridTextBoxColumn972.HeaderText = "Text";
            this.dataGridTextBoxColumn972.MappingName = "Text";
            this.dataGridTextBoxColumn972.NullText = "";
            this.dataGridTextBoxColumn972.Width = 160;
            // 
            // dataGridTableStyle476
            // 
            this.dataGridTableStyle476.AllowSorting = false;
            this.dataGridTableStyle476.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle476.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn951,
            this.dataGridTextBoxColumn952});
            this.dataGridTableStyle476.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn951
            // 
            this.dataGridTextBoxColumn951.Format = "";
            this.dataGridTextBoxColumn951.FormatInfo = null;
            this.dataGridTextBoxColumn951.HeaderText = "Id";
            this.dataGridTextBoxColumn951.MappingName = "Id";
            this.dataGridTextBoxColumn951.NullText = "";
            this.dataGridTextBoxColumn951.Width = 33;
            // 
            // dataGridTextBoxColumn952
            // 
            this.dataGridTextBoxColumn952.Format = "";
            this.dataGridTextBoxColumn952.FormatInfo = null;
            this.dataGridTextBoxColumn952.HeaderText = "Text";
            this.dataGridTextBoxColumn952.MappingName = "Text";
            this.dataGridTextBoxColumn952.NullText = "";
            this.dataGridTextBoxColumn952.Width = 160;
            // 
            // dataGridTableStyle466
            // 
            this.dataGridTableStyle466.AllowSorting = false;
            this.dataGridTableStyle466.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle466.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn931,
            this.dataGridTextBoxColumn932});
            this.dataGridTableStyle466.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn931
            // 
            this.dataGridTextBoxColumn931.Format = "";
            this.dataGridTextBoxColumn931.FormatInfo = null;
            this.dataGridTextBoxColumn931.HeaderText = "Id";
            this.dataGridTextBoxColumn931.MappingName = "Id";
            this.dataGridTextBoxColumn931.NullText = "";
            this.dataGridTextBoxColumn931.Width = 33;
            // 
            // dataGridTextBoxColumn932
            // 
            this.dataGridTextBoxColumn932.Format = "";
            this.dataGridTextBoxColumn932.FormatInfo = null;
            this.dataGridTextBoxColumn932.HeaderText = "Text";
            this.dataGridTextBoxColumn932.MappingName = "Text";
            this.dataGridTextBoxColumn932.NullText = "";
            this.dataGridTextBoxColumn932.Width = 160;
            // 
            // dataGridTableStyle456
            // 
            this.dataGridTableStyle456.AllowSorting = false;
            this.dataGridTableStyle456.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle456.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn911,
            this.dataGridTextBoxColumn912});
            this.dataGridTableStyle456.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn911
            // 
            this.dataGridTextBoxColumn911.Format = "";
            this.dataGridTextBoxColumn911.FormatInfo = null;
            this.dataGridTextBoxColumn911.HeaderText = "Id";
            this.dataGridTextBoxColumn911.MappingName = "Id";
            this.dataGridTextBoxColumn911.NullText = "";
            this.dataGridTextBoxColumn911.Width = 33;
            // 
            // dataGridTextBoxColumn912
            // 
            this.dataGridTextBoxColumn912.Format = "";
            this.dataGridTextBoxColumn912.FormatInfo = null;
            this.dataGridTextBoxColumn912.HeaderText = "Text";
            this.dataGridTextBoxColumn912.MappingName = "Text";
            this.dataGridTextBoxColumn912.NullText = "";
            this.dataGridTextBoxColumn912.Width = 160;
            // 
            // dataGridTableStyle446
            // 
            this.dataGridTableStyle446.AllowSorting = false;
            this.dataGridTableStyle446.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle446.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn891,
            this.dataGridTextBoxColumn892});
            this.dataGridTableStyle446.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn891
            // 
            this.dataGridTextBoxColumn891.Format = "";
            this.dataGridTextBoxColumn891.FormatInfo = null;
            this.dataGridTextBoxColumn891.HeaderText = "Id";
            this.dataGridTextBoxColumn891.MappingName = "Id";
            this.dataGridTextBoxColumn891.NullText = "";
            this.dataGridTextBoxColumn891.Width = 33;
            // 
            // dataGridTextBoxColumn892
            // 
            this.dataGridTextBoxColumn892.Format = "";
            this.dataGridTextBoxColumn892.FormatInfo = null;
            this.dataGridTextBoxColumn892.HeaderText = "Text";
            this.dataGridTextBoxColumn892.MappingName = "Text";
            this.dataGridTextBoxColumn892.NullText = "";
            this.dataGridTextBoxColumn892.Width = 160;
            // 
            // dataGridTableStyle436
            // 
            this.dataGridTableStyle436.AllowSorting = false;
            this.dataGridTableStyle436.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle436.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn871,
            this.dataGridTextBoxColumn872});
            this.dataGridTableStyle436.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn871
            // 
            this.dataGridTextBoxColumn871.Format = "";
            this.dataGridTextBoxColumn871.FormatInfo = null;
            this.dataGridTextBoxColumn871.HeaderText = "Id";
            this.dataGridTextBoxColumn871.MappingName = "Id";
            this.dataGridTextBoxColumn871.NullText = "";
            this.dataGridTextBoxColumn871.Width = 33;
            // 
            // dataGridTextBoxColumn872
            // 
            this.dataGridTextBoxColumn872.Format = "";
            this.dataGridTextBoxColumn872.FormatInfo = null;
            this.dataGridTextBoxColumn872.HeaderText = "Text";
            this.dataGridTextBoxColumn872.MappingName = "Text";
            this.dataGridTextBoxColumn872.NullText = "";
            this.dataGridTextBoxColumn872.Width = 160;
            // 
            // dataGridTableStyle426
            // 
            this.dataGridTableStyle426.AllowSorting = false;
            this.dataGridTableStyle426.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle426.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn851,
            this.dataGridTextBoxColumn852});
            this.dataGridTableStyle426.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn851
            // 
            this.dataGridTextBoxColumn851.Format = "";
            this.dataGridTextBoxColumn851.FormatInfo = null;
            this.dataGridTextBoxColumn851.HeaderText = "Id";
            this.dataGridTextBoxColumn851.MappingName = "Id";
            this.dataGridTextBoxColumn851.NullText = "";
            this.dataGridTextBoxColumn851.Width = 33;
            // 
            // dataGridTextBoxColumn852
            // 
            this.dataGridTextBoxColumn852.Format = "";
            this.dataGridTextBoxColumn852.FormatInfo = null;
            this.dataGridTextBoxColumn852.HeaderText = "Text";
            this.dataGridTextBoxColumn852.MappingName = "Text";
            this.dataGridTextBoxColumn852.NullText = "";
            this.dataGridTextBoxColumn852.Width = 160;
            // 
            // dataGridTableStyle416
            // 
            this.dataGridTableStyle416.AllowSorting = false;
            this.dataGridTableStyle416.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle416.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn831,
            this.dataGridTextBoxColumn832});
            this.dataGridTableStyle416.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn831
            // 
            this.dataGridTextBoxColumn831.Format = "";
            this.dataGridTextBoxColumn831.FormatInfo = null;
            this.dataGridTextBoxColumn831.HeaderText = "Id";
            this.dataGridTextBoxColumn831.MappingName = "Id";
            this.dataGridTextBoxColumn831.NullText = "";
            this.dataGridTextBoxColumn831.Width = 33;
            // 
            // dataGridTextBoxColumn832
            // 
            this.dataGridTextBoxColumn832.Format = "";
            this.dataGridTextBoxColumn832.FormatInfo = null;
            this.dataGridTextBoxColumn832.HeaderText = "Text";
            this.dataGridTextBoxColumn832.MappingName = "Text";
            this.dataGridTextBoxColumn832.NullText = "";
            this.dataGridTextBoxColumn832.Width = 160;
            // 
            // dataGridTableStyle406
            // 
            this.dataGridTableStyle406.AllowSorting = false;
            this.dataGridTableStyle406.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle406.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn811,
            this.dataGridTextBoxColumn812});
            this.dataGridTableStyle406.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn811
            // 
            this.dataGridTextBoxColumn811.Format = "";
            this.dataGridTextBoxColumn811.FormatInfo = null;
            this.dataGridTextBoxColumn811.HeaderText = "Id";
            this.dataGridTextBoxColumn811.MappingName = "Id";
            this.dataGridTextBoxColumn811.NullText = "";
            this.dataGridTextBoxColumn811.Width = 33;
            // 
            // dataGridTextBoxColumn812
            // 
            this.dataGridTextBoxColumn812.Format = "";
            this.dataGridTextBoxColumn812.FormatInfo = null;
            this.dataGridTextBoxColumn812.HeaderText = "Text";
            this.dataGridTextBoxColumn812.MappingName = "Text";
            this.dataGridTextBoxColumn812.NullText = "";
            this.dataGridTextBoxColumn812.Width = 160;
            // 
            // dataGridTableStyle396
            // 
            this.dataGridTableStyle396.AllowSorting = false;
            this.dataGridTableStyle396.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle396.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn791,
            this.dataGridTextBoxColumn792});
            this.dataGridTableStyle396.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn791
            // 
            this.dataGridTextBoxColumn791.Format = "";
            this.dataGridTextBoxColumn791.FormatInfo = null;
            this.dataGridTextBoxColumn791.HeaderText = "Id";
            this.dataGridTextBoxColumn791.MappingName = "Id";
            this.dataGridTextBoxColumn791.NullText = "";
            this.dataGridTextBoxColumn791.Width = 33;
            // 
            // dataGridTextBoxColumn792
            // 
            this.dataGridTextBoxColumn792.Format = "";
            this.dataGridTextBoxColumn792.FormatInfo = null;
            this.dataGridTextBoxColumn792.HeaderText = "Text";
            this.dataGridTextBoxColumn792.MappingName = "Text";
            this.dataGridTextBoxColumn792.NullText = "";
            this.dataGridTextBoxColumn792.Width = 160;
            // 
            // dataGridTableStyle386
            // 
            this.dataGridTableStyle386.AllowSorting = false;
            this.dataGridTableStyle386.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle386.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn771,
            this.dataGridTextBoxColumn772});
            this.dataGridTableStyle386.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn771
            // 
            this.dataGridTextBoxColumn771.Format = "";
            this.dataGridTextBoxColumn771.FormatInfo = null;
            this.dataGridTextBoxColumn771.HeaderText = "Id";
            this.dataGridTextBoxColumn771.MappingName = "Id";
            this.dataGridTextBoxColumn771.NullText = "";
            this.dataGridTextBoxColumn771.Width = 33;
            // 
            // dataGridTextBoxColumn772
            // 
            this.dataGridTextBoxColumn772.Format = "";
            this.dataGridTextBoxColumn772.FormatInfo = null;
            this.dataGridTextBoxColumn772.HeaderText = "Text";
            this.dataGridTextBoxColumn772.MappingName = "Text";
            this.dataGridTextBoxColumn772.NullText = "";
            this.dataGridTextBoxColumn772.Width = 160;
            // 
            // dataGridTableStyle376
            // 
            this.dataGridTableStyle376.AllowSorting = false;
            this.dataGridTableStyle376.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle376.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn751,
            this.dataGridTextBoxColumn752});
            this.dataGridTableStyle376.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn751
            // 
            this.dataGridTextBoxColumn751.Format = "";
            this.dataGridTextBoxColumn751.FormatInfo = null;
            this.dataGridTextBoxColumn751.HeaderText = "Id";
            this.dataGridTextBoxColumn751.MappingName = "Id";
            this.dataGridTextBoxColumn751.NullText = "";
            this.dataGridTextBoxColumn751.Width = 33;
            // 
            // dataGridTextBoxColumn752
            // 
            this.dataGridTextBoxColumn752.Format = "";
            this.dataGridTextBoxColumn752.FormatInfo = null;
            this.dataGridTextBoxColumn752.HeaderText = "Text";
            this.dataGridTextBoxColumn752.MappingName = "Text";
            this.dataGridTextBoxColumn752.NullText = "";
            this.dataGridTextBoxColumn752.Width = 160;
            // 
            // dataGridTableStyle366
            // 
            this.dataGridTableStyle366.AllowSorting = false;
            this.dataGridTableStyle366.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle366.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn731,
            this.dataGridTextBoxColumn732});
            this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn731
            // 
            this.dataGridTextBoxColumn731.Format = "";
            this.dataGridTextBoxColumn731.FormatInfo = null;
            this.dataGridTextBoxColumn731.HeaderText = "Id";
            this.dataGridTextBoxColumn731.MappingName = "Id";
            this.dataGridTextBoxColumn731.NullText = "";
            this.dataGridTextBoxColumn731.Width = 33;
            // 
            // dataGridTextBoxColumn732
            // 
            this.dataGridTextBoxColumn732.Format = "";
            this.dataGridTextBoxColumn732.FormatInfo = null;
            this.dataGridTextBoxColumn732.HeaderText = "Text";
            this.dataGridTextBoxColumn732.MappingName = "Text";
            this.dataGridTextBoxColumn732.NullText = "";
            this.dataGridTextBoxColumn732.Width = 160;
            // 
            // dataGridTableStyle356
            // 
            this.dataGridTableStyle356.AllowSorting = false;
            this.dataGridTableStyle356.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle356.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn711,
            this.dataGridTextBoxColumn712});
            this.dataGridTableStyle356.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn711
            // 
            this.dataGridTextBoxColumn711.Format = "";
            this.dataGridTextBoxColumn711.FormatInfo = null;
            this.dataGridTextBoxColumn711.HeaderText = "Id";
            this.dataGridTextBoxColumn711.MappingName = "Id";
            this.dataGridTextBoxColumn711.NullText = "";
            this.dataGridTextBoxColumn711.Width = 33;
            // 
            // dataGridTextBoxColumn712
            // 
            this.dataGridTextBoxColumn712.Format = "";
            this.dataGridTextBoxColumn712.FormatInfo = null;
            this.dataGridTextBoxColumn712.HeaderText = "Text";
            this.dataGridTextBoxColumn712.MappingName = "Text";
            this.dataGridTextBoxColumn712.NullText = "";
            this.dataGridTextBoxColumn712.Width = 160;
            // 
            // dataGridTableStyle346
            // 
            this.dataGridTableStyle346.AllowSorting = false;
            this.dataGridTableStyle346.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle346.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn691,
            this.dataGridTextBoxColumn692});
            this.dataGridTableStyle346.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn691
            // 
            this.dataGridTextBoxColumn691.Format = "";
            this.dataGridTextBoxColumn691.FormatInfo = null;
            this.dataGridTextBoxColumn691.HeaderText = "Id";
            this.dataGridTextBoxColumn691.MappingName = "Id";
            this.dataGridTextBoxColumn691.NullText = "";
            this.dataGridTextBoxColumn691.Width = 33;
            // 
            // dataGridTextBoxColumn692
            // 
            this.dataGridTextBoxColumn692.Format = "";
            this.dataGridTextBoxColumn692.FormatInfo = null;
            this.dataGridTextBoxColumn692.HeaderText = "Text";
            this.dataGridTextBoxColumn692.MappingName = "Text";
            this.dataGridTextBoxColumn692.NullText = "";
            this.dataGridTextBoxColumn692.Width = 160;
            // 
            // dataGridTableStyle336
            // 
            this.dataGridTableStyle336.AllowSorting = false;
            this.dataGridTableStyle336.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle336.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn671,
            this.dataGridTextBoxColumn672});
            this.dataGridTableStyle336.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn671
            // 
            this.dataGridTextBoxColumn671.Format = "";
            this.dataGridTextBoxColumn671.FormatInfo = null;
            this.dataGridTextBoxColumn671.HeaderText = "Id";
            this.dataGridTextBoxColumn671.MappingName = "Id";
            this.dataGridTextBoxColumn671.NullText = "";
            this.dataGridTextBoxColumn671.Width = 33;
            // 
            // dataGridTextBoxColumn672
            // 
            this.dataGridTextBoxColumn672.Format = "";
            this.dataGridTextBoxColumn672.FormatInfo = null;
            this.dataGridTextBoxColumn672.HeaderText = "Text";
            this.dataGridTextBoxColumn672.MappingName = "Text";
            this.dataGridTextBoxColumn672.NullText = "";
            this.dataGridTextBoxColumn672.Width = 160;
            // 
            // dataGridTableStyle326
            // 
            this.dataGridTableStyle326.AllowSorting = false;
            this.dataGridTableStyle326.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle326.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn651,
            this.dataGridTextBoxColumn652});
            this.dataGridTableStyle326.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn651
            // 
            this.dataGridTextBoxColumn651.Format = "";
            this.dataGridTextBoxColumn651.FormatInfo = null;
            this.dataGridTextBoxColumn651.HeaderText = "Id";
            this.dataGridTextBoxColumn651.MappingName = "Id";
            this.dataGridTextBoxColumn651.NullText = "";
            this.dataGridTextBoxColumn651.Width = 33;
            // 
            // dataGridTextBoxColumn652
            // 
            this.dataGridTextBoxColumn652.Format = "";
            this.dataGridTextBoxColumn652.FormatInfo = null;
            this.dataGridTextBoxColumn652.HeaderText = "Text";
            this.dataGridTextBoxColumn652.MappingName = "Text";
            this.dataGridTextBoxColumn652.NullText = "";
            this.dataGridTextBoxColumn652.Width = 160;
            // 
            // dataGridTableStyle316
            // 
            this.dataGridTableStyle316.AllowSorting = false;
            this.dataGridTableStyle316.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle316.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn631,
            this.dataGridTextBoxColumn632});
            this.dataGridTableStyle316.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn631
            // 
            this.dataGridTextBoxColumn631.Format = "";
            this.dataGridTextBoxColumn631.FormatInfo = null;
            this.dataGridTextBoxColumn631.HeaderText = "Id";
            this.dataGridTextBoxColumn631.MappingName = "Id";
            this.dataGridTextBoxColumn631.NullText = "";
            this.dataGridTextBoxColumn631.Width = 33;
            // 
            // dataGridTextBoxColumn632
            // 
            this.dataGridTextBoxColumn632.Format = "";
            this.dataGridTextBoxColumn632.FormatInfo = null;
            this.dataGridTextBoxColumn632.HeaderText = "Text";
            this.dataGridTextBoxColumn632.MappingName = "Text";
            this.dataGridTextBoxColumn632.NullText = "";
            this.dataGridTextBoxColumn632.Width = 160;
            // 
            // dataGridTableStyle306
            // 
            this.dataGridTableStyle306.AllowSorting = false;
            this.dataGridTableStyle306.DataGrid = this.gridZvlastniZaznamy;
            this.dataGridTableStyle306.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn611,
            this.dataGridTextBoxColumn612});
            this.dataGridTableStyle306.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn611
            // 
            this.dataGridTextBoxColumn611.Format = "";
            this.dataGridTextBoxColumn611.FormatInfo = null;
            this.dataGridTextBoxColumn611.HeaderText = "Id";
            this.dataGridTextBoxColumn611.MappingName = "Id";
            this.dataGridTextBoxColumn611.NullText = "";
            this.dataGridTextBoxColumn611.Width = 33;
        }

    }
}
