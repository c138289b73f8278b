/*
 * Shows the items of one import declaration in a grid, lets the user edit each item's NEv text,
 * and saves the edits back after a timestamp check. The constructor loads the declaration into sd
 * and builds the controls. LoadData then copies each item into dtNEv, which the grid is bound to
 * through dsData. On OK, btnOK_Click matches grid rows back to items by AISD01 and writes NEv into
 * G_NEv. It then compares the stored last-modified time with sd's and only then calls
 * UpravDovozSD. Print opens the grid's print preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Gui;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	/// <summary>
	/// Summary description for FormNaslednaEvidence.
	/// </summary>
	public class FormNaslednaEvidence : PostLineBaseForm
	{

		/// <summary>
		/// Loaded once in the constructor. OK writes the grid edits into its items, and its
		/// NaposledyUpraveno is the timestamp compared against the database before saving.
		/// </summary>
		DovozSD sd;

		private Ciselniky cis;
		private Databáze db;
		private System.Data.DataSet dsData;
		/// <summary>
		/// Holds one row per item of sd, keyed by AISD01. In the grid only NEv can be edited,
		/// because the other three columns have AllowEdit turned off.
		/// </summary>
		private System.Data.DataTable dtNEv;
		private System.Data.DataColumn AISD01;
		private System.Data.DataColumn NEv;
		private System.Data.DataColumn G44;
		private System.Data.DataColumn ODP03;
		private SimpleButton btPrint;
		private SimpleButton simpleButton2;
		private SimpleButton btnOK;
		private DevExpress.XtraGrid.GridControl gridData;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colAISD01;
		private DevExpress.XtraGrid.Columns.GridColumn colNEv;
		private DevExpress.XtraGrid.Columns.GridColumn colG44;
		private DevExpress.XtraGrid.Columns.GridColumn colODP03;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormNaslednaEvidence(int id, Ciselniky cis, Databáze db)
		{
			this.cis = cis;
			this.db = db;
			// The declaration is loaded before InitializeComponent; its AOSD01 value and items
			// fill the grid once the grid exists.
			this.sd = db.NactiDovozSD(id, cis);
			
			InitializeComponent();

			// A null AOSD01 leaves just the "DovozSD: " prefix as the caption.
			this.gridData.MainView.ViewCaption = "DovozSD: " + (this.sd.AOSD01 != null ? this.sd.AOSD01 : "");
			this.LoadData();
		}

		void LoadData()
		{
			// Builds one row per item. ODP03 stays DBNull when the item has no ODP entry or its
			// first entry has no ODP03 set. Only the first ODP entry is shown.
			foreach(AISD aisd01 in this.sd.AISD)
			{
				System.Data.DataRow row = this.dtNEv.NewRow();
				// The cast matches the Int32 type of the AISD01 column, which the grid also sorts
				// by in ascending order.
				row["AISD01"] = (int)aisd01.AISD01;
				row["NEv"] = aisd01.G_NEv != null ? aisd01.G_NEv : "";
				row["G44"] = aisd01.G44 != null ? aisd01.G44 : "";
				if(aisd01.ODP.Count>0 && ((ODP)aisd01.ODP[0]).ODP03.IsSet)
				{
					// IsSet is tested in the condition above, so an unset ODP03 is never cast to
					// DateTime.
					row["ODP03"] = (DateTime)((ODP)aisd01.ODP[0]).ODP03;
				}
				this.dtNEv.Rows.Add(row);
			}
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dsData = new System.Data.DataSet();
			this.dtNEv = new System.Data.DataTable();
			this.AISD01 = new System.Data.DataColumn();
			this.NEv = new System.Data.DataColumn();
			this.G44 = new System.Data.DataColumn();
			this.ODP03 = new System.Data.DataColumn();
			this.btPrint = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.gridData = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colAISD01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNEv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colG44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colODP03 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtNEv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dsData
			// 
			this.dsData.DataSetName = "dsData";
			this.dsData.Tables.AddRange(new System.Data.DataTable[] {
																		this.dtNEv});
			// 
			// dtNEv
			// 
			this.dtNEv.Columns.AddRange(new System.Data.DataColumn[] {
																		 this.AISD01,
																		 this.NEv,
																		 this.G44,
																		 this.ODP03});
			this.dtNEv.TableName = "dtNEv";
			// 
			// AISD01
			// 
			this.AISD01.ColumnName = "AISD01";
			this.AISD01.DataType = typeof(System.Int32);
			// 
			// NEv
			// 
			this.NEv.ColumnName = "NEv";
			// 
			// G44
			// 
			this.G44.ColumnName = "G44";
			// 
			// ODP03
			// 
			this.ODP03.ColumnName = "ODP03";
			this.ODP03.DataType = typeof(System.DateTime);
			// 
			// btPrint
			// 
			this.btPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btPrint.Location = new System.Drawing.Point(11, 552);
			this.btPrint.Name = "btPrint";
			this.btPrint.Size = new System.Drawing.Size(54, 26);
			this.btPrint.TabIndex = 10;
			this.btPrint.Text = "Tisk";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton2.Location = new System.Drawing.Point(775, 552);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(116, 26);
			this.simpleButton2.TabIndex = 9;
			this.simpleButton2.Text = "Storno";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(906, 552);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(116, 26);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// gridData
			// 
			this.gridData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.gridData.DataMember = "dtNEv";
			this.gridData.DataSource = this.dsData;
			this.gridData.Location = new System.Drawing.Point(0, 3);
			this.gridData.MainView = this.gridView1;
			this.gridData.Name = "gridData";
			this.gridData.Size = new System.Drawing.Size(1035, 531);
			this.gridData.TabIndex = 11;
			this.gridData.UseEmbeddedNavigator = true;
			this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colAISD01,
																							 this.colNEv,
																							 this.colG44,
																							 this.colODP03});
			this.gridView1.GridControl = this.gridData;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowViewCaption = true;
			this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																									  new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAISD01, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridView1.ViewCaption = "DovozSD: ";
			// 
			// colAISD01
			// 
			this.colAISD01.Caption = "Položka";
			this.colAISD01.FieldName = "AISD01";
			this.colAISD01.Name = "colAISD01";
			this.colAISD01.OptionsColumn.AllowEdit = false;
			this.colAISD01.OptionsColumn.AllowFocus = false;
			this.colAISD01.Visible = true;
			this.colAISD01.VisibleIndex = 0;
			this.colAISD01.Width = 76;
			// 
			// colNEv
			// 
			this.colNEv.Caption = "Následná evidence";
			this.colNEv.FieldName = "NEv";
			this.colNEv.Name = "colNEv";
			this.colNEv.Visible = true;
			this.colNEv.VisibleIndex = 1;
			this.colNEv.Width = 310;
			// 
			// colG44
			// 
			this.colG44.Caption = "Číslo zásilky";
			this.colG44.FieldName = "G44";
			this.colG44.Name = "colG44";
			this.colG44.OptionsColumn.AllowEdit = false;
			this.colG44.OptionsColumn.AllowFocus = false;
			this.colG44.Visible = true;
			this.colG44.VisibleIndex = 2;
			this.colG44.Width = 310;
			// 
			// colODP03
			// 
			this.colODP03.Caption = "Datum a čas odpisu";
			this.colODP03.FieldName = "ODP03";
			this.colODP03.Name = "colODP03";
			this.colODP03.OptionsColumn.AllowEdit = false;
			this.colODP03.OptionsColumn.AllowFocus = false;
			this.colODP03.Visible = true;
			this.colODP03.VisibleIndex = 3;
			this.colODP03.Width = 314;
			// 
			// FormNaslednaEvidence
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1034, 590);
			this.Controls.Add(this.gridData);
			this.Controls.Add(this.btPrint);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.btnOK);
			this.Name = "FormNaslednaEvidence";
			this.Text = "Následná evidence";
			((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtNEv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void btPrint_Click(object sender, System.EventArgs e)
		{
			// This only previews the grid and saves nothing.
			this.gridData.ShowPrintPreview();	
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Every item of sd is looked up, including one whose row the user cannot have removed,
			// since AllowDeleteRows is off.
			foreach(AISD aisd01 in this.sd.AISD)
			{
				// AISD01 is an Int32 column, so the filter compares numbers.
				System.Data.DataRow[] rs = this.dtNEv.Select("AISD01="+aisd01.AISD01.ToString());
				// An item with no matching row keeps its G_NEv. When rows match, only the first
				// one is read.
				if(System.Linq.Enumerable.Count<System.Data.DataRow>(rs)>0)
				{
					// A DBNull cell leaves the item's G_NEv as it was. An empty string overwrites
					// it.
					if(rs[0]["NEv"] != System.DBNull.Value)
					{
						aisd01.G_NEv = rs[0]["NEv"].ToString();
					}
				}
			}

			try
			{
				// The edits are already copied into sd here, so a refused save still leaves sd
				// holding them.
				DatumCas naposledyUpraveno = (DatumCas)this.db.NactiNaposledyUpraveno(TypDokladu.DovozSd, this.sd.Id);
				
				// The save is refused if the stored timestamp differs from the one read when the
				// form loaded.
				if(this.sd.NaposledyUpraveno != naposledyUpraveno)
				{
					throw new System.ApplicationException("DovozSD, který se pokoušíte upravit již nelze uložit.");
				}

				// sd is passed by ref, so the call can replace the instance this form keeps and
				// later saves from.
				UpravaVysledek up = this.db.UpravDovozSD(ref this.sd);

				// Taking the new timestamp lets a later save from the same sd pass the check
				// above.
				this.sd.NaposledyUpraveno = up.NaposledyUpraveno;
			}
			catch(System.ApplicationException)
			{
				// This one warning covers the refusal above and any ApplicationException from
				// UpravDovozSD. Other exceptions propagate.
				DevExpress.XtraEditors.XtraMessageBox.Show(
					"Tento dovozSD již nelze upravit, protože není ve správném stavu nebo byl změněn.",
					"Upozornění",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
	}
}
