using System;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	public partial class TcpPrijateForm : ZallaDor.CommonForms.PostLineBaseForm
	{
    /// <summary>
    /// Configures the seal and incident grids; gridEV rows are read-only and unsortable.
    /// </summary>
    private void InitializeComponentPart5()
    {
      this.dataGridTableStyle150.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn212});
      this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn212.Format = "";
      this.dataGridTextBoxColumn212.FormatInfo = null;
      this.dataGridTextBoxColumn212.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn212.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn212.NullText = "";
      this.dataGridTextBoxColumn212.Width = 164;
      this.dataGridTableStyle145.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle145.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn205});
      this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn205.Format = "";
      this.dataGridTextBoxColumn205.FormatInfo = null;
      this.dataGridTextBoxColumn205.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn205.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn205.NullText = "";
      this.dataGridTextBoxColumn205.Width = 164;
      this.dataGridTableStyle140.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle140.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn198});
      this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn198.Format = "";
      this.dataGridTextBoxColumn198.FormatInfo = null;
      this.dataGridTextBoxColumn198.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn198.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn198.NullText = "";
      this.dataGridTextBoxColumn198.Width = 164;
      this.dataGridTableStyle135.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle135.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn191});
      this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn191.Format = "";
      this.dataGridTextBoxColumn191.FormatInfo = null;
      this.dataGridTextBoxColumn191.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn191.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn191.NullText = "";
      this.dataGridTextBoxColumn191.Width = 164;
      this.dataGridTableStyle130.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle130.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn184});
      this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn184.Format = "";
      this.dataGridTextBoxColumn184.FormatInfo = null;
      this.dataGridTextBoxColumn184.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn184.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn184.NullText = "";
      this.dataGridTextBoxColumn184.Width = 164;
      this.dataGridTableStyle125.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle125.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn177});
      this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn177.Format = "";
      this.dataGridTextBoxColumn177.FormatInfo = null;
      this.dataGridTextBoxColumn177.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn177.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn177.NullText = "";
      this.dataGridTextBoxColumn177.Width = 164;
      this.dataGridTableStyle120.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle120.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn170});
      this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn170.Format = "";
      this.dataGridTextBoxColumn170.FormatInfo = null;
      this.dataGridTextBoxColumn170.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn170.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn170.NullText = "";
      this.dataGridTextBoxColumn170.Width = 164;
      this.dataGridTableStyle115.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle115.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn163});
      this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn163.Format = "";
      this.dataGridTextBoxColumn163.FormatInfo = null;
      this.dataGridTextBoxColumn163.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn163.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn163.NullText = "";
      this.dataGridTextBoxColumn163.Width = 164;
      this.dataGridTableStyle110.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle110.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn156});
      this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn156.Format = "";
      this.dataGridTextBoxColumn156.FormatInfo = null;
      this.dataGridTextBoxColumn156.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn156.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn156.NullText = "";
      this.dataGridTextBoxColumn156.Width = 164;
      this.dataGridTableStyle105.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle105.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn149});
      this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn149.Format = "";
      this.dataGridTextBoxColumn149.FormatInfo = null;
      this.dataGridTextBoxColumn149.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn149.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn149.NullText = "";
      this.dataGridTextBoxColumn149.Width = 164;
      this.dataGridTableStyle100.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle100.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn142});
      this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn142.Format = "";
      this.dataGridTextBoxColumn142.FormatInfo = null;
      this.dataGridTextBoxColumn142.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn142.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn142.NullText = "";
      this.dataGridTextBoxColumn142.Width = 164;
      this.dataGridTableStyle95.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle95.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn135});
      this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn135.Format = "";
      this.dataGridTextBoxColumn135.FormatInfo = null;
      this.dataGridTextBoxColumn135.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn135.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn135.NullText = "";
      this.dataGridTextBoxColumn135.Width = 164;
      this.dataGridTableStyle90.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle90.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn128});
      this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn128.Format = "";
      this.dataGridTextBoxColumn128.FormatInfo = null;
      this.dataGridTextBoxColumn128.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn128.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn128.NullText = "";
      this.dataGridTextBoxColumn128.Width = 164;
      this.dataGridTableStyle85.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle85.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn121});
      this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn121.Format = "";
      this.dataGridTextBoxColumn121.FormatInfo = null;
      this.dataGridTextBoxColumn121.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn121.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn121.NullText = "";
      this.dataGridTextBoxColumn121.Width = 164;
      this.dataGridTableStyle80.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle80.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn114});
      this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn114.Format = "";
      this.dataGridTextBoxColumn114.FormatInfo = null;
      this.dataGridTextBoxColumn114.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn114.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn114.NullText = "";
      this.dataGridTextBoxColumn114.Width = 164;
      this.dataGridTableStyle75.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle75.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn107});
      this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn107.Format = "";
      this.dataGridTextBoxColumn107.FormatInfo = null;
      this.dataGridTextBoxColumn107.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn107.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn107.NullText = "";
      this.dataGridTextBoxColumn107.Width = 164;
      this.dataGridTableStyle70.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle70.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn100});
      this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn100.Format = "";
      this.dataGridTextBoxColumn100.FormatInfo = null;
      this.dataGridTextBoxColumn100.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn100.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn100.NullText = "";
      this.dataGridTextBoxColumn100.Width = 164;
      this.dataGridTableStyle65.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle65.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn93});
      this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn93.Format = "";
      this.dataGridTextBoxColumn93.FormatInfo = null;
      this.dataGridTextBoxColumn93.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn93.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn93.NullText = "";
      this.dataGridTextBoxColumn93.Width = 164;
      this.dataGridTableStyle60.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle60.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn86});
      this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn86.Format = "";
      this.dataGridTextBoxColumn86.FormatInfo = null;
      this.dataGridTextBoxColumn86.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn86.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn86.NullText = "";
      this.dataGridTextBoxColumn86.Width = 164;
      this.dataGridTableStyle55.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle55.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn79});
      this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn79.Format = "";
      this.dataGridTextBoxColumn79.FormatInfo = null;
      this.dataGridTextBoxColumn79.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn79.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn79.NullText = "";
      this.dataGridTextBoxColumn79.Width = 164;
      this.dataGridTableStyle50.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle50.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn72});
      this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn72.Format = "";
      this.dataGridTextBoxColumn72.FormatInfo = null;
      this.dataGridTextBoxColumn72.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn72.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn72.NullText = "";
      this.dataGridTextBoxColumn72.Width = 164;
      this.dataGridTableStyle45.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle45.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn65});
      this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn65.Format = "";
      this.dataGridTextBoxColumn65.FormatInfo = null;
      this.dataGridTextBoxColumn65.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn65.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn65.NullText = "";
      this.dataGridTextBoxColumn65.Width = 164;
      this.dataGridTableStyle40.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle40.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn58});
      this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn58.Format = "";
      this.dataGridTextBoxColumn58.FormatInfo = null;
      this.dataGridTextBoxColumn58.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn58.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn58.NullText = "";
      this.dataGridTextBoxColumn58.Width = 164;
      this.dataGridTableStyle35.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle35.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn51});
      this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn51.Format = "";
      this.dataGridTextBoxColumn51.FormatInfo = null;
      this.dataGridTextBoxColumn51.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn51.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn51.NullText = "";
      this.dataGridTextBoxColumn51.Width = 164;
      this.dataGridTableStyle30.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle30.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn44});
      this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn44.Format = "";
      this.dataGridTextBoxColumn44.FormatInfo = null;
      this.dataGridTextBoxColumn44.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn44.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn44.NullText = "";
      this.dataGridTextBoxColumn44.Width = 164;
      this.dataGridTableStyle25.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle25.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn37});
      this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn37.Format = "";
      this.dataGridTextBoxColumn37.FormatInfo = null;
      this.dataGridTextBoxColumn37.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn37.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn37.NullText = "";
      this.dataGridTextBoxColumn37.Width = 164;
      this.dataGridTableStyle20.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle20.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn30});
      this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn30.Format = "";
      this.dataGridTextBoxColumn30.FormatInfo = null;
      this.dataGridTextBoxColumn30.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn30.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn30.NullText = "";
      this.dataGridTextBoxColumn30.Width = 164;
      this.dataGridTableStyle14.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle14.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn20});
      this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn20.Format = "";
      this.dataGridTextBoxColumn20.FormatInfo = null;
      this.dataGridTextBoxColumn20.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn20.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn20.NullText = "";
      this.dataGridTextBoxColumn20.Width = 164;
      this.dataGridTableStyle9.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle9.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn13});
      this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn13.Format = "";
      this.dataGridTextBoxColumn13.FormatInfo = null;
      this.dataGridTextBoxColumn13.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn13.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn13.NullText = "";
      this.dataGridTextBoxColumn13.Width = 164;
      this.dataGridTableStyle4.DataGrid = this.gridEVSIID;
      this.dataGridTableStyle4.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn6});
      this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn6.Format = "";
      this.dataGridTextBoxColumn6.FormatInfo = null;
      this.dataGridTextBoxColumn6.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn6.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn6.NullText = "";
      this.dataGridTextBoxColumn6.Width = 164;
      // 
      // btnEVSIIDUpravit
      // 
      this.btnEVSIIDUpravit.Location = new System.Drawing.Point(275, 99);
      this.btnEVSIIDUpravit.Name = "btnEVSIIDUpravit";
      this.btnEVSIIDUpravit.Size = new System.Drawing.Size(72, 25);
      this.btnEVSIIDUpravit.TabIndex = 3;
      this.btnEVSIIDUpravit.Text = "Upravit";
      this.btnEVSIIDUpravit.Click += new System.EventHandler(this.btnEVSIIDUpravit_Click);
      // 
      // btnEVSIIDPridat
      // 
      this.btnEVSIIDPridat.Location = new System.Drawing.Point(275, 30);
      this.btnEVSIIDPridat.Name = "btnEVSIIDPridat";
      this.btnEVSIIDPridat.Size = new System.Drawing.Size(72, 25);
      this.btnEVSIIDPridat.TabIndex = 1;
      this.btnEVSIIDPridat.Text = "+";
      this.btnEVSIIDPridat.Click += new System.EventHandler(this.btnEVSIIDPridat_Click);
      // 
      // btnEVSIIDOdebrat
      // 
      this.btnEVSIIDOdebrat.Location = new System.Drawing.Point(275, 65);
      this.btnEVSIIDOdebrat.Name = "btnEVSIIDOdebrat";
      this.btnEVSIIDOdebrat.Size = new System.Drawing.Size(72, 24);
      this.btnEVSIIDOdebrat.TabIndex = 2;
      this.btnEVSIIDOdebrat.Text = "-";
      this.btnEVSIIDOdebrat.Click += new System.EventHandler(this.btnEVSIIDOdebrat_Click);
      // 
      // chkEV04
      // 
      this.chkEV04.Enabled = false;
      this.chkEV04.Location = new System.Drawing.Point(152, 78);
      this.chkEV04.Name = "chkEV04";
      this.chkEV04.Properties.Caption = "Údaje již zadané do systému [TDDF]";
      this.chkEV04.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkEV04.Size = new System.Drawing.Size(248, 19);
      this.chkEV04.TabIndex = 7;
      this.chkEV04.CheckedChanged += new System.EventHandler(this.chkEV04_CheckedChanged);
      // 
      // lblEV01
      // 
      this.lblEV01.Location = new System.Drawing.Point(152, 12);
      this.lblEV01.Name = "lblEV01";
      this.lblEV01.Size = new System.Drawing.Size(108, 13);
      this.lblEV01.TabIndex = 35;
      this.lblEV01.Text = "Místo události [TDD56]";
      // 
      // txtEV01
      // 
      this.txtEV01.Enabled = false;
      this.txtEV01.Location = new System.Drawing.Point(272, 9);
      this.txtEV01.Name = "txtEV01";
      this.txtEV01.Properties.MaxLength = 35;
      this.txtEV01.Size = new System.Drawing.Size(128, 20);
      this.txtEV01.TabIndex = 4;
      // 
      // lblEV03
      // 
      this.lblEV03.Location = new System.Drawing.Point(152, 46);
      this.lblEV03.Name = "lblEV03";
      this.lblEV03.Size = new System.Drawing.Size(109, 13);
      this.lblEV03.TabIndex = 38;
      this.lblEV03.Text = "Země události [TDD56]";
      // 
      // grpEV
      // 
      this.grpEV.Controls.Add(this.gridEV);
      this.grpEV.Controls.Add(this.btnEVPridat);
      this.grpEV.Controls.Add(this.btnEVOdebrat);
      this.grpEV.Location = new System.Drawing.Point(8, 9);
      this.grpEV.Name = "grpEV";
      this.grpEV.Size = new System.Drawing.Size(127, 293);
      this.grpEV.TabIndex = 0;
      this.grpEV.Text = "  Události (max. 9)";
      // 
      // gridEV
      // 
      this.gridEV.AllowSorting = false;
      this.gridEV.BackgroundColor = System.Drawing.SystemColors.Window;
      this.gridEV.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridEV.CaptionText = "Události";
      this.gridEV.DataMember = "";
      this.gridEV.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.gridEV.Location = new System.Drawing.Point(8, 28);
      this.gridEV.Name = "gridEV";
      this.gridEV.ReadOnly = true;
      this.gridEV.RowHeaderWidth = 18;
      this.gridEV.Size = new System.Drawing.Size(110, 224);
      this.gridEV.TabIndex = 1;
      // The grid's own unnamed style (EVGrid) is the one that shows its rows; the unnamed copies the designer
      // left are not added: Mono counts a second empty MappingName as a duplicate.
      this.gridEV.CurrentRowChanged += new NctsGrid.RowChangedEventHandler(this.gridEV_CurrentRowChanged);
      this.gridEV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEV_KeyDown);
      // 
      // dataGridTableStyle161
      // 
      this.dataGridTableStyle161.AllowSorting = false;
      this.dataGridTableStyle161.DataGrid = this.gridEV;
      this.dataGridTableStyle161.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn227});
      this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn227.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn227.Format = "";
      this.dataGridTextBoxColumn227.FormatInfo = null;
      this.dataGridTextBoxColumn227.HeaderText = "Událost";
      this.dataGridTextBoxColumn227.MappingName = "EV";
      this.dataGridTextBoxColumn227.NullText = "";
      this.dataGridTextBoxColumn227.Width = 65;
      // 
      // dataGridTableStyle156
      // 
      this.dataGridTableStyle156.AllowSorting = false;
      this.dataGridTableStyle156.DataGrid = this.gridEV;
      this.dataGridTableStyle156.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn220});
      this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn220.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn220.Format = "";
      this.dataGridTextBoxColumn220.FormatInfo = null;
      this.dataGridTextBoxColumn220.HeaderText = "Událost";
      this.dataGridTextBoxColumn220.MappingName = "EV";
      this.dataGridTextBoxColumn220.NullText = "";
      this.dataGridTextBoxColumn220.Width = 65;
      // 
      // dataGridTableStyle151
      // 
      this.dataGridTableStyle151.AllowSorting = false;
      this.dataGridTableStyle151.DataGrid = this.gridEV;
      this.dataGridTableStyle151.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn213});
      this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn213.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn213.Format = "";
      this.dataGridTextBoxColumn213.FormatInfo = null;
      this.dataGridTextBoxColumn213.HeaderText = "Událost";
      this.dataGridTextBoxColumn213.MappingName = "EV";
      this.dataGridTextBoxColumn213.NullText = "";
      this.dataGridTextBoxColumn213.Width = 65;
      // 
      // dataGridTableStyle146
      // 
      this.dataGridTableStyle146.AllowSorting = false;
      this.dataGridTableStyle146.DataGrid = this.gridEV;
      this.dataGridTableStyle146.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn206});
      this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn206.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn206.Format = "";
      this.dataGridTextBoxColumn206.FormatInfo = null;
      this.dataGridTextBoxColumn206.HeaderText = "Událost";
      this.dataGridTextBoxColumn206.MappingName = "EV";
      this.dataGridTextBoxColumn206.NullText = "";
      this.dataGridTextBoxColumn206.Width = 65;
      // 
      // dataGridTableStyle141
      // 
      this.dataGridTableStyle141.AllowSorting = false;
      this.dataGridTableStyle141.DataGrid = this.gridEV;
      this.dataGridTableStyle141.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn199});
      this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn199.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn199.Format = "";
      this.dataGridTextBoxColumn199.FormatInfo = null;
      this.dataGridTextBoxColumn199.HeaderText = "Událost";
      this.dataGridTextBoxColumn199.MappingName = "EV";
      this.dataGridTextBoxColumn199.NullText = "";
      this.dataGridTextBoxColumn199.Width = 65;
      // 
      // dataGridTableStyle136
      // 
      this.dataGridTableStyle136.AllowSorting = false;
      this.dataGridTableStyle136.DataGrid = this.gridEV;
      this.dataGridTableStyle136.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn192});
      this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn192.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn192.Format = "";
      this.dataGridTextBoxColumn192.FormatInfo = null;
      this.dataGridTextBoxColumn192.HeaderText = "Událost";
      this.dataGridTextBoxColumn192.MappingName = "EV";
      this.dataGridTextBoxColumn192.NullText = "";
      this.dataGridTextBoxColumn192.Width = 65;
      // 
      // dataGridTableStyle131
      // 
      this.dataGridTableStyle131.AllowSorting = false;
      this.dataGridTableStyle131.DataGrid = this.gridEV;
      this.dataGridTableStyle131.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn185});
      this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn185.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn185.Format = "";
      this.dataGridTextBoxColumn185.FormatInfo = null;
      this.dataGridTextBoxColumn185.HeaderText = "Událost";
      this.dataGridTextBoxColumn185.MappingName = "EV";
      this.dataGridTextBoxColumn185.NullText = "";
      this.dataGridTextBoxColumn185.Width = 65;
      // 
      // dataGridTableStyle126
      // 
      this.dataGridTableStyle126.AllowSorting = false;
      this.dataGridTableStyle126.DataGrid = this.gridEV;
      this.dataGridTableStyle126.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn178});
      this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn178.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn178.Format = "";
      this.dataGridTextBoxColumn178.FormatInfo = null;
      this.dataGridTextBoxColumn178.HeaderText = "Událost";
      this.dataGridTextBoxColumn178.MappingName = "EV";
      this.dataGridTextBoxColumn178.NullText = "";
      this.dataGridTextBoxColumn178.Width = 65;
      // 
      // dataGridTableStyle121
      // 
      this.dataGridTableStyle121.AllowSorting = false;
      this.dataGridTableStyle121.DataGrid = this.gridEV;
      this.dataGridTableStyle121.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn171});
      this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn171.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn171.Format = "";
      this.dataGridTextBoxColumn171.FormatInfo = null;
      this.dataGridTextBoxColumn171.HeaderText = "Událost";
      this.dataGridTextBoxColumn171.MappingName = "EV";
      this.dataGridTextBoxColumn171.NullText = "";
      this.dataGridTextBoxColumn171.Width = 65;
      // 
      // dataGridTableStyle116
      // 
      this.dataGridTableStyle116.AllowSorting = false;
      this.dataGridTableStyle116.DataGrid = this.gridEV;
      this.dataGridTableStyle116.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn164});
      this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn164.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn164.Format = "";
      this.dataGridTextBoxColumn164.FormatInfo = null;
      this.dataGridTextBoxColumn164.HeaderText = "Událost";
      this.dataGridTextBoxColumn164.MappingName = "EV";
      this.dataGridTextBoxColumn164.NullText = "";
      this.dataGridTextBoxColumn164.Width = 65;
      // 
      // dataGridTableStyle111
      // 
      this.dataGridTableStyle111.AllowSorting = false;
      this.dataGridTableStyle111.DataGrid = this.gridEV;
      this.dataGridTableStyle111.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn157});
      this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn157.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn157.Format = "";
      this.dataGridTextBoxColumn157.FormatInfo = null;
      this.dataGridTextBoxColumn157.HeaderText = "Událost";
      this.dataGridTextBoxColumn157.MappingName = "EV";
      this.dataGridTextBoxColumn157.NullText = "";
      this.dataGridTextBoxColumn157.Width = 65;
      // 
      // dataGridTableStyle106
      // 
      this.dataGridTableStyle106.AllowSorting = false;
      this.dataGridTableStyle106.DataGrid = this.gridEV;
      this.dataGridTableStyle106.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn150});
      this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn150.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn150.Format = "";
      this.dataGridTextBoxColumn150.FormatInfo = null;
      this.dataGridTextBoxColumn150.HeaderText = "Událost";
      this.dataGridTextBoxColumn150.MappingName = "EV";
      this.dataGridTextBoxColumn150.NullText = "";
      this.dataGridTextBoxColumn150.Width = 65;
      // 
      // dataGridTableStyle101
      // 
      this.dataGridTableStyle101.AllowSorting = false;
      this.dataGridTableStyle101.DataGrid = this.gridEV;
      this.dataGridTableStyle101.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn143});
      this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn143.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn143.Format = "";
      this.dataGridTextBoxColumn143.FormatInfo = null;
      this.dataGridTextBoxColumn143.HeaderText = "Událost";
      this.dataGridTextBoxColumn143.MappingName = "EV";
      this.dataGridTextBoxColumn143.NullText = "";
      this.dataGridTextBoxColumn143.Width = 65;
      // 
      // dataGridTableStyle96
      // 
      this.dataGridTableStyle96.AllowSorting = false;
      this.dataGridTableStyle96.DataGrid = this.gridEV;
      this.dataGridTableStyle96.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn136});
      this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn136.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn136.Format = "";
      this.dataGridTextBoxColumn136.FormatInfo = null;
      this.dataGridTextBoxColumn136.HeaderText = "Událost";
      this.dataGridTextBoxColumn136.MappingName = "EV";
      this.dataGridTextBoxColumn136.NullText = "";
      this.dataGridTextBoxColumn136.Width = 65;
      // 
      // dataGridTableStyle91
      // 
      this.dataGridTableStyle91.AllowSorting = false;
      this.dataGridTableStyle91.DataGrid = this.gridEV;
      this.dataGridTableStyle91.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn129});
      this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn129.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn129.Format = "";
      this.dataGridTextBoxColumn129.FormatInfo = null;
      this.dataGridTextBoxColumn129.HeaderText = "Událost";
      this.dataGridTextBoxColumn129.MappingName = "EV";
      this.dataGridTextBoxColumn129.NullText = "";
      this.dataGridTextBoxColumn129.Width = 65;
      // 
      // dataGridTableStyle86
      // 
      this.dataGridTableStyle86.AllowSorting = false;
      this.dataGridTableStyle86.DataGrid = this.gridEV;
      this.dataGridTableStyle86.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn122});
      this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn122.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn122.Format = "";
      this.dataGridTextBoxColumn122.FormatInfo = null;
      this.dataGridTextBoxColumn122.HeaderText = "Událost";
      this.dataGridTextBoxColumn122.MappingName = "EV";
      this.dataGridTextBoxColumn122.NullText = "";
      this.dataGridTextBoxColumn122.Width = 65;
      // 
      // dataGridTableStyle81
      // 
      this.dataGridTableStyle81.AllowSorting = false;
      this.dataGridTableStyle81.DataGrid = this.gridEV;
      this.dataGridTableStyle81.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn115});
      this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn115.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn115.Format = "";
      this.dataGridTextBoxColumn115.FormatInfo = null;
      this.dataGridTextBoxColumn115.HeaderText = "Událost";
      this.dataGridTextBoxColumn115.MappingName = "EV";
      this.dataGridTextBoxColumn115.NullText = "";
      this.dataGridTextBoxColumn115.Width = 65;
      // 
      // dataGridTableStyle76
      // 
      this.dataGridTableStyle76.AllowSorting = false;
      this.dataGridTableStyle76.DataGrid = this.gridEV;
      this.dataGridTableStyle76.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn108});
      this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn108.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn108.Format = "";
      this.dataGridTextBoxColumn108.FormatInfo = null;
      this.dataGridTextBoxColumn108.HeaderText = "Událost";
      this.dataGridTextBoxColumn108.MappingName = "EV";
      this.dataGridTextBoxColumn108.NullText = "";
      this.dataGridTextBoxColumn108.Width = 65;
      // 
      // dataGridTableStyle71
      // 
      this.dataGridTableStyle71.AllowSorting = false;
      this.dataGridTableStyle71.DataGrid = this.gridEV;
      this.dataGridTableStyle71.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn101});
      this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn101.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn101.Format = "";
      this.dataGridTextBoxColumn101.FormatInfo = null;
      this.dataGridTextBoxColumn101.HeaderText = "Událost";
      this.dataGridTextBoxColumn101.MappingName = "EV";
      this.dataGridTextBoxColumn101.NullText = "";
      this.dataGridTextBoxColumn101.Width = 65;
      // 
      // dataGridTableStyle66
      // 
      this.dataGridTableStyle66.AllowSorting = false;
      this.dataGridTableStyle66.DataGrid = this.gridEV;
      this.dataGridTableStyle66.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn94});
      this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn94.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn94.Format = "";
      this.dataGridTextBoxColumn94.FormatInfo = null;
      this.dataGridTextBoxColumn94.HeaderText = "Událost";
      this.dataGridTextBoxColumn94.MappingName = "EV";
      this.dataGridTextBoxColumn94.NullText = "";
      this.dataGridTextBoxColumn94.Width = 65;
      // 
      // dataGridTableStyle61
      // 
      this.dataGridTableStyle61.AllowSorting = false;
      this.dataGridTableStyle61.DataGrid = this.gridEV;
      this.dataGridTableStyle61.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn87});
      this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn87.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn87.Format = "";
      this.dataGridTextBoxColumn87.FormatInfo = null;
      this.dataGridTextBoxColumn87.HeaderText = "Událost";
      this.dataGridTextBoxColumn87.MappingName = "EV";
      this.dataGridTextBoxColumn87.NullText = "";
      this.dataGridTextBoxColumn87.Width = 65;
      // 
      // dataGridTableStyle56
      // 
      this.dataGridTableStyle56.AllowSorting = false;
      this.dataGridTableStyle56.DataGrid = this.gridEV;
      this.dataGridTableStyle56.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn80});
      this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn80.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn80.Format = "";
      this.dataGridTextBoxColumn80.FormatInfo = null;
      this.dataGridTextBoxColumn80.HeaderText = "Událost";
      this.dataGridTextBoxColumn80.MappingName = "EV";
      this.dataGridTextBoxColumn80.NullText = "";
      this.dataGridTextBoxColumn80.Width = 65;
      // 
      // dataGridTableStyle51
      // 
      this.dataGridTableStyle51.AllowSorting = false;
      this.dataGridTableStyle51.DataGrid = this.gridEV;
      this.dataGridTableStyle51.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn73});
      this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn73.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn73.Format = "";
      this.dataGridTextBoxColumn73.FormatInfo = null;
      this.dataGridTextBoxColumn73.HeaderText = "Událost";
      this.dataGridTextBoxColumn73.MappingName = "EV";
      this.dataGridTextBoxColumn73.NullText = "";
      this.dataGridTextBoxColumn73.Width = 65;
      // 
      // dataGridTableStyle46
      // 
      this.dataGridTableStyle46.AllowSorting = false;
      this.dataGridTableStyle46.DataGrid = this.gridEV;
      this.dataGridTableStyle46.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn66});
      this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn66.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn66.Format = "";
      this.dataGridTextBoxColumn66.FormatInfo = null;
      this.dataGridTextBoxColumn66.HeaderText = "Událost";
      this.dataGridTextBoxColumn66.MappingName = "EV";
      this.dataGridTextBoxColumn66.NullText = "";
      this.dataGridTextBoxColumn66.Width = 65;
      // 
      // dataGridTableStyle41
      // 
      this.dataGridTableStyle41.AllowSorting = false;
      this.dataGridTableStyle41.DataGrid = this.gridEV;
      this.dataGridTableStyle41.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn59});
      this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn59.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn59.Format = "";
      this.dataGridTextBoxColumn59.FormatInfo = null;
      this.dataGridTextBoxColumn59.HeaderText = "Událost";
      this.dataGridTextBoxColumn59.MappingName = "EV";
      this.dataGridTextBoxColumn59.NullText = "";
      this.dataGridTextBoxColumn59.Width = 65;
      // 
      // dataGridTableStyle36
      // 
      this.dataGridTableStyle36.AllowSorting = false;
      this.dataGridTableStyle36.DataGrid = this.gridEV;
      this.dataGridTableStyle36.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn52});
      this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn52.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn52.Format = "";
      this.dataGridTextBoxColumn52.FormatInfo = null;
      this.dataGridTextBoxColumn52.HeaderText = "Událost";
      this.dataGridTextBoxColumn52.MappingName = "EV";
      this.dataGridTextBoxColumn52.NullText = "";
      this.dataGridTextBoxColumn52.Width = 65;
      // 
      // dataGridTableStyle31
      // 
      this.dataGridTableStyle31.AllowSorting = false;
      this.dataGridTableStyle31.DataGrid = this.gridEV;
      this.dataGridTableStyle31.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn45});
      this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn45.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn45.Format = "";
      this.dataGridTextBoxColumn45.FormatInfo = null;
      this.dataGridTextBoxColumn45.HeaderText = "Událost";
      this.dataGridTextBoxColumn45.MappingName = "EV";
      this.dataGridTextBoxColumn45.NullText = "";
      this.dataGridTextBoxColumn45.Width = 65;
      // 
      // dataGridTableStyle26
      // 
      this.dataGridTableStyle26.AllowSorting = false;
      this.dataGridTableStyle26.DataGrid = this.gridEV;
      this.dataGridTableStyle26.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn38});
      this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn38.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.dataGridTextBoxColumn38.Format = "";
      this.dataGridTextBoxColumn38.FormatInfo = null;
      this.dataGridTextBoxColumn38.HeaderText = "Událost";
      this.dataGridTextBoxColumn38.MappingName = "EV";
      this.dataGridTextBoxColumn38.NullText = "";
      this.dataGridTextBoxColumn38.Width = 65;
      // 
      // dataGridTableStyle21
      // 
      this.dataGridTableStyle21.AllowSorting = false;
      this.dataGridTableStyle21.DataGrid = this.gridEV;
      this.dataGridTableStyle21.GridColumnStyles.AddRange(
        new System.Windows.Forms.DataGridColumnStyle[] {
                        this.dataGridTextBoxColumn31});
      this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn31.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
    }
	}
}
