using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using DevExpress.XtraEditors;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmDovozCP {
	public class FormSONakladoveKusy : DevExpress.XtraEditors.XtraForm {

		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblQGPAP01;
		private DevExpress.XtraEditors.LabelControl lblQGPAP02;
		private DevExpress.XtraEditors.LabelControl lblQGPAP03;
		internal NewCombo cmbQGPAP01;
		public DevExpress.XtraEditors.TextEdit txtQGPAP02;
		public DevExpress.XtraEditors.TextEdit txtQGPAP03;
		System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if( components != null )
					{
					components.Dispose();
					}
				}
			base.Dispose( disposing );
			}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Metoda vytvoří obsah formuláře.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtQGPAP02 = new DevExpress.XtraEditors.TextEdit();
			this.lblQGPAP01 = new DevExpress.XtraEditors.LabelControl();
			this.lblQGPAP02 = new DevExpress.XtraEditors.LabelControl();
			this.lblQGPAP03 = new DevExpress.XtraEditors.LabelControl();
			this.txtQGPAP03 = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.cmbQGPAP01 = new NewCombo();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPAP02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPAP03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQGPAP01.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtQGPAP02
			// 
			this.txtQGPAP02.EditValue = "";
			this.txtQGPAP02.Location = new System.Drawing.Point(129, 40);
			this.txtQGPAP02.Name = "txtQGPAP02";
			this.txtQGPAP02.Size = new System.Drawing.Size(121, 20);
			this.txtQGPAP02.TabIndex = 1;
			// 
			// lblQGPAP01
			// 
			this.lblQGPAP01.Location = new System.Drawing.Point(8, 12);
			this.lblQGPAP01.Name = "lblQGPAP01";
			this.lblQGPAP01.Size = new System.Drawing.Size(46, 13);
			this.lblQGPAP01.TabIndex = 7;
			this.lblQGPAP01.Text = "Druh [31]";
			// 
			// lblQGPAP02
			// 
			this.lblQGPAP02.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblQGPAP02.Location = new System.Drawing.Point(8, 37);
			this.lblQGPAP02.Name = "lblQGPAP02";
			this.lblQGPAP02.Size = new System.Drawing.Size(98, 26);
			this.lblQGPAP02.TabIndex = 7;
			this.lblQGPAP02.Text = "Počet nákladových kusů [31]";
			// 
			// lblQGPAP03
			// 
			this.lblQGPAP03.Location = new System.Drawing.Point(8, 76);
			this.lblQGPAP03.Name = "lblQGPAP03";
			this.lblQGPAP03.Size = new System.Drawing.Size(75, 13);
			this.lblQGPAP03.TabIndex = 9;
			this.lblQGPAP03.Text = "Počet kusů [31]";
			// 
			// txtQGPAP03
			// 
			this.txtQGPAP03.EditValue = "";
			this.txtQGPAP03.Location = new System.Drawing.Point(129, 73);
			this.txtQGPAP03.Name = "txtQGPAP03";
			this.txtQGPAP03.Size = new System.Drawing.Size(121, 20);
			this.txtQGPAP03.TabIndex = 2;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(95, 122);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 4;
			this.btnUlozit.Text = "Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(176, 122);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 5;
			this.btnStorno.Text = "Storno";
			// 
			// cmbQGPAP01
			// 
			this.cmbQGPAP01.DataSource = null;
			this.cmbQGPAP01.DisplayMember = "";
			this.cmbQGPAP01.DropDownWidth = 250;
			this.cmbQGPAP01.Location = new System.Drawing.Point(129, 9);
			this.cmbQGPAP01.Name = "cmbQGPAP01";
			this.cmbQGPAP01.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BALENI", 50, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 200, "Popis")});
			this.cmbQGPAP01.Properties.DropDownRows = 10;
			this.cmbQGPAP01.Properties.NullText = "";
			this.cmbQGPAP01.Properties.PopupWidth = 250;
			this.cmbQGPAP01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbQGPAP01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbQGPAP01.SelectedValue = null;
			this.cmbQGPAP01.Size = new System.Drawing.Size(121, 20);
			this.cmbQGPAP01.TabIndex = 0;
			this.cmbQGPAP01.ValueMember = "";
			// 
			// FormSONakladoveKusy
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(261, 159);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.txtQGPAP03);
			this.Controls.Add(this.lblQGPAP03);
			this.Controls.Add(this.lblQGPAP01);
			this.Controls.Add(this.lblQGPAP02);
			this.Controls.Add(this.txtQGPAP02);
			this.Controls.Add(this.cmbQGPAP01);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSONakladoveKusy";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nákladové kusy";
			((System.ComponentModel.ISupportInitialize)(this.txtQGPAP02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPAP03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQGPAP01.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private void BindEvents()
			{
			txtQGPAP02.Validating += new System.ComponentModel.CancelEventHandler( this.txtCeleCisloN6_Validating );
			txtQGPAP02.Validated += new System.EventHandler( this.txtX_Validated );
			txtQGPAP03.Validating += new System.ComponentModel.CancelEventHandler( this.txtCeleCisloN6_Validating );
			txtQGPAP03.Validated += new System.EventHandler( this.txtX_Validated );
			cmbQGPAP01.Leave += new System.EventHandler( this.cmbDruh_Leave );
		}

		private void cmbDruh_Leave(object sender, EventArgs ea)
		{
            if (cmbQGPAP01.SelectedValue == null || cmbQGPAP01.SelectedValue.ToString() == "")
			{
				btnUlozit.Enabled = false;
				return;
			}
			else if (cmbQGPAP01.SelectedValue.ToString() == "VQ" || 
				cmbQGPAP01.SelectedValue.ToString() == "VG" || 
				cmbQGPAP01.SelectedValue.ToString() == "VL" ||
				cmbQGPAP01.SelectedValue.ToString() == "VY" || 
				cmbQGPAP01.SelectedValue.ToString() == "VR" ||
				cmbQGPAP01.SelectedValue.ToString() == "VO")
			{
				txtQGPAP02.Enabled = false;
				txtQGPAP02.Text = "";
				txtQGPAP03.Enabled = false;
				txtQGPAP03.Text = "";
			}
			else if (cmbQGPAP01.SelectedValue.ToString() == "NE" || 
				cmbQGPAP01.SelectedValue.ToString() == "NF" || 
				cmbQGPAP01.SelectedValue.ToString() == "NG")
			{
				txtQGPAP02.Enabled = false;
				txtQGPAP02.Text = "";
				txtQGPAP03.Enabled = true;
			}
			else
			{
				txtQGPAP02.Enabled = true;
				txtQGPAP03.Enabled = false;
				txtQGPAP03.Text = "";
			}
			btnUlozit.Enabled = true;
		}

		private void txtCeleCisloN5_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
			{
			try
				{
				if( ( (DevExpress.XtraEditors.TextEdit)sender ).Text.Length > 0 )
					if( !((ZallaDor.Common.CeleCislo)( (DevExpress.XtraEditors.TextEdit)sender ).Text).ZkontrolujVelikost( 5 ))
						throw new Exception();
				}
			catch
				{
				ea.Cancel = true;
				( (DevExpress.XtraEditors.TextEdit)sender ).Select( 0, ( (DevExpress.XtraEditors.TextEdit)sender ).Text.Length );
				errProvider.SetError( (DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 5 cifer)." );
				}
			}

		private void txtCeleCisloN6_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
			{
			try
				{
				if( ( (DevExpress.XtraEditors.TextEdit)sender ).Text.Length > 0 )
					if( !((ZallaDor.Common.CeleCislo)( (DevExpress.XtraEditors.TextEdit)sender ).Text).ZkontrolujVelikost( 6 ))
						throw new Exception();
				}
			catch
				{
				ea.Cancel = true;
				( (DevExpress.XtraEditors.TextEdit)sender ).Select( 0, ( (DevExpress.XtraEditors.TextEdit)sender ).Text.Length );
				errProvider.SetError( (DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 6 cifer)." );
				}
			}

		private void txtX_Validated(object sender, System.EventArgs ea)
			{
			errProvider.SetError( (System.Windows.Forms.Control)sender, "" );
			}


		/// <summary>
		/// Konstruktor pro přidání nového dokladu.
		/// </summary>
		/// <param name="cis">Dataset s referenčními tabulkami.</param>
		public FormSONakladoveKusy( Ciselniky cis )
			: base()
			{
			//
			// Nutné pro Windows Form Designer podporu
			//
			InitializeComponent();
			//
			// Naplnění data setu daty z referenčních tabulek
			//
			cmbQGPAP01.DataSource = cis.Tables[ "baleni" ];
			cmbQGPAP01.DisplayMember = "BALENI";
			cmbQGPAP01.ValueMember = "BALENI";

			cmbDruh_Leave( null, null );
			// Navázání událostí
			BindEvents();
			}

		/// <summary>
		/// Konstruktor pro opravu dokladu
		/// </summary>
		/// <param name="cis">Dataset s referenčními tabulkami.</param>
		/// <param name="qgpap">Nákladové kusy k opravě.</param>
		public FormSONakladoveKusy( Ciselniky cis, QGPAP qgpap )
			: base()
			{
			//
			// Nutné pro Windows Form Designer podporu
			//
			InitializeComponent();
			//
			// Naplnění data setu daty z referenčních tabulek
			//
			cmbQGPAP01.DataSource = cis.Tables[ "baleni" ];
			cmbQGPAP01.DisplayMember = "BALENI";
			cmbQGPAP01.ValueMember = "BALENI";
			// Přenos dat do uživatelského rozhraní
			cmbQGPAP01.SelectedValue = qgpap.QGPAP01;
			if( qgpap.QGPAP02.IsSet )
				txtQGPAP02.Text = qgpap.QGPAP02.ToString();
			if( qgpap.QGPAP03.IsSet )
				txtQGPAP03.Text = qgpap.QGPAP03.ToString();

			cmbDruh_Leave( null, null );
			btnUlozit.Enabled = false;
			// Navázání událostí
			BindEvents();
			}

		/// <summary>
		/// Odchycení události Uložit
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUlozit_Click(object sender, System.EventArgs e)
			{
			}
		}
	}
