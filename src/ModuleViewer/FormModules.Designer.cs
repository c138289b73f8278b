using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Common;

namespace ModuleViewer
{
	/// <summary>
	/// Summary description for FormModules.
	/// </summary>
	public class FormModules : DevExpress.XtraEditors.XtraForm
	{
		#region Class-level declarations

    // Enlisting action codes.
    private enum Action
    {
      FillInDataTables,
      ShowActivationWizard,
      FocusVisibleGrid
    }
    
    // Passed application configuration (license keys).
		private ZallaDor.Common.AppConfig m_AppConfig;

    private DevExpress.XtraTab.XtraTabControl tabControl_Modules;
    private DevExpress.XtraTab.XtraTabPage tabPage_Modules;
    private DevExpress.XtraTab.XtraTabPage tabPage_LicenceKeys;
    private DevExpress.XtraEditors.SimpleButton simpleButton_Ok;
    private System.Data.DataSet dataSet_Modules;
    private System.Data.DataTable dataTable_Modules;
    private System.Data.DataColumn dataColumn_ModuleName;
    private System.Data.DataColumn dataColumn_Description;
    private System.Data.DataColumn dataColumn_Activated;
    private System.Data.DataColumn dataColumn_ProductKey;
    private System.Data.DataColumn dataColumn_LicenceKey;
    private DevExpress.XtraGrid.GridControl gridControl_Modules;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_Modules;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ModuleName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Description;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Activated;
    private DevExpress.XtraEditors.SimpleButton simpleButton_ActivationWizard;
    private System.Data.DataTable dataTable_LicenceKeys;
    private DevExpress.XtraGrid.GridControl gridControl_LicenceKeys;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_LicenceKeys;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ProductKey;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LicenceKey;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components;
		#endregion

		#region Construcutor and destructor

    public FormModules(ref AppConfig appConfig)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

      // Save application configuration (license keys).
      m_AppConfig = appConfig;
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #endregion

    #region Methods

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModules));
      this.tabControl_Modules = new DevExpress.XtraTab.XtraTabControl();
      this.tabPage_Modules = new DevExpress.XtraTab.XtraTabPage();
      this.gridControl_Modules = new DevExpress.XtraGrid.GridControl();
      this.dataTable_Modules = new System.Data.DataTable();
      this.dataColumn_ModuleName = new System.Data.DataColumn();
      this.dataColumn_Description = new System.Data.DataColumn();
      this.dataColumn_Activated = new System.Data.DataColumn();
      this.gridView_Modules = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn_ModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_Description = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_Activated = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabPage_LicenceKeys = new DevExpress.XtraTab.XtraTabPage();
      this.gridControl_LicenceKeys = new DevExpress.XtraGrid.GridControl();
      this.dataTable_LicenceKeys = new System.Data.DataTable();
      this.dataColumn_ProductKey = new System.Data.DataColumn();
      this.dataColumn_LicenceKey = new System.Data.DataColumn();
      this.gridView_LicenceKeys = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn_ProductKey = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn_LicenceKey = new DevExpress.XtraGrid.Columns.GridColumn();
      this.simpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
      this.dataSet_Modules = new System.Data.DataSet();
      this.simpleButton_ActivationWizard = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl_Modules)).BeginInit();
      this.tabControl_Modules.SuspendLayout();
      this.tabPage_Modules.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_Modules)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable_Modules)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_Modules)).BeginInit();
      this.tabPage_LicenceKeys.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_LicenceKeys)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable_LicenceKeys)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_LicenceKeys)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet_Modules)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl_Modules
      // 
      this.tabControl_Modules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl_Modules.Location = new System.Drawing.Point(0, 0);
      this.tabControl_Modules.Name = "tabControl_Modules";
      this.tabControl_Modules.SelectedTabPage = this.tabPage_Modules;
      this.tabControl_Modules.Size = new System.Drawing.Size(503, 245);
      this.tabControl_Modules.TabIndex = 0;
      this.tabControl_Modules.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																																										this.tabPage_Modules,
																																										this.tabPage_LicenceKeys});
      this.tabControl_Modules.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_Modules_SelectedPageChanged);
      // 
      // tabPage_Modules
      // 
      this.tabPage_Modules.Controls.Add(this.gridControl_Modules);
      this.tabPage_Modules.Name = "tabPage_Modules";
      this.tabPage_Modules.Size = new System.Drawing.Size(496, 216);
      this.tabPage_Modules.Text = "Moduly";
      // 
      // gridControl_Modules
      // 
      this.gridControl_Modules.DataSource = this.dataTable_Modules;
      this.gridControl_Modules.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl_Modules.Location = new System.Drawing.Point(0, 0);
      this.gridControl_Modules.MainView = this.gridView_Modules;
      this.gridControl_Modules.Name = "gridControl_Modules";
      this.gridControl_Modules.Size = new System.Drawing.Size(496, 216);
      this.gridControl_Modules.TabIndex = 0;
      this.gridControl_Modules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																																																			this.gridView_Modules});
      // 
      // dataTable_Modules
      // 
      this.dataTable_Modules.Columns.AddRange(new System.Data.DataColumn[] {
                                                                              this.dataColumn_ModuleName,
                                                                              this.dataColumn_Description,
                                                                              this.dataColumn_Activated});
      this.dataTable_Modules.TableName = "Modules";
      // 
      // dataColumn_ModuleName
      // 
      this.dataColumn_ModuleName.Caption = "Název modulu";
      this.dataColumn_ModuleName.ColumnName = "ModuleName";
      // 
      // dataColumn_Description
      // 
      this.dataColumn_Description.Caption = "Popis";
      this.dataColumn_Description.ColumnName = "Description";
      // 
      // dataColumn_Activated
      // 
      this.dataColumn_Activated.Caption = "Aktivováno";
      this.dataColumn_Activated.ColumnName = "Activated";
      // 
      // gridView_Modules
      // 
      this.gridView_Modules.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(212, 212, 212);
      this.gridView_Modules.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
      this.gridView_Modules.Appearance.ColumnFilterButton.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.ColumnFilterButton.Options.UseFont = true;
      this.gridView_Modules.Appearance.ColumnFilterButton.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.LightGray;
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.WhiteSmoke;
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
      this.gridView_Modules.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.DetailTip.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.DetailTip.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.DetailTip.Options.UseFont = true;
      this.gridView_Modules.Appearance.DetailTip.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
      this.gridView_Modules.Appearance.Empty.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.Empty.ForeColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.Empty.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.Empty.Options.UseFont = true;
      this.gridView_Modules.Appearance.Empty.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      this.gridView_Modules.Appearance.EvenRow.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.EvenRow.Options.UseFont = true;
      this.gridView_Modules.Appearance.EvenRow.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
      this.gridView_Modules.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.FilterCloseButton.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.FilterCloseButton.Options.UseFont = true;
      this.gridView_Modules.Appearance.FilterCloseButton.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(28, 80, 135);
      this.gridView_Modules.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
      this.gridView_Modules.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      this.gridView_Modules.Appearance.FilterPanel.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.FilterPanel.Options.UseFont = true;
      this.gridView_Modules.Appearance.FilterPanel.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FilterPanel.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.FilterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_Modules.Appearance.FilterPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
      this.gridView_Modules.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.FixedLine.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.FixedLine.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.FixedLine.Options.UseFont = true;
      this.gridView_Modules.Appearance.FixedLine.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.FocusedCell.Options.UseFont = true;
      this.gridView_Modules.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FocusedCell.Options.UseImage = true;
      this.gridView_Modules.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 246, 207);
      this.gridView_Modules.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 210, 142);
      this.gridView_Modules.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gridView_Modules.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.FocusedRow.Options.UseFont = true;
      this.gridView_Modules.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FocusedRow.Options.UseImage = true;
      this.gridView_Modules.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.FooterPanel.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.FooterPanel.Options.UseFont = true;
      this.gridView_Modules.Appearance.FooterPanel.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.FooterPanel.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridView_Modules.Appearance.FooterPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.GroupButton.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.GroupButton.Options.UseFont = true;
      this.gridView_Modules.Appearance.GroupButton.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(202, 202, 202);
      this.gridView_Modules.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.GroupFooter.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.GroupFooter.Options.UseFont = true;
      this.gridView_Modules.Appearance.GroupFooter.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.GroupFooter.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridView_Modules.Appearance.GroupFooter.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(58, 110, 165);
      this.gridView_Modules.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.gridView_Modules.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.GroupPanel.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.GroupPanel.Options.UseFont = true;
      this.gridView_Modules.Appearance.GroupPanel.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.GroupPanel.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_Modules.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
      this.gridView_Modules.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.GroupRow.ForeColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.GroupRow.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.GroupRow.Options.UseFont = true;
      this.gridView_Modules.Appearance.GroupRow.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.GroupRow.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_Modules.Appearance.GroupRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.gridView_Modules.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.HeaderPanel.Options.UseFont = true;
      this.gridView_Modules.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_Modules.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGray;
      this.gridView_Modules.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
      this.gridView_Modules.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.HideSelectionRow.Options.UseFont = true;
      this.gridView_Modules.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
      this.gridView_Modules.Appearance.HorzLine.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.HorzLine.Options.UseFont = true;
      this.gridView_Modules.Appearance.HorzLine.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.OddRow.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
      this.gridView_Modules.Appearance.OddRow.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.OddRow.Options.UseFont = true;
      this.gridView_Modules.Appearance.OddRow.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.Preview.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.Preview.Font = new System.Drawing.Font("Arial", 8.25F);
      this.gridView_Modules.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
      this.gridView_Modules.Appearance.Preview.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.Preview.Options.UseFont = true;
      this.gridView_Modules.Appearance.Preview.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.Preview.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_Modules.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.gridView_Modules.Appearance.Row.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.Row.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.Row.ForeColor = System.Drawing.Color.Black;
      this.gridView_Modules.Appearance.Row.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.Row.Options.UseFont = true;
      this.gridView_Modules.Appearance.Row.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(243, 243, 243);
      this.gridView_Modules.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.RowSeparator.ForeColor = System.Drawing.Color.Gray;
      this.gridView_Modules.Appearance.RowSeparator.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.RowSeparator.Options.UseFont = true;
      this.gridView_Modules.Appearance.RowSeparator.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(10, 10, 138);
      this.gridView_Modules.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.gridView_Modules.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.SelectedRow.Options.UseFont = true;
      this.gridView_Modules.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.SelectedRow.Options.UseImage = true;
      this.gridView_Modules.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
      this.gridView_Modules.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 8F);
      this.gridView_Modules.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
      this.gridView_Modules.Appearance.VertLine.Options.UseBackColor = true;
      this.gridView_Modules.Appearance.VertLine.Options.UseFont = true;
      this.gridView_Modules.Appearance.VertLine.Options.UseForeColor = true;
      this.gridView_Modules.Appearance.VertLine.Options.UseTextOptions = true;
      this.gridView_Modules.Appearance.VertLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gridView_Modules.Appearance.VertLine.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.gridView_Modules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																																														this.gridColumn_ModuleName,
																																														this.gridColumn_Description,
																																														this.gridColumn_Activated});
      this.gridView_Modules.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView_Modules.GridControl = this.gridControl_Modules;
      this.gridView_Modules.Name = "gridView_Modules";
      this.gridView_Modules.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView_Modules.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView_Modules.OptionsBehavior.Editable = false;
      this.gridView_Modules.OptionsCustomization.AllowFilter = false;
      this.gridView_Modules.OptionsCustomization.AllowGroup = false;
      this.gridView_Modules.OptionsDetail.AllowZoomDetail = false;
      this.gridView_Modules.OptionsDetail.EnableMasterViewMode = false;
      this.gridView_Modules.OptionsDetail.SmartDetailExpand = false;
      this.gridView_Modules.OptionsMenu.EnableColumnMenu = false;
      this.gridView_Modules.OptionsMenu.EnableFooterMenu = false;
      this.gridView_Modules.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView_Modules.OptionsNavigation.UseTabKey = false;
      this.gridView_Modules.OptionsView.ColumnAutoWidth = false;
      this.gridView_Modules.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
      this.gridView_Modules.OptionsView.ShowGroupPanel = false;
      this.gridView_Modules.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_Modules_RowCellStyle);
      // 
      // gridColumn_ModuleName
      // 
      this.gridColumn_ModuleName.Caption = "Modul";
      this.gridColumn_ModuleName.FieldName = "ModuleName";
      this.gridColumn_ModuleName.Name = "gridColumn_ModuleName";
      this.gridColumn_ModuleName.Visible = true;
      this.gridColumn_ModuleName.VisibleIndex = 0;
      this.gridColumn_ModuleName.Width = 120;
      // 
      // gridColumn_Description
      // 
      this.gridColumn_Description.Caption = "Popis";
      this.gridColumn_Description.FieldName = "Description";
      this.gridColumn_Description.Name = "gridColumn_Description";
      this.gridColumn_Description.Visible = true;
      this.gridColumn_Description.VisibleIndex = 2;
      this.gridColumn_Description.Width = 246;
      // 
      // gridColumn_Activated
      // 
      this.gridColumn_Activated.Caption = "Aktivováno";
      this.gridColumn_Activated.FieldName = "Activated";
      this.gridColumn_Activated.Name = "gridColumn_Activated";
      this.gridColumn_Activated.Visible = true;
      this.gridColumn_Activated.VisibleIndex = 1;
      this.gridColumn_Activated.Width = 95;
      // 
      // tabPage_LicenceKeys
      // 
      this.tabPage_LicenceKeys.Controls.Add(this.gridControl_LicenceKeys);
      this.tabPage_LicenceKeys.Name = "tabPage_LicenceKeys";
      this.tabPage_LicenceKeys.Size = new System.Drawing.Size(496, 216);
      this.tabPage_LicenceKeys.Text = "Licenční klíče";
      // 
      // gridControl_LicenceKeys
      // 
      this.gridControl_LicenceKeys.DataSource = this.dataTable_LicenceKeys;
      this.gridControl_LicenceKeys.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl_LicenceKeys.Location = new System.Drawing.Point(0, 0);
      this.gridControl_LicenceKeys.MainView = this.gridView_LicenceKeys;
      this.gridControl_LicenceKeys.Name = "gridControl_LicenceKeys";
      this.gridControl_LicenceKeys.Size = new System.Drawing.Size(496, 216);
      this.gridControl_LicenceKeys.TabIndex = 1;
      this.gridControl_LicenceKeys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																																																				 this.gridView_LicenceKeys});
      // 
      // dataTable_LicenceKeys
      // 
      this.dataTable_LicenceKeys.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                 this.dataColumn_ProductKey,
                                                                                 this.dataColumn_LicenceKey});
      this.dataTable_LicenceKeys.TableName = "LicenceKeys";
      // 
      // dataColumn_ProductKey
      // 
      this.dataColumn_ProductKey.Caption = "Produktový klíč";
      this.dataColumn_ProductKey.ColumnName = "ProductKey";
      // 
      // dataColumn_LicenceKey
      // 
      this.dataColumn_LicenceKey.Caption = "Licenční klíč";
      this.dataColumn_LicenceKey.ColumnName = "LicenceKey";
      // 
      // gridView_LicenceKeys
      // 
      this.gridView_LicenceKeys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																																															 this.gridColumn_ProductKey,
																																															 this.gridColumn_LicenceKey});
      this.gridView_LicenceKeys.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView_LicenceKeys.GridControl = this.gridControl_LicenceKeys;
      this.gridView_LicenceKeys.Name = "gridView_LicenceKeys";
      this.gridView_LicenceKeys.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView_LicenceKeys.OptionsBehavior.AutoUpdateTotalSummary = false;
      this.gridView_LicenceKeys.OptionsBehavior.Editable = false;
      this.gridView_LicenceKeys.OptionsCustomization.AllowFilter = false;
      this.gridView_LicenceKeys.OptionsCustomization.AllowGroup = false;
      this.gridView_LicenceKeys.OptionsDetail.AllowZoomDetail = false;
      this.gridView_LicenceKeys.OptionsDetail.EnableMasterViewMode = false;
      this.gridView_LicenceKeys.OptionsDetail.SmartDetailExpand = false;
      this.gridView_LicenceKeys.OptionsMenu.EnableColumnMenu = false;
      this.gridView_LicenceKeys.OptionsMenu.EnableFooterMenu = false;
      this.gridView_LicenceKeys.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView_LicenceKeys.OptionsNavigation.UseTabKey = false;
      this.gridView_LicenceKeys.OptionsView.ColumnAutoWidth = false;
      this.gridView_LicenceKeys.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
      this.gridView_LicenceKeys.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumn_ProductKey
      // 
      this.gridColumn_ProductKey.Caption = "Produktový klíč";
      this.gridColumn_ProductKey.FieldName = "ProductKey";
      this.gridColumn_ProductKey.Name = "gridColumn_ProductKey";
      this.gridColumn_ProductKey.Visible = true;
      this.gridColumn_ProductKey.VisibleIndex = 0;
      this.gridColumn_ProductKey.Width = 94;
      // 
      // gridColumn_LicenceKey
      // 
      this.gridColumn_LicenceKey.Caption = "Licenční klíč";
      this.gridColumn_LicenceKey.FieldName = "LicenceKey";
      this.gridColumn_LicenceKey.Name = "gridColumn_LicenceKey";
      this.gridColumn_LicenceKey.Visible = true;
      this.gridColumn_LicenceKey.VisibleIndex = 1;
      this.gridColumn_LicenceKey.Width = 267;
      // 
      // simpleButton_Ok
      // 
      this.simpleButton_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButton_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButton_Ok.Location = new System.Drawing.Point(415, 258);
      this.simpleButton_Ok.Name = "simpleButton_Ok";
      this.simpleButton_Ok.Size = new System.Drawing.Size(75, 26);
      this.simpleButton_Ok.TabIndex = 3;
      this.simpleButton_Ok.Text = "&OK";
      // 
      // dataSet_Modules
      // 
      this.dataSet_Modules.DataSetName = "NewDataSet";
      this.dataSet_Modules.Locale = new System.Globalization.CultureInfo("cs-CZ");
      this.dataSet_Modules.Tables.AddRange(new System.Data.DataTable[] {
																																				 this.dataTable_Modules,
																																				 this.dataTable_LicenceKeys});
      // 
      // simpleButton_ActivationWizard
      // 
      this.simpleButton_ActivationWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButton_ActivationWizard.Location = new System.Drawing.Point(247, 258);
      this.simpleButton_ActivationWizard.Name = "simpleButton_ActivationWizard";
      this.simpleButton_ActivationWizard.Size = new System.Drawing.Size(152, 25);
      this.simpleButton_ActivationWizard.TabIndex = 4;
      this.simpleButton_ActivationWizard.Text = "Spustit průvodce &aktivací";
      this.simpleButton_ActivationWizard.Click += new System.EventHandler(this.simpleButton_ActivationWizard_Click);
      // 
      // FormModules
      // 
      this.AcceptButton = this.simpleButton_Ok;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(503, 295);
      this.Controls.Add(this.simpleButton_ActivationWizard);
      this.Controls.Add(this.simpleButton_Ok);
      this.Controls.Add(this.tabControl_Modules);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(512, 176);
      this.Name = "FormModules";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "PostLine - Přehled dostupných modulů a licenčních klíčů";
      ((System.ComponentModel.ISupportInitialize)(this.tabControl_Modules)).EndInit();
      this.tabControl_Modules.ResumeLayout(false);
      this.tabPage_Modules.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_Modules)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable_Modules)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_Modules)).EndInit();
      this.tabPage_LicenceKeys.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_LicenceKeys)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataTable_LicenceKeys)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_LicenceKeys)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet_Modules)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Common procedure for batch processing. Code which is frequently executed should be placed here.
    /// </summary>
    private void DoAction(Action actionCode)
    {
      switch(actionCode)
      {
        case Action.FillInDataTables:
          // Clear table first.
          dataTable_Modules.Clear();

          // Add rows.
          DataRow newRow;
          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Tranzit vydaný";
          newRow["Description"] = "Tranzit vydaný";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TrDeparture) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Tranzit přijatý";
          newRow["Description"] = "Tranzit přijatý";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TrArrival) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "ETD";
          newRow["Description"] = "ETD Odeslání / Ukončení";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.TrETD) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Vývoz";
          newRow["Description"] = "Vývoz";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Export) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Vývoz/Výstup";
          newRow["Description"] = "Vývoz / Výstup";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Departure) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Výstup EXS";
          newRow["Description"] = "Výstup EXS";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.DepartureEXS) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Dovoz";
          newRow["Description"] = "Dovoz";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Import) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Dovoz SD";
          newRow["Description"] = "Dovoz SD";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ImportSD) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Dovoz ESD";
          newRow["Description"] = "Dovoz ESD";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ImportESD) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Dovoz SVP";
          newRow["Description"] = "Dovoz SVP";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ImportSVP) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Dovoz ZNH";
          newRow["Description"] = "Dovoz ZNH";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.ImportZNH) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Záruky";
          newRow["Description"] = "Záruky";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Guarantee) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Manifest";
          newRow["Description"] = "Manifest";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Manifest) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "Intrastat";
          newRow["Description"] = "Intrastat";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Intrastat) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          newRow = dataTable_Modules.NewRow();
          newRow["ModuleName"] = "DenniCiselniky";
          newRow["Description"] = "Denní číselníky";
          newRow["Activated"] = ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.DaillyBooks) ? "Ano" : "Ne";
          dataTable_Modules.Rows.Add(newRow);

          // Accept changes.
          dataTable_Modules.AcceptChanges();


          // Clear table first.
          dataTable_LicenceKeys.Clear();
          
          // Add rows.
          for( int I = 0; I < m_AppConfig.KeyPairs.Count; I++ )
          {
            newRow = dataTable_LicenceKeys.NewRow();
            newRow["ProductKey"] = ((ZallaDor.Common.AppConfig.KeyPair)m_AppConfig.KeyPairs[I]).ProductKey;
            newRow["LicenceKey"] = ((ZallaDor.Common.AppConfig.KeyPair)m_AppConfig.KeyPairs[I]).LicenceKey;
            dataTable_LicenceKeys.Rows.Add(newRow);
          }

          // Accept changes.
          dataTable_LicenceKeys.AcceptChanges();
          break;

        case Action.ShowActivationWizard:
          // Create.
          ZallaDor.PortLink.ActWizard.FormActivation formActWizard = new ZallaDor.PortLink.ActWizard.FormActivation(ref m_AppConfig);
          // Show.
          if( formActWizard.ShowDialog() == DialogResult.OK )
          {
            DoAction(Action.FillInDataTables);
          }
          break;

        case Action.FocusVisibleGrid:
          // Activate control.
          if( tabControl_Modules.SelectedTabPageIndex == tabPage_Modules.TabIndex )
          {
            this.ActiveControl = gridControl_Modules;
          }
          else
          {
            this.ActiveControl = gridControl_LicenceKeys;
          }
          break;
      }
    }

    /// <summary>
    /// Show dialog
    /// </summary>
    /// <returns></returns>
    public new System.Windows.Forms.DialogResult ShowDialog()
    {
      // Fill in data tables.
      DoAction(Action.FillInDataTables);
      // Focus grid control.
      this.ActiveControl = gridControl_Modules;
      // Return data from base.ShowDialog().
      return base.ShowDialog();
    }
    
    /// <summary>
    /// Run activation wizard.
    /// </summary>
    private void simpleButton_ActivationWizard_Click(object sender, System.EventArgs e)
    {
      DoAction(Action.ShowActivationWizard);
    }

    /// <summary>
    /// Colours the activation state of a module.
    /// </summary>
    private void gridView_Modules_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
    {
      if( e.Column.Name == "gridColumn_Activated" )
      {
        // Get current row.
        DataRow dataRow = gridView_Modules.GetDataRow(e.RowHandle);

        if( (string)dataRow["Activated"] == "Ne" )
        {
          e.Appearance.Options.UseImage = true;
          e.Appearance.Options.UseForeColor = true;
          e.Appearance.Options.UseBackColor = true;
          e.Appearance.BackColor = SystemColors.Window;
          e.Appearance.ForeColor = Color.Crimson;
        }
        else
        {
          e.Appearance.Options.UseImage = true;
          e.Appearance.Options.UseForeColor = true;
          e.Appearance.Options.UseBackColor = true;
          e.Appearance.BackColor = SystemColors.Window;
          e.Appearance.ForeColor = Color.SeaGreen;
        }
      }
    }

    /// <summary>
    /// Focus grid control.
    /// </summary>
    private void tabControl_Modules_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      DoAction(Action.FocusVisibleGrid);
    }

		#endregion
	}
}
