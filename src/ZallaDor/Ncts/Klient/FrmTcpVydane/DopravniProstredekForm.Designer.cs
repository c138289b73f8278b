namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ZallaDor.Ncts.Klient.Frm;

	public class DopravniProstredekForm : DevExpress.XtraEditors.XtraForm
	{

		//Required by the Windows Form Designer
		private System.ComponentModel.Container components;

        private DevExpress.XtraEditors.LabelControl lblTotoznost;
        private DevExpress.XtraEditors.LabelControl lblStatniPrislusnost;
        public DevExpress.XtraEditors.TextEdit txtTotoznost;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;

        private ErrorProvider errProvider = new ErrorProvider();
        internal GridCombo cmbStatniPrislusnost;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
	    private void InitializeComponent()

		{
            this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
            this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
            this.txtTotoznost = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbStatniPrislusnost = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTotoznost
            // 
            this.lblTotoznost.Location = new System.Drawing.Point(4, 9);
            this.lblTotoznost.Name = "lblTotoznost";
            this.lblTotoznost.Size = new System.Drawing.Size(18, 13);
            this.lblTotoznost.TabIndex = 3;
            this.lblTotoznost.Text = "SPZ";
            // 
            // lblStatniPrislusnost
            // 
            this.lblStatniPrislusnost.Location = new System.Drawing.Point(4, 43);
            this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
            this.lblStatniPrislusnost.Size = new System.Drawing.Size(82, 13);
            this.lblStatniPrislusnost.TabIndex = 2;
            this.lblStatniPrislusnost.Text = "Státní příslušnost";
            // 
            // txtTotoznost
            // 
            this.txtTotoznost.Location = new System.Drawing.Point(104, 9);
            this.txtTotoznost.Name = "txtTotoznost";
            this.txtTotoznost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotoznost.Properties.MaxLength = 27;
            this.txtTotoznost.Size = new System.Drawing.Size(160, 20);
            this.txtTotoznost.TabIndex = 0;
            this.txtTotoznost.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(189, 78);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(104, 78);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "&Uložit";
            // 
            // cmbStatniPrislusnost
            // 
            this.cmbStatniPrislusnost.DataSource = null;
            this.cmbStatniPrislusnost.DisplayMember = "";
            this.cmbStatniPrislusnost.DropDownWidth = 0;
            this.cmbStatniPrislusnost.Location = new System.Drawing.Point(104, 43);
            this.cmbStatniPrislusnost.Name = "cmbStatniPrislusnost";
            this.cmbStatniPrislusnost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatniPrislusnost.Properties.NullText = "";
            this.cmbStatniPrislusnost.SelectedValue = null;
            this.cmbStatniPrislusnost.Size = new System.Drawing.Size(160, 20);
            this.cmbStatniPrislusnost.TabIndex = 1;
            this.cmbStatniPrislusnost.ValueMember = "";
            // 
            // DopravniProstredekForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.Controls.Add(this.cmbStatniPrislusnost);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.txtTotoznost);
            this.Controls.Add(this.lblStatniPrislusnost);
            this.Controls.Add(this.lblTotoznost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DopravniProstredekForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dopravní prostředky";
            ((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		public DopravniProstredekForm(Ciselniky cis, string druhDopravy)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            this.InitData(cis, druhDopravy, null, "CZ");

		}


		public DopravniProstredekForm(Ciselniky cis, QSPV qspv, string druhDopravy)
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
            this.InitData(cis, druhDopravy, qspv.QSPV01, qspv.QSPV02);
		}


		public DopravniProstredekForm(Ciselniky cis, HDOPRH hdoprh, string druhDopravy)
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
            this.InitData(cis, druhDopravy, hdoprh.HDOPRH01N, hdoprh.HDOPRH02N);

		}

        public DopravniProstredekForm(Ciselniky cis, System.Data.DataRow dr, string druhDopravy)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            this.InitData(cis, druhDopravy, dr[0].ToString(), dr[2].ToString());
        }

        private void InitData(Ciselniky cis, string druhDopravy, string totožnost, string státníPříslušnost)
        {
            this.cmbStatniPrislusnost.DropDownWidth = 250;
            this.cmbStatniPrislusnost.AddColumn("ZEME", 50, "Kód země");
            this.cmbStatniPrislusnost.AddColumn("POPIS", 150, "Název země");
            if (druhDopravy != null && druhDopravy.Trim().Length > 0 && druhDopravy[0] == '2')
            {
                this.txtTotoznost.Text = totožnost == null ? "" : totožnost;
                this.cmbStatniPrislusnost.Enabled = false;
            }
            else
                if (druhDopravy != null && druhDopravy.Trim().Length > 0 && (druhDopravy[0] == '5' || druhDopravy[0] == '7'))
                {
                    this.txtTotoznost.Enabled = false;
                    this.cmbStatniPrislusnost.DataSource = 
                        new System.Data.DataView(
                            Ciselniky.CreateOptional(cis.Tables["zeme"], 
                                new string[]{"ZEME","POPIS"}, null, false), 
                                "", "POPIS ASC", System.Data.DataViewRowState.CurrentRows);
                    this.cmbStatniPrislusnost.DisplayMember = "ZEME";
                    this.cmbStatniPrislusnost.ValueMember = "ZEME";
                    this.cmbStatniPrislusnost.SelectedValue = státníPříslušnost == null ? "" : státníPříslušnost;
                }
                else
                {
                    this.txtTotoznost.Text = totožnost == null ? "" : totožnost;
                    this.cmbStatniPrislusnost.DataSource = 
                        new System.Data.DataView(
                            Ciselniky.CreateOptional(cis.Tables["zeme"],
                                new string[]{"ZEME","POPIS"}, null, false),
                                "", "POPIS ASC", System.Data.DataViewRowState.CurrentRows);
                    this.cmbStatniPrislusnost.DisplayMember = "ZEME";
                    this.cmbStatniPrislusnost.ValueMember = "ZEME";
                    this.cmbStatniPrislusnost.SelectedValue = státníPříslušnost == null ? "" : státníPříslušnost;

                }
        }

        private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
			try
			{
				foreach(char c in ((DevExpress.XtraEditors.TextEdit) sender).Text.ToCharArray()){
					if(!char.IsLetterOrDigit(c) || c > '\u007F')
						throw new System.Exception();
				}
				this.errProvider.SetError((Control) sender, "");
			}
			catch
			{
				ea.Cancel = true;
				((DevExpress.XtraEditors.TextEdit) sender).SelectAll();
                this.errProvider.SetError((Control) sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
		}
	}
}
