/*
 * Shows a fixed-size modal dialog with two text boxes, CAS and ES, plus OK and Cancel buttons that
 * Enter and Escape also trigger. Built from a GCHM record, it fills the boxes from that record's
 * GCHM01 and GCHM02. The edited values stay in the public txtCAS and txtES controls, and the form
 * copies nothing back into the record.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor;
using ZallaDor.Nczis;
using ZallaDor.Ncts.Nczis;
using SourceGrid.Cells;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  /// <summary>
  /// Summary description for FormChemickeLatky.
  /// </summary> 
  public class FormChemickeLatky : DevExpress.XtraEditors.XtraForm
  {
    private DevExpress.XtraEditors.LabelControl lblMnozstvi;
    private ErrorProvider errProvider = new ErrorProvider();

    public DevExpress.XtraEditors.TextEdit txtES;
    private DevExpress.XtraEditors.SimpleButton btnUlozit;
    private DevExpress.XtraEditors.SimpleButton btnStorno;
    ///<summary>
    ///Required designer variable.
    ///</summary>
    private System.ComponentModel.Container components;
    public DevExpress.XtraEditors.TextEdit txtCAS;
    private DevExpress.XtraEditors.LabelControl label1;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only when disposing is true, meaning a call through
      // Dispose() rather than the finalizer.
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
            this.lblMnozstvi = new DevExpress.XtraEditors.LabelControl();
            this.txtES = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtCAS = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMnozstvi
            // 
            this.lblMnozstvi.Location = new System.Drawing.Point(12, 37);
            this.lblMnozstvi.Name = "lblMnozstvi";
            this.lblMnozstvi.Size = new System.Drawing.Size(35, 13);
            this.lblMnozstvi.TabIndex = 0;
            this.lblMnozstvi.Text = "ES [31]";
            // 
            // txtES
            // 
            this.txtES.Location = new System.Drawing.Point(108, 34);
            this.txtES.Name = "txtES";
            this.txtES.Size = new System.Drawing.Size(156, 20);
            this.txtES.TabIndex = 2;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(108, 59);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 3;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(189, 59);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            // 
            // txtCAS
            // 
            this.txtCAS.Location = new System.Drawing.Point(108, 6);
            this.txtCAS.Name = "txtCAS";
            this.txtCAS.Size = new System.Drawing.Size(156, 20);
            this.txtCAS.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "CAS [31]";
            // 
            // FormChemickeLatky
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(282, 96);
            this.Controls.Add(this.txtCAS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtES);
            this.Controls.Add(this.lblMnozstvi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChemickeLatky";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chemické látky";
            ((System.ComponentModel.ISupportInitialize)(this.txtES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    #endregion

    private void BindEvents()
    {

    }

    public FormChemickeLatky(Ciselniky cis)
    {
      InitializeComponent();
      BindEvents();
    }

    public FormChemickeLatky(Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_CP.GCHM gchm)
    {
      // Controls exist only after InitializeComponent runs, so it must come before the text
      // assignments below.
      InitializeComponent();
      // GCHM01 goes into the CAS box and GCHM02 into the ES box, both converted with ToString.
      this.txtCAS.Text = gchm.GCHM01.ToString();
      this.txtES.Text = gchm.GCHM02.ToString();
      BindEvents();
    }
  }
}
