using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  public class FormPoznamka: DevExpress.XtraEditors.XtraForm
	{
		public MemoEdit txtPozna;
		public SimpleButton btnOK;

		public readonly int Id;

		private System.ComponentModel.Container components = null;

		public FormPoznamka()
		{
			Id  = Id;
			InitializeComponent();
		}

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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtPozna = new MemoEdit();
      this.btnOK = new SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.txtPozna.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // txtPozna
      // 
      this.txtPozna.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right));
      this.txtPozna.EditValue = "";
      this.txtPozna.Location = new Point(10, 11);
      this.txtPozna.Name = "txtPozna";
      this.txtPozna.Properties.MaxLength = 350;
      this.txtPozna.Size = new Size(480, 86);
      this.txtPozna.TabIndex = 0;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                          | AnchorStyles.Right)));
      this.btnOK.DialogResult = DialogResult.OK;
      this.btnOK.Location = new Point(213, 133);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(75, 24);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      // 
      // FormPoznamka
      // 
      this.AutoScaleBaseSize = new Size(5, 14);
      this.ClientSize = new Size(500, 170);
      this.Controls.Add(this.txtPozna);
      this.Controls.Add(this.btnOK);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new Size(500, 135);
      this.Name = "FormPoznamka";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Editace poznámky - možnost zaznamenat datum prodloužení";
      ((System.ComponentModel.ISupportInitialize)(this.txtPozna.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    protected override void OnLoad(EventArgs ea)
    {
      base.OnLoad(ea);
    }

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
