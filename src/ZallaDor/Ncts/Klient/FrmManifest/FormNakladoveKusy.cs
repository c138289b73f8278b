/*
 * A modal dialog for editing one packaging line: the kind code from a lookup over the "baleni"
 * table, marks and numbers, the package count and the piece count. Each constructor binds the
 * lookup and may load values from an MIPGP, MIEXPGP or MITRGP record. It then calls BindEvents,
 * which attaches the count checks and the combo's Leave handler. cmbDruh_Leave opens, clears or
 * locks the two count fields according to the selected code, and it toggles Save. That happens
 * only when ctype is MIPGP, and ctype is assigned after the constructor's own call. Each count
 * field accepts empty text or an integer that passes the 6-digit check, and errProvider marks a
 * rejected value until a valid one is entered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmManifest
{
	/// <summary>
	/// Dialog for one packaging line: kind code, marks and numbers, package count and piece count.
	/// Which count fields are open depends on the kind code and on ctype.
	/// </summary>
	public class FormNakladoveKusy : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		public DevExpress.XtraEditors.TextEdit txtZnackyACisla;
		internal NewCombo cmbDruh;
		public DevExpress.XtraEditors.TextEdit txtPocetNakladovychKusu;
		public DevExpress.XtraEditors.TextEdit txtPocetKusu;
		
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Record type being edited. The kind-code rules in cmbDruh_Leave apply only when it is
		/// Manifest.MIPGP.
		/// </summary>
		private System.Type ctype;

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
		/// The count fields get no MaxLength, so their limit comes only from Validating. Marks and
		/// numbers are capped at 42 characters here. Save and Storno are the form's accept and
		/// cancel buttons and return OK and Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtZnackyACisla = new DevExpress.XtraEditors.TextEdit();
            this.cmbDruh = new NewCombo();
			this.txtPocetNakladovychKusu = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.txtPocetKusu = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtZnackyACisla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetNakladovychKusu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetKusu.Properties)).BeginInit();
            this.SuspendLayout();
			// 
			// txtZnackyACisla
			// 
			this.txtZnackyACisla.EditValue = "";
			this.txtZnackyACisla.Location = new System.Drawing.Point(129, 35);
			this.txtZnackyACisla.Name = "txtZnackyACisla";
			this.txtZnackyACisla.Properties.MaxLength = 42;
			this.txtZnackyACisla.Size = new System.Drawing.Size(120, 20);
            this.txtZnackyACisla.TabIndex = 2;
			// 
			// cmbDruh
			// 
            this.cmbDruh.DataSource = null;
            this.cmbDruh.DisplayMember = "";
            this.cmbDruh.DropDownWidth = 250;
            this.cmbDruh.Location = new System.Drawing.Point(129, 9);
            this.cmbDruh.Name = "cmbDruh";
            this.cmbDruh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BALENI", 50, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 200, "Popis")});
            this.cmbDruh.Properties.DropDownRows = 10;
            this.cmbDruh.Properties.NullText = "";
            this.cmbDruh.Properties.PopupWidth = 250;
            this.cmbDruh.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbDruh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbDruh.SelectedValue = null;
            this.cmbDruh.Size = new System.Drawing.Size(121, 20);
            this.cmbDruh.TabIndex = 0;
            this.cmbDruh.ValueMember = "";
			// 
			// txtPocetNakladovychKusu
			// 
			this.txtPocetNakladovychKusu.EditValue = "";
			this.txtPocetNakladovychKusu.Location = new System.Drawing.Point(129, 60);
			this.txtPocetNakladovychKusu.Name = "txtPocetNakladovychKusu";
			this.txtPocetNakladovychKusu.Size = new System.Drawing.Size(121, 20);
            this.txtPocetNakladovychKusu.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Značky a čísla [31]";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Druh [31]";
			// 
			// label4
			// 
			this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseControlBounds;
			this.label4.Location = new System.Drawing.Point(8, 57);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(98, 26);
			this.label4.TabIndex = 7;
			this.label4.Text = "Počet nákladových kusů [31]";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Počet kusů [31]";
            // 
            // txtPocetKusu
            // 
            this.txtPocetKusu.EditValue = "";
            this.txtPocetKusu.Location = new System.Drawing.Point(129, 85);
            this.txtPocetKusu.Name = "txtPocetKusu";
            this.txtPocetKusu.Size = new System.Drawing.Size(121, 20);
            this.txtPocetKusu.TabIndex = 4;
			// 
			// btnUlozit
			// 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(95, 146);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 10;
            this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(176, 146);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
			// 
			// FormNakladoveKusy
			// 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(261, 182);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtPocetKusu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPocetNakladovychKusu);
            this.Controls.Add(this.cmbDruh);
            this.Controls.Add(this.txtZnackyACisla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNakladoveKusy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nákladové kusy";
            ((System.ComponentModel.ISupportInitialize)(this.txtZnackyACisla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetNakladovychKusu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetKusu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Both count fields share the 6-digit Validating check and the Validated handler that
		/// clears its error mark.
		/// </summary>
		void BindEvents()
		{
			this.txtPocetNakladovychKusu.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCisloN6_Validating);
			this.txtPocetNakladovychKusu.Validated += new System.EventHandler(this.txtX_Validated);
			this.txtPocetKusu.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCisloN6_Validating);
			this.txtPocetKusu.Validated += new System.EventHandler(this.txtX_Validated);
            this.cmbDruh.Leave += new System.EventHandler(this.cmbDruh_Leave);
		}
		
		/// <summary>
		/// Ošetření anulování/zadání počtu při zvoleném sader balení proti ADR
		/// </summary>
		private void cmbDruh_Leave(object sender, EventArgs ea)
		{
			// Constructors call this before ctype is assigned, so those calls return here at once.
			// The kind rules take effect only from the first real Leave of the combo.
			if(ctype != typeof(Manifest.MIPGP))
				return;
			
			// With no kind chosen, Save stays disabled until a code is picked and focus leaves the
			// combo.
			if((cmbDruh.SelectedValue==null) || (cmbDruh.SelectedValue.ToString()==""))
			{
				// For example, if the user clears the lookup text and tabs out, Save is greyed
				// while the count fields keep their state.
				btnUlozit.Enabled = false;
				return;
			}

			// These codes allow neither count, so both fields are cleared and locked.
			if((cmbDruh.SelectedValue.ToString()=="VQ")
				|| (cmbDruh.SelectedValue.ToString()=="VG")
				|| (cmbDruh.SelectedValue.ToString()=="VL")
				|| (cmbDruh.SelectedValue.ToString()=="VY")
				|| (cmbDruh.SelectedValue.ToString()=="VR")
				|| (cmbDruh.SelectedValue.ToString()=="VO"))
			{
				// For example, picking VQ and leaving the combo erases any counts typed earlier.
				// Picking another code later does not bring them back.
				this.txtPocetNakladovychKusu.Enabled = false;
				this.txtPocetNakladovychKusu.Text = "";
				this.txtPocetKusu.Enabled = false;
				this.txtPocetKusu.Text = "";
			}
			else
				if((cmbDruh.SelectedValue.ToString()=="NE")
					|| (cmbDruh.SelectedValue.ToString()=="NF")
					|| (cmbDruh.SelectedValue.ToString()=="NG"))
				{
                    // NE, NF and NG take a piece count only, so any package count already entered
                    // is discarded.
                    this.txtPocetNakladovychKusu.Enabled = false;
                    this.txtPocetNakladovychKusu.Text = "";

                    this.txtPocetKusu.Enabled = true;
                }
			else
			{
				// Any other code takes a package count only.
				this.txtPocetNakladovychKusu.Enabled = true;

				this.txtPocetKusu.Enabled = false;
                this.txtPocetKusu.Text = "";
            }
			// This is the only place Save is re-enabled after a constructor disables it. It
			// happens only once a code is selected.
			btnUlozit.Enabled = true;
		}
		
		/// <summary>
		/// This is the same check as txtCeleCisloN6_Validating, but with a 5-digit limit and its
		/// own message.
		/// </summary>
		private void txtCeleCisloN5_Validating(object sender, CancelEventArgs ea)
		{
			try 
			{
				if (((TextEdit) sender).Text.Length > 0) 
				{
					CeleCislo cislo = (CeleCislo)(((TextEdit) sender).Text);
					if (!cislo.ZkontrolujVelikost(5)) 
					{
						throw new Exception();
					}
				}
			} 
			catch
			{
				ea.Cancel = true;
				((TextEdit) sender).Select(0, (((TextEdit) sender).Text.Length));
				errProvider.SetError((TextEdit) sender, "Toto pole může obsahovat pouze celá čísla (max 5 cifer).");
			}
		}
	
		/// <summary>
		/// Empty text passes. Otherwise the text must convert to CeleCislo and fit 6 digits; a
		/// failed conversion lands in the same catch. Cancel keeps focus in the field, with the
		/// text selected for retyping.
		/// </summary>
		private void txtCeleCisloN6_Validating(object sender, CancelEventArgs ea)
		{
			try 
			{
				if (((TextEdit) sender).Text.Length > 0) 
				{
					CeleCislo cislo = (CeleCislo)(((TextEdit) sender).Text);
					if (!cislo.ZkontrolujVelikost(6)) 
					{
						throw new Exception();
					}
				}
			} 
			catch
			{
				ea.Cancel = true;
				((TextEdit) sender).Select(0, (((TextEdit) sender).Text.Length));
				errProvider.SetError((TextEdit) sender, "Toto pole může obsahovat pouze celá čísla (max 6 cifer).");
			}
		}
	
		/// <summary>
		/// Runs only after Validating passed, so it clears any earlier error mark on the field.
		/// </summary>
		private void txtX_Validated (object sender, System.EventArgs ea)
		{
			errProvider.SetError((Control) sender, "");
		}

		/// <summary>
		/// One provider serves both count fields, and each field keeps its own error text.
		/// Validating sets that text and txtX_Validated resets it to empty.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

		public FormNakladoveKusy(Ciselniky cis )
		{
			InitializeComponent();

			// The display member and the value member are both BALENI, so SelectedValue is the
			// kind code string that cmbDruh_Leave compares against its code lists.
			this.cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
			cmbDruh_Leave(null,null);
			BindEvents();
		}

		public FormNakladoveKusy(Ciselniky cis, bool zcEnabled, Type ctype)
		{
			InitializeComponent();

			this.cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
			cmbDruh_Leave(null,null);
			BindEvents();
			// The caller decides whether marks and numbers can be typed. With this constructor the
			// piece count is usable only for MIPGP.
			this.txtZnackyACisla.Enabled = zcEnabled;
			this.ctype = ctype;
			// For any type other than MIPGP the piece count is locked from the start.
			if(ctype != typeof(Manifest.MIPGP))
			{
				this.txtPocetKusu.Enabled = false;
			}
		}

		public FormNakladoveKusy(Ciselniky cis, Manifest.MIPGP mipgp )
		{
			InitializeComponent();

			this.cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
			// The record's code selects the matching lookup row. A count is copied only when its
			// IsSet flag is true, so an unset value leaves the field empty.
			this.cmbDruh.SelectedValue = mipgp.MIPGP01;
			if(mipgp.MIPGP02.IsSet)
			{
				this.txtPocetNakladovychKusu.Text = mipgp.MIPGP02.ToString();
			}
			if(mipgp.MIPGP03.IsSet)
			{
				this.txtPocetKusu.Text = mipgp.MIPGP03.ToString();
			}
			cmbDruh_Leave(null,null);
			// Save stays disabled until the user leaves the kind combo with a code selected.
			this.btnUlozit.Enabled = false;
			// When an existing record is loaded, marks and numbers stay locked and are not filled
			// from the record.
			this.txtZnackyACisla.Enabled = false;
			BindEvents();
			this.ctype = typeof(Manifest.MIPGP);
		}

		public FormNakladoveKusy(Ciselniky cis, Manifest.MIEXPGP miexpgp )
		{
			InitializeComponent();

			this.cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
			// Only the package count is loaded from this record. The piece count stays empty and
			// is locked below.
			this.cmbDruh.SelectedValue = miexpgp.MIEXPGP01;
			if(miexpgp.MIEXPGP02.IsSet)
			{
				this.txtPocetNakladovychKusu.Text = miexpgp.MIEXPGP02.ToString();
			}
			cmbDruh_Leave(null,null);
			this.btnUlozit.Enabled = false;
			this.txtZnackyACisla.Enabled = false;
			BindEvents();
			// Set to MIPGP so the kind rules run on Leave. For NE, NF or NG they re-enable the
			// piece count locked below.
			this.ctype = typeof(Manifest.MIPGP);
			this.txtPocetKusu.Enabled = false;
		}

		public FormNakladoveKusy(Ciselniky cis, Manifest.MITRGP mitrgp )
		{
			InitializeComponent();

			cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
			// As with MIEXPGP, only the kind code and the package count come from the record.
			cmbDruh.SelectedValue = mitrgp.MITRGP01;
			if(mitrgp.MITRGP02.IsSet)
			{
				txtPocetNakladovychKusu.Text = mitrgp.MITRGP02.ToString();
			}
			cmbDruh_Leave(null,null);
			this.btnUlozit.Enabled = false;
			this.txtZnackyACisla.Enabled = false;
			BindEvents();
			this.ctype = typeof(Manifest.MIPGP);
			this.txtPocetKusu.Enabled = false;
		}
	}
}
