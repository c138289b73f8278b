/*
 * Shows a modal dialog for entering one fee: a fee type picked from the code list table "cs_popl"
 * and an amount. The second constructor pre-fills both fields from an existing GJPOPL record. The
 * amount is checked on leaving the field: it may be empty, or a decimal with at most 11 digits
 * before and 2 after the point. The caller reads the chosen values from the public and internal
 * editors after the dialog closes with OK or Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmDovozCP 
{
	public class FormJinePoplatky : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl lblJPOPL02;
		public DevExpress.XtraEditors.TextEdit txtGJPOPL02;
		private System.Windows.Forms.ErrorProvider errProvider = new ErrorProvider();
		private DevExpress.XtraEditors.LabelControl lblGJPOPL01;
		/// <summary>
		/// Internal so that code in the same assembly can read SelectedValue after the dialog
		/// closes.
		/// </summary>
		internal Frm.GridCombo cmbGJPOPL01;

		public FormJinePoplatky(Ciselniky cis)
		{
			InitializeComponent();
			InitData(cis);
		}
		
		public FormJinePoplatky(Ciselniky cis, Dovoz_CP.GJPOPL gjpopl)
		{
			InitializeComponent();
			// The data source is bound before SelectedValue is set, so the incoming code can be
			// matched against a "cs_popl" row.
			InitData(cis);
			//jsou-li vyplňeny, naplní prvky ve formuláři daty ze vstupních parametrů
			if(gjpopl.GJPOPL01!=null)
				cmbGJPOPL01.SelectedValue=gjpopl.GJPOPL01;
			// An unset amount leaves the field empty, which passes validation.
			if(gjpopl.GJPOPL02.IsSet)
				txtGJPOPL02.Text = gjpopl.GJPOPL02.ToString();
		}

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
		private void InitializeComponent()
		{
			this.lblJPOPL02 = new DevExpress.XtraEditors.LabelControl();
			this.txtGJPOPL02 = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.lblGJPOPL01 = new DevExpress.XtraEditors.LabelControl();
			this.cmbGJPOPL01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			((System.ComponentModel.ISupportInitialize)(this.txtGJPOPL02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbGJPOPL01.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblJPOPL02
			// 
			this.lblJPOPL02.Location = new System.Drawing.Point(8, 35);
			this.lblJPOPL02.Name = "lblJPOPL02";
			this.lblJPOPL02.Size = new System.Drawing.Size(67, 13);
			this.lblJPOPL02.TabIndex = 0;
			this.lblJPOPL02.Text = "Výše poplatku";
			// 
			// txtGJPOPL02
			// 
			this.txtGJPOPL02.EditValue = "";
			this.txtGJPOPL02.Location = new System.Drawing.Point(112, 32);
			this.txtGJPOPL02.Name = "txtGJPOPL02";
			this.txtGJPOPL02.Size = new System.Drawing.Size(152, 20);
			this.txtGJPOPL02.TabIndex = 2;
			this.txtGJPOPL02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_2_Validating);
			this.txtGJPOPL02.Validated += new System.EventHandler(this.txtX_Validated);
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(104, 135);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 5;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(184, 135);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 6;
			this.btnStorno.Text = "Storno";
			// 
			// lblGJPOPL01
			// 
			this.lblGJPOPL01.Location = new System.Drawing.Point(8, 9);
			this.lblGJPOPL01.Name = "lblGJPOPL01";
			this.lblGJPOPL01.Size = new System.Drawing.Size(67, 13);
			this.lblGJPOPL01.TabIndex = 5;
			this.lblGJPOPL01.Text = "Druh poplatku";
			// 
			// cmbGJPOPL01
			// 
			this.cmbGJPOPL01.DataSource = null;
			this.cmbGJPOPL01.DisplayMember = "";
			this.cmbGJPOPL01.DropDownWidth = 200;
			this.cmbGJPOPL01.Location = new System.Drawing.Point(112, 6);
			this.cmbGJPOPL01.Name = "cmbGJPOPL01";
			this.cmbGJPOPL01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbGJPOPL01.Properties.NullText = "";
			this.cmbGJPOPL01.SelectedValue = null;
			this.cmbGJPOPL01.Size = new System.Drawing.Size(152, 20);
			this.cmbGJPOPL01.TabIndex = 7;
			this.cmbGJPOPL01.ValueMember = "";
			// 
			// FormJinePoplatky
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(282, 167);
			this.Controls.Add(this.cmbGJPOPL01);
			this.Controls.Add(this.txtGJPOPL02);
			this.Controls.Add(this.lblGJPOPL01);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.lblJPOPL02);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormJinePoplatky";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Poplatky vyměřené jiným rozhodnutím";
			((System.ComponentModel.ISupportInitialize)(this.txtGJPOPL02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbGJPOPL01.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void InitData(Ciselniky cis)
		{			
			// POPL serves as both value and display text, so the closed combo shows only the code,
			// while the drop-down grid also shows POPIS.
			cmbGJPOPL01.DataSource=cis.Tables["cs_popl"];
			cmbGJPOPL01.ValueMember="POPL";
			cmbGJPOPL01.DisplayMember="POPL";			
			cmbGJPOPL01.AddColumn("POPL",50,"Kód");
			cmbGJPOPL01.AddColumn("POPIS",200,"Popis");
		}
		
		private void txtDesetinneCislo11_2_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// Any exception in this block, including one from the conversion, is handled by the
			// catch as invalid input.
			try
			{
				// Pokud v tomto políčku nenastala chyba
				if (((TextEdit) sender).Text.Length>0)
				{
					// pokud je DesetinneCislo neplatné vyhodí to exception => catch
					if (!((DesetinneCislo) ((TextEdit) sender).Text).ZkontrolujVelikost(11,2)) 
						throw new Exception();
				}
			}
			catch
			{
				// Cancelling keeps focus in the field; the text is selected so the user can retype
				// it.
				ea.Cancel=true;
				(((TextEdit) sender)).Select(0, ((TextEdit) sender).Text.Length);
				errProvider.SetError(((TextEdit) sender), "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 2 za ní).");
			}
		}

		private void txtX_Validated(object sender, System.EventArgs ea)
		{
			// Validated runs only after Validating passed, so this clears any earlier message.
			errProvider.SetError(((Control) sender), "");
		}
	}
}
