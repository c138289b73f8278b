/*
 * Popis : Zaznamenávání informací o dopravním prostøedku a jeho státní pøíslušnosti
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	/// <summary>
	/// Zaznamenávání informací o dopravním prostøedku a jeho státní pøíslušnosti
	/// </summary>
	internal class DopravniProstredekForm : DevExpress.XtraEditors.XtraForm
	{
		/* Datove promenne formulare */
		public System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();
		/*********/

		private DevExpress.XtraEditors.LabelControl lblTotoznost;
		private DevExpress.XtraEditors.LabelControl lblStatniPrislusnost;
		public NctsTextBox txtTotoznost;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		/// <summary>
		/// Holds a value from the ZEME column of the bound table; null means nothing is chosen,
		/// which the Closing handler rejects only while this combo is enabled.
		/// </summary>
		public NctsLookUpEdit cmbStatniPrislusnost;

		
		/// <summary>
		/// Stays null unless something assigns it, so Dispose skips it and only disposes the base
		/// form.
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

		/// <summary>
		/// Uložit closes with DialogResult.OK and Storno with Cancel, and AcceptButton and
		/// CancelButton map Enter and Escape to them; every close passes through
		/// DopravniProstredekForm_Closing, which can cancel it. Upper character casing turns typed
		/// letters into A–Z, the only letters ValidateSpz accepts, and MaxLength caps the plate at
		/// 27 characters.
		/// </summary>
		private void InitializeComponent()
		{
			   this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
			   this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
			   this.txtTotoznost = new NctsTextBox();
			   this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			   this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			   this.cmbStatniPrislusnost = new NctsLookUpEdit();
			   ((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).BeginInit();
			   ((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).BeginInit();
			   this.SuspendLayout();
			   // 
			   // lblTotoznost
			   // 
			   this.lblTotoznost.Location = new System.Drawing.Point(4, 12);
			   this.lblTotoznost.Name = "lblTotoznost";
			   this.lblTotoznost.Size = new System.Drawing.Size(18, 13);
			   this.lblTotoznost.TabIndex = 3;
			   this.lblTotoznost.Text = "SPZ";
			   // 
			   // lblStatniPrislusnost
			   // 
			   this.lblStatniPrislusnost.Location = new System.Drawing.Point(4, 47);
			   this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
			   this.lblStatniPrislusnost.Size = new System.Drawing.Size(82, 13);
			   this.lblStatniPrislusnost.TabIndex = 2;
			   this.lblStatniPrislusnost.Text = "Státní příslušnost";
			   // 
			   // txtTotoznost
			   // 
			   this.txtTotoznost.EditValue = "";
			   this.txtTotoznost.Location = new System.Drawing.Point(104, 9);
			   this.txtTotoznost.Name = "txtTotoznost";
			   this.txtTotoznost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			   this.txtTotoznost.Properties.MaxLength = 27;
			   this.txtTotoznost.Size = new System.Drawing.Size(160, 20);
			   this.txtTotoznost.TabIndex = 0;
			   // 
			   // btnStorno
			   // 
			   this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			   this.btnStorno.Location = new System.Drawing.Point(189, 78);
			   this.btnStorno.Name = "btnStorno";
			   this.btnStorno.Size = new System.Drawing.Size(75, 24);
			   this.btnStorno.TabIndex = 3;
			   this.btnStorno.Text = "Storno";
			   // 
			   // btnUlozit
			   // 
			   this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			   this.btnUlozit.Location = new System.Drawing.Point(104, 78);
			   this.btnUlozit.Name = "btnUlozit";
			   this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			   this.btnUlozit.TabIndex = 2;
			   this.btnUlozit.Text = "&Uložit";
			   // 
			   // cmbStatniPrislusnost
			   // 
			   this.cmbStatniPrislusnost.Location = new System.Drawing.Point(104, 43);
			   this.cmbStatniPrislusnost.Name = "cmbStatniPrislusnost";
			   this.cmbStatniPrislusnost.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			   this.cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			   this.cmbStatniPrislusnost.Size = new System.Drawing.Size(160, 20);
			   this.cmbStatniPrislusnost.TabIndex = 1;
			   // 
			   // DopravniProstredekForm
			   // 
			   this.AcceptButton = this.btnUlozit;
			   this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			   this.CancelButton = this.btnStorno;
			   this.ClientSize = new System.Drawing.Size(272, 109);
			   this.Controls.Add(this.cmbStatniPrislusnost);
			   this.Controls.Add(this.btnUlozit);
			   this.Controls.Add(this.btnStorno);
			   this.Controls.Add(this.txtTotoznost);
			   this.Controls.Add(this.lblStatniPrislusnost);
			   this.Controls.Add(this.lblTotoznost);
			   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			   this.KeyPreview = true;
			   this.MaximizeBox = false;
			   this.MinimizeBox = false;
			   this.Name = "DopravniProstredekForm";
			   this.ShowInTaskbar = false;
			   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			   this.Text = "Dopravní prostředky";
			   this.Closing += new System.ComponentModel.CancelEventHandler(this.DopravniProstredekForm_Closing);
			   ((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).EndInit();
			   ((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).EndInit();
			   this.ResumeLayout(false);
			   this.PerformLayout();

		}
 
		/// Post-inicializace komponent - potomek by ji mìl pro jistotu zavolat
		/// v konstruktoru
		protected void PostInitializeComponents()
		{
			// NullText "" leaves the combo blank while EditValue is null, ShowDropDown.Never stops
			// the list opening on its own, and MaxLength 0 removes the limit on the inner text.
			cmbStatniPrislusnost.Properties.DropDownRows = 10;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)cmbStatniPrislusnost.
				Properties.Properties).MaxLength = 0;
			cmbStatniPrislusnost.Properties.NullText = "";
			cmbStatniPrislusnost.Properties.PopupWidth = 160;
			cmbStatniPrislusnost.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
		}



		/// <summary>
		/// Iniciailizace položkového comba
		/// </summary>
		private void InitCombo(string druhDopravy)
		{
			// The column field names ZEME and POPIS must exist in the table later set as
			// DataSource, or the lookup cannot fill these columns.
			cmbStatniPrislusnost.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 60, "Kód"));
			cmbStatniPrislusnost.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 120, "Název země"));
			cmbStatniPrislusnost.Properties.Columns["ZEME"].Alignment = HorzAlignment.Center;

			// A null druhDopravy throws here, so callers must pass at least an empty string.
			druhDopravy = druhDopravy.Trim();

			// Only the first character counts: " 23" trims to "23" and disables the country combo,
			// while "" or "31" leaves it enabled.
			if (druhDopravy.Length > 0 && druhDopravy[0] == '2')
				cmbStatniPrislusnost.Enabled = false;
			else
				cmbStatniPrislusnost.Enabled = true;
		}


		public DopravniProstredekForm(Ciselniky cis, string druhDopravy)
		{
            // InitializeComponent must run first because it creates the controls that
            // PostInitializeComponents and InitCombo configure.
            InitializeComponent();

			this.PostInitializeComponents();

			this.InitCombo(druhDopravy);
			/* Natavení listboxu pro státní pøíslušnost */
			cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
			// The sort is set on the shared table's DefaultView, so anything else reading that
			// view of the same Ciselniky also sees countries ordered by POPIS.
			cmbStatniPrislusnost.Properties.DataSource = cis.Tables["zeme"];
			// Display and value are both the ZEME column, so the edit box shows the code and
			// EditValue holds that same code.
			cmbStatniPrislusnost.Properties.DisplayMember = "ZEME";
			cmbStatniPrislusnost.Properties.ValueMember = "ZEME";
			/************/
		}

		/// <summary>
		/// Editing variant: builds the same form as the other constructor, then prefills the plate
		/// and country from qdors.
		/// </summary>
		public DopravniProstredekForm(Ciselniky cis, QDORS qdors, string druhDopravy)
		{
            InitializeComponent();

			this.PostInitializeComponents();

			this.InitCombo(druhDopravy);

			/* Natavení listboxu pro státní pøíslušnost */
			cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
			cmbStatniPrislusnost.Properties.DataSource = cis.Tables["zeme"];
			cmbStatniPrislusnost.Properties.DisplayMember = "ZEME";
			cmbStatniPrislusnost.Properties.ValueMember = "ZEME";
			/************/
			
			/* Nataveni jiz zadanych dat v pripade update */
			this.txtTotoznost.Text = qdors.QDORS01;
			// The country is set only when present, so a null QDORS02 leaves the combo blank and,
			// if enabled, Closing will ask for it.
			if (qdors.QDORS02 != null)	
				cmbStatniPrislusnost.EditValue = qdors.QDORS02;
			/**********************/
		}

		/// <summary>
		/// overeni spravnosti vstupu v textboxu
		/// </summary>
		/// <param name="spz">SPZ</param>
		/// <returns></returns>
		private bool ValidateSpz(string spz)
		{
			// Null, empty or all-whitespace input fails before trimming is used for the character
			// check.
			if (spz == null || spz.Trim().Length == 0)
				return false;	

			spz = spz.Trim();

			// Each trimmed character must be A–Z or 0–9: "1AB2345" passes, while "AB 12" fails on
			// the inner space and "ab12" fails on lowercase.
			for (int i=0; i<spz.Length; i++)
				if ((spz[i]<'A' || spz[i]>'Z') && (spz[i]<'0' || spz[i]>'9'))
					return false;

			return true;
		}

		private void DopravniProstredekForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Checks run only on an OK close and stop at the first failure, so an empty plate
			// shows its own message before the character check. A disabled combo (transport kind
			// starting with '2') skips the country check.
			if (this.DialogResult == DialogResult.OK && this.txtTotoznost.Text.Trim().Length == 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Není zadána SPZ dopravního prostředku.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Cancelling the close keeps the dialog open with its entered values, so the user
				// can correct them.
				e.Cancel = true;
			}
			else if (this.DialogResult == DialogResult.OK && !this.ValidateSpz(this.txtTotoznost.Text))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("SPZ dopravního prostředku musí obsahovat pouze čísla a písmena.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
			else if (this.DialogResult == DialogResult.OK && this.cmbStatniPrislusnost.Enabled && cmbStatniPrislusnost.EditValue == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Není zadána státní příslušnost dopravního prostředku.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
		}
	}
}
