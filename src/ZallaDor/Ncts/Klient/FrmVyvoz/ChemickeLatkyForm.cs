/*
 * Collects a CAS and an ES value for a chemical substance in a fixed-size dialog, either empty or
 * prefilled from a GCHM's GCHM01 and GCHM02; each constructor builds the controls and then calls
 * BindEvents.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bradatia = ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;
using DataTypeConversion;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Modal dialog: Enter or Uložit closes it with DialogResult.OK, Esc or Storno with Cancel;
	/// callers then read the public txtCAS and txtES.
	/// </summary>
	public class ChemickeLatkyForm : XtraForm
	{
        private DevExpress.XtraEditors.LabelControl lblMnozstvi;
        public DevExpress.XtraEditors.TextEdit txtES;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.ComponentModel.Container components;

		/// <summary>
		/// Opens with both boxes empty.
		/// </summary>
		public ChemickeLatkyForm(Ciselniky cis)
		{
			InitializeComponent();
			BindEvents();
		}

        public ChemickeLatkyForm(Ciselniky cis, GCHM gchm)
		{
			InitializeComponent();

            // This must run after InitializeComponent, which creates the text boxes, and gchm must
            // not be null.
            this.txtCAS.Text = gchm.GCHM01.ToString();
            this.txtES.Text = gchm.GCHM02.ToString();
			
			BindEvents();
		}

	    /// <summary>
	    /// Disposes the container only on an explicit Dispose, not from the finalizer, then lets
	    /// the base form release its controls.
	    /// </summary>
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

        public DevExpress.XtraEditors.TextEdit txtCAS;
        private System.Windows.Forms.ErrorProvider errProvider = new ErrorProvider();
        private DevExpress.XtraEditors.LabelControl label1;

		/// <summary>
		/// Tab indexes run ES (2) before CAS (6), so tabbing visits ES first even though CAS sits
		/// above it.
		/// </summary>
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
            this.lblMnozstvi.Size = new System.Drawing.Size(12, 13);
            this.lblMnozstvi.TabIndex = 0;
            this.lblMnozstvi.Text = "ES";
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
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "CAS";
            // 
            // ChemickeLatkyForm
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
            this.Name = "ChemickeLatkyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chemické látky";
            ((System.ComponentModel.ISupportInitialize)(this.txtES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private void BindEvents()
		{
		}

	}
}
