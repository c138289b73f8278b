/*
 * Fixed-size dialog for choosing one entry of the "celu" table from a Ciselniky instance through a
 * NewCombo lookup. Uložit closes it with DialogResult.OK and Storno with Cancel, and these are
 * also the Enter and Escape buttons. Both constructors build the same filtered, sorted view. The
 * second one also preselects the value taken from the first column of a given row. cmbCOSUP01 is
 * internal, so other code in the assembly can read the chosen value from it.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;

	/// <summary>
	/// Summary description for FormCUDohledu.
	/// </summary>
	public class FormCUDohledu : XtraForm
	{
		private SimpleButton btnStorno;
		private SimpleButton btnUlozit;
		/// <summary>
		/// Internal rather than private so the selection can be read from outside the form.
		/// </summary>
		internal NewCombo cmbCOSUP01;
		private LabelControl lblCOSUP01;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.cmbCOSUP01 = new NewCombo();
			this.lblCOSUP01 = new LabelControl();
			this.btnUlozit = new SimpleButton();
			this.btnStorno = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbCOSUP01.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbGCOE01
			// 
			this.cmbCOSUP01.DataSource = null;
			this.cmbCOSUP01.DisplayMember = "";
			this.cmbCOSUP01.DropDownWidth = 180;
			this.cmbCOSUP01.Location = new System.Drawing.Point(93, 9);
			this.cmbCOSUP01.Name = "cmbGCOE01";
			this.cmbCOSUP01.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CELU", 50, "Číslo CÚ"),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Název CÚ")});
			this.cmbCOSUP01.Properties.DropDownRows = 10;
			this.cmbCOSUP01.Properties.NullText = "";
			this.cmbCOSUP01.Properties.PopupWidth = 180;
			this.cmbCOSUP01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbCOSUP01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbCOSUP01.SelectedValue = null;
			this.cmbCOSUP01.Size = new System.Drawing.Size(130, 20);
			this.cmbCOSUP01.TabIndex = 2;
			this.cmbCOSUP01.ValueMember = "";
			// 
			// lblGCOE01
			// 
			this.lblCOSUP01.Location = new System.Drawing.Point(12, 12);
			this.lblCOSUP01.Name = "lblGCOE01";
			this.lblCOSUP01.Size = new System.Drawing.Size(55, 13);
			this.lblCOSUP01.TabIndex = 7;
			this.lblCOSUP01.Text = "CÚ dohledu";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(67, 49);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 10;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(148, 49);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 11;
			this.btnStorno.Text = "Storno";
			// 
			// FormCUDohledu
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(237, 84);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.lblCOSUP01);
			this.Controls.Add(this.cmbCOSUP01);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCUVstupu";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CÚ dohledu";
			((System.ComponentModel.ISupportInitialize)(this.cmbCOSUP01.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public FormCUDohledu(Ciselniky cis)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The view keeps only current rows whose ZEME is 'CZ' or whose CELU is empty, sorted
			// by POPIS.
			cmbCOSUP01.DataSource = new System.Data.DataView
				(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] {"POPIS","CELU","ZEME"}, null, false),
				"ZEME='CZ' OR CELU=''","POPIS",System.Data.DataViewRowState.CurrentRows); 
			// Display and value both use CELU, so the box shows the code itself and SelectedValue
			// returns that same code.
			cmbCOSUP01.DisplayMember="CELU"; 
			cmbCOSUP01.ValueMember="CELU"; 
	
		}

		public FormCUDohledu(Ciselniky cis, System.Data.DataRow dr) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			cmbCOSUP01.DataSource = new System.Data.DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] {"POPIS","CELU","ZEME"}, null, false),
				"ZEME='CZ' OR CELU=''", "POPIS",System.Data.DataViewRowState.CurrentRows); 
			cmbCOSUP01.DisplayMember="CELU"; 
			cmbCOSUP01.ValueMember="CELU";

			// dr[0] is turned into a string so it compares equal to the CELU strings; a DBNull
			// cell becomes "", which the CELU='' part of the filter can match.
			cmbCOSUP01.SelectedValue = dr[0].ToString();
		}
	}
}
