/*
 * Collects a document page number and a digital fingerprint in a modal dialog. The page number
 * must be a whole number of at most 3 digits, or the user cannot leave the box. The fingerprint
 * can be typed, or the edit button opens a file picker that fills it with HashHelper.GetFileHash
 * of the chosen file and records the path in filePath and lblPath. Any later change to the
 * fingerprint text clears that path. Save calls UpdateGPDH, which writes the fields into the
 * form's own gpdh field; a record passed to the constructor is only read from.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Common;
using ZallaDor;
using ZallaDor.Nczis;
using ZallaDor.Ncts;
using ZallaDor.Ncts.Nczis;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  public class FormDigitalniOtisk : DevExpress.XtraEditors.XtraForm
  {
    private DevExpress.XtraEditors.SimpleButton btnUlozit;
    private DevExpress.XtraEditors.SimpleButton btnStorno;
    private System.ComponentModel.Container components;
    private DevExpress.XtraEditors.LabelControl lblGPDH01;
    public DevExpress.XtraEditors.TextEdit txtGPDH01;
    private DevExpress.XtraEditors.LabelControl lblGPDH02;
    private ButtonEdit txtGPDH02;
    private OpenFileDialog openFileDialog1;
    /// <summary>
    /// Starts as a fresh record with an unset page number and empty strings; UpdateGPDH overwrites
    /// its fields.
    /// </summary>
    public ZallaDor.Ncts.Klient.Dovoz_CP.GPDH gpdh = new ZallaDor.Ncts.Klient.Dovoz_CP.GPDH(default(CeleCislo), "", "", default(CeleCislo));
    /// <summary>
    /// Path of the file whose hash fills txtGPDH02; it becomes empty once the fingerprint text
    /// changes.
    /// </summary>
    public string filePath;
    private LabelControl lblPath;
    private ErrorProvider errProvider = new ErrorProvider();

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
            this.lblGPDH01 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPDH01 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.lblGPDH02 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPDH02 = new DevExpress.XtraEditors.ButtonEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDH01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDH02.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGPDH01
            // 
            this.lblGPDH01.Location = new System.Drawing.Point(8, 35);
            this.lblGPDH01.Name = "lblGPDH01";
            this.lblGPDH01.Size = new System.Drawing.Size(101, 13);
            this.lblGPDH01.TabIndex = 0;
            this.lblGPDH01.Text = "Číslo stránky dokladu";
            // 
            // txtGPDH01
            // 
            this.txtGPDH01.EditValue = "";
            this.txtGPDH01.Location = new System.Drawing.Point(115, 32);
            this.txtGPDH01.Name = "txtGPDH01";
            this.txtGPDH01.Size = new System.Drawing.Size(80, 20);
            this.txtGPDH01.TabIndex = 2;
            this.txtGPDH01.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo3_Validating);
            this.txtGPDH01.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(334, 150);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(414, 150);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // lblGPDH02
            // 
            this.lblGPDH02.Location = new System.Drawing.Point(8, 65);
            this.lblGPDH02.Name = "lblGPDH02";
            this.lblGPDH02.Size = new System.Drawing.Size(102, 13);
            this.lblGPDH02.TabIndex = 7;
            this.lblGPDH02.Text = "Digitální otisk dokladu";
            // 
            // txtGPDH02
            // 
            this.txtGPDH02.Location = new System.Drawing.Point(116, 62);
            this.txtGPDH02.Name = "txtGPDH02";
            this.txtGPDH02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGPDH02.Size = new System.Drawing.Size(373, 20);
            this.txtGPDH02.TabIndex = 8;
            this.txtGPDH02.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGPDH02_ButtonClick);
            this.txtGPDH02.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtGPDH02_EditValueChanging);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblPath
            // 
            this.lblPath.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPath.Appearance.Options.UseForeColor = true;
            this.lblPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPath.Location = new System.Drawing.Point(12, 88);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(477, 13);
            this.lblPath.TabIndex = 9;
            this.lblPath.Text = " ";
            // 
            // FormDigitalniOtisk
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(505, 187);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtGPDH02);
            this.Controls.Add(this.lblGPDH02);
            this.Controls.Add(this.txtGPDH01);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblGPDH01);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDigitalniOtisk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Poplatky vyměřené jiným rozhodnutím";
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDH02.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    private void txtX_Validated(object sender, EventArgs ea)
    {
      errProvider.SetError((Control)sender, "");
    }

    public FormDigitalniOtisk(Ciselniky cis)
    {
      InitializeComponent();
    }

    public FormDigitalniOtisk(Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_CP.GPDH gpdh)
    {
      InitializeComponent();
      // An unset page number leaves the box empty rather than showing the unset value.
      if (gpdh.GPDH01.IsSet)
      {
        this.txtGPDH01.Text = gpdh.GPDH01.ToString();
      }
      this.txtGPDH02.Text = gpdh.GPDH02;
      // The path is assigned after the text because setting the text raises EditValueChanging,
      // which clears filePath.
      this.filePath = gpdh.GPDH_FILEPATH;
      this.lblPath.Text = filePath;
    }

    public void UpdateGPDH()
    {
      if (this.txtGPDH01.Text.Length > 0)
      {
        this.gpdh.GPDH01 = (CeleCislo)this.txtGPDH01.Text;
      }
      else
      {
        this.gpdh.GPDH01.UnSet();
      }

      // Length is checked before trimming, so a text of only spaces is stored as an empty string,
      // not null.
      this.gpdh.GPDH02 = (this.txtGPDH02.Text.Length > 0) ? this.txtGPDH02.Text.Trim() : null;
      // An empty or null path is stored as null, so the record never holds an empty path.
      if (this.filePath != null && this.filePath.Length > 0)
      {
        this.gpdh.GPDH_FILEPATH = this.filePath;
      }
      else
      {
        this.gpdh.GPDH_FILEPATH = null;
      }
    }

    private void btnUlozit_Click(object sender, EventArgs e)
    {
      UpdateGPDH();
    }

    /// <summary>
    /// Empty text passes. Otherwise a failed conversion or size check lands in the catch. For
    /// example, with PocetCifer 3, "1234" fails and shows "max 3 místa", cancels the focus change
    /// and selects the whole text.
    /// </summary>
    private void CeleCisloValidating(string text, int PocetCifer, object sender, System.ComponentModel.CancelEventArgs ea)
    {
      try
      {

        if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
        {
          if (!((CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
          {
            // Throwing sends a size failure down the same error path as a failed conversion.
            throw new Exception();
          }
        }
        errProvider.SetError((Control)sender, "");
      }
      catch
      {
        string msg = String.Format(text, PocetCifer);
        ea.Cancel = true;
        ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
        errProvider.SetError((Control)sender, msg);
      }
    }

    private void txtCeleCislo3_Validating(object sender, CancelEventArgs ea)
    {
      CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místa).", 3, sender, ea);
    }

    private void txtGPDH02_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        this.txtGPDH02.Text = HashHelper.GetFileHash(openFileDialog1.FileName);
        // Must follow the text assignment, since that assignment clears filePath through
        // EditValueChanging.
        this.filePath = openFileDialog1.FileName;
        this.lblPath.Text = filePath;
      }
    }

    private void txtGPDH02_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
      this.filePath = "";
      this.lblPath.Text = filePath;
    }
  }
}
