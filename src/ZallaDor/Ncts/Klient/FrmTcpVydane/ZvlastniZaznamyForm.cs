/*
 * A modal dialog for entering one special record: free text, a type code from the "zvlzazn" list,
 * a checkbox and a country from the "zeme63" list, all bound from the Ciselniky tables passed in.
 * One constructor starts blank with type DG0 preselected; the other loads the fields from a GSM
 * object. After binding, the cmbId change handler enables the checkbox and the country combo only
 * for types DG0 and DG1, and otherwise disables and clears them. Callers read the public and
 * internal controls after the dialog closes with OK or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

using ZallaDor.Common;

using ZallaDor.Ncts.Klient.Frm.Chyby;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public class ZvlastniZaznamyForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbId;
		/// <summary>
		/// Hidden and placed at the same spot as cmbId; it is bound to the "jazyk" table, but no
		/// code here reads or sets its value.
		/// </summary>
		public ZallaDor.Ncts.Klient.Frm.GridCombo cmbJazyk;
		internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbVyvozZeZeme;
		public DevExpress.XtraEditors.CheckEdit chkVyvozZES;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label5;
		public DevExpress.XtraEditors.TextEdit txtText;

		private System.ComponentModel.Container components;


		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.txtText = new DevExpress.XtraEditors.TextEdit();
			this.cmbJazyk = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.cmbId = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.cmbVyvozZeZeme = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.chkVyvozZES = new DevExpress.XtraEditors.CheckEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbJazyk.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbVyvozZeZeme.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVyvozZES.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtText
			// 
			this.txtText.EditValue = "";
			this.txtText.Location = new System.Drawing.Point(112, 9);
			this.txtText.Name = "txtText";
			this.txtText.Properties.MaxLength = 70;
			this.txtText.Size = new System.Drawing.Size(151, 20);
			this.txtText.TabIndex = 0;
			// 
			// cmbJazyk
			// 
			this.cmbJazyk.DataSource = null;
			this.cmbJazyk.DisplayMember = "";
			this.cmbJazyk.DropDownWidth = 0;
			this.cmbJazyk.Location = new System.Drawing.Point(112, 34);
			this.cmbJazyk.Name = "cmbJazyk";
			this.cmbJazyk.Properties.NullText = "";
			this.cmbJazyk.SelectedValue = null;
			this.cmbJazyk.Size = new System.Drawing.Size(121, 20);
			this.cmbJazyk.TabIndex = 1;
			this.cmbJazyk.ValueMember = "";
			this.cmbJazyk.Visible = false;
			// 
			// cmbId
			// 
			this.cmbId.DataSource = null;
			this.cmbId.DisplayMember = "";
			this.cmbId.DropDownWidth = 180;
			this.cmbId.Location = new System.Drawing.Point(112, 34);
			this.cmbId.Name = "cmbId";
			this.cmbId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbId.Properties.NullText = "";
			this.cmbId.SelectedValue = null;
			this.cmbId.Size = new System.Drawing.Size(151, 20);
			this.cmbId.TabIndex = 2;
			this.cmbId.ValueMember = "";
			// 
			// cmbVyvozZeZeme
			// 
			this.cmbVyvozZeZeme.DataSource = null;
			this.cmbVyvozZeZeme.DisplayMember = "";
			this.cmbVyvozZeZeme.DropDownWidth = 0;
			this.cmbVyvozZeZeme.Location = new System.Drawing.Point(112, 86);
			this.cmbVyvozZeZeme.Name = "cmbVyvozZeZeme";
			this.cmbVyvozZeZeme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbVyvozZeZeme.Properties.NullText = "";
			this.cmbVyvozZeZeme.SelectedValue = null;
			this.cmbVyvozZeZeme.Size = new System.Drawing.Size(151, 20);
			this.cmbVyvozZeZeme.TabIndex = 4;
			this.cmbVyvozZeZeme.ValueMember = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Text";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Typ";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 89);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Vývoz ze země";
			// 
			// chkVyvozZES
			// 
			this.chkVyvozZES.Location = new System.Drawing.Point(8, 60);
			this.chkVyvozZES.Name = "chkVyvozZES";
			this.chkVyvozZES.Properties.Caption = "Vývoz z ES";
			this.chkVyvozZES.Properties.GlyphAlignment = HorzAlignment.Far;
			this.chkVyvozZES.Size = new System.Drawing.Size(120, 19);
			this.chkVyvozZES.TabIndex = 3;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(107, 121);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 10;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(188, 121);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 11;
			this.btnStorno.Text = "Storno";
			// 
			// ZvlastniZaznamyForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(270, 153);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.chkVyvozZES);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbVyvozZeZeme);
			this.Controls.Add(this.cmbId);
			this.Controls.Add(this.cmbJazyk);
			this.Controls.Add(this.txtText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ZvlastniZaznamyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zvláštní záznamy";
			((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbJazyk.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbVyvozZeZeme.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVyvozZES.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void BindEvents()
		{
			cmbId.EditValueChanged += new EventHandler(this.cmbId_ValueChanged);
		}

		/// <summary>
		/// DG0 and DG1 enable both controls. DG2, any other code and a null selection all disable
		/// them, uncheck the box and set the country to an empty string, so a value left from an
		/// earlier type is not kept.
		/// </summary>
		private void cmbId_ValueChanged(object sender, System.EventArgs ea)
		{
			if (cmbId.SelectedValue != null && (cmbId.SelectedValue.ToString() == "DG0" || cmbId.SelectedValue.ToString() == "DG1"))
			{
				cmbVyvozZeZeme.Enabled = true;
				chkVyvozZES.Enabled = true;
			}
			else if (cmbId.SelectedValue != null && cmbId.SelectedValue.ToString() == "DG2")
			{
				cmbVyvozZeZeme.SelectedValue = "";
				cmbVyvozZeZeme.Enabled = false;
				chkVyvozZES.Checked = false;
				chkVyvozZES.Enabled = false;
			}
			else
			{
				cmbVyvozZeZeme.Enabled = false;
				cmbVyvozZeZeme.SelectedValue = "";

				chkVyvozZES.Enabled = false;
				chkVyvozZES.Checked = false;
			}
		}

		/// <summary>
		/// For a new record: DG0 is set before BindEvents, so the handler is not attached yet and
		/// both controls keep their default enabled state.
		/// </summary>
		public ZvlastniZaznamyForm(Ciselniky cis)
		{
			InitializeComponent();


			cmbJazyk.Properties.DataSource = cis.Tables["jazyk"];
			cmbJazyk.Properties.DisplayMember = "JAZYK";
			cmbJazyk.Properties.ValueMember = "JAZYK";

			cmbJazyk.AddColumn("JAZYK", 50, "Kód");
			cmbJazyk.AddColumn("POPIS", 150, "Popis");

			cmbId.DataSource = cis.Tables["zvlzazn"];
			cmbId.DisplayMember = "ZVLZAZN";
			cmbId.ValueMember = "ZVLZAZN";
			cmbId.SelectedValue = "DG0";
			cmbId.AddColumn("ZVLZAZN", 50, "Kód");
			cmbId.AddColumn("POPIS", 150, "Popis");

			cmbVyvozZeZeme.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme63"], 
				new string[] {"POPIS", "ZEME" }, null, false);
			cmbVyvozZeZeme.DisplayMember = "ZEME";
			cmbVyvozZeZeme.ValueMember = "ZEME";
			cmbVyvozZeZeme.AddColumn("ZEME", 50, "Kód");
			cmbVyvozZeZeme.AddColumn("POPIS", 150, "Popis");

			BindEvents();
		}

		public ZvlastniZaznamyForm(Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.GSM gsm)
		{
			InitializeComponent();

			cmbJazyk.Properties.DataSource = cis.Tables["jazyk"];
			cmbJazyk.Properties.DisplayMember = "JAZYK";
			cmbJazyk.Properties.ValueMember = "JAZYK";

			cmbJazyk.AddColumn("JAZYK", 50, "Kód");
			cmbJazyk.AddColumn("POPIS", 150, "Popis");

			cmbId.DataSource = cis.Tables["zvlzazn"];
			cmbId.DisplayMember = "ZVLZAZN";
			cmbId.ValueMember = "ZVLZAZN";
			cmbId.AddColumn("ZVLZAZN", 50, "Kód");
			cmbId.AddColumn("POPIS", 150, "Popis");

			cmbVyvozZeZeme.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme63"], 
				new string[] {"POPIS", "ZEME" }, null, false);
			cmbVyvozZeZeme.DisplayMember = "ZEME";
			cmbVyvozZeZeme.ValueMember = "ZEME";
			cmbVyvozZeZeme.AddColumn("ZEME", 50, "Kód");
			cmbVyvozZeZeme.AddColumn("POPIS", 150, "Popis");

			BindEvents();

			txtText.Text = gsm.GSM01;

			// An unset GSM04 leaves the box unchecked; a set value checks it only when it equals
			// 1.
			if (gsm.GSM04.IsSet)
			{
				chkVyvozZES.Checked = (gsm.GSM04 == 1)? true : false;
			}
			if (gsm.GSM05 != null)
			{
				cmbVyvozZeZeme.SelectedValue = gsm.GSM05;
			}

			// Set last, after BindEvents and after the checkbox and country are loaded, so any
			// handler run this triggers applies the type rule to the loaded values. For example,
			// DG2 clears them.
			cmbId.SelectedValue = gsm.GSM03;
		}

	}
}
