/*
 * A fixed-size dialog for one special-remark entry: a type code chosen from the zvlzazn_v table
 * and a note of up to 70 characters. One constructor starts a new entry preset to DG0. The other
 * loads the type (GSM03) and note (GSM01) of an existing GSM. cmbId and txtGSM01 are internal.
 * Save and Storno close the dialog with OK and Cancel, and they also answer Enter and Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TARICObjects;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public class ZvlastniZaznamyForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton	btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		internal NewCombo cmbId;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label1;
		internal DevExpress.XtraEditors.TextEdit txtGSM01;
		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose needs its
		/// null check.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.cmbId = new NewCombo();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.txtGSM01 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.cmbId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGSM01.Properties)).BeginInit();
			this.SuspendLayout();
			//
			// cmbId
			//
			this.cmbId.DataSource = null;
			this.cmbId.DisplayMember = "";
			this.cmbId.DropDownWidth = 180;
			this.cmbId.Location = new System.Drawing.Point(72, 9);
			this.cmbId.Name = "cmbId";
			this.cmbId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																											 new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZVLZAZN", 50, "Kód"),
																											 new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
			this.cmbId.Properties.DropDownRows = 10;
			this.cmbId.Properties.NullText = "";
			this.cmbId.Properties.PopupWidth = 180;
			this.cmbId.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbId.SelectedValue = null;
			this.cmbId.Size = new System.Drawing.Size(151, 20);
			this.cmbId.TabIndex = 2;
			this.cmbId.ValueMember = "";
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(12, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Typ";
			//
			// btnUlozit
			//
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(260, 78);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 10;
			this.btnUlozit.Text = "Uložit";
			//
			// btnStorno
			//
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(341, 78);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 11;
			this.btnStorno.Text = "Storno";
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(12, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Poznámka";
			//
			// txtGSM01
			//
			this.txtGSM01.EditValue = "";
			this.txtGSM01.Location = new System.Drawing.Point(72, 40);
			this.txtGSM01.Name = "txtGSM01";
			this.txtGSM01.Properties.MaxLength = 70;
			this.txtGSM01.Size = new System.Drawing.Size(344, 20);
			this.txtGSM01.TabIndex = 48;
			//
			// ZvlastniZaznamyForm
			//
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(421, 110);
			this.Controls.Add(this.txtGSM01);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cmbId);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ZvlastniZaznamyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zvláštní záznamy";
			((System.ComponentModel.ISupportInitialize)(this.cmbId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGSM01.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void BindEvents() 
		{
			this.cmbId.EditValueChanged		+= new EventHandler(cmbId_ValueChanged);
		}

		private void cmbId_ValueChanged(object sender, System.EventArgs ea) 
		{

		}

		public ZvlastniZaznamyForm(Ciselniky cis)
		{
			InitializeComponent();
			// Display and value are both ZVLZAZN, so the box shows the code itself while the popup
			// columns add its description.
			this.cmbId.DataSource	= cis.Tables["zvlzazn_v"];
			this.cmbId.DisplayMember= "ZVLZAZN";
			this.cmbId.ValueMember	= "ZVLZAZN";
			// New remarks start on type DG0. It is set before BindEvents, so the handler never
			// sees this preset.
			this.cmbId.SelectedValue = "DG0";
			BindEvents();
		}

		/// <summary>
		/// Fills the dialog from an existing GSM, whose fields are read directly, so gsm must not
		/// be null.
		/// </summary>
		public ZvlastniZaznamyForm(Ciselniky cis, GSM gsm) 
		{
			InitializeComponent();
			this.cmbId.DataSource	= cis.Tables["zvlzazn_v"];
			this.cmbId.DisplayMember= "ZVLZAZN";
			this.cmbId.ValueMember	= "ZVLZAZN";
			// Here the handler is attached first, so selecting the stored GSM03 type raises it.
			BindEvents();
			this.cmbId.SelectedValue= gsm.GSM03;
			this.txtGSM01.Text = gsm.GSM01;
		}
	}
}
