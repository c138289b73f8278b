using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
	public partial class FormPrilohy : XtraForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code VS Form Designer v17.2

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrilohy));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			this.lblIdentifikace = new DevExpress.XtraEditors.LabelControl();
			this.dsPrilohy = new System.Data.DataSet();
			this.dtPrilohy = new System.Data.DataTable();
			this.dcFileName = new System.Data.DataColumn();
			this.gridPrilohy = new DevExpress.XtraGrid.GridControl();
			this.gvPrilohy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldcFileName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAkce = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEditDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.btnUlozitVse = new DevExpress.XtraEditors.SimpleButton();
			this.lblInfo = new DevExpress.XtraEditors.LabelControl();
			this.btAddUnboundDoc = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dsPrilohy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPrilohy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrilohy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPrilohy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDisabled)).BeginInit();
			this.SuspendLayout();
			// 
			// lblIdentifikace
			// 
			this.lblIdentifikace.Location = new System.Drawing.Point(12, 12);
			this.lblIdentifikace.Name = "lblIdentifikace";
			this.lblIdentifikace.Size = new System.Drawing.Size(108, 13);
			this.lblIdentifikace.TabIndex = 4;
			this.lblIdentifikace.Text = "                                    ";
			// 
			// dsPrilohy
			// 
			this.dsPrilohy.DataSetName = "dsPrilohy";
			this.dsPrilohy.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPrilohy});
			// 
			// dtPrilohy
			// 
			this.dtPrilohy.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcFileName});
			this.dtPrilohy.TableName = "dtPrilohy";
			// 
			// dcFileName
			// 
			this.dcFileName.ColumnName = "dcFileName";
			// 
			// gridPrilohy
			// 
			this.gridPrilohy.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
									| AnchorStyles.Left)
									| AnchorStyles.Right)));
			this.gridPrilohy.DataMember = "dtPrilohy";
			this.gridPrilohy.DataSource = this.dsPrilohy;
			this.gridPrilohy.Location = new System.Drawing.Point(0, 34);
			this.gridPrilohy.MainView = this.gvPrilohy;
			this.gridPrilohy.Name = "gridPrilohy";
			this.gridPrilohy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEditDisabled});
			this.gridPrilohy.Size = new System.Drawing.Size(928, 404);
			this.gridPrilohy.TabIndex = 5;
			this.gridPrilohy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrilohy});
			this.gridPrilohy.DoubleClick += new System.EventHandler(this.gridPrilohy_DoubleClick);
			// 
			// gvPrilohy
			// 
			this.gvPrilohy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcFileName,
            this.colAkce});
			this.gvPrilohy.GridControl = this.gridPrilohy;
			this.gvPrilohy.Name = "gvPrilohy";
			this.gvPrilohy.OptionsCustomization.AllowGroup = false;
			this.gvPrilohy.OptionsView.ShowGroupPanel = false;
			this.gvPrilohy.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvPrilohy_CustomRowCellEdit);
			// 
			// coldcFileName
			// 
			this.coldcFileName.Caption = "Soubor";
			this.coldcFileName.FieldName = "dcFileName";
			this.coldcFileName.Name = "coldcFileName";
			this.coldcFileName.OptionsColumn.AllowEdit = false;
			this.coldcFileName.Visible = true;
			this.coldcFileName.VisibleIndex = 0;
			this.coldcFileName.Width = 780;
			// 
			// colAkce
			// 
			this.colAkce.AppearanceCell.Options.UseTextOptions = true;
			this.colAkce.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAkce.ColumnEdit = this.repositoryItemButtonEdit1;
			this.colAkce.FieldName = "Akce";
			this.colAkce.MinWidth = 32;
			this.colAkce.Name = "colAkce";
			this.colAkce.Visible = true;
			this.colAkce.VisibleIndex = 1;
			this.colAkce.Width = 67;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
			editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Smazat přílohu", "Delete", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Uložit přílohu", "Save", null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
			// 
			// repositoryItemButtonEditDisabled
			// 
			this.repositoryItemButtonEditDisabled.AutoHeight = false;
			editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
			editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
			this.repositoryItemButtonEditDisabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Smazat přílohu", "Delete", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Uložit přílohu", "Save", null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repositoryItemButtonEditDisabled.Name = "repositoryItemButtonEditDisabled";
			this.repositoryItemButtonEditDisabled.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemButtonEditDisabled.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
			// 
			// btnUlozitVse
			// 
			this.btnUlozitVse.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnUlozitVse.Location = new System.Drawing.Point(783, 446);
			this.btnUlozitVse.Name = "btnUlozitVse";
			this.btnUlozitVse.Size = new System.Drawing.Size(130, 21);
			this.btnUlozitVse.TabIndex = 7;
			this.btnUlozitVse.Text = "Uložit všechny přílohy";
			this.btnUlozitVse.Click += new System.EventHandler(this.btnUlozitVse_Click);
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(375, 12);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(150, 13);
			this.lblInfo.TabIndex = 8;
			this.lblInfo.Text = "                                                  ";
			// 
			// btAddUnboundDoc
			// 
			this.btAddUnboundDoc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btAddUnboundDoc.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btAddUnboundDoc.Appearance.Options.UseFont = true;
			this.btAddUnboundDoc.Location = new System.Drawing.Point(767, 3);
			this.btAddUnboundDoc.Name = "btAddUnboundDoc";
			this.btAddUnboundDoc.Size = new System.Drawing.Size(147, 27);
			this.btAddUnboundDoc.TabIndex = 10;
			this.btAddUnboundDoc.Text = "Přidat novou přílohu";
			this.btAddUnboundDoc.Click += new System.EventHandler(this.btAddUnboundDoc_Click);
			// 
			// FormPrilohy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(922, 475);
			this.Controls.Add(this.btAddUnboundDoc);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.btnUlozitVse);
			this.Controls.Add(this.gridPrilohy);
			this.Controls.Add(this.lblIdentifikace);
			this.Name = "FormPrilohy";
			this.Text = "Dovoz: přílohy";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrilohy_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.dsPrilohy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPrilohy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrilohy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPrilohy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDisabled)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lblIdentifikace;
		private System.Data.DataSet dsPrilohy;
		private System.Data.DataTable dtPrilohy;
		private System.Data.DataColumn dcG01;
		private System.Data.DataColumn dcGPD00;
		private System.Data.DataColumn dcGPDH01;
		private System.Data.DataColumn dcGPDH02;
		private System.Data.DataColumn dcGPDH_FILENUMBER;
		private System.Data.DataColumn dcFileName;
		private DevExpress.XtraGrid.GridControl gridPrilohy;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPrilohy;
		private DevExpress.XtraGrid.Columns.GridColumn coldcG01;
		private DevExpress.XtraGrid.Columns.GridColumn coldcGPD00;
		private DevExpress.XtraGrid.Columns.GridColumn coldcGPDH01;
		private DevExpress.XtraGrid.Columns.GridColumn coldcGPDH02;
		private DevExpress.XtraGrid.Columns.GridColumn coldcGPDH_FILENUMBER;
		private DevExpress.XtraGrid.Columns.GridColumn coldcFileName;
		private DevExpress.XtraEditors.SimpleButton btnUlozitVse;
		private DevExpress.XtraEditors.LabelControl lblInfo;
		private DevExpress.XtraEditors.SimpleButton btAddUnboundDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colAkce;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDisabled;
	}
}
