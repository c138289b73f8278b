#pragma warning disable CS1591

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	partial class FormTcpVydane
	{
		private void InitializeComponentPart15()
		{
			this.dataGridTextBoxColumn360.Format = "";
			this.dataGridTextBoxColumn360.FormatInfo = null;
			this.dataGridTextBoxColumn360.HeaderText = "Název";
			this.dataGridTextBoxColumn360.MappingName = "POPIS";
			this.dataGridTextBoxColumn360.NullText = "";
			this.dataGridTextBoxColumn360.Width = 130;
			// 
			// dataGridTableStyle170
			// 
			this.dataGridTableStyle170.AllowSorting = false;
			this.dataGridTableStyle170.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle170.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn339, this.dataGridTextBoxColumn340 });
			this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn339
			// 
			this.dataGridTextBoxColumn339.Format = "";
			this.dataGridTextBoxColumn339.FormatInfo = null;
			this.dataGridTextBoxColumn339.HeaderText = "Kód";
			this.dataGridTextBoxColumn339.MappingName = "COT01";
			this.dataGridTextBoxColumn339.NullText = "";
			this.dataGridTextBoxColumn339.Width = 63;
			// 
			// dataGridTextBoxColumn340
			// 
			this.dataGridTextBoxColumn340.Format = "";
			this.dataGridTextBoxColumn340.FormatInfo = null;
			this.dataGridTextBoxColumn340.HeaderText = "Název";
			this.dataGridTextBoxColumn340.MappingName = "POPIS";
			this.dataGridTextBoxColumn340.NullText = "";
			this.dataGridTextBoxColumn340.Width = 130;
			// 
			// dataGridTableStyle160
			// 
			this.dataGridTableStyle160.AllowSorting = false;
			this.dataGridTableStyle160.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle160.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn319, this.dataGridTextBoxColumn320 });
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn319
			// 
			this.dataGridTextBoxColumn319.Format = "";
			this.dataGridTextBoxColumn319.FormatInfo = null;
			this.dataGridTextBoxColumn319.HeaderText = "Kód";
			this.dataGridTextBoxColumn319.MappingName = "COT01";
			this.dataGridTextBoxColumn319.NullText = "";
			this.dataGridTextBoxColumn319.Width = 63;
			// 
			// dataGridTextBoxColumn320
			// 
			this.dataGridTextBoxColumn320.Format = "";
			this.dataGridTextBoxColumn320.FormatInfo = null;
			this.dataGridTextBoxColumn320.HeaderText = "Název";
			this.dataGridTextBoxColumn320.MappingName = "POPIS";
			this.dataGridTextBoxColumn320.NullText = "";
			this.dataGridTextBoxColumn320.Width = 130;
			// 
			// dataGridTableStyle150
			// 
			this.dataGridTableStyle150.AllowSorting = false;
			this.dataGridTableStyle150.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle150.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn299, this.dataGridTextBoxColumn300 });
			this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn299
			// 
			this.dataGridTextBoxColumn299.Format = "";
			this.dataGridTextBoxColumn299.FormatInfo = null;
			this.dataGridTextBoxColumn299.HeaderText = "Kód";
			this.dataGridTextBoxColumn299.MappingName = "COT01";
			this.dataGridTextBoxColumn299.NullText = "";
			this.dataGridTextBoxColumn299.Width = 63;
			// 
			// dataGridTextBoxColumn300
			// 
			this.dataGridTextBoxColumn300.Format = "";
			this.dataGridTextBoxColumn300.FormatInfo = null;
			this.dataGridTextBoxColumn300.HeaderText = "Název";
			this.dataGridTextBoxColumn300.MappingName = "POPIS";
			this.dataGridTextBoxColumn300.NullText = "";
			this.dataGridTextBoxColumn300.Width = 130;
			// 
			// dataGridTableStyle140
			// 
			this.dataGridTableStyle140.AllowSorting = false;
			this.dataGridTableStyle140.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle140.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn279, this.dataGridTextBoxColumn280 });
			this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn279
			// 
			this.dataGridTextBoxColumn279.Format = "";
			this.dataGridTextBoxColumn279.FormatInfo = null;
			this.dataGridTextBoxColumn279.HeaderText = "Kód";
			this.dataGridTextBoxColumn279.MappingName = "COT01";
			this.dataGridTextBoxColumn279.NullText = "";
			this.dataGridTextBoxColumn279.Width = 63;
			// 
			// dataGridTextBoxColumn280
			// 
			this.dataGridTextBoxColumn280.Format = "";
			this.dataGridTextBoxColumn280.FormatInfo = null;
			this.dataGridTextBoxColumn280.HeaderText = "Název";
			this.dataGridTextBoxColumn280.MappingName = "POPIS";
			this.dataGridTextBoxColumn280.NullText = "";
			this.dataGridTextBoxColumn280.Width = 130;
			// 
			// dataGridTableStyle130
			// 
			this.dataGridTableStyle130.AllowSorting = false;
			this.dataGridTableStyle130.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle130.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn259, this.dataGridTextBoxColumn260 });
			this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn259
			// 
			this.dataGridTextBoxColumn259.Format = "";
			this.dataGridTextBoxColumn259.FormatInfo = null;
			this.dataGridTextBoxColumn259.HeaderText = "Kód";
			this.dataGridTextBoxColumn259.MappingName = "COT01";
			this.dataGridTextBoxColumn259.NullText = "";
			this.dataGridTextBoxColumn259.Width = 63;
			// 
			// dataGridTextBoxColumn260
			// 
			this.dataGridTextBoxColumn260.Format = "";
			this.dataGridTextBoxColumn260.FormatInfo = null;
			this.dataGridTextBoxColumn260.HeaderText = "Název";
			this.dataGridTextBoxColumn260.MappingName = "POPIS";
			this.dataGridTextBoxColumn260.NullText = "";
			this.dataGridTextBoxColumn260.Width = 130;
			// 
			// dataGridTableStyle120
			// 
			this.dataGridTableStyle120.AllowSorting = false;
			this.dataGridTableStyle120.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle120.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn239, this.dataGridTextBoxColumn240 });
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn239
			// 
			this.dataGridTextBoxColumn239.Format = "";
			this.dataGridTextBoxColumn239.FormatInfo = null;
			this.dataGridTextBoxColumn239.HeaderText = "Kód";
			this.dataGridTextBoxColumn239.MappingName = "COT01";
			this.dataGridTextBoxColumn239.NullText = "";
			this.dataGridTextBoxColumn239.Width = 63;
			// 
			// dataGridTextBoxColumn240
			// 
			this.dataGridTextBoxColumn240.Format = "";
			this.dataGridTextBoxColumn240.FormatInfo = null;
			this.dataGridTextBoxColumn240.HeaderText = "Název";
			this.dataGridTextBoxColumn240.MappingName = "POPIS";
			this.dataGridTextBoxColumn240.NullText = "";
			this.dataGridTextBoxColumn240.Width = 130;
			// 
			// dataGridTableStyle110
			// 
			this.dataGridTableStyle110.AllowSorting = false;
			this.dataGridTableStyle110.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle110.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn219, this.dataGridTextBoxColumn220 });
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn219
			// 
			this.dataGridTextBoxColumn219.Format = "";
			this.dataGridTextBoxColumn219.FormatInfo = null;
			this.dataGridTextBoxColumn219.HeaderText = "Kód";
			this.dataGridTextBoxColumn219.MappingName = "COT01";
			this.dataGridTextBoxColumn219.NullText = "";
			this.dataGridTextBoxColumn219.Width = 63;
			// 
			// dataGridTextBoxColumn220
			// 
			this.dataGridTextBoxColumn220.Format = "";
			this.dataGridTextBoxColumn220.FormatInfo = null;
			this.dataGridTextBoxColumn220.HeaderText = "Název";
			this.dataGridTextBoxColumn220.MappingName = "POPIS";
			this.dataGridTextBoxColumn220.NullText = "";
			this.dataGridTextBoxColumn220.Width = 130;
			// 
			// dataGridTableStyle100
			// 
			this.dataGridTableStyle100.AllowSorting = false;
			this.dataGridTableStyle100.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle100.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn199, this.dataGridTextBoxColumn200 });
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn199
			// 
			this.dataGridTextBoxColumn199.Format = "";
			this.dataGridTextBoxColumn199.FormatInfo = null;
			this.dataGridTextBoxColumn199.HeaderText = "Kód";
			this.dataGridTextBoxColumn199.MappingName = "COT01";
			this.dataGridTextBoxColumn199.NullText = "";
			this.dataGridTextBoxColumn199.Width = 63;
			// 
			// dataGridTextBoxColumn200
			// 
			this.dataGridTextBoxColumn200.Format = "";
			this.dataGridTextBoxColumn200.FormatInfo = null;
			this.dataGridTextBoxColumn200.HeaderText = "Název";
			this.dataGridTextBoxColumn200.MappingName = "POPIS";
			this.dataGridTextBoxColumn200.NullText = "";
			this.dataGridTextBoxColumn200.Width = 130;
			// 
			// dataGridTableStyle90
			// 
			this.dataGridTableStyle90.AllowSorting = false;
			this.dataGridTableStyle90.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle90.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn179, this.dataGridTextBoxColumn180 });
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn179
			// 
			this.dataGridTextBoxColumn179.Format = "";
			this.dataGridTextBoxColumn179.FormatInfo = null;
			this.dataGridTextBoxColumn179.HeaderText = "Kód";
			this.dataGridTextBoxColumn179.MappingName = "COT01";
			this.dataGridTextBoxColumn179.NullText = "";
			this.dataGridTextBoxColumn179.Width = 63;
			// 
			// dataGridTextBoxColumn180
			// 
			this.dataGridTextBoxColumn180.Format = "";
			this.dataGridTextBoxColumn180.FormatInfo = null;
			this.dataGridTextBoxColumn180.HeaderText = "Název";
			this.dataGridTextBoxColumn180.MappingName = "POPIS";
			this.dataGridTextBoxColumn180.NullText = "";
			this.dataGridTextBoxColumn180.Width = 130;
			// 
			// dataGridTableStyle80
			// 
			this.dataGridTableStyle80.AllowSorting = false;
			this.dataGridTableStyle80.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle80.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn159, this.dataGridTextBoxColumn160 });
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn159
			// 
			this.dataGridTextBoxColumn159.Format = "";
			this.dataGridTextBoxColumn159.FormatInfo = null;
			this.dataGridTextBoxColumn159.HeaderText = "Kód";
			this.dataGridTextBoxColumn159.MappingName = "COT01";
			this.dataGridTextBoxColumn159.NullText = "";
			this.dataGridTextBoxColumn159.Width = 63;
			// 
			// dataGridTextBoxColumn160
			// 
			this.dataGridTextBoxColumn160.Format = "";
			this.dataGridTextBoxColumn160.FormatInfo = null;
			this.dataGridTextBoxColumn160.HeaderText = "Název";
			this.dataGridTextBoxColumn160.MappingName = "POPIS";
			this.dataGridTextBoxColumn160.NullText = "";
			this.dataGridTextBoxColumn160.Width = 130;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.AllowSorting = false;
			this.dataGridTableStyle70.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle70.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn139, this.dataGridTextBoxColumn140 });
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn139
			// 
			this.dataGridTextBoxColumn139.Format = "";
			this.dataGridTextBoxColumn139.FormatInfo = null;
			this.dataGridTextBoxColumn139.HeaderText = "Kód";
			this.dataGridTextBoxColumn139.MappingName = "COT01";
			this.dataGridTextBoxColumn139.NullText = "";
			this.dataGridTextBoxColumn139.Width = 63;
			// 
			// dataGridTextBoxColumn140
			// 
			this.dataGridTextBoxColumn140.Format = "";
			this.dataGridTextBoxColumn140.FormatInfo = null;
			this.dataGridTextBoxColumn140.HeaderText = "Název";
			this.dataGridTextBoxColumn140.MappingName = "POPIS";
			this.dataGridTextBoxColumn140.NullText = "";
			this.dataGridTextBoxColumn140.Width = 130;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.AllowSorting = false;
			this.dataGridTableStyle60.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle60.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn119, this.dataGridTextBoxColumn120 });
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn119
			// 
			this.dataGridTextBoxColumn119.Format = "";
			this.dataGridTextBoxColumn119.FormatInfo = null;
			this.dataGridTextBoxColumn119.HeaderText = "Kód";
			this.dataGridTextBoxColumn119.MappingName = "COT01";
			this.dataGridTextBoxColumn119.NullText = "";
			this.dataGridTextBoxColumn119.Width = 63;
			// 
			// dataGridTextBoxColumn120
			// 
			this.dataGridTextBoxColumn120.Format = "";
			this.dataGridTextBoxColumn120.FormatInfo = null;
			this.dataGridTextBoxColumn120.HeaderText = "Název";
			this.dataGridTextBoxColumn120.MappingName = "POPIS";
			this.dataGridTextBoxColumn120.NullText = "";
			this.dataGridTextBoxColumn120.Width = 130;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.AllowSorting = false;
			this.dataGridTableStyle50.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle50.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn99, this.dataGridTextBoxColumn100 });
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn99
			// 
			this.dataGridTextBoxColumn99.Format = "";
			this.dataGridTextBoxColumn99.FormatInfo = null;
			this.dataGridTextBoxColumn99.HeaderText = "Kód";
			this.dataGridTextBoxColumn99.MappingName = "COT01";
			this.dataGridTextBoxColumn99.NullText = "";
			this.dataGridTextBoxColumn99.Width = 63;
			// 
			// dataGridTextBoxColumn100
			// 
			this.dataGridTextBoxColumn100.Format = "";
			this.dataGridTextBoxColumn100.FormatInfo = null;
			this.dataGridTextBoxColumn100.HeaderText = "Název";
			this.dataGridTextBoxColumn100.MappingName = "POPIS";
			this.dataGridTextBoxColumn100.NullText = "";
			this.dataGridTextBoxColumn100.Width = 130;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.AllowSorting = false;
			this.dataGridTableStyle40.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle40.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn79, this.dataGridTextBoxColumn80 });
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn79
			// 
			this.dataGridTextBoxColumn79.Format = "";
			this.dataGridTextBoxColumn79.FormatInfo = null;
			this.dataGridTextBoxColumn79.HeaderText = "Kód";
			this.dataGridTextBoxColumn79.MappingName = "COT01";
			this.dataGridTextBoxColumn79.NullText = "";
			this.dataGridTextBoxColumn79.Width = 63;
			// 
			// dataGridTextBoxColumn80
			// 
			this.dataGridTextBoxColumn80.Format = "";
			this.dataGridTextBoxColumn80.FormatInfo = null;
			this.dataGridTextBoxColumn80.HeaderText = "Název";
			this.dataGridTextBoxColumn80.MappingName = "POPIS";
			this.dataGridTextBoxColumn80.NullText = "";
			this.dataGridTextBoxColumn80.Width = 130;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.AllowSorting = false;
			this.dataGridTableStyle30.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle30.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn59, this.dataGridTextBoxColumn60 });
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn59
			// 
			this.dataGridTextBoxColumn59.Format = "";
			this.dataGridTextBoxColumn59.FormatInfo = null;
			this.dataGridTextBoxColumn59.HeaderText = "Kód";
			this.dataGridTextBoxColumn59.MappingName = "COT01";
			this.dataGridTextBoxColumn59.NullText = "";
			this.dataGridTextBoxColumn59.Width = 63;
			// 
			// dataGridTextBoxColumn60
			// 
			this.dataGridTextBoxColumn60.Format = "";
			this.dataGridTextBoxColumn60.FormatInfo = null;
			this.dataGridTextBoxColumn60.HeaderText = "Název";
			this.dataGridTextBoxColumn60.MappingName = "POPIS";
			this.dataGridTextBoxColumn60.NullText = "";
			this.dataGridTextBoxColumn60.Width = 130;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.AllowSorting = false;
			this.dataGridTableStyle20.DataGrid = gridCUTranzitni;
			this.dataGridTableStyle20.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn39, this.dataGridTextBoxColumn40 });
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn39
			// 
			this.dataGridTextBoxColumn39.Format = "";
			this.dataGridTextBoxColumn39.FormatInfo = null;
			this.dataGridTextBoxColumn39.HeaderText = "Kód";
			this.dataGridTextBoxColumn39.MappingName = "COT01";
			this.dataGridTextBoxColumn39.NullText = "";
			this.dataGridTextBoxColumn39.Width = 63;
			// 
			// dataGridTextBoxColumn40
			// 
			this.dataGridTextBoxColumn40.Format = "";
			this.dataGridTextBoxColumn40.FormatInfo = null;
			this.dataGridTextBoxColumn40.HeaderText = "Název";
			this.dataGridTextBoxColumn40.MappingName = "POPIS";
			this.dataGridTextBoxColumn40.NullText = "";
			this.dataGridTextBoxColumn40.Width = 130;
			// 
			// dataGridTextBoxColumn19
			// 
			this.dataGridTextBoxColumn19.Format = "";
			this.dataGridTextBoxColumn19.FormatInfo = null;
			this.dataGridTextBoxColumn19.HeaderText = "Kód";
			this.dataGridTextBoxColumn19.MappingName = "COT01";
			this.dataGridTextBoxColumn19.NullText = "";
			this.dataGridTextBoxColumn19.Width = 63;
			// 
			// dataGridTextBoxColumn20
			// 
			this.dataGridTextBoxColumn20.Format = "";
			this.dataGridTextBoxColumn20.FormatInfo = null;
			this.dataGridTextBoxColumn20.HeaderText = "Název";
			this.dataGridTextBoxColumn20.MappingName = "POPIS";
			this.dataGridTextBoxColumn20.NullText = "";
			this.dataGridTextBoxColumn20.Width = 130;
			// 
			// gridZajisteni
			// 
			this.gridZajisteni.AutoSizeMinHeight = 10;
			this.gridZajisteni.AutoSizeMinWidth = 10;
			this.gridZajisteni.AutoStretchColumnsToFitWidth = false;
			this.gridZajisteni.BackColor = System.Drawing.Color.White;
			this.gridZajisteni.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.gridZajisteni.CellsContainerToolTipText = "";
			this.gridZajisteni.Cols = 0;
			this.gridZajisteni.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.gridZajisteni.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.gridZajisteni.EnableMultiSelection = false;
			this.gridZajisteni.EnableRowColSpan = false;
			this.gridZajisteni.FixedCols = 0;
			this.gridZajisteni.FixedRows = 0;
			this.gridZajisteni.GridContextMenu = SourceGrid.GridContextMenu.None;
			this.gridZajisteni.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.gridZajisteni.Location = new System.Drawing.Point(8, 55);
			this.gridZajisteni.Name = "gridZajisteni";
			this.gridZajisteni.Redraw = true;
			this.gridZajisteni.Rows = 0;
			this.gridZajisteni.Size = new System.Drawing.Size(412, 155);
			this.gridZajisteni.TabIndex = 10;
			this.gridZajisteni.ToolTipActive = true;
			// 
			// grpZboziOdpady
			// 
			this.grpZboziOdpady.Controls.Add(this.lblEvidencniCislo);
			this.grpZboziOdpady.Controls.Add(this.lblKod);
			this.grpZboziOdpady.Controls.Add(this.lblZpusobVyuziti);
			this.grpZboziOdpady.Controls.Add(this.txtG15N);
			this.grpZboziOdpady.Controls.Add(this.cmbG16N);
			this.grpZboziOdpady.Controls.Add(this.cmbG17N);
			this.grpZboziOdpady.Location = new System.Drawing.Point(240, 86);
			this.grpZboziOdpady.Name = "grpZboziOdpady";
			this.grpZboziOdpady.Size = new System.Drawing.Size(216, 104);
			this.grpZboziOdpady.TabIndex = 11;
			this.grpZboziOdpady.Text = "Odpady [D31]";
			// 
			// lblEvidencniCislo
			// 
			this.lblEvidencniCislo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEvidencniCislo.Location = new System.Drawing.Point(12, 29);
			this.lblEvidencniCislo.Name = "lblEvidencniCislo";
			this.lblEvidencniCislo.Size = new System.Drawing.Size(68, 13);
			this.lblEvidencniCislo.TabIndex = 0;
			this.lblEvidencniCislo.Text = "Evidenční číslo";
			// 
			// lblKod
			// 
			this.lblKod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblKod.Location = new System.Drawing.Point(12, 55);
			this.lblKod.Name = "lblKod";
			this.lblKod.Size = new System.Drawing.Size(18, 13);
			this.lblKod.TabIndex = 2;
			this.lblKod.Text = "Kód";
			this.lblKod.Click += new System.EventHandler(this.lblKod_Click);
			// 
			// lblZpusobVyuziti
			// 
			this.lblZpusobVyuziti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZpusobVyuziti.Location = new System.Drawing.Point(12, 81);
			this.lblZpusobVyuziti.Name = "lblZpusobVyuziti";
			this.lblZpusobVyuziti.Size = new System.Drawing.Size(69, 13);
			this.lblZpusobVyuziti.TabIndex = 4;
			this.lblZpusobVyuziti.Text = "Způsob využití";
			this.lblZpusobVyuziti.Click += new System.EventHandler(this.lblZpusobVyuziti_Click);
			// 
			// txtG15N
			// 
			this.txtG15N.Location = new System.Drawing.Point(104, 26);
			this.txtG15N.Name = "txtG15N";
			this.txtG15N.Properties.MaxLength = 8;
			this.txtG15N.Size = new System.Drawing.Size(100, 20);
			this.txtG15N.TabIndex = 1;
			// 
			// cmbG16N
			// 
			this.cmbG16N.DataSource = null;
			this.cmbG16N.DisplayMember = "";
			this.cmbG16N.DropDownWidth = 350;
			this.cmbG16N.Location = new System.Drawing.Point(104, 52);
			this.cmbG16N.Name = "cmbG16N";
			this.cmbG16N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbG16N.Properties.NullText = "";
			this.cmbG16N.SelectedValue = null;
			this.cmbG16N.Size = new System.Drawing.Size(100, 20);
			this.cmbG16N.TabIndex = 2;
			this.cmbG16N.ValueMember = "";
			// 
			// cmbG17N
			// 
			this.cmbG17N.DataSource = null;
			this.cmbG17N.DisplayMember = "";
			this.cmbG17N.DropDownWidth = 350;
			this.cmbG17N.Location = new System.Drawing.Point(104, 78);
			this.cmbG17N.Name = "cmbG17N";
			this.cmbG17N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbG17N.Properties.NullText = "";
			this.cmbG17N.SelectedValue = null;
			this.cmbG17N.Size = new System.Drawing.Size(100, 20);
			this.cmbG17N.TabIndex = 3;
			this.cmbG17N.ValueMember = "";
			// 
			// grpDopravniProstredekPriPrestupuHranice
			// 
			this.grpDopravniProstredekPriPrestupuHranice.Controls.Add(this.btnDPHraniceOdebrat);
			this.grpDopravniProstredekPriPrestupuHranice.Controls.Add(this.btnDPHranicePridat);
			this.grpDopravniProstredekPriPrestupuHranice.Controls.Add(this.btnDPHraniceUpravit);
			this.grpDopravniProstredekPriPrestupuHranice.Controls.Add(this.gridDPHranice);
			this.grpDopravniProstredekPriPrestupuHranice.Location = new System.Drawing.Point(320, 445);
			this.grpDopravniProstredekPriPrestupuHranice.Name = "grpDopravniProstredekPriPrestupuHranice";
			this.grpDopravniProstredekPriPrestupuHranice.Size = new System.Drawing.Size(288, 204);
			this.grpDopravniProstredekPriPrestupuHranice.TabIndex = 1;
			this.grpDopravniProstredekPriPrestupuHranice.Text = "Dopravní prostředek při přestupu hranice";
			// 
			// grpHlavniPovinny
			// 
			this.grpHlavniPovinny.Controls.Add(this.lblTP08);
			this.grpHlavniPovinny.Controls.Add(this.txtTP08);
			this.grpHlavniPovinny.Controls.Add(this.cmbTP05);
			this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyMesto);
			this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyNazevJmeno);
			this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyPSC);
			this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyStat);
			this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyTIN);
			this.grpHlavniPovinny.Controls.Add(this.lblHlavniPovinnyUlice);
			this.grpHlavniPovinny.Controls.Add(this.txtTP01);
			this.grpHlavniPovinny.Controls.Add(this.txtTP02);
			this.grpHlavniPovinny.Controls.Add(this.txtTP03);
			this.grpHlavniPovinny.Controls.Add(this.txtTP04);
			this.grpHlavniPovinny.Controls.Add(this.txtTP07);
			this.grpHlavniPovinny.Location = new System.Drawing.Point(392, 9);
			this.grpHlavniPovinny.Name = "grpHlavniPovinny";
			this.grpHlavniPovinny.Size = new System.Drawing.Size(352, 206);
			this.grpHlavniPovinny.TabIndex = 4;
			this.grpHlavniPovinny.Text = "Hlavní povinný [D50]";
			// 
			// lblTP08
			// 
			this.lblTP08.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTP08.Location = new System.Drawing.Point(22, 184);
			this.lblTP08.Name = "lblTP08";
			this.lblTP08.Size = new System.Drawing.Size(64, 13);
			this.lblTP08.TabIndex = 12;
			this.lblTP08.Text = "Držitel TIR ID";
			// 
			// txtTP08
			// 
			this.txtTP08.Location = new System.Drawing.Point(152, 180);
			this.txtTP08.Name = "txtTP08";
			this.txtTP08.Properties.MaxLength = 35;
			this.txtTP08.Size = new System.Drawing.Size(144, 20);
			this.txtTP08.TabIndex = 13;
			// 
			// cmbTP05
			// 
			this.cmbTP05.DataSource = null;
			this.cmbTP05.DisplayMember = "";
			this.cmbTP05.DropDownWidth = 200;
			this.cmbTP05.Location = new System.Drawing.Point(152, 154);
			this.cmbTP05.Name = "cmbTP05";
			this.cmbTP05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbTP05.Properties.NullText = "";
			this.cmbTP05.SelectedValue = null;
			this.cmbTP05.Size = new System.Drawing.Size(144, 20);
			this.cmbTP05.TabIndex = 11;
			this.cmbTP05.ValueMember = "";
			// 
			// lblHlavniPovinnyMesto
			// 
			this.lblHlavniPovinnyMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHlavniPovinnyMesto.Location = new System.Drawing.Point(21, 107);
			this.lblHlavniPovinnyMesto.Name = "lblHlavniPovinnyMesto";
			this.lblHlavniPovinnyMesto.Size = new System.Drawing.Size(29, 13);
			this.lblHlavniPovinnyMesto.TabIndex = 6;
			this.lblHlavniPovinnyMesto.Text = "Město";
			// 
			// lblHlavniPovinnyNazevJmeno
			// 
			this.lblHlavniPovinnyNazevJmeno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHlavniPovinnyNazevJmeno.Location = new System.Drawing.Point(22, 29);
			this.lblHlavniPovinnyNazevJmeno.Name = "lblHlavniPovinnyNazevJmeno";
			this.lblHlavniPovinnyNazevJmeno.Size = new System.Drawing.Size(71, 13);
			this.lblHlavniPovinnyNazevJmeno.TabIndex = 0;
			this.lblHlavniPovinnyNazevJmeno.Text = "Název / Jméno";
			// 
			// lblHlavniPovinnyPSC
			// 
			this.lblHlavniPovinnyPSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHlavniPovinnyPSC.Location = new System.Drawing.Point(22, 133);
			this.lblHlavniPovinnyPSC.Name = "lblHlavniPovinnyPSC";
			this.lblHlavniPovinnyPSC.Size = new System.Drawing.Size(19, 13);
			this.lblHlavniPovinnyPSC.TabIndex = 8;
			this.lblHlavniPovinnyPSC.Text = "PSČ";
			// 
			// lblHlavniPovinnyStat
			// 
			this.lblHlavniPovinnyStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHlavniPovinnyStat.Location = new System.Drawing.Point(21, 158);
			this.lblHlavniPovinnyStat.Name = "lblHlavniPovinnyStat";
			this.lblHlavniPovinnyStat.Size = new System.Drawing.Size(20, 13);
			this.lblHlavniPovinnyStat.TabIndex = 10;
			this.lblHlavniPovinnyStat.Text = "Stát";
			// 
			// lblHlavniPovinnyTIN
			// 
			this.lblHlavniPovinnyTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHlavniPovinnyTIN.Location = new System.Drawing.Point(21, 55);
			this.lblHlavniPovinnyTIN.Name = "lblHlavniPovinnyTIN";
			this.lblHlavniPovinnyTIN.Size = new System.Drawing.Size(107, 13);
			this.lblHlavniPovinnyTIN.TabIndex = 2;
			this.lblHlavniPovinnyTIN.Text = "TIN (identifikační číslo)";
			// 
			// lblHlavniPovinnyUlice
			// 
			this.lblHlavniPovinnyUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHlavniPovinnyUlice.Location = new System.Drawing.Point(21, 81);
			this.lblHlavniPovinnyUlice.Name = "lblHlavniPovinnyUlice";
			this.lblHlavniPovinnyUlice.Size = new System.Drawing.Size(58, 13);
			this.lblHlavniPovinnyUlice.TabIndex = 4;
			this.lblHlavniPovinnyUlice.Text = "Ulice + č. p.";
			// 
			// txtTP01
			// 
			this.txtTP01.EditValue = "";
			this.txtTP01.Location = new System.Drawing.Point(152, 25);
			this.txtTP01.Name = "txtTP01";
			this.txtTP01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.txtTP01.Properties.MaxLength = 35;
			this.txtTP01.Size = new System.Drawing.Size(144, 20);
			this.txtTP01.TabIndex = 1;
			// 
			// txtTP02
			// 
			this.txtTP02.Location = new System.Drawing.Point(152, 77);
			this.txtTP02.Name = "txtTP02";
			this.txtTP02.Properties.MaxLength = 100;
			this.txtTP02.Size = new System.Drawing.Size(144, 20);
			this.txtTP02.TabIndex = 5;
			// 
			// txtTP03
			// 
			this.txtTP03.Location = new System.Drawing.Point(152, 129);
			this.txtTP03.Name = "txtTP03";
			this.txtTP03.Properties.MaxLength = 9;
			this.txtTP03.Size = new System.Drawing.Size(80, 20);
			this.txtTP03.TabIndex = 9;
			// 
			// txtTP04
			// 
			this.txtTP04.Location = new System.Drawing.Point(152, 103);
			this.txtTP04.Name = "txtTP04";
			this.txtTP04.Properties.MaxLength = 35;
			this.txtTP04.Size = new System.Drawing.Size(144, 20);
			this.txtTP04.TabIndex = 7;
			// 
			// txtTP07
			// 
			this.txtTP07.Location = new System.Drawing.Point(152, 51);
			this.txtTP07.Name = "txtTP07";
			this.txtTP07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTP07.Properties.MaxLength = 17;
			this.txtTP07.Size = new System.Drawing.Size(144, 20);
			this.txtTP07.TabIndex = 3;
			// 
			// grpUmisteniZboziPriOdjezdu
			// 
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblKodSchvalenehoUZ);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblKodSjednanehoUZ);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblPracovisteCUPriOdjezdu);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.lblSjednaneUZ);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.txtH05);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.txtH07);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.cmbH15);
			this.grpUmisteniZboziPriOdjezdu.Controls.Add(this.txtH85);
			this.grpUmisteniZboziPriOdjezdu.Location = new System.Drawing.Point(368, 95);
			this.grpUmisteniZboziPriOdjezdu.Name = "grpUmisteniZboziPriOdjezdu";
			this.grpUmisteniZboziPriOdjezdu.Size = new System.Drawing.Size(342, 140);
			this.grpUmisteniZboziPriOdjezdu.TabIndex = 28;
			this.grpUmisteniZboziPriOdjezdu.Text = "Umístění zboží při odjezdu";
			// 
			// lblKodSchvalenehoUZ
			// 
			this.lblKodSchvalenehoUZ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblKodSchvalenehoUZ.Location = new System.Drawing.Point(22, 86);
			this.lblKodSchvalenehoUZ.Name = "lblKodSchvalenehoUZ";
			this.lblKodSchvalenehoUZ.Size = new System.Drawing.Size(150, 13);
			this.lblKodSchvalenehoUZ.TabIndex = 27;
			this.lblKodSchvalenehoUZ.Text = "Kód schváleného umístění zboží";
			// 
			// lblKodSjednanehoUZ
			// 
			this.lblKodSjednanehoUZ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblKodSjednanehoUZ.Location = new System.Drawing.Point(22, 34);
			this.lblKodSjednanehoUZ.Name = "lblKodSjednanehoUZ";
			this.lblKodSjednanehoUZ.Size = new System.Drawing.Size(146, 13);
			this.lblKodSjednanehoUZ.TabIndex = 0;
			this.lblKodSjednanehoUZ.Text = "Kód sjednaného umístění zboží";
			// 
			// lblPracovisteCUPriOdjezdu
			// 
			this.lblPracovisteCUPriOdjezdu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPracovisteCUPriOdjezdu.Location = new System.Drawing.Point(22, 112);
			this.lblPracovisteCUPriOdjezdu.Name = "lblPracovisteCUPriOdjezdu";
			this.lblPracovisteCUPriOdjezdu.Size = new System.Drawing.Size(123, 13);
			this.lblPracovisteCUPriOdjezdu.TabIndex = 29;
			this.lblPracovisteCUPriOdjezdu.Text = "Pracoviště CÚ při odjezdu";
			// 
			// lblSjednaneUZ
			// 
			this.lblSjednaneUZ.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblSjednaneUZ.Location = new System.Drawing.Point(22, 60);
			this.lblSjednaneUZ.Name = "lblSjednaneUZ";
			this.lblSjednaneUZ.Size = new System.Drawing.Size(114, 13);
			this.lblSjednaneUZ.TabIndex = 4;
			this.lblSjednaneUZ.Text = "Sjednané umístění zboží";
			// 
			// txtH05
			// 
			this.txtH05.Location = new System.Drawing.Point(200, 30);
			this.txtH05.Name = "txtH05";
			this.txtH05.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtH05.Properties.MaxLength = 35;
			this.txtH05.Size = new System.Drawing.Size(120, 20);
			this.txtH05.TabIndex = 1;
			// 
			// cmbH15
			// 
			this.cmbH15.DataSource = null;
			this.cmbH15.DisplayMember = "";
			this.cmbH15.DropDownWidth = 300;
			this.cmbH15.Location = new System.Drawing.Point(200, 108);
			this.cmbH15.Name = "cmbH15";
			this.cmbH15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbH15.Properties.NullText = "";
			this.cmbH15.SelectedValue = null;
			this.cmbH15.Size = new System.Drawing.Size(121, 20);
			this.cmbH15.TabIndex = 30;
			this.cmbH15.ValueMember = "";
			// 
			// txtH85
			// 
			this.txtH85.Location = new System.Drawing.Point(200, 56);
			this.txtH85.Name = "txtH85";
			this.txtH85.Properties.MaxLength = 35;
			this.txtH85.Size = new System.Drawing.Size(120, 20);
			this.txtH85.TabIndex = 5;
			// 
			// grpZastupce
			// 
			this.grpZastupce.Controls.Add(this.simpleButton_SetREP);
			this.grpZastupce.Controls.Add(this.cmbREP05N);
			this.grpZastupce.Controls.Add(this.lblZastupceFunkce);
			this.grpZastupce.Controls.Add(this.lblZastupceJmenoPovereneho);
			this.grpZastupce.Controls.Add(this.lblZastupceMesto);
			this.grpZastupce.Controls.Add(this.lblZastupceNazev);
			this.grpZastupce.Controls.Add(this.lblZastupcePSC);
			this.grpZastupce.Controls.Add(this.lblZastupceStat);
			this.grpZastupce.Controls.Add(this.lblZastupceTIN);
			this.grpZastupce.Controls.Add(this.lblZastupceUlice);
			this.grpZastupce.Controls.Add(this.txtREP01);
			this.grpZastupce.Controls.Add(this.txtREP01N);
			this.grpZastupce.Controls.Add(this.txtREP02);
			this.grpZastupce.Controls.Add(this.txtREP02N);
			this.grpZastupce.Controls.Add(this.txtREP03N);
			this.grpZastupce.Controls.Add(this.txtREP04N);
			this.grpZastupce.Controls.Add(this.txtREP07N);
			this.grpZastupce.Location = new System.Drawing.Point(392, 221);
			this.grpZastupce.Name = "grpZastupce";
			this.grpZastupce.Size = new System.Drawing.Size(352, 206);
			this.grpZastupce.TabIndex = 5;
			this.grpZastupce.Text = "Zástupce [D50]";
			// 
			// simpleButton_SetREP
			// 
			this.simpleButton_SetREP.Location = new System.Drawing.Point(302, 25);
			this.simpleButton_SetREP.Name = "simpleButton_SetREP";
			this.simpleButton_SetREP.Size = new System.Drawing.Size(45, 25);
			this.simpleButton_SetREP.TabIndex = 52;
			this.simpleButton_SetREP.Text = "<--";
			this.simpleButton_SetREP.Click += new System.EventHandler(this.simpleButton_SetREP_Click);
			// 
			// cmbREP05N
			// 
			this.cmbREP05N.DataSource = null;
			this.cmbREP05N.DisplayMember = "";
			this.cmbREP05N.DropDownWidth = 200;
			this.cmbREP05N.Location = new System.Drawing.Point(152, 180);
			this.cmbREP05N.Name = "cmbREP05N";
			this.cmbREP05N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbREP05N.Properties.NullText = "";
			this.cmbREP05N.SelectedValue = null;
			this.cmbREP05N.Size = new System.Drawing.Size(144, 20);
			this.cmbREP05N.TabIndex = 15;
			this.cmbREP05N.ValueMember = "";
			// 
			// lblZastupceFunkce
			// 
			this.lblZastupceFunkce.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceFunkce.Location = new System.Drawing.Point(22, 55);
			this.lblZastupceFunkce.Name = "lblZastupceFunkce";
			this.lblZastupceFunkce.Size = new System.Drawing.Size(34, 13);
			this.lblZastupceFunkce.TabIndex = 2;
			this.lblZastupceFunkce.Text = "Funkce";
			// 
			// lblZastupceJmenoPovereneho
			// 
			this.lblZastupceJmenoPovereneho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceJmenoPovereneho.Location = new System.Drawing.Point(22, 29);
			this.lblZastupceJmenoPovereneho.Name = "lblZastupceJmenoPovereneho";
			this.lblZastupceJmenoPovereneho.Size = new System.Drawing.Size(92, 13);
			this.lblZastupceJmenoPovereneho.TabIndex = 0;
			this.lblZastupceJmenoPovereneho.Text = "Jméno pověřeného";
			// 
			// lblZastupceMesto
			// 
			this.lblZastupceMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceMesto.Location = new System.Drawing.Point(21, 158);
			this.lblZastupceMesto.Name = "lblZastupceMesto";
			this.lblZastupceMesto.Size = new System.Drawing.Size(29, 13);
			this.lblZastupceMesto.TabIndex = 10;
			this.lblZastupceMesto.Text = "Město";
			// 
			// lblZastupceNazev
			// 
			this.lblZastupceNazev.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceNazev.Location = new System.Drawing.Point(22, 81);
			this.lblZastupceNazev.Name = "lblZastupceNazev";
			this.lblZastupceNazev.Size = new System.Drawing.Size(30, 13);
			this.lblZastupceNazev.TabIndex = 4;
			this.lblZastupceNazev.Text = "Název";
			// 
			// lblZastupcePSC
			// 
			this.lblZastupcePSC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupcePSC.Location = new System.Drawing.Point(235, 180);
			this.lblZastupcePSC.Name = "lblZastupcePSC";
			this.lblZastupcePSC.Size = new System.Drawing.Size(19, 13);
			this.lblZastupcePSC.TabIndex = 12;
			this.lblZastupcePSC.Text = "PSČ";
			// 
			// lblZastupceStat
			// 
			this.lblZastupceStat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceStat.Location = new System.Drawing.Point(21, 184);
			this.lblZastupceStat.Name = "lblZastupceStat";
			this.lblZastupceStat.Size = new System.Drawing.Size(20, 13);
			this.lblZastupceStat.TabIndex = 14;
			this.lblZastupceStat.Text = "Stát";
			// 
			// lblZastupceTIN
			// 
			this.lblZastupceTIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceTIN.Location = new System.Drawing.Point(22, 106);
			this.lblZastupceTIN.Name = "lblZastupceTIN";
			this.lblZastupceTIN.Size = new System.Drawing.Size(107, 13);
			this.lblZastupceTIN.TabIndex = 6;
			this.lblZastupceTIN.Text = "TIN (identifikační číslo)";
			// 
			// lblZastupceUlice
			// 
			this.lblZastupceUlice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZastupceUlice.Location = new System.Drawing.Point(22, 132);
			this.lblZastupceUlice.Name = "lblZastupceUlice";
			this.lblZastupceUlice.Size = new System.Drawing.Size(58, 13);
			this.lblZastupceUlice.TabIndex = 8;
			this.lblZastupceUlice.Text = "Ulice + č. p.";
			// 
			// txtREP01
			// 
			this.txtREP01.Location = new System.Drawing.Point(152, 25);
			this.txtREP01.Name = "txtREP01";
			this.txtREP01.Properties.MaxLength = 35;
			this.txtREP01.Size = new System.Drawing.Size(144, 20);
			this.txtREP01.TabIndex = 1;
			// 
			// txtREP01N
			// 
			this.txtREP01N.Location = new System.Drawing.Point(152, 77);
			this.txtREP01N.Name = "txtREP01N";
			this.txtREP01N.Properties.MaxLength = 250;
			this.txtREP01N.Size = new System.Drawing.Size(144, 20);
			this.txtREP01N.TabIndex = 5;
			// 
			// txtREP02
			// 
			this.txtREP02.Location = new System.Drawing.Point(152, 51);
			this.txtREP02.Name = "txtREP02";
			this.txtREP02.Properties.MaxLength = 35;
			this.txtREP02.Size = new System.Drawing.Size(144, 20);
			this.txtREP02.TabIndex = 3;
			// 
			// txtREP02N
			// 
			this.txtREP02N.Location = new System.Drawing.Point(152, 128);
			this.txtREP02N.Name = "txtREP02N";
			this.txtREP02N.Properties.MaxLength = 100;
			this.txtREP02N.Size = new System.Drawing.Size(144, 20);
			this.txtREP02N.TabIndex = 9;
			// 
			// txtREP03N
			// 
			this.txtREP03N.Location = new System.Drawing.Point(256, 154);
			this.txtREP03N.Name = "txtREP03N";
			this.txtREP03N.Properties.MaxLength = 9;
			this.txtREP03N.Size = new System.Drawing.Size(80, 20);
			this.txtREP03N.TabIndex = 13;
			// 
			// txtREP04N
			// 
			this.txtREP04N.Location = new System.Drawing.Point(56, 154);
			this.txtREP04N.Name = "txtREP04N";
			this.txtREP04N.Properties.MaxLength = 35;
			this.txtREP04N.Size = new System.Drawing.Size(144, 20);
			this.txtREP04N.TabIndex = 11;
			// 
			// txtREP07N
			// 
			this.txtREP07N.Location = new System.Drawing.Point(152, 102);
			this.txtREP07N.Name = "txtREP07N";
			this.txtREP07N.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtREP07N.Properties.MaxLength = 17;
			this.txtREP07N.Size = new System.Drawing.Size(144, 20);
			this.txtREP07N.TabIndex = 7;
			// 
			// grpZavaznaTrasa
			// 
			this.grpZavaznaTrasa.Controls.Add(this.chkH51);
			this.grpZavaznaTrasa.Controls.Add(this.lblKodZavazneTrasy);
			this.grpZavaznaTrasa.Controls.Add(this.lblPopisZavazneTrasy);
			this.grpZavaznaTrasa.Controls.Add(this.cmbQPRO06);
			this.grpZavaznaTrasa.Controls.Add(this.txtQPRO07);
			this.grpZavaznaTrasa.Location = new System.Drawing.Point(8, 367);
			this.grpZavaznaTrasa.Name = "grpZavaznaTrasa";
			this.grpZavaznaTrasa.Size = new System.Drawing.Size(304, 148);
			this.grpZavaznaTrasa.TabIndex = 2;
			this.grpZavaznaTrasa.Text = "Závazná trasa";
			// 
			// chkH51
			// 
			this.chkH51.Location = new System.Drawing.Point(16, 26);
			this.chkH51.Name = "chkH51";
			this.chkH51.Properties.Caption = "Závazná trasa";
			this.chkH51.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkH51.Size = new System.Drawing.Size(268, 20);
			this.chkH51.TabIndex = 0;
			// 
			// lblKodZavazneTrasy
			// 
			this.lblKodZavazneTrasy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblKodZavazneTrasy.Location = new System.Drawing.Point(22, 56);
			this.lblKodZavazneTrasy.Name = "lblKodZavazneTrasy";
			this.lblKodZavazneTrasy.Size = new System.Drawing.Size(89, 13);
			this.lblKodZavazneTrasy.TabIndex = 1;
			this.lblKodZavazneTrasy.Text = "Kód závazné trasy";
			// 
			// lblPopisZavazneTrasy
			// 
			this.lblPopisZavazneTrasy.Location = new System.Drawing.Point(38, 257);
			this.lblPopisZavazneTrasy.Name = "lblPopisZavazneTrasy";
			this.lblPopisZavazneTrasy.Size = new System.Drawing.Size(96, 13);
			this.lblPopisZavazneTrasy.TabIndex = 3;
			this.lblPopisZavazneTrasy.Text = "Popis závazné trasy";
			// 
			// cmbQPRO06
			// 
			this.cmbQPRO06.DataSource = null;
			this.cmbQPRO06.DisplayMember = "";
			this.cmbQPRO06.DropDownWidth = 270;
			this.cmbQPRO06.Location = new System.Drawing.Point(164, 52);
			this.cmbQPRO06.Name = "cmbQPRO06";
			this.cmbQPRO06.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbQPRO06.Properties.NullText = "";
			this.cmbQPRO06.SelectedValue = null;
			this.cmbQPRO06.Size = new System.Drawing.Size(120, 20);
			this.cmbQPRO06.TabIndex = 2;
			this.cmbQPRO06.ValueMember = "";
			// 
			// txtQPRO07
			// 
			this.txtQPRO07.Location = new System.Drawing.Point(16, 97);
			this.txtQPRO07.Name = "txtQPRO07";
			this.txtQPRO07.Properties.MaxLength = 70;
			this.txtQPRO07.Size = new System.Drawing.Size(272, 43);
			this.txtQPRO07.TabIndex = 4;
			// 
			// grpZucastnenyOdesilatel
			// 
			this.grpZucastnenyOdesilatel.Controls.Add(this.cmbTCR05);
			this.grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelMesto);
			this.grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
			this.grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelPSC);
			this.grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelStat);
			this.grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelTIN);
			this.grpZucastnenyOdesilatel.Controls.Add(this.lblZucastnenyOdesilatelUlice);
			this.grpZucastnenyOdesilatel.Controls.Add(this.txtTCR01);
			this.grpZucastnenyOdesilatel.Controls.Add(this.txtTCR02);
			this.grpZucastnenyOdesilatel.Controls.Add(this.txtTCR03);
			this.grpZucastnenyOdesilatel.Controls.Add(this.txtTCR04);
			this.grpZucastnenyOdesilatel.Controls.Add(this.txtTCR07);
			this.grpZucastnenyOdesilatel.Location = new System.Drawing.Point(16, 34);
			this.grpZucastnenyOdesilatel.Name = "grpZucastnenyOdesilatel";
			this.grpZucastnenyOdesilatel.Size = new System.Drawing.Size(352, 181);
			this.grpZucastnenyOdesilatel.TabIndex = 1;
			this.grpZucastnenyOdesilatel.Text = "Zúčastněný odesilatel";
			// 
			// cmbTCR05
			// 
			this.cmbTCR05.DataSource = null;
			this.cmbTCR05.DisplayMember = "";
			this.cmbTCR05.DropDownWidth = 200;
			this.cmbTCR05.Location = new System.Drawing.Point(152, 155);
			this.cmbTCR05.Name = "cmbTCR05";
			this.cmbTCR05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cmbTCR05.Properties.NullText = "";
			this.cmbTCR05.SelectedValue = null;
			this.cmbTCR05.Size = new System.Drawing.Size(144, 20);
			this.cmbTCR05.TabIndex = 11;
			this.cmbTCR05.ValueMember = "";
			// 
			// lblZucastnenyOdesilatelMesto
			// 
			this.lblZucastnenyOdesilatelMesto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(22, 107);
			this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
			this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
		}
	}
}

#pragma warning restore CS1591
