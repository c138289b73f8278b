using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Frm;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;
using ZallaDor.Ncts.Klient.FrmDovozESD;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public class FormSOCisloPolozky : XtraForm
	{
		private LabelControl lblGCO01;
		public TextEdit txtGCO01;
		private SimpleButton btnUlozit;
		private SimpleButton btnStorno;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components = null;
        private SimpleButton btnGPAOdebrat;
        private SimpleButton btnGPAPridat;
        private SimpleButton btnGPAUpravit;
        private PredchoziDokladyGrid gridGPA;
        private DataSet dsGridsData;
        private DataTable dtGPA;
        private DataColumn dcGPA02;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        public TextEdit txtG24;
        private LabelControl lblG24;
        private SimpleButton btnZbozovyKod;
        private LabelControl lblGZB01;
        private TextEdit G01Master;
        private Ciselniky cis;
        private NctsButtonEdit txtGZB01;
        private Bitmap imgInternetExplorer;
        private ResourceManager rm;

      
		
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
            this.lblGCO01 = new DevExpress.XtraEditors.LabelControl();
            this.txtGCO01 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnGPAOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGPAPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGPAUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.dtGPA = new System.Data.DataTable();
            this.dcGPA02 = new System.Data.DataColumn();
            this.dsGridsData = new System.Data.DataSet();
            this.gridGPA = new PredchoziDokladyGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtG24 = new DevExpress.XtraEditors.TextEdit();
            this.lblG24 = new DevExpress.XtraEditors.LabelControl();
            this.btnZbozovyKod = new DevExpress.XtraEditors.SimpleButton();
            this.lblGZB01 = new DevExpress.XtraEditors.LabelControl();
            this.G01Master = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCO01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.G01Master.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGCO01
            // 
            this.lblGCO01.Location = new System.Drawing.Point(12, 17);
            this.lblGCO01.Name = "lblGCO01";
            this.lblGCO01.Size = new System.Drawing.Size(61, 13);
            this.lblGCO01.TabIndex = 0;
            this.lblGCO01.Text = "Číslo položky";
            // 
            // txtGCO01
            // 
            this.txtGCO01.EditValue = "";
            this.txtGCO01.Location = new System.Drawing.Point(115, 14);
            this.txtGCO01.Name = "txtGCO01";
            this.txtGCO01.Properties.MaxLength = 17;
            this.txtGCO01.Size = new System.Drawing.Size(100, 20);
            this.txtGCO01.TabIndex = 0;
            this.txtGCO01.Validating += new CancelEventHandler(this.txtCeleCislo3_Validating);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(452, 208);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 7;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(533, 208);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 8;
            this.btnStorno.Text = "Storno";
            // 
            // btnGPAOdebrat
            // 
            this.btnGPAOdebrat.Location = new System.Drawing.Point(546, 34);
            this.btnGPAOdebrat.Name = "btnGPAOdebrat";
            this.btnGPAOdebrat.Size = new System.Drawing.Size(50, 22);
            this.btnGPAOdebrat.TabIndex = 4;
            this.btnGPAOdebrat.Text = "-";
            this.btnGPAOdebrat.Click += new System.EventHandler(this.btnGPAOdebrat_Click);
            // 
            // btnGPAPridat
            // 
            this.btnGPAPridat.Location = new System.Drawing.Point(546, 12);
            this.btnGPAPridat.Name = "btnGPAPridat";
            this.btnGPAPridat.Size = new System.Drawing.Size(50, 22);
            this.btnGPAPridat.TabIndex = 3;
            this.btnGPAPridat.Text = "+";
            this.btnGPAPridat.Click += new System.EventHandler(this.btnGPAPridat_Click);
            // 
            // btnGPAUpravit
            // 
            this.btnGPAUpravit.Location = new System.Drawing.Point(546, 56);
            this.btnGPAUpravit.Name = "btnGPAUpravit";
            this.btnGPAUpravit.Size = new System.Drawing.Size(50, 21);
            this.btnGPAUpravit.TabIndex = 5;
            this.btnGPAUpravit.Text = "Upravit";
            this.btnGPAUpravit.Click += new System.EventHandler(this.btnGPAUpravit_Click);
            // 
            // dtGPA
            // 
            this.dtGPA.Columns.AddRange(new DataColumn[] {
            this.dcGPA02});
            this.dtGPA.TableName = "dtGPA";
            // 
            // dcGPA02
            // 
            this.dcGPA02.Caption = "dcGPA02";
            this.dcGPA02.ColumnName = "dcGPA02";
            // 
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new DataTable[] {
            this.dtGPA});
            // 
            // gridGPA
            // 
            this.gridGPA.AllowSorting = false;
            this.gridGPA.BackgroundColor = SystemColors.Window;
            this.gridGPA.CaptionBackColor = SystemColors.InactiveCaption;
            this.gridGPA.CaptionText = "Předchozí doklady";
            this.gridGPA.DataMember = "";
            this.gridGPA.DataSource = this.dtGPA;
            this.gridGPA.HeaderForeColor = SystemColors.ControlText;
            this.gridGPA.Location = new System.Drawing.Point(306, 12);
            this.gridGPA.Name = "gridGPA";
            this.gridGPA.ReadOnly = true;
            this.gridGPA.RowHeaderWidth = 18;
            this.gridGPA.Size = new System.Drawing.Size(234, 173);
            this.gridGPA.TabIndex = 6;
            this.gridGPA.TableStyles.AddRange(new DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.gridGPA;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle1.HeaderForeColor = SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "dtGPA";
            this.dataGridTableStyle1.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "MRN";
            this.dataGridTextBoxColumn1.MappingName = "dcGPA02";
            this.dataGridTextBoxColumn1.Width = 190;
            // 
            // txtG24
            // 
            this.txtG24.EditValue = "";
            this.txtG24.Location = new System.Drawing.Point(115, 40);
            this.txtG24.Name = "txtG24";
            this.txtG24.Properties.MaxLength = 2;
            this.txtG24.Size = new System.Drawing.Size(100, 20);
            this.txtG24.TabIndex = 1;
            // 
            // lblG24
            // 
            this.lblG24.Location = new System.Drawing.Point(12, 43);
            this.lblG24.Name = "lblG24";
            this.lblG24.Size = new System.Drawing.Size(74, 13);
            this.lblG24.TabIndex = 45;
            this.lblG24.Text = "Předchozí režim";
            // 
            // btnZbozovyKod
            // 
            this.btnZbozovyKod.Location = new System.Drawing.Point(239, 65);
            this.btnZbozovyKod.Name = "btnZbozovyKod";
            this.btnZbozovyKod.Size = new System.Drawing.Size(22, 21);
            this.btnZbozovyKod.TabIndex = 52;
            this.btnZbozovyKod.Text = "...";
            this.btnZbozovyKod.Visible = false;
            // 
            // lblGZB01
            // 
            this.lblGZB01.Location = new System.Drawing.Point(12, 69);
            this.lblGZB01.Name = "lblGZB01";
            this.lblGZB01.Size = new System.Drawing.Size(61, 13);
            this.lblGZB01.TabIndex = 53;
            this.lblGZB01.Text = "Zbožový kód";
            // 
            // G01Master
            // 
            this.G01Master.EditValue = "";
            this.G01Master.Location = new System.Drawing.Point(115, 66);
            this.G01Master.Name = "G01Master";
            this.G01Master.Size = new System.Drawing.Size(118, 20);
            this.G01Master.TabIndex = 2;
            // 
            // FormSOCisloPolozky
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(620, 245);
            this.Controls.Add(this.btnZbozovyKod);
            this.Controls.Add(this.lblGZB01);
            this.Controls.Add(this.G01Master);
            this.Controls.Add(this.txtG24);
            this.Controls.Add(this.lblG24);
            this.Controls.Add(this.btnGPAOdebrat);
            this.Controls.Add(this.btnGPAPridat);
            this.Controls.Add(this.btnGPAUpravit);
            this.Controls.Add(this.gridGPA);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtGCO01);
            this.Controls.Add(this.lblGCO01);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSOCisloPolozky";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Položka výstupní celní operace";
            ((System.ComponentModel.ISupportInitialize)(this.txtGCO01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.G01Master.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onFormControl, NctsButtonEdit onMemoryControl, Control.ControlCollection col)
		{
			onMemoryControl.Size = onFormControl.Size;
			onMemoryControl.Location = onFormControl.Location;
			onMemoryControl.TabIndex = onFormControl.TabIndex;
			col.Remove(onFormControl);
			col.Add(onMemoryControl);
			onFormControl.Dispose();
		}

		private void SetNonStandardControls()
		{
			txtGZB01 = new NctsButtonEdit();
			txtGZB01.EditValue = "";
			txtGZB01.Name = "txtG02";
			txtGZB01.Properties.Properties.MaxLength = 10;
			txtGZB01.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
			txtGZB01.Properties.Buttons[1].Image = imgInternetExplorer;
			txtGZB01.Properties.Buttons[1].Width = 12;
			txtGZB01.Properties.AutoHeight = false;
			ReplaceControl(G01Master, txtGZB01, Controls);
		}

		private void BindEvents()
		{
			txtGZB01.ButtonClick += txtGZB01_ButtonClick;
			txtGZB01.KeyDown += txtGZB01_KeyDown;
		}

		ErrorProvider errProvider = new ErrorProvider();
		public Dovoz_SO.GCO gco = new Dovoz_SO.GCO();

		public FormSOCisloPolozky(Ciselniky cis)
		{
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

			InitializeComponent();
			SetNonStandardControls();
			BindEvents();
			this.cis = cis;
		}

		public FormSOCisloPolozky(Ciselniky cis, Dovoz_SO.GCO gco)
		{
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

			InitializeComponent();
			SetNonStandardControls();
			BindEvents();
			this.cis = cis;
			this.txtGCO01.Text = gco.GCO01.IsSet ? gco.GCO01.ToString() : "";
			if (gco.G24 != null)
			{
				this.txtG24.Text = gco.G24;
			}
			if (gco.GZB01 != null)
			{
				this.txtGZB01.Text = gco.GZB01;
			}
			else
			{
				this.txtGZB01.Text = "";				
			}
			if (gco.GZB02 != null)
			{
				this.txtGZB01.Text += gco.GZB02;
			}
			this.gco.GPA = (ArrayList)gco.GPA.Clone();
			UpdateGridGPA();
		}
		
		private void UpdateGCO()
		{
			if (this.txtGCO01.Text.Trim().Length > 0)
			{
				gco.GCO01 = (CeleCislo)this.txtGCO01.Text.Trim();
			}
			else
			{
				gco.GCO01.UnSet();
			}
			gco.G24 = this.txtG24.Text.Trim().Length > 0 ? this.txtG24.Text.Trim() : null;
			gco.GZB01 = this.txtGZB01.Text.Trim().Length > 0 ? this.txtGZB01.Text.Trim() : null;
            gco.GZB02 = null;
            if (gco.GZB01 != null && gco.GZB01.Length > 8)
            {
                gco.GZB02 = gco.GZB01.Substring(8, gco.GZB01.Length - 8);
                gco.GZB01 = gco.GZB01.Substring(0, 8);
            }			
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			UpdateGCO();
		}

		private void UpdateGridGPA()
		{
			dtGPA.Rows.Clear();
			int i = 1;
			foreach (Dovoz_SO.GPA gpa in gco.GPA)
			{
				gpa.GPA00 = (CeleCislo)(long)i;
				i++;
				DataRow dr = dtGPA.NewRow();
				dr[0] = gpa.GPA02;
				dtGPA.Rows.Add(dr);
			}
		}

		private void txtCeleCislo3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(3))
						throw new Exception();
				}
			}
			catch
			{
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 3 cifry).");
			}
		}

		private void btnGPAPridat_Click(object sender, EventArgs e)
		{
			FormSOPredchoziDoklad f = new FormSOPredchoziDoklad(cis);
			f.ShowDialog(this);
			if (f.DialogResult == DialogResult.OK)
			{
				gco.GPA.Add(f.gpa);
			}
			f.Dispose();
            UpdateGridGPA();
			gridGPA.CurrentRowIndex = gco.GPA.Count - 1;
		}

		private void btnGPAOdebrat_Click(object sender, EventArgs e)
		{
			if (gridGPA.CurrentRowIndex != -1)
			{
				gco.GPA.RemoveAt(gridGPA.CurrentRowIndex);
			}
			UpdateGridGPA();
			if (dtGPA.Rows.Count > 0)
			{
				gridGPA.CurrentRowIndex = 0;
			}
		}

		private void btnGPAUpravit_Click(object sender, EventArgs e)
		{
			if (gridGPA.CurrentRowIndex == -1)
				return;
			FormSOPredchoziDoklad f = new FormSOPredchoziDoklad(cis, (Dovoz_SO.GPA)gco.GPA[gridGPA.CurrentRowIndex]);
			f.ShowDialog(this);
			if (f.DialogResult == DialogResult.OK)
			{
				gco.GPA[gridGPA.CurrentRowIndex] = f.gpa;
			}
			f.Dispose();
			int rowIndex = gridGPA.CurrentRowIndex;
			UpdateGridGPA();
			gridGPA.CurrentRowIndex = rowIndex;
		}

		private void txtGZB01_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (txtGZB01.Properties.Buttons[0] == e.Button)
			{
				FormMiniCIT fmc = new FormMiniCIT(null, cis, txtGZB01.Text);
                fmc.Icon = Icon;
                if (fmc.ShowDialog() == DialogResult.OK)
                {
                    if (fmc.VybranéId != null)
                    {
                        txtGZB01.Text = fmc.VybranéId;
                    }
                }
			}
			else
			{
				if (txtGZB01.Properties.Buttons[1] == e.Button)
				{
					Process.Start("iexplore.exe", ConfigurationSettings.AppSettings["TaricURL"]);
				}
			}
		}

		private void txtGZB01_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && (e.KeyCode == Keys.T))
			{
				txtGZB01_ButtonClick(sender, new ButtonPressedEventArgs(txtGZB01.Properties.Buttons[1]));
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}
	}
}
