/*
 * A two-option selection form: the OK and Cancel buttons set the form's DialogResult, and rbDovoz
 * starts checked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Statistics
{
  public class FormDovozVyber : XtraForm
  {
    private System.ComponentModel.IContainer components;
    private SimpleButton btnCancel;
    private SimpleButton btnOK;
    private GroupBox grpVarianty;
    /// <summary>
    /// Public, so code outside the form can read which option is checked.
    /// </summary>
    public RadioButton rbDovozCY;
    public RadioButton rbDovoz;

    public FormDovozVyber()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.btnCancel = new SimpleButton();
      this.btnOK = new SimpleButton();
      this.grpVarianty = new GroupBox();
      this.rbDovozCY = new RadioButton();
      this.rbDovoz = new RadioButton();
      this.grpVarianty.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(16, 122);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Zrušit";
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(264, 122);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 0;
      this.btnOK.Text = "OK";
      // 
      // grpVarianty
      // 
      this.grpVarianty.Controls.Add(this.rbDovozCY);
      this.grpVarianty.Controls.Add(this.rbDovoz);
      this.grpVarianty.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
      this.grpVarianty.Location = new System.Drawing.Point(16, 13);
      this.grpVarianty.Name = "grpVarianty";
      this.grpVarianty.Size = new System.Drawing.Size(323, 95);
      this.grpVarianty.TabIndex = 1;
      this.grpVarianty.TabStop = false;
      this.grpVarianty.Text = "Evideční knihy:";
      // 
      // rbDovozCY
      // 
      this.rbDovozCY.AutoSize = true;
      this.rbDovozCY.Location = new System.Drawing.Point(6, 52);
      this.rbDovozCY.Name = "rbDovozCY";
      this.rbDovozCY.Size = new System.Drawing.Size(103, 17);
      this.rbDovozCY.TabIndex = 2;
      this.rbDovozCY.Text = "Dovoz  'C' - 'Y'";
      this.rbDovozCY.TextImageRelation = TextImageRelation.ImageAboveText;
      this.rbDovozCY.UseVisualStyleBackColor = true;
      // 
      // rbDovoz
      // 
      this.rbDovoz.AutoSize = true;
      this.rbDovoz.Checked = true;
      this.rbDovoz.Location = new System.Drawing.Point(6, 29);
      this.rbDovoz.Name = "rbDovoz";
      this.rbDovoz.Size = new System.Drawing.Size(60, 17);
      this.rbDovoz.TabIndex = 1;
      this.rbDovoz.TabStop = true;
      this.rbDovoz.Text = "Dovoz";
      this.rbDovoz.UseVisualStyleBackColor = true;
      // 
      // FormDovozVyber
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(360, 160);
      this.Controls.Add(this.grpVarianty);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Name = "FormDovozVyber";
      this.Text = "Výběr dovozní knihy";
      this.grpVarianty.ResumeLayout(false);
      this.grpVarianty.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
