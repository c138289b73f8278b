using ZallaDor.CommonForms;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
  public partial class FormTcpVydane : PostLineBaseForm
  {
    /// <summary>
    /// Column MappingName values must match the bound data column names exactly.
    /// </summary>
    void InitializeComponentPart6() {
      this.dataGridTextBoxColumn725.Format = "";
      this.dataGridTextBoxColumn725.FormatInfo = null;
      this.dataGridTextBoxColumn725.HeaderText = "Počet";
      this.dataGridTextBoxColumn725.MappingName = "Pocet";
      this.dataGridTextBoxColumn725.NullText = "";
      this.dataGridTextBoxColumn725.Width = 41;
      this.dataGridTextBoxColumn726.Format = "";
      this.dataGridTextBoxColumn726.FormatInfo = null;
      this.dataGridTextBoxColumn726.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn726.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn726.NullText = "";
      this.dataGridTextBoxColumn726.Width = 113;
      this.dataGridTableStyle353.AllowSorting = false;
      this.dataGridTableStyle353.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle353.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn704,
                                this.dataGridTextBoxColumn705,
                                this.dataGridTextBoxColumn706});
      this.dataGridTableStyle353.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn704.Format = "";
      this.dataGridTextBoxColumn704.FormatInfo = null;
      this.dataGridTextBoxColumn704.HeaderText = "Druh";
      this.dataGridTextBoxColumn704.MappingName = "Druh";
      this.dataGridTextBoxColumn704.NullText = "";
      this.dataGridTextBoxColumn704.Width = 39;
      this.dataGridTextBoxColumn705.Format = "";
      this.dataGridTextBoxColumn705.FormatInfo = null;
      this.dataGridTextBoxColumn705.HeaderText = "Počet";
      this.dataGridTextBoxColumn705.MappingName = "Pocet";
      this.dataGridTextBoxColumn705.NullText = "";
      this.dataGridTextBoxColumn705.Width = 41;
      this.dataGridTextBoxColumn706.Format = "";
      this.dataGridTextBoxColumn706.FormatInfo = null;
      this.dataGridTextBoxColumn706.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn706.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn706.NullText = "";
      this.dataGridTextBoxColumn706.Width = 113;
      this.dataGridTableStyle343.AllowSorting = false;
      this.dataGridTableStyle343.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle343.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn684,
                                this.dataGridTextBoxColumn685,
                                this.dataGridTextBoxColumn686});
      this.dataGridTableStyle343.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn684.Format = "";
      this.dataGridTextBoxColumn684.FormatInfo = null;
      this.dataGridTextBoxColumn684.HeaderText = "Druh";
      this.dataGridTextBoxColumn684.MappingName = "Druh";
      this.dataGridTextBoxColumn684.NullText = "";
      this.dataGridTextBoxColumn684.Width = 39;
      this.dataGridTextBoxColumn685.Format = "";
      this.dataGridTextBoxColumn685.FormatInfo = null;
      this.dataGridTextBoxColumn685.HeaderText = "Počet";
      this.dataGridTextBoxColumn685.MappingName = "Pocet";
      this.dataGridTextBoxColumn685.NullText = "";
      this.dataGridTextBoxColumn685.Width = 41;
      this.dataGridTextBoxColumn686.Format = "";
      this.dataGridTextBoxColumn686.FormatInfo = null;
      this.dataGridTextBoxColumn686.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn686.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn686.NullText = "";
      this.dataGridTextBoxColumn686.Width = 113;
      this.dataGridTableStyle333.AllowSorting = false;
      this.dataGridTableStyle333.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle333.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn664,
                                this.dataGridTextBoxColumn665,
                                this.dataGridTextBoxColumn666});
      this.dataGridTableStyle333.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn664.Format = "";
      this.dataGridTextBoxColumn664.FormatInfo = null;
      this.dataGridTextBoxColumn664.HeaderText = "Druh";
      this.dataGridTextBoxColumn664.MappingName = "Druh";
      this.dataGridTextBoxColumn664.NullText = "";
      this.dataGridTextBoxColumn664.Width = 39;
      this.dataGridTextBoxColumn665.Format = "";
      this.dataGridTextBoxColumn665.FormatInfo = null;
      this.dataGridTextBoxColumn665.HeaderText = "Počet";
      this.dataGridTextBoxColumn665.MappingName = "Pocet";
      this.dataGridTextBoxColumn665.NullText = "";
      this.dataGridTextBoxColumn665.Width = 41;
      this.dataGridTextBoxColumn666.Format = "";
      this.dataGridTextBoxColumn666.FormatInfo = null;
      this.dataGridTextBoxColumn666.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn666.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn666.NullText = "";
      this.dataGridTextBoxColumn666.Width = 113;
      this.dataGridTableStyle323.AllowSorting = false;
      this.dataGridTableStyle323.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle323.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn644,
                                this.dataGridTextBoxColumn645,
                                this.dataGridTextBoxColumn646});
      this.dataGridTableStyle323.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn644.Format = "";
      this.dataGridTextBoxColumn644.FormatInfo = null;
      this.dataGridTextBoxColumn644.HeaderText = "Druh";
      this.dataGridTextBoxColumn644.MappingName = "Druh";
      this.dataGridTextBoxColumn644.NullText = "";
      this.dataGridTextBoxColumn644.Width = 39;
      this.dataGridTextBoxColumn645.Format = "";
      this.dataGridTextBoxColumn645.FormatInfo = null;
      this.dataGridTextBoxColumn645.HeaderText = "Počet";
      this.dataGridTextBoxColumn645.MappingName = "Pocet";
      this.dataGridTextBoxColumn645.NullText = "";
      this.dataGridTextBoxColumn645.Width = 41;
      this.dataGridTextBoxColumn646.Format = "";
      this.dataGridTextBoxColumn646.FormatInfo = null;
      this.dataGridTextBoxColumn646.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn646.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn646.NullText = "";
      this.dataGridTextBoxColumn646.Width = 113;
      this.dataGridTableStyle313.AllowSorting = false;
      this.dataGridTableStyle313.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle313.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn624,
                                this.dataGridTextBoxColumn625,
                                this.dataGridTextBoxColumn626});
      this.dataGridTableStyle313.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn624.Format = "";
      this.dataGridTextBoxColumn624.FormatInfo = null;
      this.dataGridTextBoxColumn624.HeaderText = "Druh";
      this.dataGridTextBoxColumn624.MappingName = "Druh";
      this.dataGridTextBoxColumn624.NullText = "";
      this.dataGridTextBoxColumn624.Width = 39;
      this.dataGridTextBoxColumn625.Format = "";
      this.dataGridTextBoxColumn625.FormatInfo = null;
      this.dataGridTextBoxColumn625.HeaderText = "Počet";
      this.dataGridTextBoxColumn625.MappingName = "Pocet";
      this.dataGridTextBoxColumn625.NullText = "";
      this.dataGridTextBoxColumn625.Width = 41;
      this.dataGridTextBoxColumn626.Format = "";
      this.dataGridTextBoxColumn626.FormatInfo = null;
      this.dataGridTextBoxColumn626.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn626.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn626.NullText = "";
      this.dataGridTextBoxColumn626.Width = 113;
      this.dataGridTableStyle303.AllowSorting = false;
      this.dataGridTableStyle303.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle303.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn604,
                                this.dataGridTextBoxColumn605,
                                this.dataGridTextBoxColumn606});
      this.dataGridTableStyle303.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn604.Format = "";
      this.dataGridTextBoxColumn604.FormatInfo = null;
      this.dataGridTextBoxColumn604.HeaderText = "Druh";
      this.dataGridTextBoxColumn604.MappingName = "Druh";
      this.dataGridTextBoxColumn604.NullText = "";
      this.dataGridTextBoxColumn604.Width = 39;
      this.dataGridTextBoxColumn605.Format = "";
      this.dataGridTextBoxColumn605.FormatInfo = null;
      this.dataGridTextBoxColumn605.HeaderText = "Počet";
      this.dataGridTextBoxColumn605.MappingName = "Pocet";
      this.dataGridTextBoxColumn605.NullText = "";
      this.dataGridTextBoxColumn605.Width = 41;
      this.dataGridTextBoxColumn606.Format = "";
      this.dataGridTextBoxColumn606.FormatInfo = null;
      this.dataGridTextBoxColumn606.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn606.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn606.NullText = "";
      this.dataGridTextBoxColumn606.Width = 113;
      this.dataGridTableStyle293.AllowSorting = false;
      this.dataGridTableStyle293.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle293.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn584,
                                this.dataGridTextBoxColumn585,
                                this.dataGridTextBoxColumn586});
      this.dataGridTableStyle293.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn584.Format = "";
      this.dataGridTextBoxColumn584.FormatInfo = null;
      this.dataGridTextBoxColumn584.HeaderText = "Druh";
      this.dataGridTextBoxColumn584.MappingName = "Druh";
      this.dataGridTextBoxColumn584.NullText = "";
      this.dataGridTextBoxColumn584.Width = 39;
      this.dataGridTextBoxColumn585.Format = "";
      this.dataGridTextBoxColumn585.FormatInfo = null;
      this.dataGridTextBoxColumn585.HeaderText = "Počet";
      this.dataGridTextBoxColumn585.MappingName = "Pocet";
      this.dataGridTextBoxColumn585.NullText = "";
      this.dataGridTextBoxColumn585.Width = 41;
      this.dataGridTextBoxColumn586.Format = "";
      this.dataGridTextBoxColumn586.FormatInfo = null;
      this.dataGridTextBoxColumn586.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn586.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn586.NullText = "";
      this.dataGridTextBoxColumn586.Width = 113;
      this.dataGridTableStyle283.AllowSorting = false;
      this.dataGridTableStyle283.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle283.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn564,
                                this.dataGridTextBoxColumn565,
                                this.dataGridTextBoxColumn566});
      this.dataGridTableStyle283.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn564.Format = "";
      this.dataGridTextBoxColumn564.FormatInfo = null;
      this.dataGridTextBoxColumn564.HeaderText = "Druh";
      this.dataGridTextBoxColumn564.MappingName = "Druh";
      this.dataGridTextBoxColumn564.NullText = "";
      this.dataGridTextBoxColumn564.Width = 39;
      this.dataGridTextBoxColumn565.Format = "";
      this.dataGridTextBoxColumn565.FormatInfo = null;
      this.dataGridTextBoxColumn565.HeaderText = "Počet";
      this.dataGridTextBoxColumn565.MappingName = "Pocet";
      this.dataGridTextBoxColumn565.NullText = "";
      this.dataGridTextBoxColumn565.Width = 41;
      this.dataGridTextBoxColumn566.Format = "";
      this.dataGridTextBoxColumn566.FormatInfo = null;
      this.dataGridTextBoxColumn566.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn566.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn566.NullText = "";
      this.dataGridTextBoxColumn566.Width = 113;
      this.dataGridTableStyle273.AllowSorting = false;
      this.dataGridTableStyle273.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle273.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn544,
                                this.dataGridTextBoxColumn545,
                                this.dataGridTextBoxColumn546});
      this.dataGridTableStyle273.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn544.Format = "";
      this.dataGridTextBoxColumn544.FormatInfo = null;
      this.dataGridTextBoxColumn544.HeaderText = "Druh";
      this.dataGridTextBoxColumn544.MappingName = "Druh";
      this.dataGridTextBoxColumn544.NullText = "";
      this.dataGridTextBoxColumn544.Width = 39;
      this.dataGridTextBoxColumn545.Format = "";
      this.dataGridTextBoxColumn545.FormatInfo = null;
      this.dataGridTextBoxColumn545.HeaderText = "Počet";
      this.dataGridTextBoxColumn545.MappingName = "Pocet";
      this.dataGridTextBoxColumn545.NullText = "";
      this.dataGridTextBoxColumn545.Width = 41;
      this.dataGridTextBoxColumn546.Format = "";
      this.dataGridTextBoxColumn546.FormatInfo = null;
      this.dataGridTextBoxColumn546.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn546.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn546.NullText = "";
      this.dataGridTextBoxColumn546.Width = 113;
      this.dataGridTableStyle263.AllowSorting = false;
      this.dataGridTableStyle263.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle263.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn524,
                                this.dataGridTextBoxColumn525,
                                this.dataGridTextBoxColumn526});
      this.dataGridTableStyle263.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn524.Format = "";
      this.dataGridTextBoxColumn524.FormatInfo = null;
      this.dataGridTextBoxColumn524.HeaderText = "Druh";
      this.dataGridTextBoxColumn524.MappingName = "Druh";
      this.dataGridTextBoxColumn524.NullText = "";
      this.dataGridTextBoxColumn524.Width = 39;
      this.dataGridTextBoxColumn525.Format = "";
      this.dataGridTextBoxColumn525.FormatInfo = null;
      this.dataGridTextBoxColumn525.HeaderText = "Počet";
      this.dataGridTextBoxColumn525.MappingName = "Pocet";
      this.dataGridTextBoxColumn525.NullText = "";
      this.dataGridTextBoxColumn525.Width = 41;
      this.dataGridTextBoxColumn526.Format = "";
      this.dataGridTextBoxColumn526.FormatInfo = null;
      this.dataGridTextBoxColumn526.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn526.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn526.NullText = "";
      this.dataGridTextBoxColumn526.Width = 113;
      this.dataGridTableStyle253.AllowSorting = false;
      this.dataGridTableStyle253.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle253.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn504,
                                this.dataGridTextBoxColumn505,
                                this.dataGridTextBoxColumn506});
      this.dataGridTableStyle253.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn504.Format = "";
      this.dataGridTextBoxColumn504.FormatInfo = null;
      this.dataGridTextBoxColumn504.HeaderText = "Druh";
      this.dataGridTextBoxColumn504.MappingName = "Druh";
      this.dataGridTextBoxColumn504.NullText = "";
      this.dataGridTextBoxColumn504.Width = 39;
      this.dataGridTextBoxColumn505.Format = "";
      this.dataGridTextBoxColumn505.FormatInfo = null;
      this.dataGridTextBoxColumn505.HeaderText = "Počet";
      this.dataGridTextBoxColumn505.MappingName = "Pocet";
      this.dataGridTextBoxColumn505.NullText = "";
      this.dataGridTextBoxColumn505.Width = 41;
      this.dataGridTextBoxColumn506.Format = "";
      this.dataGridTextBoxColumn506.FormatInfo = null;
      this.dataGridTextBoxColumn506.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn506.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn506.NullText = "";
      this.dataGridTextBoxColumn506.Width = 113;
      this.dataGridTableStyle243.AllowSorting = false;
      this.dataGridTableStyle243.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle243.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn484,
                                this.dataGridTextBoxColumn485,
                                this.dataGridTextBoxColumn486});
      this.dataGridTableStyle243.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn484.Format = "";
      this.dataGridTextBoxColumn484.FormatInfo = null;
      this.dataGridTextBoxColumn484.HeaderText = "Druh";
      this.dataGridTextBoxColumn484.MappingName = "Druh";
      this.dataGridTextBoxColumn484.NullText = "";
      this.dataGridTextBoxColumn484.Width = 39;
      this.dataGridTextBoxColumn485.Format = "";
      this.dataGridTextBoxColumn485.FormatInfo = null;
      this.dataGridTextBoxColumn485.HeaderText = "Počet";
      this.dataGridTextBoxColumn485.MappingName = "Pocet";
      this.dataGridTextBoxColumn485.NullText = "";
      this.dataGridTextBoxColumn485.Width = 41;
      this.dataGridTextBoxColumn486.Format = "";
      this.dataGridTextBoxColumn486.FormatInfo = null;
      this.dataGridTextBoxColumn486.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn486.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn486.NullText = "";
      this.dataGridTextBoxColumn486.Width = 113;
      this.dataGridTableStyle233.AllowSorting = false;
      this.dataGridTableStyle233.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle233.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn464,
                                this.dataGridTextBoxColumn465,
                                this.dataGridTextBoxColumn466});
      this.dataGridTableStyle233.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn464.Format = "";
      this.dataGridTextBoxColumn464.FormatInfo = null;
      this.dataGridTextBoxColumn464.HeaderText = "Druh";
      this.dataGridTextBoxColumn464.MappingName = "Druh";
      this.dataGridTextBoxColumn464.NullText = "";
      this.dataGridTextBoxColumn464.Width = 39;
      this.dataGridTextBoxColumn465.Format = "";
      this.dataGridTextBoxColumn465.FormatInfo = null;
      this.dataGridTextBoxColumn465.HeaderText = "Počet";
      this.dataGridTextBoxColumn465.MappingName = "Pocet";
      this.dataGridTextBoxColumn465.NullText = "";
      this.dataGridTextBoxColumn465.Width = 41;
      this.dataGridTextBoxColumn466.Format = "";
      this.dataGridTextBoxColumn466.FormatInfo = null;
      this.dataGridTextBoxColumn466.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn466.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn466.NullText = "";
      this.dataGridTextBoxColumn466.Width = 113;
      this.dataGridTableStyle223.AllowSorting = false;
      this.dataGridTableStyle223.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle223.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn444,
                                this.dataGridTextBoxColumn445,
                                this.dataGridTextBoxColumn446});
      this.dataGridTableStyle223.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn444.Format = "";
      this.dataGridTextBoxColumn444.FormatInfo = null;
      this.dataGridTextBoxColumn444.HeaderText = "Druh";
      this.dataGridTextBoxColumn444.MappingName = "Druh";
      this.dataGridTextBoxColumn444.NullText = "";
      this.dataGridTextBoxColumn444.Width = 39;
      this.dataGridTextBoxColumn445.Format = "";
      this.dataGridTextBoxColumn445.FormatInfo = null;
      this.dataGridTextBoxColumn445.HeaderText = "Počet";
      this.dataGridTextBoxColumn445.MappingName = "Pocet";
      this.dataGridTextBoxColumn445.NullText = "";
      this.dataGridTextBoxColumn445.Width = 41;
      this.dataGridTextBoxColumn446.Format = "";
      this.dataGridTextBoxColumn446.FormatInfo = null;
      this.dataGridTextBoxColumn446.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn446.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn446.NullText = "";
      this.dataGridTextBoxColumn446.Width = 113;
      this.dataGridTableStyle213.AllowSorting = false;
      this.dataGridTableStyle213.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle213.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn424,
                                this.dataGridTextBoxColumn425,
                                this.dataGridTextBoxColumn426});
      this.dataGridTableStyle213.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn424.Format = "";
      this.dataGridTextBoxColumn424.FormatInfo = null;
      this.dataGridTextBoxColumn424.HeaderText = "Druh";
      this.dataGridTextBoxColumn424.MappingName = "Druh";
      this.dataGridTextBoxColumn424.NullText = "";
      this.dataGridTextBoxColumn424.Width = 39;
      this.dataGridTextBoxColumn425.Format = "";
      this.dataGridTextBoxColumn425.FormatInfo = null;
      this.dataGridTextBoxColumn425.HeaderText = "Počet";
      this.dataGridTextBoxColumn425.MappingName = "Pocet";
      this.dataGridTextBoxColumn425.NullText = "";
      this.dataGridTextBoxColumn425.Width = 41;
      this.dataGridTextBoxColumn426.Format = "";
      this.dataGridTextBoxColumn426.FormatInfo = null;
      this.dataGridTextBoxColumn426.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn426.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn426.NullText = "";
      this.dataGridTextBoxColumn426.Width = 113;
      this.dataGridTableStyle203.AllowSorting = false;
      this.dataGridTableStyle203.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle203.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn404,
                                this.dataGridTextBoxColumn405,
                                this.dataGridTextBoxColumn406});
      this.dataGridTableStyle203.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn404.Format = "";
      this.dataGridTextBoxColumn404.FormatInfo = null;
      this.dataGridTextBoxColumn404.HeaderText = "Druh";
      this.dataGridTextBoxColumn404.MappingName = "Druh";
      this.dataGridTextBoxColumn404.NullText = "";
      this.dataGridTextBoxColumn404.Width = 39;
      this.dataGridTextBoxColumn405.Format = "";
      this.dataGridTextBoxColumn405.FormatInfo = null;
      this.dataGridTextBoxColumn405.HeaderText = "Počet";
      this.dataGridTextBoxColumn405.MappingName = "Pocet";
      this.dataGridTextBoxColumn405.NullText = "";
      this.dataGridTextBoxColumn405.Width = 41;
      this.dataGridTextBoxColumn406.Format = "";
      this.dataGridTextBoxColumn406.FormatInfo = null;
      this.dataGridTextBoxColumn406.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn406.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn406.NullText = "";
      this.dataGridTextBoxColumn406.Width = 113;
      this.dataGridTableStyle193.AllowSorting = false;
      this.dataGridTableStyle193.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle193.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn384,
                                this.dataGridTextBoxColumn385,
                                this.dataGridTextBoxColumn386});
      this.dataGridTableStyle193.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn384.Format = "";
      this.dataGridTextBoxColumn384.FormatInfo = null;
      this.dataGridTextBoxColumn384.HeaderText = "Druh";
      this.dataGridTextBoxColumn384.MappingName = "Druh";
      this.dataGridTextBoxColumn384.NullText = "";
      this.dataGridTextBoxColumn384.Width = 39;
      this.dataGridTextBoxColumn385.Format = "";
      this.dataGridTextBoxColumn385.FormatInfo = null;
      this.dataGridTextBoxColumn385.HeaderText = "Počet";
      this.dataGridTextBoxColumn385.MappingName = "Pocet";
      this.dataGridTextBoxColumn385.NullText = "";
      this.dataGridTextBoxColumn385.Width = 41;
      this.dataGridTextBoxColumn386.Format = "";
      this.dataGridTextBoxColumn386.FormatInfo = null;
      this.dataGridTextBoxColumn386.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn386.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn386.NullText = "";
      this.dataGridTextBoxColumn386.Width = 113;
      this.dataGridTableStyle183.AllowSorting = false;
      this.dataGridTableStyle183.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle183.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn364,
                                this.dataGridTextBoxColumn365,
                                this.dataGridTextBoxColumn366});
      this.dataGridTableStyle183.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn364.Format = "";
      this.dataGridTextBoxColumn364.FormatInfo = null;
      this.dataGridTextBoxColumn364.HeaderText = "Druh";
      this.dataGridTextBoxColumn364.MappingName = "Druh";
      this.dataGridTextBoxColumn364.NullText = "";
      this.dataGridTextBoxColumn364.Width = 39;
      this.dataGridTextBoxColumn365.Format = "";
      this.dataGridTextBoxColumn365.FormatInfo = null;
      this.dataGridTextBoxColumn365.HeaderText = "Počet";
      this.dataGridTextBoxColumn365.MappingName = "Pocet";
      this.dataGridTextBoxColumn365.NullText = "";
      this.dataGridTextBoxColumn365.Width = 41;
      this.dataGridTextBoxColumn366.Format = "";
      this.dataGridTextBoxColumn366.FormatInfo = null;
      this.dataGridTextBoxColumn366.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn366.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn366.NullText = "";
      this.dataGridTextBoxColumn366.Width = 113;
      this.dataGridTableStyle173.AllowSorting = false;
      this.dataGridTableStyle173.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle173.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn344,
                                this.dataGridTextBoxColumn345,
                                this.dataGridTextBoxColumn346});
      this.dataGridTableStyle173.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn344.Format = "";
      this.dataGridTextBoxColumn344.FormatInfo = null;
      this.dataGridTextBoxColumn344.HeaderText = "Druh";
      this.dataGridTextBoxColumn344.MappingName = "Druh";
      this.dataGridTextBoxColumn344.NullText = "";
      this.dataGridTextBoxColumn344.Width = 39;
      this.dataGridTextBoxColumn345.Format = "";
      this.dataGridTextBoxColumn345.FormatInfo = null;
      this.dataGridTextBoxColumn345.HeaderText = "Počet";
      this.dataGridTextBoxColumn345.MappingName = "Pocet";
      this.dataGridTextBoxColumn345.NullText = "";
      this.dataGridTextBoxColumn345.Width = 41;
      this.dataGridTextBoxColumn346.Format = "";
      this.dataGridTextBoxColumn346.FormatInfo = null;
      this.dataGridTextBoxColumn346.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn346.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn346.NullText = "";
      this.dataGridTextBoxColumn346.Width = 113;
      this.dataGridTableStyle163.AllowSorting = false;
      this.dataGridTableStyle163.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle163.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn324,
                                this.dataGridTextBoxColumn325,
                                this.dataGridTextBoxColumn326});
      this.dataGridTableStyle163.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn324.Format = "";
      this.dataGridTextBoxColumn324.FormatInfo = null;
      this.dataGridTextBoxColumn324.HeaderText = "Druh";
      this.dataGridTextBoxColumn324.MappingName = "Druh";
      this.dataGridTextBoxColumn324.NullText = "";
      this.dataGridTextBoxColumn324.Width = 39;
      this.dataGridTextBoxColumn325.Format = "";
      this.dataGridTextBoxColumn325.FormatInfo = null;
      this.dataGridTextBoxColumn325.HeaderText = "Počet";
      this.dataGridTextBoxColumn325.MappingName = "Pocet";
      this.dataGridTextBoxColumn325.NullText = "";
      this.dataGridTextBoxColumn325.Width = 41;
      this.dataGridTextBoxColumn326.Format = "";
      this.dataGridTextBoxColumn326.FormatInfo = null;
      this.dataGridTextBoxColumn326.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn326.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn326.NullText = "";
      this.dataGridTextBoxColumn326.Width = 113;
      this.dataGridTableStyle153.AllowSorting = false;
      this.dataGridTableStyle153.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle153.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn304,
                                this.dataGridTextBoxColumn305,
                                this.dataGridTextBoxColumn306});
      this.dataGridTableStyle153.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn304.Format = "";
      this.dataGridTextBoxColumn304.FormatInfo = null;
      this.dataGridTextBoxColumn304.HeaderText = "Druh";
      this.dataGridTextBoxColumn304.MappingName = "Druh";
      this.dataGridTextBoxColumn304.NullText = "";
      this.dataGridTextBoxColumn304.Width = 39;
      this.dataGridTextBoxColumn305.Format = "";
      this.dataGridTextBoxColumn305.FormatInfo = null;
      this.dataGridTextBoxColumn305.HeaderText = "Počet";
      this.dataGridTextBoxColumn305.MappingName = "Pocet";
      this.dataGridTextBoxColumn305.NullText = "";
      this.dataGridTextBoxColumn305.Width = 41;
      this.dataGridTextBoxColumn306.Format = "";
      this.dataGridTextBoxColumn306.FormatInfo = null;
      this.dataGridTextBoxColumn306.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn306.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn306.NullText = "";
      this.dataGridTextBoxColumn306.Width = 113;
      this.dataGridTableStyle143.AllowSorting = false;
      this.dataGridTableStyle143.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle143.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn284,
                                this.dataGridTextBoxColumn285,
                                this.dataGridTextBoxColumn286});
      this.dataGridTableStyle143.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn284.Format = "";
      this.dataGridTextBoxColumn284.FormatInfo = null;
      this.dataGridTextBoxColumn284.HeaderText = "Druh";
      this.dataGridTextBoxColumn284.MappingName = "Druh";
      this.dataGridTextBoxColumn284.NullText = "";
      this.dataGridTextBoxColumn284.Width = 39;
      this.dataGridTextBoxColumn285.Format = "";
      this.dataGridTextBoxColumn285.FormatInfo = null;
      this.dataGridTextBoxColumn285.HeaderText = "Počet";
      this.dataGridTextBoxColumn285.MappingName = "Pocet";
      this.dataGridTextBoxColumn285.NullText = "";
      this.dataGridTextBoxColumn285.Width = 41;
      this.dataGridTextBoxColumn286.Format = "";
      this.dataGridTextBoxColumn286.FormatInfo = null;
      this.dataGridTextBoxColumn286.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn286.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn286.NullText = "";
      this.dataGridTextBoxColumn286.Width = 113;
      this.dataGridTableStyle133.AllowSorting = false;
      this.dataGridTableStyle133.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle133.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn264,
                                this.dataGridTextBoxColumn265,
                                this.dataGridTextBoxColumn266});
      this.dataGridTableStyle133.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn264.Format = "";
      this.dataGridTextBoxColumn264.FormatInfo = null;
      this.dataGridTextBoxColumn264.HeaderText = "Druh";
      this.dataGridTextBoxColumn264.MappingName = "Druh";
      this.dataGridTextBoxColumn264.NullText = "";
      this.dataGridTextBoxColumn264.Width = 39;
      this.dataGridTextBoxColumn265.Format = "";
      this.dataGridTextBoxColumn265.FormatInfo = null;
      this.dataGridTextBoxColumn265.HeaderText = "Počet";
      this.dataGridTextBoxColumn265.MappingName = "Pocet";
      this.dataGridTextBoxColumn265.NullText = "";
      this.dataGridTextBoxColumn265.Width = 41;
      this.dataGridTextBoxColumn266.Format = "";
      this.dataGridTextBoxColumn266.FormatInfo = null;
      this.dataGridTextBoxColumn266.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn266.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn266.NullText = "";
      this.dataGridTextBoxColumn266.Width = 113;
      this.dataGridTableStyle123.AllowSorting = false;
      this.dataGridTableStyle123.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle123.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn244,
                                this.dataGridTextBoxColumn245,
                                this.dataGridTextBoxColumn246});
      this.dataGridTableStyle123.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn244.Format = "";
      this.dataGridTextBoxColumn244.FormatInfo = null;
      this.dataGridTextBoxColumn244.HeaderText = "Druh";
      this.dataGridTextBoxColumn244.MappingName = "Druh";
      this.dataGridTextBoxColumn244.NullText = "";
      this.dataGridTextBoxColumn244.Width = 39;
      this.dataGridTextBoxColumn245.Format = "";
      this.dataGridTextBoxColumn245.FormatInfo = null;
      this.dataGridTextBoxColumn245.HeaderText = "Počet";
      this.dataGridTextBoxColumn245.MappingName = "Pocet";
      this.dataGridTextBoxColumn245.NullText = "";
      this.dataGridTextBoxColumn245.Width = 41;
      this.dataGridTextBoxColumn246.Format = "";
      this.dataGridTextBoxColumn246.FormatInfo = null;
      this.dataGridTextBoxColumn246.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn246.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn246.NullText = "";
      this.dataGridTextBoxColumn246.Width = 113;
      this.dataGridTableStyle113.AllowSorting = false;
      this.dataGridTableStyle113.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle113.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn224,
                                this.dataGridTextBoxColumn225,
                                this.dataGridTextBoxColumn226});
      this.dataGridTableStyle113.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn224.Format = "";
      this.dataGridTextBoxColumn224.FormatInfo = null;
      this.dataGridTextBoxColumn224.HeaderText = "Druh";
      this.dataGridTextBoxColumn224.MappingName = "Druh";
      this.dataGridTextBoxColumn224.NullText = "";
      this.dataGridTextBoxColumn224.Width = 39;
      this.dataGridTextBoxColumn225.Format = "";
      this.dataGridTextBoxColumn225.FormatInfo = null;
      this.dataGridTextBoxColumn225.HeaderText = "Počet";
      this.dataGridTextBoxColumn225.MappingName = "Pocet";
      this.dataGridTextBoxColumn225.NullText = "";
      this.dataGridTextBoxColumn225.Width = 41;
      this.dataGridTextBoxColumn226.Format = "";
      this.dataGridTextBoxColumn226.FormatInfo = null;
      this.dataGridTextBoxColumn226.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn226.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn226.NullText = "";
      this.dataGridTextBoxColumn226.Width = 113;
      this.dataGridTableStyle103.AllowSorting = false;
      this.dataGridTableStyle103.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle103.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn204,
                                this.dataGridTextBoxColumn205,
                                this.dataGridTextBoxColumn206});
      this.dataGridTableStyle103.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn204.Format = "";
      this.dataGridTextBoxColumn204.FormatInfo = null;
      this.dataGridTextBoxColumn204.HeaderText = "Druh";
      this.dataGridTextBoxColumn204.MappingName = "Druh";
      this.dataGridTextBoxColumn204.NullText = "";
      this.dataGridTextBoxColumn204.Width = 39;
      this.dataGridTextBoxColumn205.Format = "";
      this.dataGridTextBoxColumn205.FormatInfo = null;
      this.dataGridTextBoxColumn205.HeaderText = "Počet";
      this.dataGridTextBoxColumn205.MappingName = "Pocet";
      this.dataGridTextBoxColumn205.NullText = "";
      this.dataGridTextBoxColumn205.Width = 41;
      this.dataGridTextBoxColumn206.Format = "";
      this.dataGridTextBoxColumn206.FormatInfo = null;
      this.dataGridTextBoxColumn206.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn206.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn206.NullText = "";
      this.dataGridTextBoxColumn206.Width = 113;
      this.dataGridTableStyle93.AllowSorting = false;
      this.dataGridTableStyle93.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle93.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn184,
                                this.dataGridTextBoxColumn185,
                                this.dataGridTextBoxColumn186});
      this.dataGridTableStyle93.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn184.Format = "";
      this.dataGridTextBoxColumn184.FormatInfo = null;
      this.dataGridTextBoxColumn184.HeaderText = "Druh";
      this.dataGridTextBoxColumn184.MappingName = "Druh";
      this.dataGridTextBoxColumn184.NullText = "";
      this.dataGridTextBoxColumn184.Width = 39;
      this.dataGridTextBoxColumn185.Format = "";
      this.dataGridTextBoxColumn185.FormatInfo = null;
      this.dataGridTextBoxColumn185.HeaderText = "Počet";
      this.dataGridTextBoxColumn185.MappingName = "Pocet";
      this.dataGridTextBoxColumn185.NullText = "";
      this.dataGridTextBoxColumn185.Width = 41;
      this.dataGridTextBoxColumn186.Format = "";
      this.dataGridTextBoxColumn186.FormatInfo = null;
      this.dataGridTextBoxColumn186.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn186.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn186.NullText = "";
      this.dataGridTextBoxColumn186.Width = 113;
      this.dataGridTableStyle83.AllowSorting = false;
      this.dataGridTableStyle83.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle83.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn164,
                                this.dataGridTextBoxColumn165,
                                this.dataGridTextBoxColumn166});
      this.dataGridTableStyle83.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn164.Format = "";
      this.dataGridTextBoxColumn164.FormatInfo = null;
      this.dataGridTextBoxColumn164.HeaderText = "Druh";
      this.dataGridTextBoxColumn164.MappingName = "Druh";
      this.dataGridTextBoxColumn164.NullText = "";
      this.dataGridTextBoxColumn164.Width = 39;
      this.dataGridTextBoxColumn165.Format = "";
      this.dataGridTextBoxColumn165.FormatInfo = null;
      this.dataGridTextBoxColumn165.HeaderText = "Počet";
      this.dataGridTextBoxColumn165.MappingName = "Pocet";
      this.dataGridTextBoxColumn165.NullText = "";
      this.dataGridTextBoxColumn165.Width = 41;
      this.dataGridTextBoxColumn166.Format = "";
      this.dataGridTextBoxColumn166.FormatInfo = null;
      this.dataGridTextBoxColumn166.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn166.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn166.NullText = "";
      this.dataGridTextBoxColumn166.Width = 113;
      this.dataGridTableStyle73.AllowSorting = false;
      this.dataGridTableStyle73.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle73.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn144,
                                this.dataGridTextBoxColumn145,
                                this.dataGridTextBoxColumn146});
      this.dataGridTableStyle73.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn144.Format = "";
      this.dataGridTextBoxColumn144.FormatInfo = null;
      this.dataGridTextBoxColumn144.HeaderText = "Druh";
      this.dataGridTextBoxColumn144.MappingName = "Druh";
      this.dataGridTextBoxColumn144.NullText = "";
      this.dataGridTextBoxColumn144.Width = 39;
      this.dataGridTextBoxColumn145.Format = "";
      this.dataGridTextBoxColumn145.FormatInfo = null;
      this.dataGridTextBoxColumn145.HeaderText = "Počet";
      this.dataGridTextBoxColumn145.MappingName = "Pocet";
      this.dataGridTextBoxColumn145.NullText = "";
      this.dataGridTextBoxColumn145.Width = 41;
      this.dataGridTextBoxColumn146.Format = "";
      this.dataGridTextBoxColumn146.FormatInfo = null;
      this.dataGridTextBoxColumn146.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn146.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn146.NullText = "";
      this.dataGridTextBoxColumn146.Width = 113;
      this.dataGridTableStyle63.AllowSorting = false;
      this.dataGridTableStyle63.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle63.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn124,
                                this.dataGridTextBoxColumn125,
                                this.dataGridTextBoxColumn126});
      this.dataGridTableStyle63.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn124.Format = "";
      this.dataGridTextBoxColumn124.FormatInfo = null;
      this.dataGridTextBoxColumn124.HeaderText = "Druh";
      this.dataGridTextBoxColumn124.MappingName = "Druh";
      this.dataGridTextBoxColumn124.NullText = "";
      this.dataGridTextBoxColumn124.Width = 39;
      this.dataGridTextBoxColumn125.Format = "";
      this.dataGridTextBoxColumn125.FormatInfo = null;
      this.dataGridTextBoxColumn125.HeaderText = "Počet";
      this.dataGridTextBoxColumn125.MappingName = "Pocet";
      this.dataGridTextBoxColumn125.NullText = "";
      this.dataGridTextBoxColumn125.Width = 41;
      this.dataGridTextBoxColumn126.Format = "";
      this.dataGridTextBoxColumn126.FormatInfo = null;
      this.dataGridTextBoxColumn126.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn126.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn126.NullText = "";
      this.dataGridTextBoxColumn126.Width = 113;
      this.dataGridTableStyle53.AllowSorting = false;
      this.dataGridTableStyle53.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle53.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn104,
                                this.dataGridTextBoxColumn105,
                                this.dataGridTextBoxColumn106});
      this.dataGridTableStyle53.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn104.Format = "";
      this.dataGridTextBoxColumn104.FormatInfo = null;
      this.dataGridTextBoxColumn104.HeaderText = "Druh";
      this.dataGridTextBoxColumn104.MappingName = "Druh";
      this.dataGridTextBoxColumn104.NullText = "";
      this.dataGridTextBoxColumn104.Width = 39;
      this.dataGridTextBoxColumn105.Format = "";
      this.dataGridTextBoxColumn105.FormatInfo = null;
      this.dataGridTextBoxColumn105.HeaderText = "Počet";
      this.dataGridTextBoxColumn105.MappingName = "Pocet";
      this.dataGridTextBoxColumn105.NullText = "";
      this.dataGridTextBoxColumn105.Width = 41;
      this.dataGridTextBoxColumn106.Format = "";
      this.dataGridTextBoxColumn106.FormatInfo = null;
      this.dataGridTextBoxColumn106.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn106.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn106.NullText = "";
      this.dataGridTextBoxColumn106.Width = 113;
      this.dataGridTableStyle43.AllowSorting = false;
      this.dataGridTableStyle43.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle43.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn84,
                                this.dataGridTextBoxColumn85,
                                this.dataGridTextBoxColumn86});
      this.dataGridTableStyle43.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn84.Format = "";
      this.dataGridTextBoxColumn84.FormatInfo = null;
      this.dataGridTextBoxColumn84.HeaderText = "Druh";
      this.dataGridTextBoxColumn84.MappingName = "Druh";
      this.dataGridTextBoxColumn84.NullText = "";
      this.dataGridTextBoxColumn84.Width = 39;
      this.dataGridTextBoxColumn85.Format = "";
      this.dataGridTextBoxColumn85.FormatInfo = null;
      this.dataGridTextBoxColumn85.HeaderText = "Počet";
      this.dataGridTextBoxColumn85.MappingName = "Pocet";
      this.dataGridTextBoxColumn85.NullText = "";
      this.dataGridTextBoxColumn85.Width = 41;
      this.dataGridTextBoxColumn86.Format = "";
      this.dataGridTextBoxColumn86.FormatInfo = null;
      this.dataGridTextBoxColumn86.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn86.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn86.NullText = "";
      this.dataGridTextBoxColumn86.Width = 113;
      this.dataGridTableStyle33.AllowSorting = false;
      this.dataGridTableStyle33.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle33.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn64,
                                this.dataGridTextBoxColumn65,
                                this.dataGridTextBoxColumn66});
      this.dataGridTableStyle33.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn64.Format = "";
      this.dataGridTextBoxColumn64.FormatInfo = null;
      this.dataGridTextBoxColumn64.HeaderText = "Druh";
      this.dataGridTextBoxColumn64.MappingName = "Druh";
      this.dataGridTextBoxColumn64.NullText = "";
      this.dataGridTextBoxColumn64.Width = 39;
      this.dataGridTextBoxColumn65.Format = "";
      this.dataGridTextBoxColumn65.FormatInfo = null;
      this.dataGridTextBoxColumn65.HeaderText = "Počet";
      this.dataGridTextBoxColumn65.MappingName = "Pocet";
      this.dataGridTextBoxColumn65.NullText = "";
      this.dataGridTextBoxColumn65.Width = 41;
      this.dataGridTextBoxColumn66.Format = "";
      this.dataGridTextBoxColumn66.FormatInfo = null;
      this.dataGridTextBoxColumn66.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn66.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn66.NullText = "";
      this.dataGridTextBoxColumn66.Width = 113;
      this.dataGridTableStyle23.AllowSorting = false;
      this.dataGridTableStyle23.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle23.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn44,
                                this.dataGridTextBoxColumn45,
                                this.dataGridTextBoxColumn46});
      this.dataGridTableStyle23.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn44.Format = "";
      this.dataGridTextBoxColumn44.FormatInfo = null;
      this.dataGridTextBoxColumn44.HeaderText = "Druh";
      this.dataGridTextBoxColumn44.MappingName = "Druh";
      this.dataGridTextBoxColumn44.NullText = "";
      this.dataGridTextBoxColumn44.Width = 39;
      this.dataGridTextBoxColumn45.Format = "";
      this.dataGridTextBoxColumn45.FormatInfo = null;
      this.dataGridTextBoxColumn45.HeaderText = "Počet";
      this.dataGridTextBoxColumn45.MappingName = "Pocet";
      this.dataGridTextBoxColumn45.NullText = "";
      this.dataGridTextBoxColumn45.Width = 41;
      this.dataGridTextBoxColumn46.Format = "";
      this.dataGridTextBoxColumn46.FormatInfo = null;
      this.dataGridTextBoxColumn46.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn46.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn46.NullText = "";
      this.dataGridTextBoxColumn46.Width = 113;
      this.dataGridTableStyle13.AllowSorting = false;
      this.dataGridTableStyle13.DataGrid = this.gridNakladoveKusy;
      this.dataGridTableStyle13.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn24,
                                this.dataGridTextBoxColumn25,
                                this.dataGridTextBoxColumn26});
      this.dataGridTableStyle13.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn24.Format = "";
      this.dataGridTextBoxColumn24.FormatInfo = null;
      this.dataGridTextBoxColumn24.HeaderText = "Druh";
      this.dataGridTextBoxColumn24.MappingName = "Druh";
      this.dataGridTextBoxColumn24.NullText = "";
      this.dataGridTextBoxColumn24.Width = 39;
      this.dataGridTextBoxColumn25.Format = "";
      this.dataGridTextBoxColumn25.FormatInfo = null;
      this.dataGridTextBoxColumn25.HeaderText = "Počet";
      this.dataGridTextBoxColumn25.MappingName = "Pocet";
      this.dataGridTextBoxColumn25.NullText = "";
      this.dataGridTextBoxColumn25.Width = 41;
      this.dataGridTextBoxColumn26.Format = "";
      this.dataGridTextBoxColumn26.FormatInfo = null;
      this.dataGridTextBoxColumn26.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn26.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn26.NullText = "";
      this.dataGridTextBoxColumn26.Width = 113;
      this.dataGridTextBoxColumn4.Format = "";
      this.dataGridTextBoxColumn4.FormatInfo = null;
      this.dataGridTextBoxColumn4.HeaderText = "Druh";
      this.dataGridTextBoxColumn4.MappingName = "Druh";
      this.dataGridTextBoxColumn4.NullText = "";
      this.dataGridTextBoxColumn4.Width = 39;
      this.dataGridTextBoxColumn5.Format = "";
      this.dataGridTextBoxColumn5.FormatInfo = null;
      this.dataGridTextBoxColumn5.HeaderText = "Počet";
      this.dataGridTextBoxColumn5.MappingName = "Pocet";
      this.dataGridTextBoxColumn5.NullText = "";
      this.dataGridTextBoxColumn5.Width = 41;
      this.dataGridTextBoxColumn6.Format = "";
      this.dataGridTextBoxColumn6.FormatInfo = null;
      this.dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
      this.dataGridTextBoxColumn6.MappingName = "ZnackaACislo";
      this.dataGridTextBoxColumn6.NullText = "";
      this.dataGridTextBoxColumn6.Width = 113;
      this.dataGridTableStyle4.AllowSorting = false;
      this.dataGridTableStyle4.DataGrid = this.gridPredchoziDoklady;
      this.dataGridTableStyle4.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn7,
                                this.dataGridTextBoxColumn8});
      this.dataGridTableStyle4.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.gridPredchoziDoklady.AllowSorting = false;
      this.gridPredchoziDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
      this.gridPredchoziDoklady.CaptionBackColor =
          System.Drawing.SystemColors.InactiveCaption;
      this.gridPredchoziDoklady.CaptionText = "Předchozí doklady";
      this.gridPredchoziDoklady.DataMember = "";
      this.gridPredchoziDoklady.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.gridPredchoziDoklady.Location = new System.Drawing.Point(472, 208);
      this.gridPredchoziDoklady.Name = "gridPredchoziDoklady";
      this.gridPredchoziDoklady.ReadOnly = true;
      this.gridPredchoziDoklady.RowHeaderWidth = 18;
      this.gridPredchoziDoklady.Size = new System.Drawing.Size(232, 81);
      this.gridPredchoziDoklady.TabIndex = 25;
      // The grid's own unnamed style is the one that shows its rows; the unnamed copies the designer left are not
      // added: Mono counts a second empty MappingName as a duplicate (.NET skips empty names).
      this.dataGridTableStyle579.AllowSorting = false;
      this.dataGridTableStyle579.DataGrid = this.gridPredchoziDoklady;
      this.dataGridTableStyle579.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn1157,
                                this.dataGridTextBoxColumn1158});
      this.dataGridTableStyle579.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn1157.Format = "";
      this.dataGridTextBoxColumn1157.FormatInfo = null;
      this.dataGridTextBoxColumn1157.HeaderText = "Druh";
      this.dataGridTextBoxColumn1157.MappingName = "Druh";
      this.dataGridTextBoxColumn1157.NullText = "";
      this.dataGridTextBoxColumn1157.Width = 48;
      this.dataGridTextBoxColumn1158.Format = "";
      this.dataGridTextBoxColumn1158.FormatInfo = null;
      this.dataGridTextBoxColumn1158.HeaderText = "Označení";
      this.dataGridTextBoxColumn1158.MappingName = "Oznaceni";
      this.dataGridTextBoxColumn1158.NullText = "";
      this.dataGridTextBoxColumn1158.Width = 145;
      this.dataGridTableStyle570.AllowSorting = false;
      this.dataGridTableStyle570.DataGrid = this.gridPredchoziDoklady;
      this.dataGridTableStyle570.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn1139,
                                this.dataGridTextBoxColumn1140});
      this.dataGridTableStyle570.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn1139.Format = "";
      this.dataGridTextBoxColumn1139.FormatInfo = null;
      this.dataGridTextBoxColumn1139.HeaderText = "Druh";
      this.dataGridTextBoxColumn1139.MappingName = "Druh";
      this.dataGridTextBoxColumn1139.NullText = "";
      this.dataGridTextBoxColumn1139.Width = 48;
      this.dataGridTextBoxColumn1140.Format = "";
      this.dataGridTextBoxColumn1140.FormatInfo = null;
      this.dataGridTextBoxColumn1140.HeaderText = "Označení";
      this.dataGridTextBoxColumn1140.MappingName = "Oznaceni";
      this.dataGridTextBoxColumn1140.NullText = "";
      this.dataGridTextBoxColumn1140.Width = 145;
      this.dataGridTableStyle561.AllowSorting = false;
      this.dataGridTableStyle561.DataGrid = this.gridPredchoziDoklady;
      this.dataGridTableStyle561.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn1121,
                                this.dataGridTextBoxColumn1122});
      this.dataGridTableStyle561.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn1121.Format = "";
      this.dataGridTextBoxColumn1121.FormatInfo = null;
      this.dataGridTextBoxColumn1121.HeaderText = "Druh";
      this.dataGridTextBoxColumn1121.MappingName = "Druh";
      this.dataGridTextBoxColumn1121.NullText = "";
      this.dataGridTextBoxColumn1121.Width = 48;
      this.dataGridTextBoxColumn1122.Format = "";
      this.dataGridTextBoxColumn1122.FormatInfo = null;
      this.dataGridTextBoxColumn1122.HeaderText = "Označení";
      this.dataGridTextBoxColumn1122.MappingName = "Oznaceni";
      this.dataGridTextBoxColumn1122.NullText = "";
      this.dataGridTextBoxColumn1122.Width = 145;
      this.dataGridTableStyle552.AllowSorting = false;
      this.dataGridTableStyle552.DataGrid = this.gridPredchoziDoklady;
      this.dataGridTableStyle552.GridColumnStyles.AddRange(
                        new System.Windows.Forms.DataGridColumnStyle[] {
                                this.dataGridTextBoxColumn1103,
                                this.dataGridTextBoxColumn1104});
      this.dataGridTableStyle552.HeaderForeColor =
          System.Drawing.SystemColors.ControlText;
      this.dataGridTextBoxColumn1103.Format = "";
      this.dataGridTextBoxColumn1103.FormatInfo = null;
      this.dataGridTextBoxColumn1103.HeaderText = "Druh";
      this.dataGridTextBoxColumn1103.MappingName = "Druh";
      this.dataGridTextBoxColumn1103.NullText = "";
      this.dataGridTextBoxColumn1103.Width = 48;
      this.dataGridTextBoxColumn1104.Format = "";
      this.dataGridTextBoxColumn1104.FormatInfo = null;
      this.dataGridTextBoxColumn1104.HeaderText = "Označení";
    }
  }
}
