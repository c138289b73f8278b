namespace ZallaDor.Ncts.Klient.FrmTcpVydane {
    using System.Windows.Forms;
    public partial class FormTcpVydane : CommonForms.PostLineBaseForm {
        void InitializeComponentPart7() {
            this.dataGridTextBoxColumn1104.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn1104.NullText = "";
            this.dataGridTextBoxColumn1104.Width = 145;
            // 
            // dataGridTableStyle543
            // 
            this.dataGridTableStyle543.AllowSorting = false;
            this.dataGridTableStyle543.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle543.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1085,
            this.dataGridTextBoxColumn1086});
            this.dataGridTableStyle543.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1085
            // 
            this.dataGridTextBoxColumn1085.Format = "";
            this.dataGridTextBoxColumn1085.FormatInfo = null;
            this.dataGridTextBoxColumn1085.HeaderText = "Druh";
            this.dataGridTextBoxColumn1085.MappingName = "Druh";
            this.dataGridTextBoxColumn1085.NullText = "";
            this.dataGridTextBoxColumn1085.Width = 48;
            // 
            // dataGridTextBoxColumn1086
            // 
            this.dataGridTextBoxColumn1086.Format = "";
            this.dataGridTextBoxColumn1086.FormatInfo = null;
            this.dataGridTextBoxColumn1086.HeaderText = "Označení";
            this.dataGridTextBoxColumn1086.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn1086.NullText = "";
            this.dataGridTextBoxColumn1086.Width = 145;
            // 
            // dataGridTableStyle534
            // 
            this.dataGridTableStyle534.AllowSorting = false;
            this.dataGridTableStyle534.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle534.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1067,
            this.dataGridTextBoxColumn1068});
            this.dataGridTableStyle534.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1067
            // 
            this.dataGridTextBoxColumn1067.Format = "";
            this.dataGridTextBoxColumn1067.FormatInfo = null;
            this.dataGridTextBoxColumn1067.HeaderText = "Druh";
            this.dataGridTextBoxColumn1067.MappingName = "Druh";
            this.dataGridTextBoxColumn1067.NullText = "";
            this.dataGridTextBoxColumn1067.Width = 48;
            // 
            // dataGridTextBoxColumn1068
            // 
            this.dataGridTextBoxColumn1068.Format = "";
            this.dataGridTextBoxColumn1068.FormatInfo = null;
            this.dataGridTextBoxColumn1068.HeaderText = "Označení";
            this.dataGridTextBoxColumn1068.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn1068.NullText = "";
            this.dataGridTextBoxColumn1068.Width = 145;
            // 
            // dataGridTableStyle525
            // 
            this.dataGridTableStyle525.AllowSorting = false;
            this.dataGridTableStyle525.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle525.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1049,
            this.dataGridTextBoxColumn1050});
            this.dataGridTableStyle525.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1049
            // 
            this.dataGridTextBoxColumn1049.Format = "";
            this.dataGridTextBoxColumn1049.FormatInfo = null;
            this.dataGridTextBoxColumn1049.HeaderText = "Druh";
            this.dataGridTextBoxColumn1049.MappingName = "Druh";
            this.dataGridTextBoxColumn1049.NullText = "";
            this.dataGridTextBoxColumn1049.Width = 48;
            // 
            // dataGridTextBoxColumn1050
            // 
            this.dataGridTextBoxColumn1050.Format = "";
            this.dataGridTextBoxColumn1050.FormatInfo = null;
            this.dataGridTextBoxColumn1050.HeaderText = "Označení";
            this.dataGridTextBoxColumn1050.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn1050.NullText = "";
            this.dataGridTextBoxColumn1050.Width = 145;
            // 
            // dataGridTableStyle471
            // 
            this.dataGridTableStyle471.AllowSorting = false;
            this.dataGridTableStyle471.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle471.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn941,
            this.dataGridTextBoxColumn942});
            this.dataGridTableStyle471.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn941
            // 
            this.dataGridTextBoxColumn941.Format = "";
            this.dataGridTextBoxColumn941.FormatInfo = null;
            this.dataGridTextBoxColumn941.HeaderText = "Druh";
            this.dataGridTextBoxColumn941.MappingName = "Druh";
            this.dataGridTextBoxColumn941.NullText = "";
            this.dataGridTextBoxColumn941.Width = 48;
            // 
            // dataGridTextBoxColumn942
            // 
            this.dataGridTextBoxColumn942.Format = "";
            this.dataGridTextBoxColumn942.FormatInfo = null;
            this.dataGridTextBoxColumn942.HeaderText = "Označení";
            this.dataGridTextBoxColumn942.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn942.NullText = "";
            this.dataGridTextBoxColumn942.Width = 145;
            // 
            // dataGridTableStyle381
            // 
            this.dataGridTableStyle381.AllowSorting = false;
            this.dataGridTableStyle381.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle381.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn761,
            this.dataGridTextBoxColumn762});
            this.dataGridTableStyle381.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn761
            // 
            this.dataGridTextBoxColumn761.Format = "";
            this.dataGridTextBoxColumn761.FormatInfo = null;
            this.dataGridTextBoxColumn761.HeaderText = "Druh";
            this.dataGridTextBoxColumn761.MappingName = "Druh";
            this.dataGridTextBoxColumn761.NullText = "";
            this.dataGridTextBoxColumn761.Width = 48;
            // 
            // dataGridTextBoxColumn762
            // 
            this.dataGridTextBoxColumn762.Format = "";
            this.dataGridTextBoxColumn762.FormatInfo = null;
            this.dataGridTextBoxColumn762.HeaderText = "Označení";
            this.dataGridTextBoxColumn762.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn762.NullText = "";
            this.dataGridTextBoxColumn762.Width = 145;
            // 
            // dataGridTableStyle291
            // 
            this.dataGridTableStyle291.AllowSorting = false;
            this.dataGridTableStyle291.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle291.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn581,
            this.dataGridTextBoxColumn582});
            this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn581
            // 
            this.dataGridTextBoxColumn581.Format = "";
            this.dataGridTextBoxColumn581.FormatInfo = null;
            this.dataGridTextBoxColumn581.HeaderText = "Druh";
            this.dataGridTextBoxColumn581.MappingName = "Druh";
            this.dataGridTextBoxColumn581.NullText = "";
            this.dataGridTextBoxColumn581.Width = 48;
            // 
            // dataGridTextBoxColumn582
            // 
            this.dataGridTextBoxColumn582.Format = "";
            this.dataGridTextBoxColumn582.FormatInfo = null;
            this.dataGridTextBoxColumn582.HeaderText = "Označení";
            this.dataGridTextBoxColumn582.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn582.NullText = "";
            this.dataGridTextBoxColumn582.Width = 145;
            // 
            // dataGridTableStyle201
            // 
            this.dataGridTableStyle201.AllowSorting = false;
            this.dataGridTableStyle201.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle201.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn401,
            this.dataGridTextBoxColumn402});
            this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn401
            // 
            this.dataGridTextBoxColumn401.Format = "";
            this.dataGridTextBoxColumn401.FormatInfo = null;
            this.dataGridTextBoxColumn401.HeaderText = "Druh";
            this.dataGridTextBoxColumn401.MappingName = "Druh";
            this.dataGridTextBoxColumn401.NullText = "";
            this.dataGridTextBoxColumn401.Width = 48;
            // 
            // dataGridTextBoxColumn402
            // 
            this.dataGridTextBoxColumn402.Format = "";
            this.dataGridTextBoxColumn402.FormatInfo = null;
            this.dataGridTextBoxColumn402.HeaderText = "Označení";
            this.dataGridTextBoxColumn402.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn402.NullText = "";
            this.dataGridTextBoxColumn402.Width = 145;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.AllowSorting = false;
            this.dataGridTableStyle111.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle111.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn221,
            this.dataGridTextBoxColumn222});
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn221
            // 
            this.dataGridTextBoxColumn221.Format = "";
            this.dataGridTextBoxColumn221.FormatInfo = null;
            this.dataGridTextBoxColumn221.HeaderText = "Druh";
            this.dataGridTextBoxColumn221.MappingName = "Druh";
            this.dataGridTextBoxColumn221.NullText = "";
            this.dataGridTextBoxColumn221.Width = 48;
            // 
            // dataGridTextBoxColumn222
            // 
            this.dataGridTextBoxColumn222.Format = "";
            this.dataGridTextBoxColumn222.FormatInfo = null;
            this.dataGridTextBoxColumn222.HeaderText = "Označení";
            this.dataGridTextBoxColumn222.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn222.NullText = "";
            this.dataGridTextBoxColumn222.Width = 145;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.AllowSorting = false;
            this.dataGridTableStyle21.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle21.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn41,
            this.dataGridTextBoxColumn42});
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn41
            // 
            this.dataGridTextBoxColumn41.Format = "";
            this.dataGridTextBoxColumn41.FormatInfo = null;
            this.dataGridTextBoxColumn41.HeaderText = "Druh";
            this.dataGridTextBoxColumn41.MappingName = "Druh";
            this.dataGridTextBoxColumn41.NullText = "";
            this.dataGridTextBoxColumn41.Width = 48;
            // 
            // dataGridTextBoxColumn42
            // 
            this.dataGridTextBoxColumn42.Format = "";
            this.dataGridTextBoxColumn42.FormatInfo = null;
            this.dataGridTextBoxColumn42.HeaderText = "Označení";
            this.dataGridTextBoxColumn42.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn42.NullText = "";
            this.dataGridTextBoxColumn42.Width = 145;
            // 
            // dataGridTableStyle514
            // 
            this.dataGridTableStyle514.AllowSorting = false;
            this.dataGridTableStyle514.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle514.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1027,
            this.dataGridTextBoxColumn1028});
            this.dataGridTableStyle514.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1027
            // 
            this.dataGridTextBoxColumn1027.Format = "";
            this.dataGridTextBoxColumn1027.FormatInfo = null;
            this.dataGridTextBoxColumn1027.HeaderText = "Druh";
            this.dataGridTextBoxColumn1027.MappingName = "Druh";
            this.dataGridTextBoxColumn1027.NullText = "";
            this.dataGridTextBoxColumn1027.Width = 48;
            // 
            // dataGridTextBoxColumn1028
            // 
            this.dataGridTextBoxColumn1028.Format = "";
            this.dataGridTextBoxColumn1028.FormatInfo = null;
            this.dataGridTextBoxColumn1028.HeaderText = "Označení";
            this.dataGridTextBoxColumn1028.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn1028.NullText = "";
            this.dataGridTextBoxColumn1028.Width = 145;
            // 
            // dataGridTableStyle504
            // 
            this.dataGridTableStyle504.AllowSorting = false;
            this.dataGridTableStyle504.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle504.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1007,
            this.dataGridTextBoxColumn1008});
            this.dataGridTableStyle504.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1007
            // 
            this.dataGridTextBoxColumn1007.Format = "";
            this.dataGridTextBoxColumn1007.FormatInfo = null;
            this.dataGridTextBoxColumn1007.HeaderText = "Druh";
            this.dataGridTextBoxColumn1007.MappingName = "Druh";
            this.dataGridTextBoxColumn1007.NullText = "";
            this.dataGridTextBoxColumn1007.Width = 48;
            // 
            // dataGridTextBoxColumn1008
            // 
            this.dataGridTextBoxColumn1008.Format = "";
            this.dataGridTextBoxColumn1008.FormatInfo = null;
            this.dataGridTextBoxColumn1008.HeaderText = "Označení";
            this.dataGridTextBoxColumn1008.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn1008.NullText = "";
            this.dataGridTextBoxColumn1008.Width = 145;
            // 
            // dataGridTableStyle494
            // 
            this.dataGridTableStyle494.AllowSorting = false;
            this.dataGridTableStyle494.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle494.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn987,
            this.dataGridTextBoxColumn988});
            this.dataGridTableStyle494.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn987
            // 
            this.dataGridTextBoxColumn987.Format = "";
            this.dataGridTextBoxColumn987.FormatInfo = null;
            this.dataGridTextBoxColumn987.HeaderText = "Druh";
            this.dataGridTextBoxColumn987.MappingName = "Druh";
            this.dataGridTextBoxColumn987.NullText = "";
            this.dataGridTextBoxColumn987.Width = 48;
            // 
            // dataGridTextBoxColumn988
            // 
            this.dataGridTextBoxColumn988.Format = "";
            this.dataGridTextBoxColumn988.FormatInfo = null;
            this.dataGridTextBoxColumn988.HeaderText = "Označení";
            this.dataGridTextBoxColumn988.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn988.NullText = "";
            this.dataGridTextBoxColumn988.Width = 145;
            // 
            // dataGridTableStyle484
            // 
            this.dataGridTableStyle484.AllowSorting = false;
            this.dataGridTableStyle484.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle484.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn967,
            this.dataGridTextBoxColumn968});
            this.dataGridTableStyle484.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn967
            // 
            this.dataGridTextBoxColumn967.Format = "";
            this.dataGridTextBoxColumn967.FormatInfo = null;
            this.dataGridTextBoxColumn967.HeaderText = "Druh";
            this.dataGridTextBoxColumn967.MappingName = "Druh";
            this.dataGridTextBoxColumn967.NullText = "";
            this.dataGridTextBoxColumn967.Width = 48;
            // 
            // dataGridTextBoxColumn968
            // 
            this.dataGridTextBoxColumn968.Format = "";
            this.dataGridTextBoxColumn968.FormatInfo = null;
            this.dataGridTextBoxColumn968.HeaderText = "Označení";
            this.dataGridTextBoxColumn968.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn968.NullText = "";
            this.dataGridTextBoxColumn968.Width = 145;
            // 
            // dataGridTableStyle474
            // 
            this.dataGridTableStyle474.AllowSorting = false;
            this.dataGridTableStyle474.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle474.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn947,
            this.dataGridTextBoxColumn948});
            this.dataGridTableStyle474.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn947
            // 
            this.dataGridTextBoxColumn947.Format = "";
            this.dataGridTextBoxColumn947.FormatInfo = null;
            this.dataGridTextBoxColumn947.HeaderText = "Druh";
            this.dataGridTextBoxColumn947.MappingName = "Druh";
            this.dataGridTextBoxColumn947.NullText = "";
            this.dataGridTextBoxColumn947.Width = 48;
            // 
            // dataGridTextBoxColumn948
            // 
            this.dataGridTextBoxColumn948.Format = "";
            this.dataGridTextBoxColumn948.FormatInfo = null;
            this.dataGridTextBoxColumn948.HeaderText = "Označení";
            this.dataGridTextBoxColumn948.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn948.NullText = "";
            this.dataGridTextBoxColumn948.Width = 145;
            // 
            // dataGridTableStyle464
            // 
            this.dataGridTableStyle464.AllowSorting = false;
            this.dataGridTableStyle464.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle464.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn927,
            this.dataGridTextBoxColumn928});
            this.dataGridTableStyle464.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn927
            // 
            this.dataGridTextBoxColumn927.Format = "";
            this.dataGridTextBoxColumn927.FormatInfo = null;
            this.dataGridTextBoxColumn927.HeaderText = "Druh";
            this.dataGridTextBoxColumn927.MappingName = "Druh";
            this.dataGridTextBoxColumn927.NullText = "";
            this.dataGridTextBoxColumn927.Width = 48;
            // 
            // dataGridTextBoxColumn928
            // 
            this.dataGridTextBoxColumn928.Format = "";
            this.dataGridTextBoxColumn928.FormatInfo = null;
            this.dataGridTextBoxColumn928.HeaderText = "Označení";
            this.dataGridTextBoxColumn928.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn928.NullText = "";
            this.dataGridTextBoxColumn928.Width = 145;
            // 
            // dataGridTableStyle454
            // 
            this.dataGridTableStyle454.AllowSorting = false;
            this.dataGridTableStyle454.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle454.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn907,
            this.dataGridTextBoxColumn908});
            this.dataGridTableStyle454.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn907
            // 
            this.dataGridTextBoxColumn907.Format = "";
            this.dataGridTextBoxColumn907.FormatInfo = null;
            this.dataGridTextBoxColumn907.HeaderText = "Druh";
            this.dataGridTextBoxColumn907.MappingName = "Druh";
            this.dataGridTextBoxColumn907.NullText = "";
            this.dataGridTextBoxColumn907.Width = 48;
            // 
            // dataGridTextBoxColumn908
            // 
            this.dataGridTextBoxColumn908.Format = "";
            this.dataGridTextBoxColumn908.FormatInfo = null;
            this.dataGridTextBoxColumn908.HeaderText = "Označení";
            this.dataGridTextBoxColumn908.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn908.NullText = "";
            this.dataGridTextBoxColumn908.Width = 145;
            // 
            // dataGridTableStyle444
            // 
            this.dataGridTableStyle444.AllowSorting = false;
            this.dataGridTableStyle444.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle444.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn887,
            this.dataGridTextBoxColumn888});
            this.dataGridTableStyle444.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn887
            // 
            this.dataGridTextBoxColumn887.Format = "";
            this.dataGridTextBoxColumn887.FormatInfo = null;
            this.dataGridTextBoxColumn887.HeaderText = "Druh";
            this.dataGridTextBoxColumn887.MappingName = "Druh";
            this.dataGridTextBoxColumn887.NullText = "";
            this.dataGridTextBoxColumn887.Width = 48;
            // 
            // dataGridTextBoxColumn888
            // 
            this.dataGridTextBoxColumn888.Format = "";
            this.dataGridTextBoxColumn888.FormatInfo = null;
            this.dataGridTextBoxColumn888.HeaderText = "Označení";
            this.dataGridTextBoxColumn888.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn888.NullText = "";
            this.dataGridTextBoxColumn888.Width = 145;
            // 
            // dataGridTableStyle434
            // 
            this.dataGridTableStyle434.AllowSorting = false;
            this.dataGridTableStyle434.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle434.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn867,
            this.dataGridTextBoxColumn868});
            this.dataGridTableStyle434.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn867
            // 
            this.dataGridTextBoxColumn867.Format = "";
            this.dataGridTextBoxColumn867.FormatInfo = null;
            this.dataGridTextBoxColumn867.HeaderText = "Druh";
            this.dataGridTextBoxColumn867.MappingName = "Druh";
            this.dataGridTextBoxColumn867.NullText = "";
            this.dataGridTextBoxColumn867.Width = 48;
            // 
            // dataGridTextBoxColumn868
            // 
            this.dataGridTextBoxColumn868.Format = "";
            this.dataGridTextBoxColumn868.FormatInfo = null;
            this.dataGridTextBoxColumn868.HeaderText = "Označení";
            this.dataGridTextBoxColumn868.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn868.NullText = "";
            this.dataGridTextBoxColumn868.Width = 145;
            // 
            // dataGridTableStyle424
            // 
            this.dataGridTableStyle424.AllowSorting = false;
            this.dataGridTableStyle424.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle424.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn847,
            this.dataGridTextBoxColumn848});
            this.dataGridTableStyle424.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn847
            // 
            this.dataGridTextBoxColumn847.Format = "";
            this.dataGridTextBoxColumn847.FormatInfo = null;
            this.dataGridTextBoxColumn847.HeaderText = "Druh";
            this.dataGridTextBoxColumn847.MappingName = "Druh";
            this.dataGridTextBoxColumn847.NullText = "";
            this.dataGridTextBoxColumn847.Width = 48;
            // 
            // dataGridTextBoxColumn848
            // 
            this.dataGridTextBoxColumn848.Format = "";
            this.dataGridTextBoxColumn848.FormatInfo = null;
            this.dataGridTextBoxColumn848.HeaderText = "Označení";
            this.dataGridTextBoxColumn848.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn848.NullText = "";
            this.dataGridTextBoxColumn848.Width = 145;
            // 
            // dataGridTableStyle414
            // 
            this.dataGridTableStyle414.AllowSorting = false;
            this.dataGridTableStyle414.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle414.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn827,
            this.dataGridTextBoxColumn828});
            this.dataGridTableStyle414.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn827
            // 
            this.dataGridTextBoxColumn827.Format = "";
            this.dataGridTextBoxColumn827.FormatInfo = null;
            this.dataGridTextBoxColumn827.HeaderText = "Druh";
            this.dataGridTextBoxColumn827.MappingName = "Druh";
            this.dataGridTextBoxColumn827.NullText = "";
            this.dataGridTextBoxColumn827.Width = 48;
            // 
            // dataGridTextBoxColumn828
            // 
            this.dataGridTextBoxColumn828.Format = "";
            this.dataGridTextBoxColumn828.FormatInfo = null;
            this.dataGridTextBoxColumn828.HeaderText = "Označení";
            this.dataGridTextBoxColumn828.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn828.NullText = "";
            this.dataGridTextBoxColumn828.Width = 145;
            // 
            // dataGridTableStyle404
            // 
            this.dataGridTableStyle404.AllowSorting = false;
            this.dataGridTableStyle404.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle404.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn807,
            this.dataGridTextBoxColumn808});
            this.dataGridTableStyle404.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn807
            // 
            this.dataGridTextBoxColumn807.Format = "";
            this.dataGridTextBoxColumn807.FormatInfo = null;
            this.dataGridTextBoxColumn807.HeaderText = "Druh";
            this.dataGridTextBoxColumn807.MappingName = "Druh";
            this.dataGridTextBoxColumn807.NullText = "";
            this.dataGridTextBoxColumn807.Width = 48;
            // 
            // dataGridTextBoxColumn808
            // 
            this.dataGridTextBoxColumn808.Format = "";
            this.dataGridTextBoxColumn808.FormatInfo = null;
            this.dataGridTextBoxColumn808.HeaderText = "Označení";
            this.dataGridTextBoxColumn808.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn808.NullText = "";
            this.dataGridTextBoxColumn808.Width = 145;
            // 
            // dataGridTableStyle394
            // 
            this.dataGridTableStyle394.AllowSorting = false;
            this.dataGridTableStyle394.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle394.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn787,
            this.dataGridTextBoxColumn788});
            this.dataGridTableStyle394.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn787
            // 
            this.dataGridTextBoxColumn787.Format = "";
            this.dataGridTextBoxColumn787.FormatInfo = null;
            this.dataGridTextBoxColumn787.HeaderText = "Druh";
            this.dataGridTextBoxColumn787.MappingName = "Druh";
            this.dataGridTextBoxColumn787.NullText = "";
            this.dataGridTextBoxColumn787.Width = 48;
            // 
            // dataGridTextBoxColumn788
            // 
            this.dataGridTextBoxColumn788.Format = "";
            this.dataGridTextBoxColumn788.FormatInfo = null;
            this.dataGridTextBoxColumn788.HeaderText = "Označení";
            this.dataGridTextBoxColumn788.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn788.NullText = "";
            this.dataGridTextBoxColumn788.Width = 145;
            // 
            // dataGridTableStyle384
            // 
            this.dataGridTableStyle384.AllowSorting = false;
            this.dataGridTableStyle384.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle384.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn767,
            this.dataGridTextBoxColumn768});
            this.dataGridTableStyle384.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn767
            // 
            this.dataGridTextBoxColumn767.Format = "";
            this.dataGridTextBoxColumn767.FormatInfo = null;
            this.dataGridTextBoxColumn767.HeaderText = "Druh";
            this.dataGridTextBoxColumn767.MappingName = "Druh";
            this.dataGridTextBoxColumn767.NullText = "";
            this.dataGridTextBoxColumn767.Width = 48;
            // 
            // dataGridTextBoxColumn768
            // 
            this.dataGridTextBoxColumn768.Format = "";
            this.dataGridTextBoxColumn768.FormatInfo = null;
            this.dataGridTextBoxColumn768.HeaderText = "Označení";
            this.dataGridTextBoxColumn768.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn768.NullText = "";
            this.dataGridTextBoxColumn768.Width = 145;
            // 
            // dataGridTableStyle374
            // 
            this.dataGridTableStyle374.AllowSorting = false;
            this.dataGridTableStyle374.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle374.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn747,
            this.dataGridTextBoxColumn748});
            this.dataGridTableStyle374.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn747
            // 
            this.dataGridTextBoxColumn747.Format = "";
            this.dataGridTextBoxColumn747.FormatInfo = null;
            this.dataGridTextBoxColumn747.HeaderText = "Druh";
            this.dataGridTextBoxColumn747.MappingName = "Druh";
            this.dataGridTextBoxColumn747.NullText = "";
            this.dataGridTextBoxColumn747.Width = 48;
            // 
            // dataGridTextBoxColumn748
            // 
            this.dataGridTextBoxColumn748.Format = "";
            this.dataGridTextBoxColumn748.FormatInfo = null;
            this.dataGridTextBoxColumn748.HeaderText = "Označení";
            this.dataGridTextBoxColumn748.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn748.NullText = "";
            this.dataGridTextBoxColumn748.Width = 145;
            // 
            // dataGridTableStyle364
            // 
            this.dataGridTableStyle364.AllowSorting = false;
            this.dataGridTableStyle364.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle364.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn727,
            this.dataGridTextBoxColumn728});
            this.dataGridTableStyle364.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn727
            // 
            this.dataGridTextBoxColumn727.Format = "";
            this.dataGridTextBoxColumn727.FormatInfo = null;
            this.dataGridTextBoxColumn727.HeaderText = "Druh";
            this.dataGridTextBoxColumn727.MappingName = "Druh";
            this.dataGridTextBoxColumn727.NullText = "";
            this.dataGridTextBoxColumn727.Width = 48;
            // 
            // dataGridTextBoxColumn728
            // 
            this.dataGridTextBoxColumn728.Format = "";
            this.dataGridTextBoxColumn728.FormatInfo = null;
            this.dataGridTextBoxColumn728.HeaderText = "Označení";
            this.dataGridTextBoxColumn728.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn728.NullText = "";
            this.dataGridTextBoxColumn728.Width = 145;
            // 
            // dataGridTableStyle354
            // 
            this.dataGridTableStyle354.AllowSorting = false;
            this.dataGridTableStyle354.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle354.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn707,
            this.dataGridTextBoxColumn708});
            this.dataGridTableStyle354.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn707
            // 
            this.dataGridTextBoxColumn707.Format = "";
            this.dataGridTextBoxColumn707.FormatInfo = null;
            this.dataGridTextBoxColumn707.HeaderText = "Druh";
            this.dataGridTextBoxColumn707.MappingName = "Druh";
            this.dataGridTextBoxColumn707.NullText = "";
            this.dataGridTextBoxColumn707.Width = 48;
            // 
            // dataGridTextBoxColumn708
            // 
            this.dataGridTextBoxColumn708.Format = "";
            this.dataGridTextBoxColumn708.FormatInfo = null;
            this.dataGridTextBoxColumn708.HeaderText = "Označení";
            this.dataGridTextBoxColumn708.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn708.NullText = "";
            this.dataGridTextBoxColumn708.Width = 145;
            // 
            // dataGridTableStyle344
            // 
            this.dataGridTableStyle344.AllowSorting = false;
            this.dataGridTableStyle344.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle344.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn687,
            this.dataGridTextBoxColumn688});
            this.dataGridTableStyle344.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn687
            // 
            this.dataGridTextBoxColumn687.Format = "";
            this.dataGridTextBoxColumn687.FormatInfo = null;
            this.dataGridTextBoxColumn687.HeaderText = "Druh";
            this.dataGridTextBoxColumn687.MappingName = "Druh";
            this.dataGridTextBoxColumn687.NullText = "";
            this.dataGridTextBoxColumn687.Width = 48;
            // 
            // dataGridTextBoxColumn688
            // 
            this.dataGridTextBoxColumn688.Format = "";
            this.dataGridTextBoxColumn688.FormatInfo = null;
            this.dataGridTextBoxColumn688.HeaderText = "Označení";
            this.dataGridTextBoxColumn688.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn688.NullText = "";
            this.dataGridTextBoxColumn688.Width = 145;
            // 
            // dataGridTableStyle334
            // 
            this.dataGridTableStyle334.AllowSorting = false;
            this.dataGridTableStyle334.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle334.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn667,
            this.dataGridTextBoxColumn668});
            this.dataGridTableStyle334.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn667
            // 
            this.dataGridTextBoxColumn667.Format = "";
            this.dataGridTextBoxColumn667.FormatInfo = null;
            this.dataGridTextBoxColumn667.HeaderText = "Druh";
            this.dataGridTextBoxColumn667.MappingName = "Druh";
            this.dataGridTextBoxColumn667.NullText = "";
            this.dataGridTextBoxColumn667.Width = 48;
            // 
            // dataGridTextBoxColumn668
            // 
            this.dataGridTextBoxColumn668.Format = "";
            this.dataGridTextBoxColumn668.FormatInfo = null;
            this.dataGridTextBoxColumn668.HeaderText = "Označení";
            this.dataGridTextBoxColumn668.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn668.NullText = "";
            this.dataGridTextBoxColumn668.Width = 145;
            // 
            // dataGridTableStyle324
            // 
            this.dataGridTableStyle324.AllowSorting = false;
            this.dataGridTableStyle324.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle324.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn647,
            this.dataGridTextBoxColumn648});
            this.dataGridTableStyle324.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn647
            // 
            this.dataGridTextBoxColumn647.Format = "";
            this.dataGridTextBoxColumn647.FormatInfo = null;
            this.dataGridTextBoxColumn647.HeaderText = "Druh";
            this.dataGridTextBoxColumn647.MappingName = "Druh";
            this.dataGridTextBoxColumn647.NullText = "";
            this.dataGridTextBoxColumn647.Width = 48;
            // 
            // dataGridTextBoxColumn648
            // 
            this.dataGridTextBoxColumn648.Format = "";
            this.dataGridTextBoxColumn648.FormatInfo = null;
            this.dataGridTextBoxColumn648.HeaderText = "Označení";
            this.dataGridTextBoxColumn648.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn648.NullText = "";
            this.dataGridTextBoxColumn648.Width = 145;
            // 
            // dataGridTableStyle314
            // 
            this.dataGridTableStyle314.AllowSorting = false;
            this.dataGridTableStyle314.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle314.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn627,
            this.dataGridTextBoxColumn628});
            this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn627
            // 
            this.dataGridTextBoxColumn627.Format = "";
            this.dataGridTextBoxColumn627.FormatInfo = null;
            this.dataGridTextBoxColumn627.HeaderText = "Druh";
            this.dataGridTextBoxColumn627.MappingName = "Druh";
            this.dataGridTextBoxColumn627.NullText = "";
            this.dataGridTextBoxColumn627.Width = 48;
            // 
            // dataGridTextBoxColumn628
            // 
            this.dataGridTextBoxColumn628.Format = "";
            this.dataGridTextBoxColumn628.FormatInfo = null;
            this.dataGridTextBoxColumn628.HeaderText = "Označení";
            this.dataGridTextBoxColumn628.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn628.NullText = "";
            this.dataGridTextBoxColumn628.Width = 145;
            // 
            // dataGridTableStyle304
            // 
            this.dataGridTableStyle304.AllowSorting = false;
            this.dataGridTableStyle304.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle304.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn607,
            this.dataGridTextBoxColumn608});
            this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn607
            // 
            this.dataGridTextBoxColumn607.Format = "";
            this.dataGridTextBoxColumn607.FormatInfo = null;
            this.dataGridTextBoxColumn607.HeaderText = "Druh";
            this.dataGridTextBoxColumn607.MappingName = "Druh";
            this.dataGridTextBoxColumn607.NullText = "";
            this.dataGridTextBoxColumn607.Width = 48;
            // 
            // dataGridTextBoxColumn608
            // 
            this.dataGridTextBoxColumn608.Format = "";
            this.dataGridTextBoxColumn608.FormatInfo = null;
            this.dataGridTextBoxColumn608.HeaderText = "Označení";
            this.dataGridTextBoxColumn608.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn608.NullText = "";
            this.dataGridTextBoxColumn608.Width = 145;
            // 
            // dataGridTableStyle294
            // 
            this.dataGridTableStyle294.AllowSorting = false;
            this.dataGridTableStyle294.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle294.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn587,
            this.dataGridTextBoxColumn588});
            this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn587
            // 
            this.dataGridTextBoxColumn587.Format = "";
            this.dataGridTextBoxColumn587.FormatInfo = null;
            this.dataGridTextBoxColumn587.HeaderText = "Druh";
            this.dataGridTextBoxColumn587.MappingName = "Druh";
            this.dataGridTextBoxColumn587.NullText = "";
            this.dataGridTextBoxColumn587.Width = 48;
            // 
            // dataGridTextBoxColumn588
            // 
            this.dataGridTextBoxColumn588.Format = "";
            this.dataGridTextBoxColumn588.FormatInfo = null;
            this.dataGridTextBoxColumn588.HeaderText = "Označení";
            this.dataGridTextBoxColumn588.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn588.NullText = "";
            this.dataGridTextBoxColumn588.Width = 145;
            // 
            // dataGridTableStyle284
            // 
            this.dataGridTableStyle284.AllowSorting = false;
            this.dataGridTableStyle284.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle284.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn567,
            this.dataGridTextBoxColumn568});
            this.dataGridTableStyle284.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn567
            // 
            this.dataGridTextBoxColumn567.Format = "";
            this.dataGridTextBoxColumn567.FormatInfo = null;
            this.dataGridTextBoxColumn567.HeaderText = "Druh";
            this.dataGridTextBoxColumn567.MappingName = "Druh";
            this.dataGridTextBoxColumn567.NullText = "";
            this.dataGridTextBoxColumn567.Width = 48;
            // 
            // dataGridTextBoxColumn568
            // 
            this.dataGridTextBoxColumn568.Format = "";
            this.dataGridTextBoxColumn568.FormatInfo = null;
            this.dataGridTextBoxColumn568.HeaderText = "Označení";
            this.dataGridTextBoxColumn568.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn568.NullText = "";
            this.dataGridTextBoxColumn568.Width = 145;
            // 
            // dataGridTableStyle274
            // 
            this.dataGridTableStyle274.AllowSorting = false;
            this.dataGridTableStyle274.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle274.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn547,
            this.dataGridTextBoxColumn548});
            this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn547
            // 
            this.dataGridTextBoxColumn547.Format = "";
            this.dataGridTextBoxColumn547.FormatInfo = null;
            this.dataGridTextBoxColumn547.HeaderText = "Druh";
            this.dataGridTextBoxColumn547.MappingName = "Druh";
            this.dataGridTextBoxColumn547.NullText = "";
            this.dataGridTextBoxColumn547.Width = 48;
            // 
            // dataGridTextBoxColumn548
            // 
            this.dataGridTextBoxColumn548.Format = "";
            this.dataGridTextBoxColumn548.FormatInfo = null;
            this.dataGridTextBoxColumn548.HeaderText = "Označení";
            this.dataGridTextBoxColumn548.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn548.NullText = "";
            this.dataGridTextBoxColumn548.Width = 145;
            // 
            // dataGridTableStyle264
            // 
            this.dataGridTableStyle264.AllowSorting = false;
            this.dataGridTableStyle264.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle264.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn527,
            this.dataGridTextBoxColumn528});
            this.dataGridTableStyle264.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn527
            // 
            this.dataGridTextBoxColumn527.Format = "";
            this.dataGridTextBoxColumn527.FormatInfo = null;
            this.dataGridTextBoxColumn527.HeaderText = "Druh";
            this.dataGridTextBoxColumn527.MappingName = "Druh";
            this.dataGridTextBoxColumn527.NullText = "";
            this.dataGridTextBoxColumn527.Width = 48;
            // 
            // dataGridTextBoxColumn528
            // 
            this.dataGridTextBoxColumn528.Format = "";
            this.dataGridTextBoxColumn528.FormatInfo = null;
            this.dataGridTextBoxColumn528.HeaderText = "Označení";
            this.dataGridTextBoxColumn528.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn528.NullText = "";
            this.dataGridTextBoxColumn528.Width = 145;
            // 
            // dataGridTableStyle254
            // 
            this.dataGridTableStyle254.AllowSorting = false;
            this.dataGridTableStyle254.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle254.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn507,
            this.dataGridTextBoxColumn508});
            this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn507
            // 
            this.dataGridTextBoxColumn507.Format = "";
            this.dataGridTextBoxColumn507.FormatInfo = null;
            this.dataGridTextBoxColumn507.HeaderText = "Druh";
            this.dataGridTextBoxColumn507.MappingName = "Druh";
            this.dataGridTextBoxColumn507.NullText = "";
            this.dataGridTextBoxColumn507.Width = 48;
            // 
            // dataGridTextBoxColumn508
            // 
            this.dataGridTextBoxColumn508.Format = "";
            this.dataGridTextBoxColumn508.FormatInfo = null;
            this.dataGridTextBoxColumn508.HeaderText = "Označení";
            this.dataGridTextBoxColumn508.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn508.NullText = "";
            this.dataGridTextBoxColumn508.Width = 145;
            // 
            // dataGridTableStyle244
            // 
            this.dataGridTableStyle244.AllowSorting = false;
            this.dataGridTableStyle244.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle244.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn487,
            this.dataGridTextBoxColumn488});
            this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn487
            // 
            this.dataGridTextBoxColumn487.Format = "";
            this.dataGridTextBoxColumn487.FormatInfo = null;
            this.dataGridTextBoxColumn487.HeaderText = "Druh";
            this.dataGridTextBoxColumn487.MappingName = "Druh";
            this.dataGridTextBoxColumn487.NullText = "";
            this.dataGridTextBoxColumn487.Width = 48;
            // 
            // dataGridTextBoxColumn488
            // 
            this.dataGridTextBoxColumn488.Format = "";
            this.dataGridTextBoxColumn488.FormatInfo = null;
            this.dataGridTextBoxColumn488.HeaderText = "Označení";
            this.dataGridTextBoxColumn488.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn488.NullText = "";
            this.dataGridTextBoxColumn488.Width = 145;
            // 
            // dataGridTableStyle234
            // 
            this.dataGridTableStyle234.AllowSorting = false;
            this.dataGridTableStyle234.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle234.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn467,
            this.dataGridTextBoxColumn468});
            this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn467
            // 
            this.dataGridTextBoxColumn467.Format = "";
            this.dataGridTextBoxColumn467.FormatInfo = null;
            this.dataGridTextBoxColumn467.HeaderText = "Druh";
            this.dataGridTextBoxColumn467.MappingName = "Druh";
            this.dataGridTextBoxColumn467.NullText = "";
            this.dataGridTextBoxColumn467.Width = 48;
            // 
            // dataGridTextBoxColumn468
            // 
            this.dataGridTextBoxColumn468.Format = "";
            this.dataGridTextBoxColumn468.FormatInfo = null;
            this.dataGridTextBoxColumn468.HeaderText = "Označení";
            this.dataGridTextBoxColumn468.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn468.NullText = "";
            this.dataGridTextBoxColumn468.Width = 145;
            // 
            // dataGridTableStyle224
            // 
            this.dataGridTableStyle224.AllowSorting = false;
            this.dataGridTableStyle224.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle224.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn447,
            this.dataGridTextBoxColumn448});
            this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn447
            // 
            this.dataGridTextBoxColumn447.Format = "";
            this.dataGridTextBoxColumn447.FormatInfo = null;
            this.dataGridTextBoxColumn447.HeaderText = "Druh";
            this.dataGridTextBoxColumn447.MappingName = "Druh";
            this.dataGridTextBoxColumn447.NullText = "";
            this.dataGridTextBoxColumn447.Width = 48;
            // 
            // dataGridTextBoxColumn448
            // 
            this.dataGridTextBoxColumn448.Format = "";
            this.dataGridTextBoxColumn448.FormatInfo = null;
            this.dataGridTextBoxColumn448.HeaderText = "Označení";
            this.dataGridTextBoxColumn448.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn448.NullText = "";
            this.dataGridTextBoxColumn448.Width = 145;
            // 
            // dataGridTableStyle214
            // 
            this.dataGridTableStyle214.AllowSorting = false;
            this.dataGridTableStyle214.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle214.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn427,
            this.dataGridTextBoxColumn428});
            this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn427
            // 
            this.dataGridTextBoxColumn427.Format = "";
            this.dataGridTextBoxColumn427.FormatInfo = null;
            this.dataGridTextBoxColumn427.HeaderText = "Druh";
            this.dataGridTextBoxColumn427.MappingName = "Druh";
            this.dataGridTextBoxColumn427.NullText = "";
            this.dataGridTextBoxColumn427.Width = 48;
            // 
            // dataGridTextBoxColumn428
            // 
            this.dataGridTextBoxColumn428.Format = "";
            this.dataGridTextBoxColumn428.FormatInfo = null;
            this.dataGridTextBoxColumn428.HeaderText = "Označení";
            this.dataGridTextBoxColumn428.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn428.NullText = "";
            this.dataGridTextBoxColumn428.Width = 145;
            // 
            // dataGridTableStyle204
            // 
            this.dataGridTableStyle204.AllowSorting = false;
            this.dataGridTableStyle204.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle204.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn407,
            this.dataGridTextBoxColumn408});
            this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn407
            // 
            this.dataGridTextBoxColumn407.Format = "";
            this.dataGridTextBoxColumn407.FormatInfo = null;
            this.dataGridTextBoxColumn407.HeaderText = "Druh";
            this.dataGridTextBoxColumn407.MappingName = "Druh";
            this.dataGridTextBoxColumn407.NullText = "";
            this.dataGridTextBoxColumn407.Width = 48;
            // 
            // dataGridTextBoxColumn408
            // 
            this.dataGridTextBoxColumn408.Format = "";
            this.dataGridTextBoxColumn408.FormatInfo = null;
            this.dataGridTextBoxColumn408.HeaderText = "Označení";
            this.dataGridTextBoxColumn408.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn408.NullText = "";
            this.dataGridTextBoxColumn408.Width = 145;
            // 
            // dataGridTableStyle194
            // 
            this.dataGridTableStyle194.AllowSorting = false;
            this.dataGridTableStyle194.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle194.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn387,
            this.dataGridTextBoxColumn388});
            this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn387
            // 
            this.dataGridTextBoxColumn387.Format = "";
            this.dataGridTextBoxColumn387.FormatInfo = null;
            this.dataGridTextBoxColumn387.HeaderText = "Druh";
            this.dataGridTextBoxColumn387.MappingName = "Druh";
            this.dataGridTextBoxColumn387.NullText = "";
            this.dataGridTextBoxColumn387.Width = 48;
            // 
            // dataGridTextBoxColumn388
            // 
            this.dataGridTextBoxColumn388.Format = "";
            this.dataGridTextBoxColumn388.FormatInfo = null;
            this.dataGridTextBoxColumn388.HeaderText = "Označení";
            this.dataGridTextBoxColumn388.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn388.NullText = "";
            this.dataGridTextBoxColumn388.Width = 145;
            // 
            // dataGridTableStyle184
            // 
            this.dataGridTableStyle184.AllowSorting = false;
            this.dataGridTableStyle184.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle184.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn367,
            this.dataGridTextBoxColumn368});
            this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn367
            // 
            this.dataGridTextBoxColumn367.Format = "";
            this.dataGridTextBoxColumn367.FormatInfo = null;
            this.dataGridTextBoxColumn367.HeaderText = "Druh";
            this.dataGridTextBoxColumn367.MappingName = "Druh";
            this.dataGridTextBoxColumn367.NullText = "";
            this.dataGridTextBoxColumn367.Width = 48;
            // 
            // dataGridTextBoxColumn368
            // 
            this.dataGridTextBoxColumn368.Format = "";
            this.dataGridTextBoxColumn368.FormatInfo = null;
            this.dataGridTextBoxColumn368.HeaderText = "Označení";
            this.dataGridTextBoxColumn368.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn368.NullText = "";
            this.dataGridTextBoxColumn368.Width = 145;
            // 
            // dataGridTableStyle174
            // 
            this.dataGridTableStyle174.AllowSorting = false;
            this.dataGridTableStyle174.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle174.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn347,
            this.dataGridTextBoxColumn348});
            this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn347
            // 
            this.dataGridTextBoxColumn347.Format = "";
            this.dataGridTextBoxColumn347.FormatInfo = null;
            this.dataGridTextBoxColumn347.HeaderText = "Druh";
            this.dataGridTextBoxColumn347.MappingName = "Druh";
            this.dataGridTextBoxColumn347.NullText = "";
            this.dataGridTextBoxColumn347.Width = 48;
            // 
            // dataGridTextBoxColumn348
            // 
            this.dataGridTextBoxColumn348.Format = "";
            this.dataGridTextBoxColumn348.FormatInfo = null;
            this.dataGridTextBoxColumn348.HeaderText = "Označení";
            this.dataGridTextBoxColumn348.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn348.NullText = "";
            this.dataGridTextBoxColumn348.Width = 145;
            // 
            // dataGridTableStyle164
            // 
            this.dataGridTableStyle164.AllowSorting = false;
            this.dataGridTableStyle164.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle164.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn327,
            this.dataGridTextBoxColumn328});
            this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn327
            // 
            this.dataGridTextBoxColumn327.Format = "";
            this.dataGridTextBoxColumn327.FormatInfo = null;
            this.dataGridTextBoxColumn327.HeaderText = "Druh";
            this.dataGridTextBoxColumn327.MappingName = "Druh";
            this.dataGridTextBoxColumn327.NullText = "";
            this.dataGridTextBoxColumn327.Width = 48;
            // 
            // dataGridTextBoxColumn328
            // 
            this.dataGridTextBoxColumn328.Format = "";
            this.dataGridTextBoxColumn328.FormatInfo = null;
            this.dataGridTextBoxColumn328.HeaderText = "Označení";
            this.dataGridTextBoxColumn328.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn328.NullText = "";
            this.dataGridTextBoxColumn328.Width = 145;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.AllowSorting = false;
            this.dataGridTableStyle154.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle154.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn307,
            this.dataGridTextBoxColumn308});
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn307
            // 
            this.dataGridTextBoxColumn307.Format = "";
            this.dataGridTextBoxColumn307.FormatInfo = null;
            this.dataGridTextBoxColumn307.HeaderText = "Druh";
            this.dataGridTextBoxColumn307.MappingName = "Druh";
            this.dataGridTextBoxColumn307.NullText = "";
            this.dataGridTextBoxColumn307.Width = 48;
            // 
            // dataGridTextBoxColumn308
            // 
            this.dataGridTextBoxColumn308.Format = "";
            this.dataGridTextBoxColumn308.FormatInfo = null;
            this.dataGridTextBoxColumn308.HeaderText = "Označení";
            this.dataGridTextBoxColumn308.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn308.NullText = "";
            this.dataGridTextBoxColumn308.Width = 145;
            // 
            // dataGridTableStyle144
            // 
            this.dataGridTableStyle144.AllowSorting = false;
            this.dataGridTableStyle144.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle144.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn287,
            this.dataGridTextBoxColumn288});
            this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn287
            // 
            this.dataGridTextBoxColumn287.Format = "";
            this.dataGridTextBoxColumn287.FormatInfo = null;
            this.dataGridTextBoxColumn287.HeaderText = "Druh";
            this.dataGridTextBoxColumn287.MappingName = "Druh";
            this.dataGridTextBoxColumn287.NullText = "";
            this.dataGridTextBoxColumn287.Width = 48;
            // 
            // dataGridTextBoxColumn288
            // 
            this.dataGridTextBoxColumn288.Format = "";
            this.dataGridTextBoxColumn288.FormatInfo = null;
            this.dataGridTextBoxColumn288.HeaderText = "Označení";
            this.dataGridTextBoxColumn288.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn288.NullText = "";
            this.dataGridTextBoxColumn288.Width = 145;
            // 
            // dataGridTableStyle134
            // 
            this.dataGridTableStyle134.AllowSorting = false;
            this.dataGridTableStyle134.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle134.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn267,
            this.dataGridTextBoxColumn268});
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn267
            // 
            this.dataGridTextBoxColumn267.Format = "";
            this.dataGridTextBoxColumn267.FormatInfo = null;
            this.dataGridTextBoxColumn267.HeaderText = "Druh";
            this.dataGridTextBoxColumn267.MappingName = "Druh";
            this.dataGridTextBoxColumn267.NullText = "";
            this.dataGridTextBoxColumn267.Width = 48;
            // 
            // dataGridTextBoxColumn268
            // 
            this.dataGridTextBoxColumn268.Format = "";
            this.dataGridTextBoxColumn268.FormatInfo = null;
            this.dataGridTextBoxColumn268.HeaderText = "Označení";
            this.dataGridTextBoxColumn268.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn268.NullText = "";
            this.dataGridTextBoxColumn268.Width = 145;
            // 
            // dataGridTableStyle124
            // 
            this.dataGridTableStyle124.AllowSorting = false;
            this.dataGridTableStyle124.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle124.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn247,
            this.dataGridTextBoxColumn248});
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn247
            // 
            this.dataGridTextBoxColumn247.Format = "";
            this.dataGridTextBoxColumn247.FormatInfo = null;
            this.dataGridTextBoxColumn247.HeaderText = "Druh";
            this.dataGridTextBoxColumn247.MappingName = "Druh";
            this.dataGridTextBoxColumn247.NullText = "";
            this.dataGridTextBoxColumn247.Width = 48;
            // 
            // dataGridTextBoxColumn248
            // 
            this.dataGridTextBoxColumn248.Format = "";
            this.dataGridTextBoxColumn248.FormatInfo = null;
            this.dataGridTextBoxColumn248.HeaderText = "Označení";
            this.dataGridTextBoxColumn248.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn248.NullText = "";
            this.dataGridTextBoxColumn248.Width = 145;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.AllowSorting = false;
            this.dataGridTableStyle114.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle114.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn227,
            this.dataGridTextBoxColumn228});
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn227
            // 
            this.dataGridTextBoxColumn227.Format = "";
            this.dataGridTextBoxColumn227.FormatInfo = null;
            this.dataGridTextBoxColumn227.HeaderText = "Druh";
            this.dataGridTextBoxColumn227.MappingName = "Druh";
            this.dataGridTextBoxColumn227.NullText = "";
            this.dataGridTextBoxColumn227.Width = 48;
            // 
            // dataGridTextBoxColumn228
            // 
            this.dataGridTextBoxColumn228.Format = "";
            this.dataGridTextBoxColumn228.FormatInfo = null;
            this.dataGridTextBoxColumn228.HeaderText = "Označení";
            this.dataGridTextBoxColumn228.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn228.NullText = "";
            this.dataGridTextBoxColumn228.Width = 145;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.AllowSorting = false;
            this.dataGridTableStyle104.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle104.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn207,
            this.dataGridTextBoxColumn208});
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn207
            // 
            this.dataGridTextBoxColumn207.Format = "";
            this.dataGridTextBoxColumn207.FormatInfo = null;
            this.dataGridTextBoxColumn207.HeaderText = "Druh";
            this.dataGridTextBoxColumn207.MappingName = "Druh";
            this.dataGridTextBoxColumn207.NullText = "";
            this.dataGridTextBoxColumn207.Width = 48;
            // 
            // dataGridTextBoxColumn208
            // 
            this.dataGridTextBoxColumn208.Format = "";
            this.dataGridTextBoxColumn208.FormatInfo = null;
            this.dataGridTextBoxColumn208.HeaderText = "Označení";
            this.dataGridTextBoxColumn208.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn208.NullText = "";
            this.dataGridTextBoxColumn208.Width = 145;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.AllowSorting = false;
            this.dataGridTableStyle94.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle94.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn187,
            this.dataGridTextBoxColumn188});
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn187
            // 
            this.dataGridTextBoxColumn187.Format = "";
            this.dataGridTextBoxColumn187.FormatInfo = null;
            this.dataGridTextBoxColumn187.HeaderText = "Druh";
            this.dataGridTextBoxColumn187.MappingName = "Druh";
            this.dataGridTextBoxColumn187.NullText = "";
            this.dataGridTextBoxColumn187.Width = 48;
            // 
            // dataGridTextBoxColumn188
            // 
            this.dataGridTextBoxColumn188.Format = "";
            this.dataGridTextBoxColumn188.FormatInfo = null;
            this.dataGridTextBoxColumn188.HeaderText = "Označení";
            this.dataGridTextBoxColumn188.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn188.NullText = "";
            this.dataGridTextBoxColumn188.Width = 145;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.AllowSorting = false;
            this.dataGridTableStyle84.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle84.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn167,
            this.dataGridTextBoxColumn168});
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn167
            // 
            this.dataGridTextBoxColumn167.Format = "";
            this.dataGridTextBoxColumn167.FormatInfo = null;
            this.dataGridTextBoxColumn167.HeaderText = "Druh";
            this.dataGridTextBoxColumn167.MappingName = "Druh";
            this.dataGridTextBoxColumn167.NullText = "";
            this.dataGridTextBoxColumn167.Width = 48;
            // 
            // dataGridTextBoxColumn168
            // 
            this.dataGridTextBoxColumn168.Format = "";
            this.dataGridTextBoxColumn168.FormatInfo = null;
            this.dataGridTextBoxColumn168.HeaderText = "Označení";
            this.dataGridTextBoxColumn168.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn168.NullText = "";
            this.dataGridTextBoxColumn168.Width = 145;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.AllowSorting = false;
            this.dataGridTableStyle74.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle74.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn147,
            this.dataGridTextBoxColumn148});
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn147
            // 
            this.dataGridTextBoxColumn147.Format = "";
            this.dataGridTextBoxColumn147.FormatInfo = null;
            this.dataGridTextBoxColumn147.HeaderText = "Druh";
            this.dataGridTextBoxColumn147.MappingName = "Druh";
            this.dataGridTextBoxColumn147.NullText = "";
            this.dataGridTextBoxColumn147.Width = 48;
            // 
            // dataGridTextBoxColumn148
            // 
            this.dataGridTextBoxColumn148.Format = "";
            this.dataGridTextBoxColumn148.FormatInfo = null;
            this.dataGridTextBoxColumn148.HeaderText = "Označení";
            this.dataGridTextBoxColumn148.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn148.NullText = "";
            this.dataGridTextBoxColumn148.Width = 145;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.AllowSorting = false;
            this.dataGridTableStyle64.DataGrid = this.gridPredchoziDoklady;
            this.dataGridTableStyle64.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn127,
            this.dataGridTextBoxColumn128});
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn127
            // 
            this.dataGridTextBoxColumn127.Format = "";
            this.dataGridTextBoxColumn127.FormatInfo = null;
            this.dataGridTextBoxColumn127.HeaderText = "Druh";
            this.dataGridTextBoxColumn127.MappingName = "Druh";
            this.dataGridTextBoxColumn127.NullText = "";
            this.dataGridTextBoxColumn127.Width = 48;
            // 
            // dataGridTextBoxColumn128
            // 
            this.dataGridTextBoxColumn128.Format = "";
        }
    }
}
