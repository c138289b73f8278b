/*
 * Dialog for picking one route country. Both constructors bind the combo to the zeme_v table, use
 * ZEME as both the shown and the stored value, and add code and description columns; the second
 * constructor also takes a code, ITI. The two buttons close the dialog through their DialogResult
 * values.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	/// <summary>
	/// Dialog choosing one route country from the "zeme_v" list. The code is both the shown value
	/// and the stored value.
	/// </summary>
	public class TrasaForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Uložit closes the dialog with OK and Storno with Cancel, both set in
		/// InitializeComponent, so neither button needs a click handler.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.LabelControl lblZeme;
		internal NewCombo cmbZeme;

		private System.ComponentModel.Container components = null;

		public TrasaForm(Ciselniky cis)
		{
			// Must run first: it creates cmbZeme and clears its DataSource and members, which the
			// following lines then set.
			this.InitializeComponent();
			this.cmbZeme.DataSource = cis.Tables["zeme_v"];
			this.cmbZeme.DisplayMember = "ZEME";
			this.cmbZeme.ValueMember = "ZEME";
			// The display columns are added here because the designer gives this combo none.
			this.cmbZeme.PřidejSloupec("ZEME", 50, "Kód");
			this.cmbZeme.PřidejSloupec("POPIS", 200, "Popis");
		}
		public TrasaForm(Ciselniky cis, string ITI)
		{
			this.InitializeComponent();
			this.cmbZeme.SelectedValue = ITI;
			this.cmbZeme.DataSource = cis.Tables["zeme_v"];
			this.cmbZeme.DisplayMember = "ZEME";
			this.cmbZeme.ValueMember = "ZEME";
			this.cmbZeme.PřidejSloupec("ZEME", 50, "Kód");
			this.cmbZeme.PřidejSloupec("POPIS", 200, "Popis");
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.lblZeme = new DevExpress.XtraEditors.LabelControl();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.cmbZeme = new NewCombo();
			((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblZeme
			// 
			this.lblZeme.Location = new System.Drawing.Point(12, 20);
			this.lblZeme.Name = "lblZeme";
			this.lblZeme.Size = new System.Drawing.Size(26, 13);
			this.lblZeme.TabIndex = 0;
			this.lblZeme.Text = "Země";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(108, 47);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 4;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 47);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 5;
			this.btnStorno.Text = "Storno";
			// 
			// cmbZeme
			// 
			this.cmbZeme.DataSource = null;
			this.cmbZeme.DisplayMember = "";
			this.cmbZeme.DropDownWidth = 500;
			this.cmbZeme.Location = new System.Drawing.Point(108, 17);
			this.cmbZeme.Name = "cmbZeme";
			this.cmbZeme.Properties.DropDownRows = 10;
			this.cmbZeme.Properties.NullText = "";
			this.cmbZeme.Properties.PopupWidth = 500;
			this.cmbZeme.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbZeme.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbZeme.SelectedValue = null;
			this.cmbZeme.Size = new System.Drawing.Size(156, 20);
			this.cmbZeme.TabIndex = 6;
			this.cmbZeme.ValueMember = "";
			// 
			// TrasaForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(274, 79);
			this.Controls.Add(this.cmbZeme);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.lblZeme);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrasaForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Trasa";
			((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
