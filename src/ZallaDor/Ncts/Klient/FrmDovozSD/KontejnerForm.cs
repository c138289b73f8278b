/*
 * Edits a single container number in a small fixed dialog, which opens empty or prefilled from a
 * GC or an EVTC depending on the constructor used. Each constructor runs InitializeComponent
 * before setting txtCislo, because the box only exists after that call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZallaDor.Ncts.Gui;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz;
using static ZallaDor.Ncts.Klient.Ciselniky;
using GC = ZallaDor.Ncts.Klient.Dovoz.GC;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    /// <summary>
    /// Dialog for one container number. It is prefilled from GC.GC01 or EVTC.EVTC01, and the caller
    /// reads txtCislo after Uložit returns OK.
    /// </summary>
    public class KontejnerForm : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.LabelControl lblCislo;
        public DevExpress.XtraEditors.TextEdit txtCislo;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The components container is disposed only when disposing is true, and the base form is
        /// then disposed in both cases.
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

        public KontejnerForm(Ciselniky cis)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only GC01 is copied into the box, and the form keeps no reference to gc, so the caller
        /// must write the edited text back itself.
        /// </summary>
        public KontejnerForm(Ciselniky cis, GC gc)
        {
            InitializeComponent();
            txtCislo.Text = gc.GC01;
        }

        public KontejnerForm(Ciselniky cis, EVTC evtc)
        {
            InitializeComponent();
            txtCislo.Text = evtc.EVTC01;
        }

        /// <summary>
        /// The number is forced to upper case and capped at 17 characters. Enter maps to Uložit
        /// (OK) and Esc to Storno (Cancel).
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCislo = new DevExpress.XtraEditors.LabelControl();
            this.txtCislo = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCislo
            // 
            this.lblCislo.Location = new System.Drawing.Point(12, 12);
            this.lblCislo.Name = "lblCislo";
            this.lblCislo.Size = new System.Drawing.Size(22, 13);
            this.lblCislo.TabIndex = 0;
            this.lblCislo.Text = "Číslo";
            // 
            // txtCislo
            // 
            this.txtCislo.Location = new System.Drawing.Point(112, 9);
            this.txtCislo.Name = "txtCislo";
            this.txtCislo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCislo.Properties.MaxLength = 17;
            this.txtCislo.Size = new System.Drawing.Size(100, 20);
            this.txtCislo.TabIndex = 1;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(56, 43);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(137, 43);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // KontejnerForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(224, 74);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtCislo);
            this.Controls.Add(this.lblCislo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KontejnerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontejnery";
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
