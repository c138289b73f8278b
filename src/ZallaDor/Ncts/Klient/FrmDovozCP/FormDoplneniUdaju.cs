using System;
using System.Windows.Forms;
using ZallaDor.Nczis;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  /// <summary>
  /// Shows a text box for a completion note with an OK button that closes it with DialogResult.OK.
  /// The constructor keeps the given Id and preview string, and pressing Escape closes the form.
  /// </summary>
  public class FormDoplneniUdaju : DevExpress.XtraEditors.XtraForm
  {
    public DevExpress.XtraEditors.MemoEdit txtDuvod;
    public DevExpress.XtraEditors.SimpleButton btnOK;
    public readonly int Id;
    private System.ComponentModel.Container components;
    private string Report;

    public FormDoplneniUdaju(int Id, string náhled)
    {
      this.Id = Id;
      InitializeComponent();
      Report = náhled;
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.txtDuvod = new DevExpress.XtraEditors.MemoEdit();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.txtDuvod.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // txtDuvod
      // 
      this.txtDuvod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDuvod.EditValue = "";
      this.txtDuvod.Location = new System.Drawing.Point(10, 11);
      this.txtDuvod.Name = "txtDuvod";
      this.txtDuvod.Size = new System.Drawing.Size(480, 86);
      this.txtDuvod.TabIndex = 0;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(213, 133);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 24);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      // 
      // FormDoplneniUdaju
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(500, 170);
      this.Controls.Add(this.txtDuvod);
      this.Controls.Add(this.btnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(500, 135);
      this.Name = "FormDoplneniUdaju";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Text k návrhu na doplnění";
      ((System.ComponentModel.ISupportInitialize)(this.txtDuvod.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    protected override void OnLoad(EventArgs ea)
    {
      base.OnLoad(ea);
    }


    /// <summary>
    /// KeyPreview, set in InitializeComponent, lets the form see Escape even while the memo box has
    /// focus. The key is marked handled and the form closes without setting a DialogResult.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs ea)
    {
      if (ea.KeyCode == Keys.Escape)
      {
        ea.Handled = true;
        Close();
      }
    }

  }
}
