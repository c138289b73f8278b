/*
 * Dialog for choosing a supervising customs office from the "celu" code list. Both constructors
 * build the same Czech-only view sorted by POPIS. The one taking a DataRow then preselects the
 * office held in that row's first column. The Uložit and Storno buttons close the dialog through
 * their DialogResult values, so the caller reads the choice from cmbCOSUP01 after ShowDialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Common;
using ZallaDor;
using ZallaDor.Nczis;
using ZallaDor.Ncts.Nczis;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  /// <summary>
  /// Summary description for FormCUDohledu.
  /// </summary>
  public class FormCUDohledu : DevExpress.XtraEditors.XtraForm
  {
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
    /// <summary>
    /// Internal, so code in the same assembly can read the selected CELU value once the dialog
    /// returns.
    /// </summary>
    internal NewCombo cmbCOSUP01;
    private DevExpress.XtraEditors.LabelControl lblCOSUP01;

    private System.ComponentModel.Container components;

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
            this.cmbCOSUP01 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.lblCOSUP01 = new DevExpress.XtraEditors.LabelControl();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCOSUP01.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCOSUP01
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
            // lblCOSUP01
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
      InitializeComponent();

      // Keeps Czech offices sorted by POPIS. The CELU='' clause also keeps rows with an empty
      // office number, so an empty choice survives the country filter. Display and value are both
      // CELU, so the box shows and returns the office number.
      this.cmbCOSUP01.DataSource = new System.Data.DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] {"POPIS", "CELU", "ZEME"}, null, false), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
      this.cmbCOSUP01.DisplayMember = "CELU";
      this.cmbCOSUP01.ValueMember = "CELU";
    }

    public FormCUDohledu(Ciselniky cis, DataRow dr)
    {
      // InitializeComponent must run first, because it creates the combo that the next lines
      // configure.
      InitializeComponent();

      // ZEME is carried in the view only so the filter can test it; the popup shows the CELU and
      // POPIS columns added in InitializeComponent.
      this.cmbCOSUP01.DataSource = new System.Data.DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new string[] { "POPIS", "CELU", "ZEME" }, null, false), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
      this.cmbCOSUP01.DisplayMember = "CELU";
      this.cmbCOSUP01.ValueMember = "CELU";

      // Set after DataSource and ValueMember so the value can be matched against CELU. DBNull
      // turns into an empty string here, which matches the empty row.
      this.cmbCOSUP01.SelectedValue = dr[0].ToString();
    }
  }
}
