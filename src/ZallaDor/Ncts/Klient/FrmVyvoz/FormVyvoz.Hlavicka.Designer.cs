using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZallaDor.TARIC;
using ZallaDor.Nctsax.Nctsn4.Jazyk;
using ZallaDor.Nctsax.Nctsn4;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Nctsax.Nctsn4.FrmVyvoz.ValidationRules;
using ZallaDor.CommonForms.Validation;
using ZallaDor.DataTypes;
using CheckBox = System.Windows.Forms.CheckBox;
using ZallaDor.Nctsax.Nctsn4.FrmVyvoz.DummyClasses; 

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : ZallaDor.CommonForms.PostLineBaseForm
    {
        #region designer code
        /// <summary>
        /// Many table styles all bind to gridOznaceniZaver on SIID01, and chkQH61 and chkQH16 share
        /// one CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // dataGridTableStyle35
            // 
            dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn43
            // 
            dataGridTextBoxColumn43.Format = "";
            dataGridTextBoxColumn43.FormatInfo = null;
            dataGridTextBoxColumn43.HeaderText = "Označení";
            dataGridTextBoxColumn43.MappingName = "SIID01";
            dataGridTextBoxColumn43.NullText = "";
            dataGridTextBoxColumn43.Width = 164;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.AllowSorting = false;
            this.dataGridTableStyle34.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle34.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn42});
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn42
            // 
            this.dataGridTextBoxColumn42.Format = "";
            this.dataGridTextBoxColumn42.FormatInfo = null;
            this.dataGridTextBoxColumn42.HeaderText = "Označení";
            this.dataGridTextBoxColumn42.MappingName = "SIID01";
            this.dataGridTextBoxColumn42.NullText = "";
            this.dataGridTextBoxColumn42.Width = 164;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.AllowSorting = false;
            this.dataGridTableStyle33.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle33.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn41});
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn41
            // 
            this.dataGridTextBoxColumn41.Format = "";
            this.dataGridTextBoxColumn41.FormatInfo = null;
            this.dataGridTextBoxColumn41.HeaderText = "Označení";
            this.dataGridTextBoxColumn41.MappingName = "SIID01";
            this.dataGridTextBoxColumn41.NullText = "";
            this.dataGridTextBoxColumn41.Width = 164;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.AllowSorting = false;
            this.dataGridTableStyle32.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle32.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn39});
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn39
            // 
            this.dataGridTextBoxColumn39.Format = "";
            this.dataGridTextBoxColumn39.FormatInfo = null;
            this.dataGridTextBoxColumn39.HeaderText = "Označení";
            this.dataGridTextBoxColumn39.MappingName = "SIID01";
            this.dataGridTextBoxColumn39.NullText = "";
            this.dataGridTextBoxColumn39.Width = 164;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.AllowSorting = false;
            this.dataGridTableStyle31.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle31.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn38});
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn38
            // 
            this.dataGridTextBoxColumn38.Format = "";
            this.dataGridTextBoxColumn38.FormatInfo = null;
            this.dataGridTextBoxColumn38.HeaderText = "Označení";
            this.dataGridTextBoxColumn38.MappingName = "SIID01";
            this.dataGridTextBoxColumn38.NullText = "";
            this.dataGridTextBoxColumn38.Width = 164;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.AllowSorting = false;
            this.dataGridTableStyle30.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle30.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn37});
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn37
            // 
            this.dataGridTextBoxColumn37.Format = "";
            this.dataGridTextBoxColumn37.FormatInfo = null;
            this.dataGridTextBoxColumn37.HeaderText = "Označení";
            this.dataGridTextBoxColumn37.MappingName = "SIID01";
            this.dataGridTextBoxColumn37.NullText = "";
            this.dataGridTextBoxColumn37.Width = 164;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.AllowSorting = false;
            this.dataGridTableStyle27.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle27.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn33});
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn33
            // 
            this.dataGridTextBoxColumn33.Format = "";
            this.dataGridTextBoxColumn33.FormatInfo = null;
            this.dataGridTextBoxColumn33.HeaderText = "Označení";
            this.dataGridTextBoxColumn33.MappingName = "SIID01";
            this.dataGridTextBoxColumn33.NullText = "";
            this.dataGridTextBoxColumn33.Width = 164;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.AllowSorting = false;
            this.dataGridTableStyle26.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle26.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn32});
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn32
            // 
            this.dataGridTextBoxColumn32.Format = "";
            this.dataGridTextBoxColumn32.FormatInfo = null;
            this.dataGridTextBoxColumn32.HeaderText = "Označení";
            this.dataGridTextBoxColumn32.MappingName = "SIID01";
            this.dataGridTextBoxColumn32.NullText = "";
            this.dataGridTextBoxColumn32.Width = 164;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.AllowSorting = false;
            this.dataGridTableStyle25.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle25.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn31});
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn31
            // 
            this.dataGridTextBoxColumn31.Format = "";
            this.dataGridTextBoxColumn31.FormatInfo = null;
            this.dataGridTextBoxColumn31.HeaderText = "Označení";
            this.dataGridTextBoxColumn31.MappingName = "SIID01";
            this.dataGridTextBoxColumn31.NullText = "";
            this.dataGridTextBoxColumn31.Width = 164;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.AllowSorting = false;
            this.dataGridTableStyle24.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle24.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn30});
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn30
            // 
            this.dataGridTextBoxColumn30.Format = "";
            this.dataGridTextBoxColumn30.FormatInfo = null;
            this.dataGridTextBoxColumn30.HeaderText = "Označení";
            this.dataGridTextBoxColumn30.MappingName = "SIID01";
            this.dataGridTextBoxColumn30.NullText = "";
            this.dataGridTextBoxColumn30.Width = 164;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.AllowSorting = false;
            this.dataGridTableStyle23.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle23.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn29});
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn29
            // 
            this.dataGridTextBoxColumn29.Format = "";
            this.dataGridTextBoxColumn29.FormatInfo = null;
            this.dataGridTextBoxColumn29.HeaderText = "Označení";
            this.dataGridTextBoxColumn29.MappingName = "SIID01";
            this.dataGridTextBoxColumn29.NullText = "";
            this.dataGridTextBoxColumn29.Width = 164;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.AllowSorting = false;
            this.dataGridTableStyle22.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle22.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn28});
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn28
            // 
            this.dataGridTextBoxColumn28.Format = "";
            this.dataGridTextBoxColumn28.FormatInfo = null;
            this.dataGridTextBoxColumn28.HeaderText = "Označení";
            this.dataGridTextBoxColumn28.MappingName = "SIID01";
            this.dataGridTextBoxColumn28.NullText = "";
            this.dataGridTextBoxColumn28.Width = 164;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.AllowSorting = false;
            this.dataGridTableStyle21.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle21.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn27});
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn27
            // 
            this.dataGridTextBoxColumn27.Format = "";
            this.dataGridTextBoxColumn27.FormatInfo = null;
            this.dataGridTextBoxColumn27.HeaderText = "Označení";
            this.dataGridTextBoxColumn27.MappingName = "SIID01";
            this.dataGridTextBoxColumn27.NullText = "";
            this.dataGridTextBoxColumn27.Width = 164;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.AllowSorting = false;
            this.dataGridTableStyle20.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle20.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn26});
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn26
            // 
            this.dataGridTextBoxColumn26.Format = "";
            this.dataGridTextBoxColumn26.FormatInfo = null;
            this.dataGridTextBoxColumn26.HeaderText = "Označení";
            this.dataGridTextBoxColumn26.MappingName = "SIID01";
            this.dataGridTextBoxColumn26.NullText = "";
            this.dataGridTextBoxColumn26.Width = 164;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.AllowSorting = false;
            this.dataGridTableStyle19.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle19.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn25});
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn25
            // 
            this.dataGridTextBoxColumn25.Format = "";
            this.dataGridTextBoxColumn25.FormatInfo = null;
            this.dataGridTextBoxColumn25.HeaderText = "Označení";
            this.dataGridTextBoxColumn25.MappingName = "SIID01";
            this.dataGridTextBoxColumn25.NullText = "";
            this.dataGridTextBoxColumn25.Width = 164;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.AllowSorting = false;
            this.dataGridTableStyle18.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle18.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn24});
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn24
            // 
            this.dataGridTextBoxColumn24.Format = "";
            this.dataGridTextBoxColumn24.FormatInfo = null;
            this.dataGridTextBoxColumn24.HeaderText = "Označení";
            this.dataGridTextBoxColumn24.MappingName = "SIID01";
            this.dataGridTextBoxColumn24.NullText = "";
            this.dataGridTextBoxColumn24.Width = 164;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.AllowSorting = false;
            this.dataGridTableStyle17.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle17.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn23});
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn23
            // 
            this.dataGridTextBoxColumn23.Format = "";
            this.dataGridTextBoxColumn23.FormatInfo = null;
            this.dataGridTextBoxColumn23.HeaderText = "Označení";
            this.dataGridTextBoxColumn23.MappingName = "SIID01";
            this.dataGridTextBoxColumn23.NullText = "";
            this.dataGridTextBoxColumn23.Width = 164;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.AllowSorting = false;
            this.dataGridTableStyle16.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle16.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn22});
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn22
            // 
            this.dataGridTextBoxColumn22.Format = "";
            this.dataGridTextBoxColumn22.FormatInfo = null;
            this.dataGridTextBoxColumn22.HeaderText = "Označení";
            this.dataGridTextBoxColumn22.MappingName = "SIID01";
            this.dataGridTextBoxColumn22.NullText = "";
            this.dataGridTextBoxColumn22.Width = 164;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.AllowSorting = false;
            this.dataGridTableStyle15.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle15.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn21});
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn21
            // 
            this.dataGridTextBoxColumn21.Format = "";
            this.dataGridTextBoxColumn21.FormatInfo = null;
            this.dataGridTextBoxColumn21.HeaderText = "Označení";
            this.dataGridTextBoxColumn21.MappingName = "SIID01";
            this.dataGridTextBoxColumn21.NullText = "";
            this.dataGridTextBoxColumn21.Width = 164;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.AllowSorting = false;
            this.dataGridTableStyle14.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle14.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn20});
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn20
            // 
            this.dataGridTextBoxColumn20.Format = "";
            this.dataGridTextBoxColumn20.FormatInfo = null;
            this.dataGridTextBoxColumn20.HeaderText = "Označení";
            this.dataGridTextBoxColumn20.MappingName = "SIID01";
            this.dataGridTextBoxColumn20.NullText = "";
            this.dataGridTextBoxColumn20.Width = 164;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.AllowSorting = false;
            this.dataGridTableStyle13.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle13.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn19});
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn19
            // 
            this.dataGridTextBoxColumn19.Format = "";
            this.dataGridTextBoxColumn19.FormatInfo = null;
            this.dataGridTextBoxColumn19.HeaderText = "Označení";
            this.dataGridTextBoxColumn19.MappingName = "SIID01";
            this.dataGridTextBoxColumn19.NullText = "";
            this.dataGridTextBoxColumn19.Width = 164;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.AllowSorting = false;
            this.dataGridTableStyle12.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle12.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn18});
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn18
            // 
            this.dataGridTextBoxColumn18.Format = "";
            this.dataGridTextBoxColumn18.FormatInfo = null;
            this.dataGridTextBoxColumn18.HeaderText = "Označení";
            this.dataGridTextBoxColumn18.MappingName = "SIID01";
            this.dataGridTextBoxColumn18.NullText = "";
            this.dataGridTextBoxColumn18.Width = 164;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.AllowSorting = false;
            this.dataGridTableStyle11.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle11.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn17});
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn17
            // 
            this.dataGridTextBoxColumn17.Format = "";
            this.dataGridTextBoxColumn17.FormatInfo = null;
            this.dataGridTextBoxColumn17.HeaderText = "Označení";
            this.dataGridTextBoxColumn17.MappingName = "SIID01";
            this.dataGridTextBoxColumn17.NullText = "";
            this.dataGridTextBoxColumn17.Width = 164;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.AllowSorting = false;
            this.dataGridTableStyle10.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle10.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn16});
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn16
            // 
            this.dataGridTextBoxColumn16.Format = "";
            this.dataGridTextBoxColumn16.FormatInfo = null;
            this.dataGridTextBoxColumn16.HeaderText = "Označení";
            this.dataGridTextBoxColumn16.MappingName = "SIID01";
            this.dataGridTextBoxColumn16.NullText = "";
            this.dataGridTextBoxColumn16.Width = 164;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.AllowSorting = false;
            this.dataGridTableStyle9.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle9.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn15});
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn15
            // 
            this.dataGridTextBoxColumn15.Format = "";
            this.dataGridTextBoxColumn15.FormatInfo = null;
            this.dataGridTextBoxColumn15.HeaderText = "Označení";
            this.dataGridTextBoxColumn15.MappingName = "SIID01";
            this.dataGridTextBoxColumn15.NullText = "";
            this.dataGridTextBoxColumn15.Width = 164;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.AllowSorting = false;
            this.dataGridTableStyle8.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle8.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn14});
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn14
            // 
            this.dataGridTextBoxColumn14.Format = "";
            this.dataGridTextBoxColumn14.FormatInfo = null;
            this.dataGridTextBoxColumn14.HeaderText = "Označení";
            this.dataGridTextBoxColumn14.MappingName = "SIID01";
            this.dataGridTextBoxColumn14.NullText = "";
            this.dataGridTextBoxColumn14.Width = 164;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.AllowSorting = false;
            this.dataGridTableStyle7.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle7.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn13});
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn13
            // 
            this.dataGridTextBoxColumn13.Format = "";
            this.dataGridTextBoxColumn13.FormatInfo = null;
            this.dataGridTextBoxColumn13.HeaderText = "Označení";
            this.dataGridTextBoxColumn13.MappingName = "SIID01";
            this.dataGridTextBoxColumn13.NullText = "";
            this.dataGridTextBoxColumn13.Width = 164;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.gridOznaceniZaver;
            this.dataGridTableStyle50.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Označení";
            this.dataGridTextBoxColumn1.MappingName = "SIID01";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // chkH25
            // 
            this.chkH25.Location = new System.Drawing.Point(16, 250);
            this.chkH25.Name = "chkH25";
            this.chkH25.Properties.Caption = "Kontejner";
            this.chkH25.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkH25.Size = new System.Drawing.Size(195, 20);
            this.chkH25.TabIndex = 9;
            // 
            // chkH65
            // 
            this.chkH65.Location = new System.Drawing.Point(16, 87);
            this.chkH65.Name = "chkH65";
            this.chkH65.Properties.Caption = "Zjednodušený postup [H65]";
            this.chkH65.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkH65.Size = new System.Drawing.Size(195, 20);
            this.chkH65.TabIndex = 3;
            // 
            // chkZemeOdeslaniProZasilku
            // 
            this.chkZemeOdeslaniProZasilku.Location = new System.Drawing.Point(192, 112);
            this.chkZemeOdeslaniProZasilku.Name = "chkZemeOdeslaniProZasilku";
            this.chkZemeOdeslaniProZasilku.Properties.Caption = "Pro celý vývoz";
            this.chkZemeOdeslaniProZasilku.Size = new System.Drawing.Size(120, 20);
            this.chkZemeOdeslaniProZasilku.TabIndex = 4;
            // 
            // chkZemeUrceniProZasilku
            // 
            this.chkZemeUrceniProZasilku.Location = new System.Drawing.Point(192, 164);
            this.chkZemeUrceniProZasilku.Name = "chkZemeUrceniProZasilku";
            this.chkZemeUrceniProZasilku.Properties.Caption = "Pro celý vývoz";
            this.chkZemeUrceniProZasilku.Size = new System.Drawing.Size(120, 20);
            this.chkZemeUrceniProZasilku.TabIndex = 6;
            // 
            // chkZucastnenyOdesilatelProZasilku
            // 
            this.chkZucastnenyOdesilatelProZasilku.Location = new System.Drawing.Point(16, 9);
            this.chkZucastnenyOdesilatelProZasilku.Name = "chkZucastnenyOdesilatelProZasilku";
            this.chkZucastnenyOdesilatelProZasilku.Properties.Caption = "Jeden odesilatel pro celý vývoz";
            this.chkZucastnenyOdesilatelProZasilku.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkZucastnenyOdesilatelProZasilku.Size = new System.Drawing.Size(200, 20);
            this.chkZucastnenyOdesilatelProZasilku.TabIndex = 0;
            // 
            // chkZucastnenyPrijemceProZasilku
            // 
            this.chkZucastnenyPrijemceProZasilku.Location = new System.Drawing.Point(16, 350);
            this.chkZucastnenyPrijemceProZasilku.Name = "chkZucastnenyPrijemceProZasilku";
            this.chkZucastnenyPrijemceProZasilku.Properties.Caption = "Jeden příjemce pro celý vývoz";
            this.chkZucastnenyPrijemceProZasilku.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkZucastnenyPrijemceProZasilku.Size = new System.Drawing.Size(200, 20);
            this.chkZucastnenyPrijemceProZasilku.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label17.Location = new System.Drawing.Point(16, 218);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(157, 26);
            this.label17.TabIndex = 2;
            this.label17.Text = "Lhůta předložení zboží\nna CÚ výstupu";
            // 
            // lblCelniHodnota
            // 
            this.lblCelniHodnota.Location = new System.Drawing.Point(8, 132);
            this.lblCelniHodnota.Name = "lblCelniHodnota";
            this.lblCelniHodnota.Size = new System.Drawing.Size(92, 13);
            this.lblCelniHodnota.TabIndex = 26;
            this.lblCelniHodnota.Text = "Statistická hodnota";
            // 
            // lblDruhDopravyVeVnitrozemi
            // 
            this.lblDruhDopravyVeVnitrozemi.Location = new System.Drawing.Point(16, 279);
            this.lblDruhDopravyVeVnitrozemi.Name = "lblDruhDopravyVeVnitrozemi";
            this.lblDruhDopravyVeVnitrozemi.Size = new System.Drawing.Size(134, 13);
            this.lblDruhDopravyVeVnitrozemi.TabIndex = 18;
            this.lblDruhDopravyVeVnitrozemi.Text = "Druh dopravy ve vnitrozemí";
            // 
            // lblDruhProhlaseniA
            // 
            this.lblDruhProhlaseniA.Location = new System.Drawing.Point(16, 38);
            this.lblDruhProhlaseniA.Name = "lblDruhProhlaseniA";
            this.lblDruhProhlaseniA.Size = new System.Drawing.Size(111, 13);
            this.lblDruhProhlaseniA.TabIndex = 5;
            this.lblDruhProhlaseniA.Text = "Druh prohlášení [D01a]";
            // 
            // lblHrubaHmotnost
            // 
            this.lblHrubaHmotnost.Location = new System.Drawing.Point(8, 85);
            this.lblHrubaHmotnost.Name = "lblHrubaHmotnost";
            this.lblHrubaHmotnost.Size = new System.Drawing.Size(90, 13);
            this.lblHrubaHmotnost.TabIndex = 22;
            this.lblHrubaHmotnost.Text = "Hrubá hmot. [D35]";
            // 
            // lblKodUcineniDeklarace
            // 
            this.lblKodUcineniDeklarace.Location = new System.Drawing.Point(16, 331);
            this.lblKodUcineniDeklarace.Name = "lblKodUcineniDeklarace";
            this.lblKodUcineniDeklarace.Size = new System.Drawing.Size(80, 13);
            this.lblKodUcineniDeklarace.TabIndex = 20;
            this.lblKodUcineniDeklarace.Text = "Kód zastupování";
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(16, 12);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(70, 13);
            this.lblNazev.TabIndex = 3;
            this.lblNazev.Text = "Název dokladu";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(376, 409);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznamka.TabIndex = 29;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblMnozstviVSmj
            // 
            this.lblMnozstviVSmj.Location = new System.Drawing.Point(8, 156);
            this.lblMnozstviVSmj.Name = "lblMnozstviVSmj";
            this.lblMnozstviVSmj.Size = new System.Drawing.Size(67, 13);
            this.lblMnozstviVSmj.TabIndex = 34;
            this.lblMnozstviVSmj.Text = "Množství v MJ";
            // 
            // lblTextoveOznaceni
            // 
            this.lblTextoveOznaceni.Location = new System.Drawing.Point(8, 36);
            this.lblTextoveOznaceni.Name = "lblTextoveOznaceni";
            this.lblTextoveOznaceni.Size = new System.Drawing.Size(27, 13);
            this.lblTextoveOznaceni.TabIndex = 20;
            this.lblTextoveOznaceni.Text = "[D31]";
            // 
            // lblVlastniHmotnost
            // 
            this.lblVlastniHmotnost.Location = new System.Drawing.Point(8, 109);
            this.lblVlastniHmotnost.Name = "lblVlastniHmotnost";
            this.lblVlastniHmotnost.Size = new System.Drawing.Size(92, 13);
            this.lblVlastniHmotnost.TabIndex = 24;
            this.lblVlastniHmotnost.Text = "Vlastní hmot. [D38]";
            // 
            // lblZemePuvodu
            // 
            this.lblZemePuvodu.Location = new System.Drawing.Point(8, 281);
            this.lblZemePuvodu.Name = "lblZemePuvodu";
            this.lblZemePuvodu.Size = new System.Drawing.Size(65, 13);
            this.lblZemePuvodu.TabIndex = 16;
            this.lblZemePuvodu.Text = "Země původu";
            // 
            // lblZboziZemeOdeslani
            // 
            this.lblZboziZemeOdeslani.Location = new System.Drawing.Point(8, 233);
            this.lblZboziZemeOdeslani.Name = "lblZboziZemeOdeslani";
            this.lblZboziZemeOdeslani.Size = new System.Drawing.Size(69, 13);
            this.lblZboziZemeOdeslani.TabIndex = 28;
            this.lblZboziZemeOdeslani.Text = "Země odeslání";
            // 
            // lblZboziZemeUrceni
            // 
            this.lblZboziZemeUrceni.Location = new System.Drawing.Point(8, 257);
            this.lblZboziZemeUrceni.Name = "lblZboziZemeUrceni";
            this.lblZboziZemeUrceni.Size = new System.Drawing.Size(59, 13);
            this.lblZboziZemeUrceni.TabIndex = 31;
            this.lblZboziZemeUrceni.Text = "Země určení";
            // 
            // lblZemeOdeslani
            // 
            this.lblZemeOdeslani.Location = new System.Drawing.Point(16, 141);
            this.lblZemeOdeslani.Name = "lblZemeOdeslani";
            this.lblZemeOdeslani.Size = new System.Drawing.Size(69, 13);
            this.lblZemeOdeslani.TabIndex = 13;
            this.lblZemeOdeslani.Text = "Země odeslání";
            // 
            // lblZemeUrceni
            // 
            this.lblZemeUrceni.Location = new System.Drawing.Point(16, 193);
            this.lblZemeUrceni.Name = "lblZemeUrceni";
            this.lblZemeUrceni.Size = new System.Drawing.Size(59, 13);
            this.lblZemeUrceni.TabIndex = 15;
            this.lblZemeUrceni.Text = "Země určení";
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(376, 12);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 30;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // lblCisloJednacihoPovoleni
            // 
            this.lblCisloJednacihoPovoleni.Location = new System.Drawing.Point(376, 37);
            this.lblCisloJednacihoPovoleni.Name = "lblCisloJednacihoPovoleni";
            this.lblCisloJednacihoPovoleni.Size = new System.Drawing.Size(85, 13);
            this.lblCisloJednacihoPovoleni.TabIndex = 31;
            this.lblCisloJednacihoPovoleni.Text = "Číslo povolení ZJP";
            // 
            // lblKodoveCislo
            // 
            this.lblKodoveCislo.Location = new System.Drawing.Point(376, 63);
            this.lblKodoveCislo.Name = "lblKodoveCislo";
            this.lblKodoveCislo.Size = new System.Drawing.Size(176, 13);
            this.lblKodoveCislo.TabIndex = 32;
            this.lblKodoveCislo.Text = "Kódové číslo schváleného odesilatele";
            // 
            // lblPolozkyZbozi
            // 
            this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
            this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            this.lblPolozkyZbozi.Location = new System.Drawing.Point(10, 431);
            this.lblPolozkyZbozi.Name = "lblPolozkyZbozi";
            this.lblPolozkyZbozi.Size = new System.Drawing.Size(96, 16);
            this.lblPolozkyZbozi.TabIndex = 41;
            this.lblPolozkyZbozi.Text = "Položky zboží";
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabHlavicka;
            this.tabControl.Size = new System.Drawing.Size(769, 603);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabCUZaveryZajisteni,
            this.tabOsoby,
            this.tabRHU,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.btBRN);
            this.tabHlavicka.Controls.Add(this.btPHA);
            this.tabHlavicka.Controls.Add(this.chkQH61);
            this.tabHlavicka.Controls.Add(this.chkH86);
            this.tabHlavicka.Controls.Add(this.chkAutoVystup);
            this.tabHlavicka.Controls.Add(this.txtCCR02);
            this.tabHlavicka.Controls.Add(this.lblCCR);
            this.tabHlavicka.Controls.Add(this.txtH06);
            this.tabHlavicka.Controls.Add(this.lblH06);
            this.tabHlavicka.Controls.Add(this.lblH13);
            this.tabHlavicka.Controls.Add(this.cmbH13Master);
            this.tabHlavicka.Controls.Add(this.lblH12);
            this.tabHlavicka.Controls.Add(this.cmbH12Master);
            this.tabHlavicka.Controls.Add(this.COCON01Master);
            this.tabHlavicka.Controls.Add(this.lblCUKontroly);
            this.tabHlavicka.Controls.Add(this.H17HMaster);
            this.tabHlavicka.Controls.Add(this.lblDruhDopravyNaHranici);
            this.tabHlavicka.Controls.Add(this.lblDruhProhlaseniB);
            this.tabHlavicka.Controls.Add(this.H03BMaster);
            this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
            this.tabHlavicka.Controls.Add(this.H16NMaster);
            this.tabHlavicka.Controls.Add(this.H17Master);
            this.tabHlavicka.Controls.Add(this.H04Master);
            this.tabHlavicka.Controls.Add(this.H09Master);
            this.tabHlavicka.Controls.Add(this.H03Master);
            this.tabHlavicka.Controls.Add(this.txtCRES03);
            this.tabHlavicka.Controls.Add(this.grpUmisteniZboziPriOdjezdu);
            this.tabHlavicka.Controls.Add(this.chkH25);
            this.tabHlavicka.Controls.Add(this.chkH65);
            this.tabHlavicka.Controls.Add(this.label17);
            this.tabHlavicka.Controls.Add(this.lblDruhDopravyVeVnitrozemi);
            this.tabHlavicka.Controls.Add(this.lblDruhProhlaseniA);
            this.tabHlavicka.Controls.Add(this.lblKodUcineniDeklarace);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.lblZemeOdeslani);
            this.tabHlavicka.Controls.Add(this.lblZemeUrceni);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.chkZemeOdeslaniProZasilku);
            this.tabHlavicka.Controls.Add(this.chkZemeUrceniProZasilku);
            this.tabHlavicka.Controls.Add(this.txtZJP02);
            this.tabHlavicka.Controls.Add(this.txtKodoveCislo);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.lblCisloJednacihoPovoleni);
            this.tabHlavicka.Controls.Add(this.lblKodoveCislo);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Controls.Add(this.grpHavarijniPostup);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(767, 578);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // chkQH61
            // 
            this.chkQH61.Location = new System.Drawing.Point(16, 517);
            this.chkQH61.Name = "chkQH61";
            this.chkQH61.Properties.Caption = "Dodatečné VCP";
            this.chkQH61.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkQH61.Size = new System.Drawing.Size(296, 20);
            this.chkQH61.TabIndex = 65;
            this.chkQH61.CheckedChanged += new System.EventHandler(this.chkQH16_CheckedChanged);
            // 
            // chkH86
            // 
            this.chkH86.EditValue = null;
            this.chkH86.Location = new System.Drawing.Point(14, 492);
            this.chkH86.Name = "chkH86";
            this.chkH86.Properties.AllowGrayed = true;
            this.chkH86.Properties.Caption = "Zboží nepředloženo na základě povolení [H86]";
            this.chkH86.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkH86.Size = new System.Drawing.Size(298, 20);
            this.chkH86.TabIndex = 64;
            // 
            // chkAutoVystup
            // 
            this.chkAutoVystup.Location = new System.Drawing.Point(16, 546);
            this.chkAutoVystup.Name = "chkAutoVystup";
            this.chkAutoVystup.Properties.Caption = "Automaticky generovat výstup";
            this.chkAutoVystup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoVystup.Size = new System.Drawing.Size(195, 20);
            this.chkAutoVystup.TabIndex = 52;
            // 
            // txtCCR02
            // 
            this.txtCCR02.EditValue = "";
            this.txtCCR02.Location = new System.Drawing.Point(568, 264);
            this.txtCCR02.Name = "txtCCR02";
            this.txtCCR02.Properties.MaxLength = 35;
            this.txtCCR02.Size = new System.Drawing.Size(144, 20);
            this.txtCCR02.TabIndex = 49;
            // 
            // lblCCR
            // 
            this.lblCCR.Location = new System.Drawing.Point(376, 267);
            this.lblCCR.Name = "lblCCR";
            this.lblCCR.Size = new System.Drawing.Size(89, 13);
            this.lblCCR.TabIndex = 50;
            this.lblCCR.Text = "Číslo povolení CCŘ";
            // 
            // txtH06
            // 
            this.txtH06.EditValue = "";
            this.txtH06.Location = new System.Drawing.Point(376, 376);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 70;
            this.txtH06.Size = new System.Drawing.Size(336, 20);
            this.txtH06.TabIndex = 47;
            // 
            // lblH06
            // 
            this.lblH06.Location = new System.Drawing.Point(376, 357);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(157, 13);
            this.lblH06.TabIndex = 46;
            this.lblH06.Text = "Jedinečné referenční číslo zásilky";
            // 
            // lblH13
            // 
            this.lblH13.Location = new System.Drawing.Point(376, 327);
            this.lblH13.Name = "lblH13";
            this.lblH13.Size = new System.Drawing.Size(159, 13);
            this.lblH13.TabIndex = 45;
            this.lblH13.Text = "Kód způsobu platby přepravného";
            // 
            // cmbH13Master
            // 
            this.cmbH13Master.EditValue = "";
            this.cmbH13Master.Location = new System.Drawing.Point(592, 324);
            this.cmbH13Master.Name = "cmbH13Master";
            this.cmbH13Master.Size = new System.Drawing.Size(88, 20);
            this.cmbH13Master.TabIndex = 44;
            // 
            // lblH12
            // 
            this.lblH12.Location = new System.Drawing.Point(376, 301);
            this.lblH12.Name = "lblH12";
            this.lblH12.Size = new System.Drawing.Size(172, 13);
            this.lblH12.TabIndex = 43;
            this.lblH12.Text = "Ukazatel dalších zvláštních okolností";
            // 
            // cmbH12Master
            // 
            this.cmbH12Master.EditValue = "";
            this.cmbH12Master.Location = new System.Drawing.Point(592, 298);
            this.cmbH12Master.Name = "cmbH12Master";
            this.cmbH12Master.Size = new System.Drawing.Size(88, 20);
            this.cmbH12Master.TabIndex = 42;
            // 
            // COCON01Master
            // 
            this.COCON01Master.EditValue = "";
            this.COCON01Master.Location = new System.Drawing.Point(592, 233);
            this.COCON01Master.Name = "COCON01Master";
            this.COCON01Master.Properties.MaxLength = 35;
            this.COCON01Master.Size = new System.Drawing.Size(120, 20);
            this.COCON01Master.TabIndex = 40;
            // 
            // lblCUKontroly
            // 
            this.lblCUKontroly.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCUKontroly.Location = new System.Drawing.Point(376, 232);
            this.lblCUKontroly.Name = "lblCUKontroly";
            this.lblCUKontroly.Size = new System.Drawing.Size(198, 26);
            this.lblCUKontroly.TabIndex = 41;
            this.lblCUKontroly.Text = "CÚ kontoly (jen při centralizovaném  celním řízení !!!)";
            // 
            // H17HMaster
            // 
            this.H17HMaster.EditValue = "";
            this.H17HMaster.Location = new System.Drawing.Point(192, 302);
            this.H17HMaster.Name = "H17HMaster";
            this.H17HMaster.Properties.MaxLength = 100;
            this.H17HMaster.Size = new System.Drawing.Size(120, 20);
            this.H17HMaster.TabIndex = 11;
            // 
            // lblDruhDopravyNaHranici
            // 
            this.lblDruhDopravyNaHranici.Location = new System.Drawing.Point(16, 305);
            this.lblDruhDopravyNaHranici.Name = "lblDruhDopravyNaHranici";
            this.lblDruhDopravyNaHranici.Size = new System.Drawing.Size(115, 13);
            this.lblDruhDopravyNaHranici.TabIndex = 37;
            this.lblDruhDopravyNaHranici.Text = "Druh dopravy na hranici";
            // 
            // lblDruhProhlaseniB
            // 
            this.lblDruhProhlaseniB.Location = new System.Drawing.Point(16, 64);
            this.lblDruhProhlaseniB.Name = "lblDruhProhlaseniB";
            this.lblDruhProhlaseniB.Size = new System.Drawing.Size(111, 13);
            this.lblDruhProhlaseniB.TabIndex = 36;
            this.lblDruhProhlaseniB.Text = "Druh prohlášení [D01b]";
            // 
            // H03BMaster
            // 
            this.H03BMaster.EditValue = "";
            this.H03BMaster.Location = new System.Drawing.Point(192, 61);
            this.H03BMaster.Name = "H03BMaster";
            this.H03BMaster.Properties.MaxLength = 100;
            this.H03BMaster.Size = new System.Drawing.Size(120, 20);
            this.H03BMaster.TabIndex = 2;
            // 
            // IdSubjektuMaster
            // 
            this.IdSubjektuMaster.EditValue = "";
            this.IdSubjektuMaster.Location = new System.Drawing.Point(568, 9);
            this.IdSubjektuMaster.Name = "IdSubjektuMaster";
            this.IdSubjektuMaster.Properties.MaxLength = 50;
            this.IdSubjektuMaster.Size = new System.Drawing.Size(144, 20);
            this.IdSubjektuMaster.TabIndex = 13;
            // 
            // H16NMaster
            // 
            this.H16NMaster.EditValue = "";
            this.H16NMaster.Location = new System.Drawing.Point(192, 328);
            this.H16NMaster.Name = "H16NMaster";
            this.H16NMaster.Properties.MaxLength = 100;
            this.H16NMaster.Size = new System.Drawing.Size(120, 20);
            this.H16NMaster.TabIndex = 12;
            // 
            // H17Master
            // 
            this.H17Master.EditValue = "";
            this.H17Master.Location = new System.Drawing.Point(192, 276);
            this.H17Master.Name = "H17Master";
            this.H17Master.Properties.MaxLength = 100;
            this.H17Master.Size = new System.Drawing.Size(120, 20);
            this.H17Master.TabIndex = 10;
            // 
            // H04Master
            // 
            this.H04Master.EditValue = "";
            this.H04Master.Location = new System.Drawing.Point(192, 190);
            this.H04Master.Name = "H04Master";
            this.H04Master.Properties.MaxLength = 100;
            this.H04Master.Size = new System.Drawing.Size(120, 20);
            this.H04Master.TabIndex = 7;
            // 
            // H09Master
            // 
            this.H09Master.EditValue = "";
            this.H09Master.Location = new System.Drawing.Point(192, 138);
            this.H09Master.Name = "H09Master";
            this.H09Master.Properties.MaxLength = 100;
            this.H09Master.Size = new System.Drawing.Size(120, 20);
            this.H09Master.TabIndex = 5;
            // 
            // H03Master
            // 
            this.H03Master.EditValue = "";
            this.H03Master.Location = new System.Drawing.Point(192, 35);
            this.H03Master.Name = "H03Master";
            this.H03Master.Properties.MaxLength = 100;
            this.H03Master.Size = new System.Drawing.Size(120, 20);
            this.H03Master.TabIndex = 1;
            // 
            // txtCRES03
            // 
            this.txtCRES03.EditValue = "";
            this.txtCRES03.Location = new System.Drawing.Point(192, 224);
            this.txtCRES03.Name = "txtCRES03";
            this.txtCRES03.Size = new System.Drawing.Size(120, 20);
            this.txtCRES03.TabIndex = 8;
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(192, 9);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(120, 20);
            this.txtNazev.TabIndex = 0;
            // 
            // txtZJP02
            // 
            this.txtZJP02.EditValue = "";
            this.txtZJP02.Location = new System.Drawing.Point(568, 34);
            this.txtZJP02.Name = "txtZJP02";
            this.txtZJP02.Properties.MaxLength = 35;
            this.txtZJP02.Size = new System.Drawing.Size(144, 20);
            this.txtZJP02.TabIndex = 14;
            // 
            // txtKodoveCislo
            // 
            this.txtKodoveCislo.EditValue = "";
            this.txtKodoveCislo.Location = new System.Drawing.Point(568, 60);
            this.txtKodoveCislo.Name = "txtKodoveCislo";
            this.txtKodoveCislo.Properties.MaxLength = 50;
            this.txtKodoveCislo.Size = new System.Drawing.Size(144, 20);
            this.txtKodoveCislo.TabIndex = 15;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EditValue = "";
            this.txtPoznamka.Location = new System.Drawing.Point(376, 428);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(334, 116);
            this.txtPoznamka.TabIndex = 17;
            // 
            // grpHavarijniPostup
            // 
            this.grpHavarijniPostup.Controls.Add(this.txtH36);
            this.grpHavarijniPostup.Controls.Add(this.lblDatumPropusteniZboyi);
            this.grpHavarijniPostup.Controls.Add(this.txtH01);
            this.grpHavarijniPostup.Controls.Add(this.lblMRN);
            this.grpHavarijniPostup.Controls.Add(this.chkQH16);
            this.grpHavarijniPostup.Controls.Add(this.textBox1);
            this.grpHavarijniPostup.Controls.Add(this.label27);
            this.grpHavarijniPostup.Location = new System.Drawing.Point(16, 353);
            this.grpHavarijniPostup.Name = "grpHavarijniPostup";
            this.grpHavarijniPostup.Size = new System.Drawing.Size(342, 134);
            this.grpHavarijniPostup.TabIndex = 30;
            this.grpHavarijniPostup.Text = "Havarijní postup";
            // 
            // txtH36
            // 
            this.txtH36.EditValue = "";
            this.txtH36.Location = new System.Drawing.Point(168, 79);
            this.txtH36.Name = "txtH36";
            this.txtH36.Properties.MaxLength = 100;
            this.txtH36.Size = new System.Drawing.Size(168, 20);
            this.txtH36.TabIndex = 33;
            // 
            // lblDatumPropusteniZboyi
            // 
            this.lblDatumPropusteniZboyi.Location = new System.Drawing.Point(8, 82);
            this.lblDatumPropusteniZboyi.Name = "lblDatumPropusteniZboyi";
            this.lblDatumPropusteniZboyi.Size = new System.Drawing.Size(113, 13);
            this.lblDatumPropusteniZboyi.TabIndex = 34;
            this.lblDatumPropusteniZboyi.Text = "Datum propuštění zboží";
            // 
            // txtH01
            // 
            this.txtH01.EditValue = "";
            this.txtH01.Location = new System.Drawing.Point(168, 54);
            this.txtH01.Name = "txtH01";
            this.txtH01.Properties.MaxLength = 18;
            this.txtH01.Size = new System.Drawing.Size(168, 20);
            this.txtH01.TabIndex = 31;
            // 
            // lblMRN
            // 
            this.lblMRN.Location = new System.Drawing.Point(8, 57);
            this.lblMRN.Name = "lblMRN";
            this.lblMRN.Size = new System.Drawing.Size(149, 13);
            this.lblMRN.TabIndex = 32;
            this.lblMRN.Text = "MRN (ev.č. přepravní operace)";
            // 
            // chkQH16
            // 
            this.chkQH16.Location = new System.Drawing.Point(8, 29);
            this.chkQH16.Name = "chkQH16";
            this.chkQH16.Properties.Caption = "Doklad vystaven havarijním postupem";
            this.chkQH16.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkQH16.Size = new System.Drawing.Size(229, 20);
            this.chkQH16.TabIndex = 30;
            this.chkQH16.CheckedChanged += new System.EventHandler(this.chkQH16_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.EditValue = "";
            this.textBox1.Location = new System.Drawing.Point(168, 109);
            this.textBox1.Name = "textBox1";
            this.textBox1.Properties.MaxLength = 35;
            this.textBox1.Size = new System.Drawing.Size(120, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Visible = false;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(123, 13);
            this.label27.TabIndex = 29;
            this.label27.Text = "Pracoviště CÚ při odjezdu";
            this.label27.Visible = false;
            // 
            // tabCUZaveryZajisteni
            // 
            this.tabCUZaveryZajisteni.Controls.Add(this.grpRHU);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpUdajeOTransakci);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpOznaceniSkladu);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpCelniUrady);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpDPOdjezd);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpZavery);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpDodaciPodminky);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpInvesticniCelek);
            this.tabCUZaveryZajisteni.Controls.Add(this.grpTrasa);
            this.tabCUZaveryZajisteni.Name = "tabCUZaveryZajisteni";
            this.tabCUZaveryZajisteni.Size = new System.Drawing.Size(767, 578);
            this.tabCUZaveryZajisteni.Text = "CÚ, závěry";
            // 
            // grpRHU
            // 
            this.grpRHU.Controls.Add(this.chkRHU04);
            this.grpRHU.Controls.Add(this.txtRHU02);
            this.grpRHU.Controls.Add(this.labelControl2);
            this.grpRHU.Location = new System.Drawing.Point(10, 452);
            this.grpRHU.Name = "grpRHU";
            this.grpRHU.Size = new System.Drawing.Size(296, 80);
            this.grpRHU.TabIndex = 7;
            this.grpRHU.Text = "Povolení režimu s hospodářským účinkem";
            // 
            // chkRHU04
            // 
            this.chkRHU04.Location = new System.Drawing.Point(8, 53);
            this.chkRHU04.Name = "chkRHU04";
            this.chkRHU04.Properties.Caption = "Žádost o povolení RHU";
        }
        #endregion
    }
}
