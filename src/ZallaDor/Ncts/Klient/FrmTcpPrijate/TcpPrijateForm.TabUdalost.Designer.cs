using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.CommonForms;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
  public partial class TcpPrijateForm : PostLineBaseForm
  {
    /// <summary>
    /// Container and seal grids are read-only; their rows are edited through the buttons.
    /// </summary>
    private void InitializeComponentPart4()
    {
      this.dataGridTextBoxColumn139.Width = 177;
      this.dataGridTextBoxColumn140.Format = "";
      this.dataGridTextBoxColumn140.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn140.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn140.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn140.NullText = "";
      this.dataGridTextBoxColumn140.Width = 212;
      this.dataGridTableStyle93.AllowSorting = false;
      this.dataGridTableStyle93.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle93.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn132,
        (DataGridColumnStyle) this.dataGridTextBoxColumn133
      });
      this.dataGridTableStyle93.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn132.Format = "";
      this.dataGridTextBoxColumn132.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn132.HeaderText = "SPZ";
      this.dataGridTextBoxColumn132.MappingName = "QEVT01";
      this.dataGridTextBoxColumn132.NullText = "";
      this.dataGridTextBoxColumn132.Width = 177;
      this.dataGridTextBoxColumn133.Format = "";
      this.dataGridTextBoxColumn133.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn133.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn133.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn133.NullText = "";
      this.dataGridTextBoxColumn133.Width = 212;
      this.dataGridTableStyle88.AllowSorting = false;
      this.dataGridTableStyle88.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle88.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn125,
        (DataGridColumnStyle) this.dataGridTextBoxColumn126
      });
      this.dataGridTableStyle88.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn125.Format = "";
      this.dataGridTextBoxColumn125.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn125.HeaderText = "SPZ";
      this.dataGridTextBoxColumn125.MappingName = "QEVT01";
      this.dataGridTextBoxColumn125.NullText = "";
      this.dataGridTextBoxColumn125.Width = 177;
      this.dataGridTextBoxColumn126.Format = "";
      this.dataGridTextBoxColumn126.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn126.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn126.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn126.NullText = "";
      this.dataGridTextBoxColumn126.Width = 212;
      this.dataGridTableStyle83.AllowSorting = false;
      this.dataGridTableStyle83.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle83.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn118,
        (DataGridColumnStyle) this.dataGridTextBoxColumn119
      });
      this.dataGridTableStyle83.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn118.Format = "";
      this.dataGridTextBoxColumn118.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn118.HeaderText = "SPZ";
      this.dataGridTextBoxColumn118.MappingName = "QEVT01";
      this.dataGridTextBoxColumn118.NullText = "";
      this.dataGridTextBoxColumn118.Width = 177;
      this.dataGridTextBoxColumn119.Format = "";
      this.dataGridTextBoxColumn119.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn119.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn119.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn119.NullText = "";
      this.dataGridTextBoxColumn119.Width = 212;
      this.dataGridTableStyle78.AllowSorting = false;
      this.dataGridTableStyle78.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle78.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn111,
        (DataGridColumnStyle) this.dataGridTextBoxColumn112
      });
      this.dataGridTableStyle78.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn111.Format = "";
      this.dataGridTextBoxColumn111.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn111.HeaderText = "SPZ";
      this.dataGridTextBoxColumn111.MappingName = "QEVT01";
      this.dataGridTextBoxColumn111.NullText = "";
      this.dataGridTextBoxColumn111.Width = 177;
      this.dataGridTextBoxColumn112.Format = "";
      this.dataGridTextBoxColumn112.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn112.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn112.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn112.NullText = "";
      this.dataGridTextBoxColumn112.Width = 212;
      this.dataGridTableStyle73.AllowSorting = false;
      this.dataGridTableStyle73.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle73.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn104,
        (DataGridColumnStyle) this.dataGridTextBoxColumn105
      });
      this.dataGridTableStyle73.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn104.Format = "";
      this.dataGridTextBoxColumn104.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn104.HeaderText = "SPZ";
      this.dataGridTextBoxColumn104.MappingName = "QEVT01";
      this.dataGridTextBoxColumn104.NullText = "";
      this.dataGridTextBoxColumn104.Width = 177;
      this.dataGridTextBoxColumn105.Format = "";
      this.dataGridTextBoxColumn105.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn105.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn105.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn105.NullText = "";
      this.dataGridTextBoxColumn105.Width = 212;
      this.dataGridTableStyle68.AllowSorting = false;
      this.dataGridTableStyle68.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle68.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn97,
        (DataGridColumnStyle) this.dataGridTextBoxColumn98
      });
      this.dataGridTableStyle68.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn97.Format = "";
      this.dataGridTextBoxColumn97.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn97.HeaderText = "SPZ";
      this.dataGridTextBoxColumn97.MappingName = "QEVT01";
      this.dataGridTextBoxColumn97.NullText = "";
      this.dataGridTextBoxColumn97.Width = 177;
      this.dataGridTextBoxColumn98.Format = "";
      this.dataGridTextBoxColumn98.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn98.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn98.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn98.NullText = "";
      this.dataGridTextBoxColumn98.Width = 212;
      this.dataGridTableStyle63.AllowSorting = false;
      this.dataGridTableStyle63.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle63.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn90,
        (DataGridColumnStyle) this.dataGridTextBoxColumn91
      });
      this.dataGridTableStyle63.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn90.Format = "";
      this.dataGridTextBoxColumn90.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn90.HeaderText = "SPZ";
      this.dataGridTextBoxColumn90.MappingName = "QEVT01";
      this.dataGridTextBoxColumn90.NullText = "";
      this.dataGridTextBoxColumn90.Width = 177;
      this.dataGridTextBoxColumn91.Format = "";
      this.dataGridTextBoxColumn91.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn91.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn91.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn91.NullText = "";
      this.dataGridTextBoxColumn91.Width = 212;
      this.dataGridTableStyle58.AllowSorting = false;
      this.dataGridTableStyle58.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle58.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn83,
        (DataGridColumnStyle) this.dataGridTextBoxColumn84
      });
      this.dataGridTableStyle58.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn83.Format = "";
      this.dataGridTextBoxColumn83.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn83.HeaderText = "SPZ";
      this.dataGridTextBoxColumn83.MappingName = "QEVT01";
      this.dataGridTextBoxColumn83.NullText = "";
      this.dataGridTextBoxColumn83.Width = 177;
      this.dataGridTextBoxColumn84.Format = "";
      this.dataGridTextBoxColumn84.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn84.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn84.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn84.NullText = "";
      this.dataGridTextBoxColumn84.Width = 212;
      this.dataGridTableStyle53.AllowSorting = false;
      this.dataGridTableStyle53.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle53.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn76,
        (DataGridColumnStyle) this.dataGridTextBoxColumn77
      });
      this.dataGridTableStyle53.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn76.Format = "";
      this.dataGridTextBoxColumn76.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn76.HeaderText = "SPZ";
      this.dataGridTextBoxColumn76.MappingName = "QEVT01";
      this.dataGridTextBoxColumn76.NullText = "";
      this.dataGridTextBoxColumn76.Width = 177;
      this.dataGridTextBoxColumn77.Format = "";
      this.dataGridTextBoxColumn77.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn77.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn77.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn77.NullText = "";
      this.dataGridTextBoxColumn77.Width = 212;
      this.dataGridTableStyle48.AllowSorting = false;
      this.dataGridTableStyle48.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle48.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn69,
        (DataGridColumnStyle) this.dataGridTextBoxColumn70
      });
      this.dataGridTableStyle48.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn69.Format = "";
      this.dataGridTextBoxColumn69.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn69.HeaderText = "SPZ";
      this.dataGridTextBoxColumn69.MappingName = "QEVT01";
      this.dataGridTextBoxColumn69.NullText = "";
      this.dataGridTextBoxColumn69.Width = 177;
      this.dataGridTextBoxColumn70.Format = "";
      this.dataGridTextBoxColumn70.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn70.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn70.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn70.NullText = "";
      this.dataGridTextBoxColumn70.Width = 212;
      this.dataGridTableStyle43.AllowSorting = false;
      this.dataGridTableStyle43.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle43.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn62,
        (DataGridColumnStyle) this.dataGridTextBoxColumn63
      });
      this.dataGridTableStyle43.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn62.Format = "";
      this.dataGridTextBoxColumn62.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn62.HeaderText = "SPZ";
      this.dataGridTextBoxColumn62.MappingName = "QEVT01";
      this.dataGridTextBoxColumn62.NullText = "";
      this.dataGridTextBoxColumn62.Width = 177;
      this.dataGridTextBoxColumn63.Format = "";
      this.dataGridTextBoxColumn63.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn63.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn63.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn63.NullText = "";
      this.dataGridTextBoxColumn63.Width = 212;
      this.dataGridTableStyle38.AllowSorting = false;
      this.dataGridTableStyle38.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle38.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn55,
        (DataGridColumnStyle) this.dataGridTextBoxColumn56
      });
      this.dataGridTableStyle38.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn55.Format = "";
      this.dataGridTextBoxColumn55.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn55.HeaderText = "SPZ";
      this.dataGridTextBoxColumn55.MappingName = "QEVT01";
      this.dataGridTextBoxColumn55.NullText = "";
      this.dataGridTextBoxColumn55.Width = 177;
      this.dataGridTextBoxColumn56.Format = "";
      this.dataGridTextBoxColumn56.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn56.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn56.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn56.NullText = "";
      this.dataGridTextBoxColumn56.Width = 212;
      this.dataGridTableStyle33.AllowSorting = false;
      this.dataGridTableStyle33.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle33.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn48,
        (DataGridColumnStyle) this.dataGridTextBoxColumn49
      });
      this.dataGridTableStyle33.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn48.Format = "";
      this.dataGridTextBoxColumn48.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn48.HeaderText = "SPZ";
      this.dataGridTextBoxColumn48.MappingName = "QEVT01";
      this.dataGridTextBoxColumn48.NullText = "";
      this.dataGridTextBoxColumn48.Width = 177;
      this.dataGridTextBoxColumn49.Format = "";
      this.dataGridTextBoxColumn49.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn49.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn49.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn49.NullText = "";
      this.dataGridTextBoxColumn49.Width = 212;
      this.dataGridTableStyle28.AllowSorting = false;
      this.dataGridTableStyle28.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle28.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn41,
        (DataGridColumnStyle) this.dataGridTextBoxColumn42
      });
      this.dataGridTableStyle28.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn41.Format = "";
      this.dataGridTextBoxColumn41.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn41.HeaderText = "SPZ";
      this.dataGridTextBoxColumn41.MappingName = "QEVT01";
      this.dataGridTextBoxColumn41.NullText = "";
      this.dataGridTextBoxColumn41.Width = 177;
      this.dataGridTextBoxColumn42.Format = "";
      this.dataGridTextBoxColumn42.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn42.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn42.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn42.NullText = "";
      this.dataGridTextBoxColumn42.Width = 212;
      this.dataGridTableStyle23.AllowSorting = false;
      this.dataGridTableStyle23.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle23.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn34,
        (DataGridColumnStyle) this.dataGridTextBoxColumn35
      });
      this.dataGridTableStyle23.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn34.Format = "";
      this.dataGridTextBoxColumn34.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn34.HeaderText = "SPZ";
      this.dataGridTextBoxColumn34.MappingName = "QEVT01";
      this.dataGridTextBoxColumn34.NullText = "";
      this.dataGridTextBoxColumn34.Width = 177;
      this.dataGridTextBoxColumn35.Format = "";
      this.dataGridTextBoxColumn35.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn35.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn35.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn35.NullText = "";
      this.dataGridTextBoxColumn35.Width = 212;
      this.dataGridTableStyle18.AllowSorting = false;
      this.dataGridTableStyle18.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle18.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn27,
        (DataGridColumnStyle) this.dataGridTextBoxColumn28
      });
      this.dataGridTableStyle18.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn27.Format = "";
      this.dataGridTextBoxColumn27.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn27.HeaderText = "SPZ";
      this.dataGridTextBoxColumn27.MappingName = "QEVT01";
      this.dataGridTextBoxColumn27.NullText = "";
      this.dataGridTextBoxColumn27.Width = 177;
      this.dataGridTextBoxColumn28.Format = "";
      this.dataGridTextBoxColumn28.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn28.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn28.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn28.NullText = "";
      this.dataGridTextBoxColumn28.Width = 212;
      this.dataGridTableStyle12.AllowSorting = false;
      this.dataGridTableStyle12.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle12.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn17,
        (DataGridColumnStyle) this.dataGridTextBoxColumn18
      });
      this.dataGridTableStyle12.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn17.Format = "";
      this.dataGridTextBoxColumn17.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn17.HeaderText = "SPZ";
      this.dataGridTextBoxColumn17.MappingName = "QEVT01";
      this.dataGridTextBoxColumn17.NullText = "";
      this.dataGridTextBoxColumn17.Width = 177;
      this.dataGridTextBoxColumn18.Format = "";
      this.dataGridTextBoxColumn18.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn18.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn18.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn18.NullText = "";
      this.dataGridTextBoxColumn18.Width = 212;
      this.dataGridTableStyle7.AllowSorting = false;
      this.dataGridTableStyle7.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle7.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn10,
        (DataGridColumnStyle) this.dataGridTextBoxColumn11
      });
      this.dataGridTableStyle7.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn10.Format = "";
      this.dataGridTextBoxColumn10.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn10.HeaderText = "SPZ";
      this.dataGridTextBoxColumn10.MappingName = "QEVT01";
      this.dataGridTextBoxColumn10.NullText = "";
      this.dataGridTextBoxColumn10.Width = 177;
      this.dataGridTextBoxColumn11.Format = "";
      this.dataGridTextBoxColumn11.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn11.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn11.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn11.NullText = "";
      this.dataGridTextBoxColumn11.Width = 212;
      this.dataGridTableStyle2.AllowSorting = false;
      this.dataGridTableStyle2.DataGrid = (DataGrid) this.gridQEVT;
      this.dataGridTableStyle2.GridColumnStyles.AddRange(new DataGridColumnStyle[2]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn3,
        (DataGridColumnStyle) this.dataGridTextBoxColumn4
      });
      this.dataGridTableStyle2.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn3.Format = "";
      this.dataGridTextBoxColumn3.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn3.HeaderText = "SPZ";
      this.dataGridTextBoxColumn3.MappingName = "QEVT01";
      this.dataGridTextBoxColumn3.NullText = "";
      this.dataGridTextBoxColumn3.Width = 177;
      this.dataGridTextBoxColumn4.Format = "";
      this.dataGridTextBoxColumn4.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn4.HeaderText = "Státní příslušnost";
      this.dataGridTextBoxColumn4.MappingName = "txQEVT03";
      this.dataGridTextBoxColumn4.NullText = "";
      this.dataGridTextBoxColumn4.Width = 212;
      this.grpEVTC.Controls.Add((Control) this.btnEVTCUpravit);
      this.grpEVTC.Controls.Add((Control) this.btnEVTCOdebrat);
      this.grpEVTC.Controls.Add((Control) this.btnEVTCPridat);
      this.grpEVTC.Controls.Add((Control) this.gridEVTC);
      this.grpEVTC.Location = new Point(280, 9);
      this.grpEVTC.Name = "grpEVTC";
      this.grpEVTC.Size = new Size(312, 174);
      this.grpEVTC.TabIndex = 9;
      this.grpEVTC.Text = " Kontejnery [TDD55] (max. 99)";
      this.btnEVTCUpravit.Location = new Point(222, 96);
      this.btnEVTCUpravit.Name = "btnEVTCUpravit";
      this.btnEVTCUpravit.Size = new Size(75, 25);
      this.btnEVTCUpravit.TabIndex = 3;
      this.btnEVTCUpravit.Text = "Upravit";
      this.btnEVTCUpravit.Click += new EventHandler(this.btnEVTCUpravit_Click);
      this.btnEVTCOdebrat.Location = new Point(222, 62);
      this.btnEVTCOdebrat.Name = "btnEVTCOdebrat";
      this.btnEVTCOdebrat.Size = new Size(75, 24);
      this.btnEVTCOdebrat.TabIndex = 2;
      this.btnEVTCOdebrat.Text = "-";
      this.btnEVTCOdebrat.Click += new EventHandler(this.btnEVTCOdebrat_Click);
      this.btnEVTCPridat.Location = new Point(222, 27);
      this.btnEVTCPridat.Name = "btnEVTCPridat";
      this.btnEVTCPridat.Size = new Size(75, 25);
      this.btnEVTCPridat.TabIndex = 1;
      this.btnEVTCPridat.Text = "+";
      this.btnEVTCPridat.Click += new EventHandler(this.btnEVTCPridat_Click);
      this.gridEVTC.AllowSorting = false;
      this.gridEVTC.BackgroundColor = SystemColors.Window;
      this.gridEVTC.CaptionBackColor = SystemColors.InactiveCaption;
      this.gridEVTC.CaptionText = "Kontejnery";
      this.gridEVTC.DataMember = "";
      this.gridEVTC.HeaderForeColor = SystemColors.ControlText;
      this.gridEVTC.Location = new Point(8, 27);
      this.gridEVTC.Name = "gridEVTC";
      this.gridEVTC.ReadOnly = true;
      this.gridEVTC.RowHeaderWidth = 18;
      this.gridEVTC.Size = new Size(208, 143);
      this.gridEVTC.TabIndex = 0;
      // The grid's own unnamed style (EVTCGrid) is the one that shows its rows; the unnamed copies the designer
      // left are not added: Mono counts a second empty MappingName as a duplicate.
      this.gridEVTC.KeyDown += new KeyEventHandler(this.gridEVTC_KeyDown);
      this.dataGridTableStyle159.AllowSorting = false;
      this.dataGridTableStyle159.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle159.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn225
      });
      this.dataGridTableStyle159.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn225.Format = "";
      this.dataGridTextBoxColumn225.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn225.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn225.MappingName = "EVTC01";
      this.dataGridTextBoxColumn225.NullText = "";
      this.dataGridTextBoxColumn225.Width = 185;
      this.dataGridTableStyle154.AllowSorting = false;
      this.dataGridTableStyle154.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle154.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn218
      });
      this.dataGridTableStyle154.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn218.Format = "";
      this.dataGridTextBoxColumn218.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn218.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn218.MappingName = "EVTC01";
      this.dataGridTextBoxColumn218.NullText = "";
      this.dataGridTextBoxColumn218.Width = 185;
      this.dataGridTableStyle149.AllowSorting = false;
      this.dataGridTableStyle149.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle149.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn211
      });
      this.dataGridTableStyle149.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn211.Format = "";
      this.dataGridTextBoxColumn211.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn211.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn211.MappingName = "EVTC01";
      this.dataGridTextBoxColumn211.NullText = "";
      this.dataGridTextBoxColumn211.Width = 185;
      this.dataGridTableStyle144.AllowSorting = false;
      this.dataGridTableStyle144.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle144.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn204
      });
      this.dataGridTableStyle144.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn204.Format = "";
      this.dataGridTextBoxColumn204.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn204.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn204.MappingName = "EVTC01";
      this.dataGridTextBoxColumn204.NullText = "";
      this.dataGridTextBoxColumn204.Width = 185;
      this.dataGridTableStyle139.AllowSorting = false;
      this.dataGridTableStyle139.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle139.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn197
      });
      this.dataGridTableStyle139.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn197.Format = "";
      this.dataGridTextBoxColumn197.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn197.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn197.MappingName = "EVTC01";
      this.dataGridTextBoxColumn197.NullText = "";
      this.dataGridTextBoxColumn197.Width = 185;
      this.dataGridTableStyle134.AllowSorting = false;
      this.dataGridTableStyle134.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle134.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn190
      });
      this.dataGridTableStyle134.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn190.Format = "";
      this.dataGridTextBoxColumn190.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn190.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn190.MappingName = "EVTC01";
      this.dataGridTextBoxColumn190.NullText = "";
      this.dataGridTextBoxColumn190.Width = 185;
      this.dataGridTableStyle129.AllowSorting = false;
      this.dataGridTableStyle129.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle129.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn183
      });
      this.dataGridTableStyle129.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn183.Format = "";
      this.dataGridTextBoxColumn183.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn183.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn183.MappingName = "EVTC01";
      this.dataGridTextBoxColumn183.NullText = "";
      this.dataGridTextBoxColumn183.Width = 185;
      this.dataGridTableStyle124.AllowSorting = false;
      this.dataGridTableStyle124.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle124.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn176
      });
      this.dataGridTableStyle124.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn176.Format = "";
      this.dataGridTextBoxColumn176.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn176.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn176.MappingName = "EVTC01";
      this.dataGridTextBoxColumn176.NullText = "";
      this.dataGridTextBoxColumn176.Width = 185;
      this.dataGridTableStyle119.AllowSorting = false;
      this.dataGridTableStyle119.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle119.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn169
      });
      this.dataGridTableStyle119.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn169.Format = "";
      this.dataGridTextBoxColumn169.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn169.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn169.MappingName = "EVTC01";
      this.dataGridTextBoxColumn169.NullText = "";
      this.dataGridTextBoxColumn169.Width = 185;
      this.dataGridTableStyle114.AllowSorting = false;
      this.dataGridTableStyle114.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle114.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn162
      });
      this.dataGridTableStyle114.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn162.Format = "";
      this.dataGridTextBoxColumn162.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn162.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn162.MappingName = "EVTC01";
      this.dataGridTextBoxColumn162.NullText = "";
      this.dataGridTextBoxColumn162.Width = 185;
      this.dataGridTableStyle109.AllowSorting = false;
      this.dataGridTableStyle109.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle109.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn155
      });
      this.dataGridTableStyle109.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn155.Format = "";
      this.dataGridTextBoxColumn155.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn155.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn155.MappingName = "EVTC01";
      this.dataGridTextBoxColumn155.NullText = "";
      this.dataGridTextBoxColumn155.Width = 185;
      this.dataGridTableStyle104.AllowSorting = false;
      this.dataGridTableStyle104.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle104.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn148
      });
      this.dataGridTableStyle104.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn148.Format = "";
      this.dataGridTextBoxColumn148.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn148.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn148.MappingName = "EVTC01";
      this.dataGridTextBoxColumn148.NullText = "";
      this.dataGridTextBoxColumn148.Width = 185;
      this.dataGridTableStyle99.AllowSorting = false;
      this.dataGridTableStyle99.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle99.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn141
      });
      this.dataGridTableStyle99.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn141.Format = "";
      this.dataGridTextBoxColumn141.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn141.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn141.MappingName = "EVTC01";
      this.dataGridTextBoxColumn141.NullText = "";
      this.dataGridTextBoxColumn141.Width = 185;
      this.dataGridTableStyle94.AllowSorting = false;
      this.dataGridTableStyle94.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle94.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn134
      });
      this.dataGridTableStyle94.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn134.Format = "";
      this.dataGridTextBoxColumn134.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn134.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn134.MappingName = "EVTC01";
      this.dataGridTextBoxColumn134.NullText = "";
      this.dataGridTextBoxColumn134.Width = 185;
      this.dataGridTableStyle89.AllowSorting = false;
      this.dataGridTableStyle89.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle89.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn127
      });
      this.dataGridTableStyle89.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn127.Format = "";
      this.dataGridTextBoxColumn127.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn127.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn127.MappingName = "EVTC01";
      this.dataGridTextBoxColumn127.NullText = "";
      this.dataGridTextBoxColumn127.Width = 185;
      this.dataGridTableStyle84.AllowSorting = false;
      this.dataGridTableStyle84.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle84.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn120
      });
      this.dataGridTableStyle84.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn120.Format = "";
      this.dataGridTextBoxColumn120.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn120.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn120.MappingName = "EVTC01";
      this.dataGridTextBoxColumn120.NullText = "";
      this.dataGridTextBoxColumn120.Width = 185;
      this.dataGridTableStyle79.AllowSorting = false;
      this.dataGridTableStyle79.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle79.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn113
      });
      this.dataGridTableStyle79.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn113.Format = "";
      this.dataGridTextBoxColumn113.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn113.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn113.MappingName = "EVTC01";
      this.dataGridTextBoxColumn113.NullText = "";
      this.dataGridTextBoxColumn113.Width = 185;
      this.dataGridTableStyle74.AllowSorting = false;
      this.dataGridTableStyle74.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle74.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn106
      });
      this.dataGridTableStyle74.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn106.Format = "";
      this.dataGridTextBoxColumn106.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn106.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn106.MappingName = "EVTC01";
      this.dataGridTextBoxColumn106.NullText = "";
      this.dataGridTextBoxColumn106.Width = 185;
      this.dataGridTableStyle69.AllowSorting = false;
      this.dataGridTableStyle69.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle69.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn99
      });
      this.dataGridTableStyle69.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn99.Format = "";
      this.dataGridTextBoxColumn99.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn99.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn99.MappingName = "EVTC01";
      this.dataGridTextBoxColumn99.NullText = "";
      this.dataGridTextBoxColumn99.Width = 185;
      this.dataGridTableStyle64.AllowSorting = false;
      this.dataGridTableStyle64.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle64.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn92
      });
      this.dataGridTableStyle64.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn92.Format = "";
      this.dataGridTextBoxColumn92.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn92.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn92.MappingName = "EVTC01";
      this.dataGridTextBoxColumn92.NullText = "";
      this.dataGridTextBoxColumn92.Width = 185;
      this.dataGridTableStyle59.AllowSorting = false;
      this.dataGridTableStyle59.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle59.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn85
      });
      this.dataGridTableStyle59.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn85.Format = "";
      this.dataGridTextBoxColumn85.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn85.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn85.MappingName = "EVTC01";
      this.dataGridTextBoxColumn85.NullText = "";
      this.dataGridTextBoxColumn85.Width = 185;
      this.dataGridTableStyle54.AllowSorting = false;
      this.dataGridTableStyle54.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle54.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn78
      });
      this.dataGridTableStyle54.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn78.Format = "";
      this.dataGridTextBoxColumn78.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn78.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn78.MappingName = "EVTC01";
      this.dataGridTextBoxColumn78.NullText = "";
      this.dataGridTextBoxColumn78.Width = 185;
      this.dataGridTableStyle49.AllowSorting = false;
      this.dataGridTableStyle49.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle49.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn71
      });
      this.dataGridTableStyle49.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn71.Format = "";
      this.dataGridTextBoxColumn71.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn71.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn71.MappingName = "EVTC01";
      this.dataGridTextBoxColumn71.NullText = "";
      this.dataGridTextBoxColumn71.Width = 185;
      this.dataGridTableStyle44.AllowSorting = false;
      this.dataGridTableStyle44.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle44.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn64
      });
      this.dataGridTableStyle44.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn64.Format = "";
      this.dataGridTextBoxColumn64.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn64.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn64.MappingName = "EVTC01";
      this.dataGridTextBoxColumn64.NullText = "";
      this.dataGridTextBoxColumn64.Width = 185;
      this.dataGridTableStyle39.AllowSorting = false;
      this.dataGridTableStyle39.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle39.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn57
      });
      this.dataGridTableStyle39.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn57.Format = "";
      this.dataGridTextBoxColumn57.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn57.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn57.MappingName = "EVTC01";
      this.dataGridTextBoxColumn57.NullText = "";
      this.dataGridTextBoxColumn57.Width = 185;
      this.dataGridTableStyle34.AllowSorting = false;
      this.dataGridTableStyle34.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle34.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn50
      });
      this.dataGridTableStyle34.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn50.Format = "";
      this.dataGridTextBoxColumn50.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn50.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn50.MappingName = "EVTC01";
      this.dataGridTextBoxColumn50.NullText = "";
      this.dataGridTextBoxColumn50.Width = 185;
      this.dataGridTableStyle29.AllowSorting = false;
      this.dataGridTableStyle29.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle29.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn43
      });
      this.dataGridTableStyle29.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn43.Format = "";
      this.dataGridTextBoxColumn43.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn43.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn43.MappingName = "EVTC01";
      this.dataGridTextBoxColumn43.NullText = "";
      this.dataGridTextBoxColumn43.Width = 185;
      this.dataGridTableStyle24.AllowSorting = false;
      this.dataGridTableStyle24.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle24.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn36
      });
      this.dataGridTableStyle24.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn36.Format = "";
      this.dataGridTextBoxColumn36.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn36.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn36.MappingName = "EVTC01";
      this.dataGridTextBoxColumn36.NullText = "";
      this.dataGridTextBoxColumn36.Width = 185;
      this.dataGridTableStyle19.AllowSorting = false;
      this.dataGridTableStyle19.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle19.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn29
      });
      this.dataGridTableStyle19.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn29.Format = "";
      this.dataGridTextBoxColumn29.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn29.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn29.MappingName = "EVTC01";
      this.dataGridTextBoxColumn29.NullText = "";
      this.dataGridTextBoxColumn29.Width = 185;
      this.dataGridTableStyle13.AllowSorting = false;
      this.dataGridTableStyle13.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle13.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn19
      });
      this.dataGridTableStyle13.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn19.Format = "";
      this.dataGridTextBoxColumn19.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn19.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn19.MappingName = "EVTC01";
      this.dataGridTextBoxColumn19.NullText = "";
      this.dataGridTextBoxColumn19.Width = 185;
      this.dataGridTableStyle8.AllowSorting = false;
      this.dataGridTableStyle8.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle8.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn12
      });
      this.dataGridTableStyle8.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn12.Format = "";
      this.dataGridTextBoxColumn12.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn12.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn12.MappingName = "EVTC01";
      this.dataGridTextBoxColumn12.NullText = "";
      this.dataGridTextBoxColumn12.Width = 185;
      this.dataGridTableStyle3.AllowSorting = false;
      this.dataGridTableStyle3.DataGrid = (DataGrid) this.gridEVTC;
      this.dataGridTableStyle3.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn5
      });
      this.dataGridTableStyle3.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn5.Format = "";
      this.dataGridTextBoxColumn5.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn5.HeaderText = "Číslo kontejneru";
      this.dataGridTextBoxColumn5.MappingName = "EVTC01";
      this.dataGridTextBoxColumn5.NullText = "";
      this.dataGridTextBoxColumn5.Width = 185;
      this.txtEVT06.Location = new Point(128, 43);
      this.txtEVT06.Name = "txtEVT06";
      this.txtEVT06.Properties.MaxLength = 12;
      this.txtEVT06.Size = new Size(124, 20);
      this.txtEVT06.TabIndex = 2;
      this.txtEVT06.Validating += new CancelEventHandler(this.txtEVT06_Validating);
      this.txtEVT07.Location = new Point(128, 78);
      this.txtEVT07.Name = "txtEVT07";
      this.txtEVT07.Properties.MaxLength = 35;
      this.txtEVT07.Size = new Size(124, 20);
      this.txtEVT07.TabIndex = 3;
      this.lblEVT07.Location = new Point(8, 81);
      this.lblEVT07.Name = "lblEVT07";
      this.lblEVT07.Size = new Size(104, 13);
      this.lblEVT07.TabIndex = 86;
      this.lblEVT07.Text = "Potvrzující CÚ [TDDG]";
      this.lblEVT06.Location = new Point(8, 46);
      this.lblEVT06.Name = "lblEVT06";
      this.lblEVT06.Size = new Size(114, 13);
      this.lblEVT06.TabIndex = 88;
      this.lblEVT06.Text = "Datum záznamu [TDDG]";
      this.tabUdalost.Controls.Add((Control) this.cmbEVI10);
      this.tabUdalost.Controls.Add((Control) this.lblEVI10);
      this.tabUdalost.Controls.Add((Control) this.txtEVI07);
      this.tabUdalost.Controls.Add((Control) this.lblEVI07);
      this.tabUdalost.Controls.Add((Control) this.txtEVI04);
      this.tabUdalost.Controls.Add((Control) this.lblEVI04);
      this.tabUdalost.Controls.Add((Control) this.txtEVI05);
      this.tabUdalost.Controls.Add((Control) this.lblEVI05);
      this.tabUdalost.Controls.Add((Control) this.txtEVI02);
      this.tabUdalost.Controls.Add((Control) this.chkEVI01);
      this.tabUdalost.Controls.Add((Control) this.lblEVI02);
      this.tabUdalost.Name = "tabUdalost";
      this.tabUdalost.Size = new Size(602, 331);
      this.tabUdalost.Text = "Událost";
      this.cmbEVI10.Location = new Point(136, 146);
      this.cmbEVI10.Name = "cmbEVI10";
      this.cmbEVI10.Properties.SearchMode = SearchMode.AutoComplete;
      this.cmbEVI10.Properties.TextEditStyle = TextEditStyles.Standard;
      this.cmbEVI10.Size = new Size(128, 20);
      this.cmbEVI10.TabIndex = 6;
      this.lblEVI10.Location = new Point(8, 149);
      this.lblEVI10.Name = "lblEVI10";
      this.lblEVI10.Size = new Size(112, 13);
      this.lblEVI10.TabIndex = 89;
      this.lblEVI10.Text = "Země potvrzení [TDDG]";
      this.txtEVI07.Location = new Point(136, 112);
      this.txtEVI07.Name = "txtEVI07";
      this.txtEVI07.Properties.MaxLength = 35;
      this.txtEVI07.Size = new Size(128, 20);
      this.txtEVI07.TabIndex = 5;
      this.lblEVI07.Location = new Point(8, 115);
      this.lblEVI07.Name = "lblEVI07";
      this.lblEVI07.Size = new Size(111, 13);
      this.lblEVI07.TabIndex = 85;
      this.lblEVI07.Text = "Místo potvrzení [TDDG]";
      this.txtEVI04.Location = new Point(136, 43);
      this.txtEVI04.Name = "txtEVI04";
      this.txtEVI04.Properties.MaxLength = 12;
      this.txtEVI04.Size = new Size(128, 20);
      this.txtEVI04.TabIndex = 2;
      this.txtEVI04.Validating += new CancelEventHandler(this.txtEVI04_Validating);
      this.lblEVI04.Location = new Point(8, 46);
      this.lblEVI04.Name = "lblEVI04";
      this.lblEVI04.Size = new Size(114, 13);
      this.lblEVI04.TabIndex = 81;
      this.lblEVI04.Text = "Datum záznamu [TDDG]";
      this.txtEVI05.Location = new Point(136, 78);
      this.txtEVI05.Name = "txtEVI05";
      this.txtEVI05.Properties.MaxLength = 35;
      this.txtEVI05.Size = new Size(128, 20);
      this.txtEVI05.TabIndex = 3;
      this.lblEVI05.Location = new Point(8, 81);
      this.lblEVI05.Name = "lblEVI05";
      this.lblEVI05.Size = new Size(104, 13);
      this.lblEVI05.TabIndex = 79;
      this.lblEVI05.Text = "Potvrzující CÚ [TDDG]";
      this.txtEVI02.Location = new Point(272, 43);
      this.txtEVI02.Name = "txtEVI02";
      this.txtEVI02.Properties.MaxLength = 350;
      this.txtEVI02.Size = new Size(320, 123);
      this.txtEVI02.TabIndex = 8;
      this.chkEVI01.Location = new Point(8, 12);
      this.chkEVI01.Name = "chkEVI01";
      this.chkEVI01.Properties.Caption = "Příznak události";
      this.chkEVI01.Properties.GlyphAlignment = HorzAlignment.Far;
      this.chkEVI01.Size = new Size(145, 19);
      this.chkEVI01.TabIndex = 1;
      this.chkEVI01.CheckedChanged += new EventHandler(this.chkEVI01_CheckedChanged);
      this.lblEVI02.Location = new Point(272, 26);
      this.lblEVI02.Name = "lblEVI02";
      this.lblEVI02.Size = new Size(120, 13);
      this.lblEVI02.TabIndex = 62;
      this.lblEVI02.Text = "Údaje o události [TDD56]";
      this.tabZavery.Controls.Add((Control) this.grpEVSIID);
      this.tabZavery.Name = "tabZavery";
      this.tabZavery.Size = new Size(602, 331);
      this.tabZavery.Text = "Závěry";
      this.grpEVSIID.Controls.Add((Control) this.gridEVSIID);
      this.grpEVSIID.Controls.Add((Control) this.btnEVSIIDUpravit);
      this.grpEVSIID.Controls.Add((Control) this.btnEVSIIDPridat);
      this.grpEVSIID.Controls.Add((Control) this.btnEVSIIDOdebrat);
      this.grpEVSIID.Location = new Point(8, 9);
      this.grpEVSIID.Name = "grpEVSIID";
      this.grpEVSIID.Size = new Size(363, 306);
      this.grpEVSIID.TabIndex = 1;
      this.grpEVSIID.Text = " Označení závěr [TDDF] (max. 99)";
      this.gridEVSIID.AllowSorting = false;
      this.gridEVSIID.CaptionBackColor = SystemColors.InactiveCaption;
      this.gridEVSIID.CaptionText = "Označení závěr";
      this.gridEVSIID.DataMember = "";
      this.gridEVSIID.HeaderForeColor = SystemColors.ControlText;
      this.gridEVSIID.Location = new Point(5, 30);
      this.gridEVSIID.Name = "gridEVSIID";
      this.gridEVSIID.ReadOnly = true;
      this.gridEVSIID.RowHeaderWidth = 18;
      this.gridEVSIID.Size = new Size(264, 267);
      this.gridEVSIID.TabIndex = 0;
      // The grid's own unnamed style (EVSIIDGrid) is the one that shows its rows; the unnamed copies the designer
      // left are not added: Mono counts a second empty MappingName as a duplicate.
      this.gridEVSIID.KeyDown += new KeyEventHandler(this.gridEVSIID_KeyDown);
      this.dataGridTableStyle160.DataGrid = (DataGrid) this.gridEVSIID;
      this.dataGridTableStyle160.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn226
      });
      this.dataGridTableStyle160.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn226.Format = "";
      this.dataGridTextBoxColumn226.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn226.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn226.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn226.NullText = "";
      this.dataGridTextBoxColumn226.Width = 164;
      this.dataGridTableStyle155.DataGrid = (DataGrid) this.gridEVSIID;
      this.dataGridTableStyle155.GridColumnStyles.AddRange(new DataGridColumnStyle[1]
      {
        (DataGridColumnStyle) this.dataGridTextBoxColumn219
      });
      this.dataGridTableStyle155.HeaderForeColor = SystemColors.ControlText;
      this.dataGridTextBoxColumn219.Format = "";
      this.dataGridTextBoxColumn219.FormatInfo = (IFormatProvider) null;
      this.dataGridTextBoxColumn219.HeaderText = "Označení závěry";
      this.dataGridTextBoxColumn219.MappingName = "EVSIID01";
      this.dataGridTextBoxColumn219.NullText = "";
      this.dataGridTextBoxColumn219.Width = 164;
      this.dataGridTableStyle150.DataGrid = (DataGrid) this.gridEVSIID;
    }
  }
}
