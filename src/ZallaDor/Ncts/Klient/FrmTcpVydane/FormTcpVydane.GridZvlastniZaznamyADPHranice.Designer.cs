#pragma warning disable 1591

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	partial class FormTcpVydane
	{
		private void InitializeComponentPart10 ()
		{
			this.dataGridTextBoxColumn612.Format = "";
			this.dataGridTextBoxColumn612.FormatInfo = null;
			this.dataGridTextBoxColumn612.HeaderText = "Text";
			this.dataGridTextBoxColumn612.MappingName = "Text";
			this.dataGridTextBoxColumn612.NullText = "";
			this.dataGridTextBoxColumn612.Width = 160;
			// 
			// dataGridTableStyle296
			// 
			this.dataGridTableStyle296.AllowSorting = false;
			this.dataGridTableStyle296.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle296.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn591,
						this.dataGridTextBoxColumn592});
			this.dataGridTableStyle296.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn591
			// 
			this.dataGridTextBoxColumn591.Format = "";
			this.dataGridTextBoxColumn591.FormatInfo = null;
			this.dataGridTextBoxColumn591.HeaderText = "Id";
			this.dataGridTextBoxColumn591.MappingName = "Id";
			this.dataGridTextBoxColumn591.NullText = "";
			this.dataGridTextBoxColumn591.Width = 33;
			// 
			// dataGridTextBoxColumn592
			// 
			this.dataGridTextBoxColumn592.Format = "";
			this.dataGridTextBoxColumn592.FormatInfo = null;
			this.dataGridTextBoxColumn592.HeaderText = "Text";
			this.dataGridTextBoxColumn592.MappingName = "Text";
			this.dataGridTextBoxColumn592.NullText = "";
			this.dataGridTextBoxColumn592.Width = 160;
			// 
			// dataGridTableStyle286
			// 
			this.dataGridTableStyle286.AllowSorting = false;
			this.dataGridTableStyle286.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle286.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn571,
						this.dataGridTextBoxColumn572});
			this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn571
			// 
			this.dataGridTextBoxColumn571.Format = "";
			this.dataGridTextBoxColumn571.FormatInfo = null;
			this.dataGridTextBoxColumn571.HeaderText = "Id";
			this.dataGridTextBoxColumn571.MappingName = "Id";
			this.dataGridTextBoxColumn571.NullText = "";
			this.dataGridTextBoxColumn571.Width = 33;
			// 
			// dataGridTextBoxColumn572
			// 
			this.dataGridTextBoxColumn572.Format = "";
			this.dataGridTextBoxColumn572.FormatInfo = null;
			this.dataGridTextBoxColumn572.HeaderText = "Text";
			this.dataGridTextBoxColumn572.MappingName = "Text";
			this.dataGridTextBoxColumn572.NullText = "";
			this.dataGridTextBoxColumn572.Width = 160;
			// 
			// dataGridTableStyle276
			// 
			this.dataGridTableStyle276.AllowSorting = false;
			this.dataGridTableStyle276.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle276.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn551,
						this.dataGridTextBoxColumn552});
			this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn551
			// 
			this.dataGridTextBoxColumn551.Format = "";
			this.dataGridTextBoxColumn551.FormatInfo = null;
			this.dataGridTextBoxColumn551.HeaderText = "Id";
			this.dataGridTextBoxColumn551.MappingName = "Id";
			this.dataGridTextBoxColumn551.NullText = "";
			this.dataGridTextBoxColumn551.Width = 33;
			// 
			// dataGridTextBoxColumn552
			// 
			this.dataGridTextBoxColumn552.Format = "";
			this.dataGridTextBoxColumn552.FormatInfo = null;
			this.dataGridTextBoxColumn552.HeaderText = "Text";
			this.dataGridTextBoxColumn552.MappingName = "Text";
			this.dataGridTextBoxColumn552.NullText = "";
			this.dataGridTextBoxColumn552.Width = 160;
			// 
			// dataGridTableStyle266
			// 
			this.dataGridTableStyle266.AllowSorting = false;
			this.dataGridTableStyle266.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle266.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn531,
						this.dataGridTextBoxColumn532});
			this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn531
			// 
			this.dataGridTextBoxColumn531.Format = "";
			this.dataGridTextBoxColumn531.FormatInfo = null;
			this.dataGridTextBoxColumn531.HeaderText = "Id";
			this.dataGridTextBoxColumn531.MappingName = "Id";
			this.dataGridTextBoxColumn531.NullText = "";
			this.dataGridTextBoxColumn531.Width = 33;
			// 
			// dataGridTextBoxColumn532
			// 
			this.dataGridTextBoxColumn532.Format = "";
			this.dataGridTextBoxColumn532.FormatInfo = null;
			this.dataGridTextBoxColumn532.HeaderText = "Text";
			this.dataGridTextBoxColumn532.MappingName = "Text";
			this.dataGridTextBoxColumn532.NullText = "";
			this.dataGridTextBoxColumn532.Width = 160;
			// 
			// dataGridTableStyle256
			// 
			this.dataGridTableStyle256.AllowSorting = false;
			this.dataGridTableStyle256.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle256.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn511,
						this.dataGridTextBoxColumn512});
			this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn511
			// 
			this.dataGridTextBoxColumn511.Format = "";
			this.dataGridTextBoxColumn511.FormatInfo = null;
			this.dataGridTextBoxColumn511.HeaderText = "Id";
			this.dataGridTextBoxColumn511.MappingName = "Id";
			this.dataGridTextBoxColumn511.NullText = "";
			this.dataGridTextBoxColumn511.Width = 33;
			// 
			// dataGridTextBoxColumn512
			// 
			this.dataGridTextBoxColumn512.Format = "";
			this.dataGridTextBoxColumn512.FormatInfo = null;
			this.dataGridTextBoxColumn512.HeaderText = "Text";
			this.dataGridTextBoxColumn512.MappingName = "Text";
			this.dataGridTextBoxColumn512.NullText = "";
			this.dataGridTextBoxColumn512.Width = 160;
			// 
			// dataGridTableStyle246
			// 
			this.dataGridTableStyle246.AllowSorting = false;
			this.dataGridTableStyle246.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle246.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn491,
						this.dataGridTextBoxColumn492});
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn491
			// 
			this.dataGridTextBoxColumn491.Format = "";
			this.dataGridTextBoxColumn491.FormatInfo = null;
			this.dataGridTextBoxColumn491.HeaderText = "Id";
			this.dataGridTextBoxColumn491.MappingName = "Id";
			this.dataGridTextBoxColumn491.NullText = "";
			this.dataGridTextBoxColumn491.Width = 33;
			// 
			// dataGridTextBoxColumn492
			// 
			this.dataGridTextBoxColumn492.Format = "";
			this.dataGridTextBoxColumn492.FormatInfo = null;
			this.dataGridTextBoxColumn492.HeaderText = "Text";
			this.dataGridTextBoxColumn492.MappingName = "Text";
			this.dataGridTextBoxColumn492.NullText = "";
			this.dataGridTextBoxColumn492.Width = 160;
			// 
			// dataGridTableStyle236
			// 
			this.dataGridTableStyle236.AllowSorting = false;
			this.dataGridTableStyle236.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle236.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn471,
						this.dataGridTextBoxColumn472});
			this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn471
			// 
			this.dataGridTextBoxColumn471.Format = "";
			this.dataGridTextBoxColumn471.FormatInfo = null;
			this.dataGridTextBoxColumn471.HeaderText = "Id";
			this.dataGridTextBoxColumn471.MappingName = "Id";
			this.dataGridTextBoxColumn471.NullText = "";
			this.dataGridTextBoxColumn471.Width = 33;
			// 
			// dataGridTextBoxColumn472
			// 
			this.dataGridTextBoxColumn472.Format = "";
			this.dataGridTextBoxColumn472.FormatInfo = null;
			this.dataGridTextBoxColumn472.HeaderText = "Text";
			this.dataGridTextBoxColumn472.MappingName = "Text";
			this.dataGridTextBoxColumn472.NullText = "";
			this.dataGridTextBoxColumn472.Width = 160;
			// 
			// dataGridTableStyle226
			// 
			this.dataGridTableStyle226.AllowSorting = false;
			this.dataGridTableStyle226.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle226.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn451,
						this.dataGridTextBoxColumn452});
			this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn451
			// 
			this.dataGridTextBoxColumn451.Format = "";
			this.dataGridTextBoxColumn451.FormatInfo = null;
			this.dataGridTextBoxColumn451.HeaderText = "Id";
			this.dataGridTextBoxColumn451.MappingName = "Id";
			this.dataGridTextBoxColumn451.NullText = "";
			this.dataGridTextBoxColumn451.Width = 33;
			// 
			// dataGridTextBoxColumn452
			// 
			this.dataGridTextBoxColumn452.Format = "";
			this.dataGridTextBoxColumn452.FormatInfo = null;
			this.dataGridTextBoxColumn452.HeaderText = "Text";
			this.dataGridTextBoxColumn452.MappingName = "Text";
			this.dataGridTextBoxColumn452.NullText = "";
			this.dataGridTextBoxColumn452.Width = 160;
			// 
			// dataGridTableStyle216
			// 
			this.dataGridTableStyle216.AllowSorting = false;
			this.dataGridTableStyle216.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle216.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn431,
						this.dataGridTextBoxColumn432});
			this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn431
			// 
			this.dataGridTextBoxColumn431.Format = "";
			this.dataGridTextBoxColumn431.FormatInfo = null;
			this.dataGridTextBoxColumn431.HeaderText = "Id";
			this.dataGridTextBoxColumn431.MappingName = "Id";
			this.dataGridTextBoxColumn431.NullText = "";
			this.dataGridTextBoxColumn431.Width = 33;
			// 
			// dataGridTextBoxColumn432
			// 
			this.dataGridTextBoxColumn432.Format = "";
			this.dataGridTextBoxColumn432.FormatInfo = null;
			this.dataGridTextBoxColumn432.HeaderText = "Text";
			this.dataGridTextBoxColumn432.MappingName = "Text";
			this.dataGridTextBoxColumn432.NullText = "";
			this.dataGridTextBoxColumn432.Width = 160;
			// 
			// dataGridTableStyle206
			// 
			this.dataGridTableStyle206.AllowSorting = false;
			this.dataGridTableStyle206.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle206.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn411,
						this.dataGridTextBoxColumn412});
			this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn411
			// 
			this.dataGridTextBoxColumn411.Format = "";
			this.dataGridTextBoxColumn411.FormatInfo = null;
			this.dataGridTextBoxColumn411.HeaderText = "Id";
			this.dataGridTextBoxColumn411.MappingName = "Id";
			this.dataGridTextBoxColumn411.NullText = "";
			this.dataGridTextBoxColumn411.Width = 33;
			// 
			// dataGridTextBoxColumn412
			// 
			this.dataGridTextBoxColumn412.Format = "";
			this.dataGridTextBoxColumn412.FormatInfo = null;
			this.dataGridTextBoxColumn412.HeaderText = "Text";
			this.dataGridTextBoxColumn412.MappingName = "Text";
			this.dataGridTextBoxColumn412.NullText = "";
			this.dataGridTextBoxColumn412.Width = 160;
			// 
			// dataGridTableStyle196
			// 
			this.dataGridTableStyle196.AllowSorting = false;
			this.dataGridTableStyle196.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle196.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn391,
						this.dataGridTextBoxColumn392});
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn391
			// 
			this.dataGridTextBoxColumn391.Format = "";
			this.dataGridTextBoxColumn391.FormatInfo = null;
			this.dataGridTextBoxColumn391.HeaderText = "Id";
			this.dataGridTextBoxColumn391.MappingName = "Id";
			this.dataGridTextBoxColumn391.NullText = "";
			this.dataGridTextBoxColumn391.Width = 33;
			// 
			// dataGridTextBoxColumn392
			// 
			this.dataGridTextBoxColumn392.Format = "";
			this.dataGridTextBoxColumn392.FormatInfo = null;
			this.dataGridTextBoxColumn392.HeaderText = "Text";
			this.dataGridTextBoxColumn392.MappingName = "Text";
			this.dataGridTextBoxColumn392.NullText = "";
			this.dataGridTextBoxColumn392.Width = 160;
			// 
			// dataGridTableStyle186
			// 
			this.dataGridTableStyle186.AllowSorting = false;
			this.dataGridTableStyle186.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle186.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn371,
						this.dataGridTextBoxColumn372});
			this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn371
			// 
			this.dataGridTextBoxColumn371.Format = "";
			this.dataGridTextBoxColumn371.FormatInfo = null;
			this.dataGridTextBoxColumn371.HeaderText = "Id";
			this.dataGridTextBoxColumn371.MappingName = "Id";
			this.dataGridTextBoxColumn371.NullText = "";
			this.dataGridTextBoxColumn371.Width = 33;
			// 
			// dataGridTextBoxColumn372
			// 
			this.dataGridTextBoxColumn372.Format = "";
			this.dataGridTextBoxColumn372.FormatInfo = null;
			this.dataGridTextBoxColumn372.HeaderText = "Text";
			this.dataGridTextBoxColumn372.MappingName = "Text";
			this.dataGridTextBoxColumn372.NullText = "";
			this.dataGridTextBoxColumn372.Width = 160;
			// 
			// dataGridTableStyle176
			// 
			this.dataGridTableStyle176.AllowSorting = false;
			this.dataGridTableStyle176.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle176.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn351,
						this.dataGridTextBoxColumn352});
			this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn351
			// 
			this.dataGridTextBoxColumn351.Format = "";
			this.dataGridTextBoxColumn351.FormatInfo = null;
			this.dataGridTextBoxColumn351.HeaderText = "Id";
			this.dataGridTextBoxColumn351.MappingName = "Id";
			this.dataGridTextBoxColumn351.NullText = "";
			this.dataGridTextBoxColumn351.Width = 33;
			// 
			// dataGridTextBoxColumn352
			// 
			this.dataGridTextBoxColumn352.Format = "";
			this.dataGridTextBoxColumn352.FormatInfo = null;
			this.dataGridTextBoxColumn352.HeaderText = "Text";
			this.dataGridTextBoxColumn352.MappingName = "Text";
			this.dataGridTextBoxColumn352.NullText = "";
			this.dataGridTextBoxColumn352.Width = 160;
			// 
			// dataGridTableStyle166
			// 
			this.dataGridTableStyle166.AllowSorting = false;
			this.dataGridTableStyle166.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle166.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn331,
						this.dataGridTextBoxColumn332});
			this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn331
			// 
			this.dataGridTextBoxColumn331.Format = "";
			this.dataGridTextBoxColumn331.FormatInfo = null;
			this.dataGridTextBoxColumn331.HeaderText = "Id";
			this.dataGridTextBoxColumn331.MappingName = "Id";
			this.dataGridTextBoxColumn331.NullText = "";
			this.dataGridTextBoxColumn331.Width = 33;
			// 
			// dataGridTextBoxColumn332
			// 
			this.dataGridTextBoxColumn332.Format = "";
			this.dataGridTextBoxColumn332.FormatInfo = null;
			this.dataGridTextBoxColumn332.HeaderText = "Text";
			this.dataGridTextBoxColumn332.MappingName = "Text";
			this.dataGridTextBoxColumn332.NullText = "";
			this.dataGridTextBoxColumn332.Width = 160;
			// 
			// dataGridTableStyle156
			// 
			this.dataGridTableStyle156.AllowSorting = false;
			this.dataGridTableStyle156.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle156.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn311,
						this.dataGridTextBoxColumn312});
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn311
			// 
			this.dataGridTextBoxColumn311.Format = "";
			this.dataGridTextBoxColumn311.FormatInfo = null;
			this.dataGridTextBoxColumn311.HeaderText = "Id";
			this.dataGridTextBoxColumn311.MappingName = "Id";
			this.dataGridTextBoxColumn311.NullText = "";
			this.dataGridTextBoxColumn311.Width = 33;
			// 
			// dataGridTextBoxColumn312
			// 
			this.dataGridTextBoxColumn312.Format = "";
			this.dataGridTextBoxColumn312.FormatInfo = null;
			this.dataGridTextBoxColumn312.HeaderText = "Text";
			this.dataGridTextBoxColumn312.MappingName = "Text";
			this.dataGridTextBoxColumn312.NullText = "";
			this.dataGridTextBoxColumn312.Width = 160;
			// 
			// dataGridTableStyle146
			// 
			this.dataGridTableStyle146.AllowSorting = false;
			this.dataGridTableStyle146.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle146.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn291,
						this.dataGridTextBoxColumn292});
			this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn291
			// 
			this.dataGridTextBoxColumn291.Format = "";
			this.dataGridTextBoxColumn291.FormatInfo = null;
			this.dataGridTextBoxColumn291.HeaderText = "Id";
			this.dataGridTextBoxColumn291.MappingName = "Id";
			this.dataGridTextBoxColumn291.NullText = "";
			this.dataGridTextBoxColumn291.Width = 33;
			// 
			// dataGridTextBoxColumn292
			// 
			this.dataGridTextBoxColumn292.Format = "";
			this.dataGridTextBoxColumn292.FormatInfo = null;
			this.dataGridTextBoxColumn292.HeaderText = "Text";
			this.dataGridTextBoxColumn292.MappingName = "Text";
			this.dataGridTextBoxColumn292.NullText = "";
			this.dataGridTextBoxColumn292.Width = 160;
			// 
			// dataGridTableStyle136
			// 
			this.dataGridTableStyle136.AllowSorting = false;
			this.dataGridTableStyle136.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle136.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn271,
						this.dataGridTextBoxColumn272});
			this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn271
			// 
			this.dataGridTextBoxColumn271.Format = "";
			this.dataGridTextBoxColumn271.FormatInfo = null;
			this.dataGridTextBoxColumn271.HeaderText = "Id";
			this.dataGridTextBoxColumn271.MappingName = "Id";
			this.dataGridTextBoxColumn271.NullText = "";
			this.dataGridTextBoxColumn271.Width = 33;
			// 
			// dataGridTextBoxColumn272
			// 
			this.dataGridTextBoxColumn272.Format = "";
			this.dataGridTextBoxColumn272.FormatInfo = null;
			this.dataGridTextBoxColumn272.HeaderText = "Text";
			this.dataGridTextBoxColumn272.MappingName = "Text";
			this.dataGridTextBoxColumn272.NullText = "";
			this.dataGridTextBoxColumn272.Width = 160;
			// 
			// dataGridTableStyle126
			// 
			this.dataGridTableStyle126.AllowSorting = false;
			this.dataGridTableStyle126.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle126.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn251,
						this.dataGridTextBoxColumn252});
			this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn251
			// 
			this.dataGridTextBoxColumn251.Format = "";
			this.dataGridTextBoxColumn251.FormatInfo = null;
			this.dataGridTextBoxColumn251.HeaderText = "Id";
			this.dataGridTextBoxColumn251.MappingName = "Id";
			this.dataGridTextBoxColumn251.NullText = "";
			this.dataGridTextBoxColumn251.Width = 33;
			// 
			// dataGridTextBoxColumn252
			// 
			this.dataGridTextBoxColumn252.Format = "";
			this.dataGridTextBoxColumn252.FormatInfo = null;
			this.dataGridTextBoxColumn252.HeaderText = "Text";
			this.dataGridTextBoxColumn252.MappingName = "Text";
			this.dataGridTextBoxColumn252.NullText = "";
			this.dataGridTextBoxColumn252.Width = 160;
			// 
			// dataGridTableStyle116
			// 
			this.dataGridTableStyle116.AllowSorting = false;
			this.dataGridTableStyle116.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle116.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn231,
						this.dataGridTextBoxColumn232});
			this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn231
			// 
			this.dataGridTextBoxColumn231.Format = "";
			this.dataGridTextBoxColumn231.FormatInfo = null;
			this.dataGridTextBoxColumn231.HeaderText = "Id";
			this.dataGridTextBoxColumn231.MappingName = "Id";
			this.dataGridTextBoxColumn231.NullText = "";
			this.dataGridTextBoxColumn231.Width = 33;
			// 
			// dataGridTextBoxColumn232
			// 
			this.dataGridTextBoxColumn232.Format = "";
			this.dataGridTextBoxColumn232.FormatInfo = null;
			this.dataGridTextBoxColumn232.HeaderText = "Text";
			this.dataGridTextBoxColumn232.MappingName = "Text";
			this.dataGridTextBoxColumn232.NullText = "";
			this.dataGridTextBoxColumn232.Width = 160;
			// 
			// dataGridTableStyle106
			// 
			this.dataGridTableStyle106.AllowSorting = false;
			this.dataGridTableStyle106.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle106.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn211,
						this.dataGridTextBoxColumn212});
			this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn211
			// 
			this.dataGridTextBoxColumn211.Format = "";
			this.dataGridTextBoxColumn211.FormatInfo = null;
			this.dataGridTextBoxColumn211.HeaderText = "Id";
			this.dataGridTextBoxColumn211.MappingName = "Id";
			this.dataGridTextBoxColumn211.NullText = "";
			this.dataGridTextBoxColumn211.Width = 33;
			// 
			// dataGridTextBoxColumn212
			// 
			this.dataGridTextBoxColumn212.Format = "";
			this.dataGridTextBoxColumn212.FormatInfo = null;
			this.dataGridTextBoxColumn212.HeaderText = "Text";
			this.dataGridTextBoxColumn212.MappingName = "Text";
			this.dataGridTextBoxColumn212.NullText = "";
			this.dataGridTextBoxColumn212.Width = 160;
			// 
			// dataGridTableStyle96
			// 
			this.dataGridTableStyle96.AllowSorting = false;
			this.dataGridTableStyle96.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle96.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn191,
						this.dataGridTextBoxColumn192});
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn191
			// 
			this.dataGridTextBoxColumn191.Format = "";
			this.dataGridTextBoxColumn191.FormatInfo = null;
			this.dataGridTextBoxColumn191.HeaderText = "Id";
			this.dataGridTextBoxColumn191.MappingName = "Id";
			this.dataGridTextBoxColumn191.NullText = "";
			this.dataGridTextBoxColumn191.Width = 33;
			// 
			// dataGridTextBoxColumn192
			// 
			this.dataGridTextBoxColumn192.Format = "";
			this.dataGridTextBoxColumn192.FormatInfo = null;
			this.dataGridTextBoxColumn192.HeaderText = "Text";
			this.dataGridTextBoxColumn192.MappingName = "Text";
			this.dataGridTextBoxColumn192.NullText = "";
			this.dataGridTextBoxColumn192.Width = 160;
			// 
			// dataGridTableStyle86
			// 
			this.dataGridTableStyle86.AllowSorting = false;
			this.dataGridTableStyle86.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle86.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn171,
						this.dataGridTextBoxColumn172});
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn171
			// 
			this.dataGridTextBoxColumn171.Format = "";
			this.dataGridTextBoxColumn171.FormatInfo = null;
			this.dataGridTextBoxColumn171.HeaderText = "Id";
			this.dataGridTextBoxColumn171.MappingName = "Id";
			this.dataGridTextBoxColumn171.NullText = "";
			this.dataGridTextBoxColumn171.Width = 33;
			// 
			// dataGridTextBoxColumn172
			// 
			this.dataGridTextBoxColumn172.Format = "";
			this.dataGridTextBoxColumn172.FormatInfo = null;
			this.dataGridTextBoxColumn172.HeaderText = "Text";
			this.dataGridTextBoxColumn172.MappingName = "Text";
			this.dataGridTextBoxColumn172.NullText = "";
			this.dataGridTextBoxColumn172.Width = 160;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.AllowSorting = false;
			this.dataGridTableStyle76.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle76.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn151,
						this.dataGridTextBoxColumn152});
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn151
			// 
			this.dataGridTextBoxColumn151.Format = "";
			this.dataGridTextBoxColumn151.FormatInfo = null;
			this.dataGridTextBoxColumn151.HeaderText = "Id";
			this.dataGridTextBoxColumn151.MappingName = "Id";
			this.dataGridTextBoxColumn151.NullText = "";
			this.dataGridTextBoxColumn151.Width = 33;
			// 
			// dataGridTextBoxColumn152
			// 
			this.dataGridTextBoxColumn152.Format = "";
			this.dataGridTextBoxColumn152.FormatInfo = null;
			this.dataGridTextBoxColumn152.HeaderText = "Text";
			this.dataGridTextBoxColumn152.MappingName = "Text";
			this.dataGridTextBoxColumn152.NullText = "";
			this.dataGridTextBoxColumn152.Width = 160;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.AllowSorting = false;
			this.dataGridTableStyle66.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle66.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn131,
						this.dataGridTextBoxColumn132});
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn131
			// 
			this.dataGridTextBoxColumn131.Format = "";
			this.dataGridTextBoxColumn131.FormatInfo = null;
			this.dataGridTextBoxColumn131.HeaderText = "Id";
			this.dataGridTextBoxColumn131.MappingName = "Id";
			this.dataGridTextBoxColumn131.NullText = "";
			this.dataGridTextBoxColumn131.Width = 33;
			// 
			// dataGridTextBoxColumn132
			// 
			this.dataGridTextBoxColumn132.Format = "";
			this.dataGridTextBoxColumn132.FormatInfo = null;
			this.dataGridTextBoxColumn132.HeaderText = "Text";
			this.dataGridTextBoxColumn132.MappingName = "Text";
			this.dataGridTextBoxColumn132.NullText = "";
			this.dataGridTextBoxColumn132.Width = 160;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.AllowSorting = false;
			this.dataGridTableStyle56.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle56.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn111,
						this.dataGridTextBoxColumn112});
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn111
			// 
			this.dataGridTextBoxColumn111.Format = "";
			this.dataGridTextBoxColumn111.FormatInfo = null;
			this.dataGridTextBoxColumn111.HeaderText = "Id";
			this.dataGridTextBoxColumn111.MappingName = "Id";
			this.dataGridTextBoxColumn111.NullText = "";
			this.dataGridTextBoxColumn111.Width = 33;
			// 
			// dataGridTextBoxColumn112
			// 
			this.dataGridTextBoxColumn112.Format = "";
			this.dataGridTextBoxColumn112.FormatInfo = null;
			this.dataGridTextBoxColumn112.HeaderText = "Text";
			this.dataGridTextBoxColumn112.MappingName = "Text";
			this.dataGridTextBoxColumn112.NullText = "";
			this.dataGridTextBoxColumn112.Width = 160;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.AllowSorting = false;
			this.dataGridTableStyle46.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle46.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn91,
						this.dataGridTextBoxColumn92});
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn91
			// 
			this.dataGridTextBoxColumn91.Format = "";
			this.dataGridTextBoxColumn91.FormatInfo = null;
			this.dataGridTextBoxColumn91.HeaderText = "Id";
			this.dataGridTextBoxColumn91.MappingName = "Id";
			this.dataGridTextBoxColumn91.NullText = "";
			this.dataGridTextBoxColumn91.Width = 33;
			// 
			// dataGridTextBoxColumn92
			// 
			this.dataGridTextBoxColumn92.Format = "";
			this.dataGridTextBoxColumn92.FormatInfo = null;
			this.dataGridTextBoxColumn92.HeaderText = "Text";
			this.dataGridTextBoxColumn92.MappingName = "Text";
			this.dataGridTextBoxColumn92.NullText = "";
			this.dataGridTextBoxColumn92.Width = 160;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.AllowSorting = false;
			this.dataGridTableStyle36.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle36.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn71,
						this.dataGridTextBoxColumn72});
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn71
			// 
			this.dataGridTextBoxColumn71.Format = "";
			this.dataGridTextBoxColumn71.FormatInfo = null;
			this.dataGridTextBoxColumn71.HeaderText = "Id";
			this.dataGridTextBoxColumn71.MappingName = "Id";
			this.dataGridTextBoxColumn71.NullText = "";
			this.dataGridTextBoxColumn71.Width = 33;
			// 
			// dataGridTextBoxColumn72
			// 
			this.dataGridTextBoxColumn72.Format = "";
			this.dataGridTextBoxColumn72.FormatInfo = null;
			this.dataGridTextBoxColumn72.HeaderText = "Text";
			this.dataGridTextBoxColumn72.MappingName = "Text";
			this.dataGridTextBoxColumn72.NullText = "";
			this.dataGridTextBoxColumn72.Width = 160;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.AllowSorting = false;
			this.dataGridTableStyle26.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle26.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn51,
						this.dataGridTextBoxColumn52});
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn51
			// 
			this.dataGridTextBoxColumn51.Format = "";
			this.dataGridTextBoxColumn51.FormatInfo = null;
			this.dataGridTextBoxColumn51.HeaderText = "Id";
			this.dataGridTextBoxColumn51.MappingName = "Id";
			this.dataGridTextBoxColumn51.NullText = "";
			this.dataGridTextBoxColumn51.Width = 33;
			// 
			// dataGridTextBoxColumn52
			// 
			this.dataGridTextBoxColumn52.Format = "";
			this.dataGridTextBoxColumn52.FormatInfo = null;
			this.dataGridTextBoxColumn52.HeaderText = "Text";
			this.dataGridTextBoxColumn52.MappingName = "Text";
			this.dataGridTextBoxColumn52.NullText = "";
			this.dataGridTextBoxColumn52.Width = 160;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.AllowSorting = false;
			this.dataGridTableStyle16.DataGrid = this.gridZvlastniZaznamy;
			this.dataGridTableStyle16.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn31,
						this.dataGridTextBoxColumn32});
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn31
			// 
			this.dataGridTextBoxColumn31.Format = "";
			this.dataGridTextBoxColumn31.FormatInfo = null;
			this.dataGridTextBoxColumn31.HeaderText = "Id";
			this.dataGridTextBoxColumn31.MappingName = "Id";
			this.dataGridTextBoxColumn31.NullText = "";
			this.dataGridTextBoxColumn31.Width = 33;
			// 
			// dataGridTextBoxColumn32
			// 
			this.dataGridTextBoxColumn32.Format = "";
			this.dataGridTextBoxColumn32.FormatInfo = null;
			this.dataGridTextBoxColumn32.HeaderText = "Text";
			this.dataGridTextBoxColumn32.MappingName = "Text";
			this.dataGridTextBoxColumn32.NullText = "";
			this.dataGridTextBoxColumn32.Width = 160;
			// 
			// dataGridTextBoxColumn11
			// 
			this.dataGridTextBoxColumn11.Format = "";
			this.dataGridTextBoxColumn11.FormatInfo = null;
			this.dataGridTextBoxColumn11.HeaderText = "Id";
			this.dataGridTextBoxColumn11.MappingName = "Id";
			this.dataGridTextBoxColumn11.NullText = "";
			this.dataGridTextBoxColumn11.Width = 33;
			// 
			// dataGridTextBoxColumn12
			// 
			this.dataGridTextBoxColumn12.Format = "";
			this.dataGridTextBoxColumn12.FormatInfo = null;
			this.dataGridTextBoxColumn12.HeaderText = "Text";
			this.dataGridTextBoxColumn12.MappingName = "Text";
			this.dataGridTextBoxColumn12.NullText = "";
			this.dataGridTextBoxColumn12.Width = 160;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.AllowSorting = false;
			this.dataGridTableStyle7.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle7.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn13,
						this.dataGridTextBoxColumn14,
						this.dataGridTextBoxColumn15});
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gridDPHranice
			// 
			this.gridDPHranice.AllowSorting = false;
			this.gridDPHranice.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridDPHranice.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridDPHranice.CaptionText = "Dopravní prostředky při přestupu hranice";
			this.gridDPHranice.DataMember = "";
			this.gridDPHranice.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridDPHranice.Location = new System.Drawing.Point (8, 26);
			this.gridDPHranice.Name = "gridDPHranice";
			this.gridDPHranice.ReadOnly = true;
			this.gridDPHranice.RowHeaderWidth = 18;
			this.gridDPHranice.Size = new System.Drawing.Size (216, 172);
			this.gridDPHranice.TabIndex = 0;
			// The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
			// added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
			// 
			// dataGridTableStyle582
			// 
			this.dataGridTableStyle582.AllowSorting = false;
			this.dataGridTableStyle582.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle582.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1163,
						this.dataGridTextBoxColumn1164,
						this.dataGridTextBoxColumn1165});
			this.dataGridTableStyle582.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1163
			// 
			this.dataGridTextBoxColumn1163.Format = "";
			this.dataGridTextBoxColumn1163.FormatInfo = null;
			this.dataGridTextBoxColumn1163.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1163.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1163.Width = 177;
			// 
			// dataGridTextBoxColumn1164
			// 
			this.dataGridTextBoxColumn1164.Format = "";
			this.dataGridTextBoxColumn1164.FormatInfo = null;
			this.dataGridTextBoxColumn1164.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1164.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1164.Width = 212;
			// 
			// dataGridTextBoxColumn1165
			// 
			this.dataGridTextBoxColumn1165.Format = "";
			this.dataGridTextBoxColumn1165.FormatInfo = null;
			this.dataGridTextBoxColumn1165.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1165.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1165.Width = 212;
			// 
			// dataGridTableStyle573
			// 
			this.dataGridTableStyle573.AllowSorting = false;
			this.dataGridTableStyle573.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle573.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1145,
						this.dataGridTextBoxColumn1146,
						this.dataGridTextBoxColumn1147});
			this.dataGridTableStyle573.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1145
			// 
			this.dataGridTextBoxColumn1145.Format = "";
			this.dataGridTextBoxColumn1145.FormatInfo = null;
			this.dataGridTextBoxColumn1145.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1145.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1145.Width = 177;
			// 
			// dataGridTextBoxColumn1146
			// 
			this.dataGridTextBoxColumn1146.Format = "";
			this.dataGridTextBoxColumn1146.FormatInfo = null;
			this.dataGridTextBoxColumn1146.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1146.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1146.Width = 212;
			// 
			// dataGridTextBoxColumn1147
			// 
			this.dataGridTextBoxColumn1147.Format = "";
			this.dataGridTextBoxColumn1147.FormatInfo = null;
			this.dataGridTextBoxColumn1147.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1147.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1147.Width = 212;
			// 
			// dataGridTableStyle564
			// 
			this.dataGridTableStyle564.AllowSorting = false;
			this.dataGridTableStyle564.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle564.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1127,
						this.dataGridTextBoxColumn1128,
						this.dataGridTextBoxColumn1129});
			this.dataGridTableStyle564.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1127
			// 
			this.dataGridTextBoxColumn1127.Format = "";
			this.dataGridTextBoxColumn1127.FormatInfo = null;
			this.dataGridTextBoxColumn1127.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1127.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1127.Width = 177;
			// 
			// dataGridTextBoxColumn1128
			// 
			this.dataGridTextBoxColumn1128.Format = "";
			this.dataGridTextBoxColumn1128.FormatInfo = null;
			this.dataGridTextBoxColumn1128.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1128.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1128.Width = 212;
			// 
			// dataGridTextBoxColumn1129
			// 
			this.dataGridTextBoxColumn1129.Format = "";
			this.dataGridTextBoxColumn1129.FormatInfo = null;
			this.dataGridTextBoxColumn1129.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1129.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1129.Width = 212;
			// 
			// dataGridTableStyle555
			// 
			this.dataGridTableStyle555.AllowSorting = false;
			this.dataGridTableStyle555.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle555.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1109,
						this.dataGridTextBoxColumn1110,
						this.dataGridTextBoxColumn1111});
			this.dataGridTableStyle555.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1109
			// 
			this.dataGridTextBoxColumn1109.Format = "";
			this.dataGridTextBoxColumn1109.FormatInfo = null;
			this.dataGridTextBoxColumn1109.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1109.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1109.Width = 177;
			// 
			// dataGridTextBoxColumn1110
			// 
			this.dataGridTextBoxColumn1110.Format = "";
			this.dataGridTextBoxColumn1110.FormatInfo = null;
			this.dataGridTextBoxColumn1110.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1110.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1110.Width = 212;
			// 
			// dataGridTextBoxColumn1111
			// 
			this.dataGridTextBoxColumn1111.Format = "";
			this.dataGridTextBoxColumn1111.FormatInfo = null;
			this.dataGridTextBoxColumn1111.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1111.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1111.Width = 212;
			// 
			// dataGridTableStyle546
			// 
			this.dataGridTableStyle546.AllowSorting = false;
			this.dataGridTableStyle546.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle546.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1091,
						this.dataGridTextBoxColumn1092,
						this.dataGridTextBoxColumn1093});
			this.dataGridTableStyle546.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1091
			// 
			this.dataGridTextBoxColumn1091.Format = "";
			this.dataGridTextBoxColumn1091.FormatInfo = null;
			this.dataGridTextBoxColumn1091.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1091.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1091.Width = 177;
			// 
			// dataGridTextBoxColumn1092
			// 
			this.dataGridTextBoxColumn1092.Format = "";
			this.dataGridTextBoxColumn1092.FormatInfo = null;
			this.dataGridTextBoxColumn1092.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1092.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1092.Width = 212;
			// 
			// dataGridTextBoxColumn1093
			// 
			this.dataGridTextBoxColumn1093.Format = "";
			this.dataGridTextBoxColumn1093.FormatInfo = null;
			this.dataGridTextBoxColumn1093.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1093.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1093.Width = 212;
			// 
			// dataGridTableStyle537
			// 
			this.dataGridTableStyle537.AllowSorting = false;
			this.dataGridTableStyle537.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle537.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1073,
						this.dataGridTextBoxColumn1074,
						this.dataGridTextBoxColumn1075});
			this.dataGridTableStyle537.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1073
			// 
			this.dataGridTextBoxColumn1073.Format = "";
			this.dataGridTextBoxColumn1073.FormatInfo = null;
			this.dataGridTextBoxColumn1073.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1073.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1073.Width = 177;
			// 
			// dataGridTextBoxColumn1074
			// 
			this.dataGridTextBoxColumn1074.Format = "";
			this.dataGridTextBoxColumn1074.FormatInfo = null;
			this.dataGridTextBoxColumn1074.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1074.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1074.Width = 212;
			// 
			// dataGridTextBoxColumn1075
			// 
			this.dataGridTextBoxColumn1075.Format = "";
			this.dataGridTextBoxColumn1075.FormatInfo = null;
			this.dataGridTextBoxColumn1075.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1075.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1075.Width = 212;
			// 
			// dataGridTableStyle528
			// 
			this.dataGridTableStyle528.AllowSorting = false;
			this.dataGridTableStyle528.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle528.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1055,
						this.dataGridTextBoxColumn1056,
						this.dataGridTextBoxColumn1057});
			this.dataGridTableStyle528.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1055
			// 
			this.dataGridTextBoxColumn1055.Format = "";
			this.dataGridTextBoxColumn1055.FormatInfo = null;
			this.dataGridTextBoxColumn1055.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1055.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1055.Width = 177;
			// 
			// dataGridTextBoxColumn1056
			// 
			this.dataGridTextBoxColumn1056.Format = "";
			this.dataGridTextBoxColumn1056.FormatInfo = null;
			this.dataGridTextBoxColumn1056.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1056.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1056.Width = 212;
			// 
			// dataGridTextBoxColumn1057
			// 
			this.dataGridTextBoxColumn1057.Format = "";
			this.dataGridTextBoxColumn1057.FormatInfo = null;
			this.dataGridTextBoxColumn1057.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1057.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1057.Width = 212;
			// 
			// dataGridTableStyle501
			// 
			this.dataGridTableStyle501.AllowSorting = false;
			this.dataGridTableStyle501.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle501.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1001,
						this.dataGridTextBoxColumn1002,
						this.dataGridTextBoxColumn1021});
			this.dataGridTableStyle501.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1001
			// 
			this.dataGridTextBoxColumn1001.Format = "";
			this.dataGridTextBoxColumn1001.FormatInfo = null;
			this.dataGridTextBoxColumn1001.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1001.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1001.Width = 177;
			// 
			// dataGridTextBoxColumn1002
			// 
			this.dataGridTextBoxColumn1002.Format = "";
			this.dataGridTextBoxColumn1002.FormatInfo = null;
			this.dataGridTextBoxColumn1002.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1002.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1002.Width = 212;
			// 
			// dataGridTextBoxColumn1021
			// 
			this.dataGridTextBoxColumn1021.Format = "";
			this.dataGridTextBoxColumn1021.FormatInfo = null;
			this.dataGridTextBoxColumn1021.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1021.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1021.Width = 212;
			// 
			// dataGridTableStyle411
			// 
			this.dataGridTableStyle411.AllowSorting = false;
			this.dataGridTableStyle411.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle411.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn821,
						this.dataGridTextBoxColumn822,
						this.dataGridTextBoxColumn841});
			this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn821
			// 
			this.dataGridTextBoxColumn821.Format = "";
			this.dataGridTextBoxColumn821.FormatInfo = null;
			this.dataGridTextBoxColumn821.HeaderText = "SPZ";
			this.dataGridTextBoxColumn821.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn821.Width = 177;
			// 
			// dataGridTextBoxColumn822
			// 
			this.dataGridTextBoxColumn822.Format = "";
			this.dataGridTextBoxColumn822.FormatInfo = null;
			this.dataGridTextBoxColumn822.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn822.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn822.Width = 212;
			// 
			// dataGridTextBoxColumn841
			// 
			this.dataGridTextBoxColumn841.Format = "";
			this.dataGridTextBoxColumn841.FormatInfo = null;
			this.dataGridTextBoxColumn841.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn841.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn841.Width = 212;
			// 
			// dataGridTableStyle321
			// 
			this.dataGridTableStyle321.AllowSorting = false;
			this.dataGridTableStyle321.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle321.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn641,
						this.dataGridTextBoxColumn642,
						this.dataGridTextBoxColumn661});
			this.dataGridTableStyle321.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn641
			// 
			this.dataGridTextBoxColumn641.Format = "";
			this.dataGridTextBoxColumn641.FormatInfo = null;
			this.dataGridTextBoxColumn641.HeaderText = "SPZ";
			this.dataGridTextBoxColumn641.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn641.Width = 177;
			// 
			// dataGridTextBoxColumn642
			// 
			this.dataGridTextBoxColumn642.Format = "";
			this.dataGridTextBoxColumn642.FormatInfo = null;
			this.dataGridTextBoxColumn642.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn642.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn642.Width = 212;
			// 
			// dataGridTextBoxColumn661
			// 
			this.dataGridTextBoxColumn661.Format = "";
			this.dataGridTextBoxColumn661.FormatInfo = null;
			this.dataGridTextBoxColumn661.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn661.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn661.Width = 212;
			// 
			// dataGridTableStyle231
			// 
			this.dataGridTableStyle231.AllowSorting = false;
			this.dataGridTableStyle231.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle231.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn461,
						this.dataGridTextBoxColumn462,
						this.dataGridTextBoxColumn481});
			this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn461
			// 
			this.dataGridTextBoxColumn461.Format = "";
			this.dataGridTextBoxColumn461.FormatInfo = null;
			this.dataGridTextBoxColumn461.HeaderText = "SPZ";
			this.dataGridTextBoxColumn461.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn461.Width = 177;
			// 
			// dataGridTextBoxColumn462
			// 
			this.dataGridTextBoxColumn462.Format = "";
			this.dataGridTextBoxColumn462.FormatInfo = null;
			this.dataGridTextBoxColumn462.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn462.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn462.Width = 212;
			// 
			// dataGridTextBoxColumn481
			// 
			this.dataGridTextBoxColumn481.Format = "";
			this.dataGridTextBoxColumn481.FormatInfo = null;
			this.dataGridTextBoxColumn481.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn481.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn481.Width = 212;
			// 
			// dataGridTableStyle141
			// 
			this.dataGridTableStyle141.AllowSorting = false;
			this.dataGridTableStyle141.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle141.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn281,
						this.dataGridTextBoxColumn282,
						this.dataGridTextBoxColumn301});
			this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn281
			// 
			this.dataGridTextBoxColumn281.Format = "";
			this.dataGridTextBoxColumn281.FormatInfo = null;
			this.dataGridTextBoxColumn281.HeaderText = "SPZ";
			this.dataGridTextBoxColumn281.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn281.Width = 177;
			// 
			// dataGridTextBoxColumn282
			// 
			this.dataGridTextBoxColumn282.Format = "";
			this.dataGridTextBoxColumn282.FormatInfo = null;
			this.dataGridTextBoxColumn282.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn282.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn282.Width = 212;
			// 
			// dataGridTextBoxColumn301
			// 
			this.dataGridTextBoxColumn301.Format = "";
			this.dataGridTextBoxColumn301.FormatInfo = null;
			this.dataGridTextBoxColumn301.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn301.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn301.Width = 212;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.AllowSorting = false;
			this.dataGridTableStyle51.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle51.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn101,
						this.dataGridTextBoxColumn102,
						this.dataGridTextBoxColumn121});
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn101
			// 
			this.dataGridTextBoxColumn101.Format = "";
			this.dataGridTextBoxColumn101.FormatInfo = null;
			this.dataGridTextBoxColumn101.HeaderText = "SPZ";
			this.dataGridTextBoxColumn101.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn101.Width = 177;
			// 
			// dataGridTextBoxColumn102
			// 
			this.dataGridTextBoxColumn102.Format = "";
			this.dataGridTextBoxColumn102.FormatInfo = null;
			this.dataGridTextBoxColumn102.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn102.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn102.Width = 212;
			// 
			// dataGridTextBoxColumn121
			// 
			this.dataGridTextBoxColumn121.Format = "";
			this.dataGridTextBoxColumn121.FormatInfo = null;
			this.dataGridTextBoxColumn121.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn121.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn121.Width = 212;
			// 
			// dataGridTableStyle517
			// 
			this.dataGridTableStyle517.AllowSorting = false;
			this.dataGridTableStyle517.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle517.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1033,
						this.dataGridTextBoxColumn1034,
						this.dataGridTextBoxColumn1035});
			this.dataGridTableStyle517.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1033
			// 
			this.dataGridTextBoxColumn1033.Format = "";
			this.dataGridTextBoxColumn1033.FormatInfo = null;
			this.dataGridTextBoxColumn1033.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1033.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1033.Width = 177;
			// 
			// dataGridTextBoxColumn1034
			// 
			this.dataGridTextBoxColumn1034.Format = "";
			this.dataGridTextBoxColumn1034.FormatInfo = null;
			this.dataGridTextBoxColumn1034.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1034.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1034.Width = 212;
			// 
			// dataGridTextBoxColumn1035
			// 
			this.dataGridTextBoxColumn1035.Format = "";
			this.dataGridTextBoxColumn1035.FormatInfo = null;
			this.dataGridTextBoxColumn1035.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1035.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1035.Width = 212;
			// 
			// dataGridTableStyle507
			// 
			this.dataGridTableStyle507.AllowSorting = false;
			this.dataGridTableStyle507.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle507.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn1013,
						this.dataGridTextBoxColumn1014,
						this.dataGridTextBoxColumn1015});
			this.dataGridTableStyle507.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1013
			// 
			this.dataGridTextBoxColumn1013.Format = "";
			this.dataGridTextBoxColumn1013.FormatInfo = null;
			this.dataGridTextBoxColumn1013.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1013.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn1013.Width = 177;
			// 
			// dataGridTextBoxColumn1014
			// 
			this.dataGridTextBoxColumn1014.Format = "";
			this.dataGridTextBoxColumn1014.FormatInfo = null;
			this.dataGridTextBoxColumn1014.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn1014.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn1014.Width = 212;
			// 
			// dataGridTextBoxColumn1015
			// 
			this.dataGridTextBoxColumn1015.Format = "";
			this.dataGridTextBoxColumn1015.FormatInfo = null;
			this.dataGridTextBoxColumn1015.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn1015.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn1015.Width = 212;
			// 
			// dataGridTableStyle497
			// 
			this.dataGridTableStyle497.AllowSorting = false;
			this.dataGridTableStyle497.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle497.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn993,
						this.dataGridTextBoxColumn994,
						this.dataGridTextBoxColumn995});
			this.dataGridTableStyle497.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn993
			// 
			this.dataGridTextBoxColumn993.Format = "";
			this.dataGridTextBoxColumn993.FormatInfo = null;
			this.dataGridTextBoxColumn993.HeaderText = "SPZ";
			this.dataGridTextBoxColumn993.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn993.Width = 177;
			// 
			// dataGridTextBoxColumn994
			// 
			this.dataGridTextBoxColumn994.Format = "";
			this.dataGridTextBoxColumn994.FormatInfo = null;
			this.dataGridTextBoxColumn994.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn994.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn994.Width = 212;
			// 
			// dataGridTextBoxColumn995
			// 
			this.dataGridTextBoxColumn995.Format = "";
			this.dataGridTextBoxColumn995.FormatInfo = null;
			this.dataGridTextBoxColumn995.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn995.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn995.Width = 212;
			// 
			// dataGridTableStyle487
			// 
			this.dataGridTableStyle487.AllowSorting = false;
			this.dataGridTableStyle487.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle487.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn973,
						this.dataGridTextBoxColumn974,
						this.dataGridTextBoxColumn975});
			this.dataGridTableStyle487.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn973
			// 
			this.dataGridTextBoxColumn973.Format = "";
			this.dataGridTextBoxColumn973.FormatInfo = null;
			this.dataGridTextBoxColumn973.HeaderText = "SPZ";
			this.dataGridTextBoxColumn973.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn973.Width = 177;
			// 
			// dataGridTextBoxColumn974
			// 
			this.dataGridTextBoxColumn974.Format = "";
			this.dataGridTextBoxColumn974.FormatInfo = null;
			this.dataGridTextBoxColumn974.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn974.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn974.Width = 212;
			// 
			// dataGridTextBoxColumn975
			// 
			this.dataGridTextBoxColumn975.Format = "";
			this.dataGridTextBoxColumn975.FormatInfo = null;
			this.dataGridTextBoxColumn975.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn975.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn975.Width = 212;
			// 
			// dataGridTableStyle477
			// 
			this.dataGridTableStyle477.AllowSorting = false;
			this.dataGridTableStyle477.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle477.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn953,
						this.dataGridTextBoxColumn954,
						this.dataGridTextBoxColumn955});
			this.dataGridTableStyle477.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn953
			// 
			this.dataGridTextBoxColumn953.Format = "";
			this.dataGridTextBoxColumn953.FormatInfo = null;
			this.dataGridTextBoxColumn953.HeaderText = "SPZ";
			this.dataGridTextBoxColumn953.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn953.Width = 177;
			// 
			// dataGridTextBoxColumn954
			// 
			this.dataGridTextBoxColumn954.Format = "";
			this.dataGridTextBoxColumn954.FormatInfo = null;
			this.dataGridTextBoxColumn954.HeaderText = "SPZ - jazyk";
			this.dataGridTextBoxColumn954.MappingName = "txHDOPRH01NLNG";
			this.dataGridTextBoxColumn954.Width = 212;
			// 
			// dataGridTextBoxColumn955
			// 
			this.dataGridTextBoxColumn955.Format = "";
			this.dataGridTextBoxColumn955.FormatInfo = null;
			this.dataGridTextBoxColumn955.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn955.MappingName = "txHDOPRH02N";
			this.dataGridTextBoxColumn955.Width = 212;
			// 
			// dataGridTableStyle467
			// 
			this.dataGridTableStyle467.AllowSorting = false;
			this.dataGridTableStyle467.DataGrid = this.gridDPHranice;
			this.dataGridTableStyle467.GridColumnStyles.AddRange (new System.Windows.Forms.DataGridColumnStyle[] {
						this.dataGridTextBoxColumn933,
						this.dataGridTextBoxColumn934,
						this.dataGridTextBoxColumn935});
			this.dataGridTableStyle467.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn933
			// 
			this.dataGridTextBoxColumn933.Format = "";
			this.dataGridTextBoxColumn933.FormatInfo = null;
			this.dataGridTextBoxColumn933.HeaderText = "SPZ";
			this.dataGridTextBoxColumn933.MappingName = "HDOPRH01N";
			this.dataGridTextBoxColumn933.Width = 177;
			// 
			// dataGridTextBoxColumn934
			// 
			this.dataGridTextBoxColumn934.Format = "";
			this.dataGridTextBoxColumn934.FormatInfo = null;
			this.dataGridTextBoxColumn934.HeaderText = "SPZ - jazyk";
		}
	}
}
