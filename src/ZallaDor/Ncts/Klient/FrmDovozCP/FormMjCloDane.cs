/*
 * Shows a modal dialog for editing one measurement-unit entry: a unit code, an amount, a unit
 * qualifier and an additional code. The constructors bind the three combos to codelist tables
 * through InitData. They can then prefill the controls from a GVMJD, GMJD or GPAGMJD record. The
 * amount box is checked as a decimal when it loses focus. Pressing Save runs UpdateDovoz, which
 * builds new GVMJD, GMJD and GPAGMJD objects from the controls and stores them in the public
 * fields for the caller to read after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public class FormMjCloDane : XtraForm
	{
		/// <summary>
		/// One provider serves the amount box: Validating sets its message and Validated clears it,
		/// so the message stays until the value passes.
		/// </summary>
		private ErrorProvider errProvider = new ErrorProvider();

		private LabelControl lblGVMJD02;

		private LabelControl lblGVMJD01;

		public TextEdit txtGMJD02;

		private SimpleButton btnStorno;

		private SimpleButton btnUlozit;

		internal GridCombo cmbGMJD01;

		/// <summary>
		/// These three fields are set only by UpdateDovoz. The constructor parameters of the same
		/// names do not assign them, so they stay null unless Save is pressed.
		/// </summary>
		public GVMJD gvmjd;

		public GMJD gmjd;

		public GPAGMJD gpagmjd;

		private LabelControl lblGVMJD03;

		private LabelControl lblGVMJD04;

		internal GridCombo cmbGMJD03;

		internal GridCombo cmbGMJD04;

		private Container components = null;

		/// <summary>
		/// Opens the form blank, for a new entry.
		/// </summary>
		public FormMjCloDane(Ciselniky cis)
		{
			InitializeComponent();
			InitData(cis);
		}

		/// <summary>
		/// Prefills the controls from an existing record. A null property leaves its control empty.
		/// The record object itself is not kept.
		/// </summary>
		public FormMjCloDane(Ciselniky cis, GVMJD gvmjd)
		{
			InitializeComponent();
			InitData(cis);
			if (gvmjd.GVMJD01 != null)
			{
				cmbGMJD01.SelectedValue = gvmjd.GVMJD01;
			}
			if (gvmjd.GVMJD02 != null)
			{
				txtGMJD02.Text = gvmjd.GVMJD02.ToString();
			}
			if (gvmjd.GVMJD03 != null)
			{
				cmbGMJD03.SelectedValue = gvmjd.GVMJD03;
			}
			if (gvmjd.GVMJD04 != null)
			{
				cmbGMJD04.SelectedValue = gvmjd.GVMJD04;
			}
		}

		public FormMjCloDane(Ciselniky cis, GMJD gmjd)
		{
			InitializeComponent();
			InitData(cis);
			if (gmjd.GMJD01 != null)
			{
				cmbGMJD01.SelectedValue = gmjd.GMJD01;
			}
			if (gmjd.GMJD02 != null)
			{
				txtGMJD02.Text = gmjd.GMJD02.ToString();
			}
			if (gmjd.GMJD03 != null)
			{
				cmbGMJD03.SelectedValue = gmjd.GMJD03;
			}
			if (gmjd.GMJD04 != null)
			{
				cmbGMJD04.SelectedValue = gmjd.GMJD04;
			}
		}

		public FormMjCloDane(Ciselniky cis, GPAGMJD gpagmjd)
		{
			InitializeComponent();
			InitData(cis);
			if (gpagmjd.GPAGMJD01 != null)
			{
				cmbGMJD01.SelectedValue = gpagmjd.GPAGMJD01;
			}
			if (gpagmjd.GPAGMJD02 != null)
			{
				txtGMJD02.Text = gpagmjd.GPAGMJD02.ToString();
			}
			if (gpagmjd.GPAGMJD03 != null)
			{
				cmbGMJD03.SelectedValue = gpagmjd.GPAGMJD03;
			}
			if (gpagmjd.GPAGMJD04 != null)
			{
				cmbGMJD04.SelectedValue = gpagmjd.GPAGMJD04;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.lblGVMJD02 = new DevExpress.XtraEditors.LabelControl();
            this.lblGVMJD01 = new DevExpress.XtraEditors.LabelControl();
            this.txtGMJD02 = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbGMJD01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblGVMJD03 = new DevExpress.XtraEditors.LabelControl();
            this.lblGVMJD04 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGMJD03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.cmbGMJD04 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtGMJD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD04.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGVMJD02
            // 
            this.lblGVMJD02.Location = new System.Drawing.Point(5, 41);
            this.lblGVMJD02.Name = "lblGVMJD02";
            this.lblGVMJD02.Size = new System.Drawing.Size(65, 13);
            this.lblGVMJD02.TabIndex = 3;
            this.lblGVMJD02.Text = "Množství [31]";
            // 
            // lblGVMJD01
            // 
            this.lblGVMJD01.Location = new System.Drawing.Point(5, 15);
            this.lblGVMJD01.Name = "lblGVMJD01";
            this.lblGVMJD01.Size = new System.Drawing.Size(98, 13);
            this.lblGVMJD01.TabIndex = 2;
            this.lblGVMJD01.Text = "Měrná jednotka [31]";
            // 
            // txtGMJD02
            // 
            this.txtGMJD02.EditValue = "";
            this.txtGMJD02.Location = new System.Drawing.Point(125, 38);
            this.txtGMJD02.Name = "txtGMJD02";
            this.txtGMJD02.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGMJD02.Properties.MaxLength = 27;
            this.txtGMJD02.Size = new System.Drawing.Size(160, 20);
            this.txtGMJD02.TabIndex = 0;
            this.txtGMJD02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            this.txtGMJD02.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(206, 137);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(121, 137);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "&Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // cmbGMJD01
            // 
            this.cmbGMJD01.DataSource = null;
            this.cmbGMJD01.DisplayMember = "";
            this.cmbGMJD01.DropDownWidth = 0;
            this.cmbGMJD01.Location = new System.Drawing.Point(125, 12);
            this.cmbGMJD01.Name = "cmbGMJD01";
            this.cmbGMJD01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGMJD01.Properties.NullText = "";
            this.cmbGMJD01.SelectedValue = null;
            this.cmbGMJD01.Size = new System.Drawing.Size(160, 20);
            this.cmbGMJD01.TabIndex = 1;
            this.cmbGMJD01.ValueMember = "";
            this.cmbGMJD01.Properties.MaxLength = 3;
            // 
            // lblGVMJD03
            // 
            this.lblGVMJD03.Location = new System.Drawing.Point(5, 67);
            this.lblGVMJD03.Name = "lblGVMJD03";
            this.lblGVMJD03.Size = new System.Drawing.Size(85, 13);
            this.lblGVMJD03.TabIndex = 5;
            this.lblGVMJD03.Text = "Upřesnění mj [31]";
            // 
            // lblGVMJD04
            // 
            this.lblGVMJD04.Location = new System.Drawing.Point(5, 93);
            this.lblGVMJD04.Name = "lblGVMJD04";
            this.lblGVMJD04.Size = new System.Drawing.Size(117, 13);
            this.lblGVMJD04.TabIndex = 7;
            this.lblGVMJD04.Text = "Přídavný kód SPD [33.3]";
            // 
            // cmbGMJD03
            // 
            this.cmbGMJD03.DataSource = null;
            this.cmbGMJD03.DisplayMember = "";
            this.cmbGMJD03.DropDownWidth = 0;
            this.cmbGMJD03.Location = new System.Drawing.Point(125, 64);
            this.cmbGMJD03.Name = "cmbGMJD03";
            this.cmbGMJD03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGMJD03.Properties.NullText = "";
            this.cmbGMJD03.SelectedValue = null;
            this.cmbGMJD03.Size = new System.Drawing.Size(160, 20);
            this.cmbGMJD03.TabIndex = 8;
            this.cmbGMJD03.ValueMember = "";
            this.cmbGMJD03.Properties.MaxLength = 1;
            // 
            // cmbGMJD04
            // 
            this.cmbGMJD04.DataSource = null;
            this.cmbGMJD04.DisplayMember = "";
            this.cmbGMJD04.DropDownWidth = 0;
            this.cmbGMJD04.Location = new System.Drawing.Point(125, 90);
            this.cmbGMJD04.Name = "cmbGMJD04";
            this.cmbGMJD04.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGMJD04.Properties.NullText = "";
            this.cmbGMJD04.SelectedValue = null;
            this.cmbGMJD04.Size = new System.Drawing.Size(160, 20);
            this.cmbGMJD04.TabIndex = 9;
            this.cmbGMJD04.ValueMember = "";
            this.cmbGMJD04.Properties.MaxLength = 4;
            // 
            // FormMjCloDane
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(290, 175);
            this.Controls.Add(this.cmbGMJD04);
            this.Controls.Add(this.cmbGMJD03);
            this.Controls.Add(this.lblGVMJD04);
            this.Controls.Add(this.lblGVMJD03);
            this.Controls.Add(this.cmbGMJD01);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.txtGMJD02);
            this.Controls.Add(this.lblGVMJD01);
            this.Controls.Add(this.lblGVMJD02);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMjCloDane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Měrná jednotka  pro výpočet cel a daní";
            ((System.ComponentModel.ISupportInitialize)(this.txtGMJD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD04.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Binds each combo to its codelist table, using the code column as both value and display
		/// text, and shows code and description columns in the drop-down. The constructors call
		/// this before setting SelectedValue, so prefilled values are set on combos that already
		/// have their tables.
		/// </summary>
		private void InitData(Ciselniky cis)
		{
			cmbGMJD01.DropDownWidth = 250;
			cmbGMJD01.DataSource = cis.Tables["cs_mjt"];
			cmbGMJD01.ValueMember = "MJT";
			cmbGMJD01.DisplayMember = "MJT";
			cmbGMJD01.AddColumn("MJT", 50, "Kód");
			cmbGMJD01.AddColumn("POPIS", 200, "Popis");
			cmbGMJD03.DataSource = cis.Tables["cs_upresneni"];
			cmbGMJD03.ValueMember = "UPRESNENI";
			cmbGMJD03.DisplayMember = "UPRESNENI";
			cmbGMJD03.AddColumn("UPRESNENI", 50, "Kód");
			cmbGMJD03.AddColumn("POPIS", 200, "Popis");
			cmbGMJD04.DataSource = cis.Tables["cs_tarpkod"];
			cmbGMJD04.ValueMember = "PKOD";
			cmbGMJD04.DisplayMember = "PKOD";
			cmbGMJD04.AddColumn("PKOD", 50, "Kód");
			cmbGMJD04.AddColumn("POPIS", 200, "Popis");
		}

		/// <summary>
		/// Empty text is accepted. Otherwise, a conversion that throws and a failed size check both
		/// reach the catch. The catch cancels validation so focus stays in the box, selects the
		/// whole text and shows the message.
		/// </summary>
		private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					DesetinneCislo i = (DesetinneCislo)((TextEdit)sender).Text;
					if (!i.ZkontrolujVelikost(11, 3))
					{
						// Throwing sends a failed size check into the same catch path as a failed
						// conversion.
						throw new Exception();
					}
				}
			}
			catch
			{
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
			}
		}

		private void txtX_Validated(object sender, EventArgs ea)
		{
			errProvider.SetError((Control)sender, "");
		}

		/// <summary>
		/// Builds all three record types from the same control values, whichever constructor opened
		/// the form, so the caller can read whichever one it needs.
		/// </summary>
		private void UpdateDovoz()
		{
			// Starts from empty strings and zero. Every property is then overwritten or cleared
			// below.
			gvmjd = new GVMJD("", (DesetinneCislo)Decimal.Zero, "", "");
			// A null or empty selection is stored as null, otherwise the trimmed value. A value of
			// only spaces passes the length check and is stored as an empty string.
			if (cmbGMJD01.SelectedValue != null && cmbGMJD01.SelectedValue.ToString().Length > 0)
			{
				gvmjd.GVMJD01 = cmbGMJD01.SelectedValue.ToString().Trim();
			}
			else
			{
				gvmjd.GVMJD01 = null;
			}
			if (txtGMJD02.Text.Trim().Length > 0)
			{
				gvmjd.GVMJD02 = (DesetinneCislo)txtGMJD02.Text.Trim();
			}
			else
			{
				// Blank text marks the amount as unset instead of leaving it at zero.
				gvmjd.GVMJD02.UnSet();
			}
			if (cmbGMJD03.SelectedValue != null && cmbGMJD03.SelectedValue.ToString().Length > 0)
			{
				gvmjd.GVMJD03 = cmbGMJD03.SelectedValue.ToString().Trim();
			}
			else
			{
				gvmjd.GVMJD03 = null;
			}
			if (cmbGMJD04.SelectedValue != null && cmbGMJD04.SelectedValue.ToString().Length > 0)
			{
				gvmjd.GVMJD04 = cmbGMJD04.SelectedValue.ToString().Trim();
			}
			else
			{
				gvmjd.GVMJD04 = null;
			}
			gmjd = new GMJD("", (DesetinneCislo)Decimal.Zero, "", "");
			if (cmbGMJD01.SelectedValue != null && cmbGMJD01.SelectedValue.ToString().Length > 0)
			{
				gmjd.GMJD01 = cmbGMJD01.SelectedValue.ToString().Trim();
			}
			else
			{
				gmjd.GMJD01 = null;
			}
			if (txtGMJD02.Text.Trim().Length > 0)
			{
				gmjd.GMJD02 = (DesetinneCislo)txtGMJD02.Text.Trim();
			}
			else
			{
				gmjd.GMJD02.UnSet();
			}
			if (cmbGMJD03.SelectedValue != null && cmbGMJD03.SelectedValue.ToString().Length > 0)
			{
				gmjd.GMJD03 = cmbGMJD03.SelectedValue.ToString().Trim();
			}
			else
			{
				gmjd.GMJD03 = null;
			}
			if (cmbGMJD04.SelectedValue != null && cmbGMJD04.SelectedValue.ToString().Length > 0)
			{
				gmjd.GMJD04 = cmbGMJD04.SelectedValue.ToString().Trim();
			}
			else
			{
				gmjd.GMJD04 = null;
			}
			gpagmjd = new GPAGMJD("", (DesetinneCislo)Decimal.Zero, "", "");
			if (cmbGMJD01.SelectedValue != null && cmbGMJD01.SelectedValue.ToString().Length > 0)
			{
				gpagmjd.GPAGMJD01 = cmbGMJD01.SelectedValue.ToString().Trim();
			}
			else
			{
				gpagmjd.GPAGMJD01 = null;
			}
			if (txtGMJD02.Text.Trim().Length > 0)
			{
				gpagmjd.GPAGMJD02 = (DesetinneCislo)txtGMJD02.Text.Trim();
			}
			else
			{
				gpagmjd.GPAGMJD02.UnSet();
			}
			if (cmbGMJD03.SelectedValue != null && cmbGMJD03.SelectedValue.ToString().Length > 0)
			{
				gpagmjd.GPAGMJD03 = cmbGMJD03.SelectedValue.ToString().Trim();
			}
			else
			{
				gpagmjd.GPAGMJD03 = null;
			}
			if (cmbGMJD04.SelectedValue != null && cmbGMJD04.SelectedValue.ToString().Length > 0)
			{
				gpagmjd.GPAGMJD04 = cmbGMJD04.SelectedValue.ToString().Trim();
			}
			else
			{
				gpagmjd.GPAGMJD04 = null;
			}
		}

		/// <summary>
		/// Runs before the dialog closes with OK, which comes from the button's DialogResult.
		/// Closing with Storno skips this, leaving the result fields as they were.
		/// </summary>
		private void btnUlozit_Click(object sender, EventArgs e)
		{
			UpdateDovoz();
		}
	}
}
