/*
 * A fixed-size modal dialog for one package record, with marks and numbers, package kind, package
 * count and piece count. Every constructor runs InitializeComponent and then BindDruh. The GP and
 * QGPAP versions then prefill the boxes from that record, and counts that are not set leave their
 * boxes empty. Nothing is written back here: Uložit and Storno only set the dialog result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.FrmDovozESD;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    /// <summary>
    /// Packages of an import declaration: of a goods item (GP, the editors FormDovozCP/FormDovozCPOld) or of a previous
    /// document (QGPAP, FormPredchoziDoklad). The caller reads txtZnackyACisla, cmbDruh, txtPocetNakladovychKusu and
    /// txtPocetKusu after OK. The marks field is offered only when zcEnabled.
    /// </summary>
    public class FormNakladoveKusy : XtraForm
    {
        public TextEdit txtZnackyACisla;
        internal NewCombo cmbDruh;
        public TextEdit txtPocetNakladovychKusu;
        public TextEdit txtPocetKusu;
        private LabelControl lblZnackyACisla;
        private LabelControl lblDruh;
        private LabelControl lblPocetNakladovychKusu;
        private LabelControl lblPocetKusu;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;

        /// <summary>
        /// The base constructor that the others chain to or repeat. BindDruh must run after
        /// InitializeComponent, which creates cmbDruh.
        /// </summary>
        public FormNakladoveKusy(Ciselniky cis, bool zcEnabled)
        {
            InitializeComponent();
            BindDruh(cis);
            this.txtZnackyACisla.Enabled = zcEnabled;
        }

        /// <summary>
        /// This constructor does not chain to the base one, so it repeats the setup. It disables
        /// the marks box whatever the data, and nothing from qgpap fills it.
        /// </summary>
        public FormNakladoveKusy(Ciselniky cis, QGPAP qgpap)
        {
            InitializeComponent();
            BindDruh(cis);
            this.txtZnackyACisla.Enabled = false;
            this.cmbDruh.SelectedValue = qgpap.QGPAP01;
            if (qgpap.QGPAP02.IsSet) this.txtPocetNakladovychKusu.Text = qgpap.QGPAP02.ToString();
            if (qgpap.QGPAP03.IsSet) this.txtPocetKusu.Text = qgpap.QGPAP03.ToString();
        }

        public FormNakladoveKusy(Ciselniky cis) : this(cis, true)
        {
        }

        /// <summary>
        /// Chaining to (cis, true) binds the combo before GP03 is assigned as its value.
        /// </summary>
        public FormNakladoveKusy(Ciselniky cis, GP gp) : this(cis, true)
        {
            this.txtZnackyACisla.Text = gp.GP01;
            this.cmbDruh.SelectedValue = gp.GP03;
            if (gp.GP04.IsSet) this.txtPocetNakladovychKusu.Text = gp.GP04.ToString();
            if (gp.GP05.IsSet) this.txtPocetKusu.Text = gp.GP05.ToString();
        }

        /// <summary>
        /// Display and value members are the same BALENI column, so SelectedValue is the code shown
        /// in the list.
        /// </summary>
        private void BindDruh(Ciselniky cis)
        {
            this.cmbDruh.DataSource = cis.Tables["baleni"];
            this.cmbDruh.DisplayMember = "BALENI";
            this.cmbDruh.ValueMember = "BALENI";
        }

        private void InitializeComponent()
        {
            this.txtZnackyACisla = new TextEdit();
            this.lblZnackyACisla = new LabelControl();
            this.cmbDruh = new NewCombo();
            this.lblDruh = new LabelControl();
            this.txtPocetNakladovychKusu = new TextEdit();
            this.lblPocetNakladovychKusu = new LabelControl();
            this.txtPocetKusu = new TextEdit();
            this.lblPocetKusu = new LabelControl();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblZnackyACisla
            // 
            this.lblZnackyACisla.Location = new System.Drawing.Point(12, 15);
            this.lblZnackyACisla.Name = "lblZnackyACisla";
            this.lblZnackyACisla.Text = "Značky a čísla";
            // 
            // txtZnackyACisla
            // 
            this.txtZnackyACisla.Location = new System.Drawing.Point(160, 12);
            this.txtZnackyACisla.Name = "txtZnackyACisla";
            this.txtZnackyACisla.Size = new System.Drawing.Size(160, 20);
            this.txtZnackyACisla.TabIndex = 0;
            this.Controls.Add(this.lblZnackyACisla);
            this.Controls.Add(this.txtZnackyACisla);
            // 
            // lblDruh
            // 
            this.lblDruh.Location = new System.Drawing.Point(12, 41);
            this.lblDruh.Name = "lblDruh";
            this.lblDruh.Text = "Druh";
            // 
            // cmbDruh
            // 
            this.cmbDruh.Location = new System.Drawing.Point(160, 38);
            this.cmbDruh.Name = "cmbDruh";
            this.cmbDruh.Size = new System.Drawing.Size(160, 20);
            this.cmbDruh.TabIndex = 1;
            this.Controls.Add(this.lblDruh);
            this.Controls.Add(this.cmbDruh);
            // 
            // lblPocetNakladovychKusu
            // 
            this.lblPocetNakladovychKusu.Location = new System.Drawing.Point(12, 67);
            this.lblPocetNakladovychKusu.Name = "lblPocetNakladovychKusu";
            this.lblPocetNakladovychKusu.Text = "Počet nákladových kusů";
            // 
            // txtPocetNakladovychKusu
            // 
            this.txtPocetNakladovychKusu.Location = new System.Drawing.Point(160, 64);
            this.txtPocetNakladovychKusu.Name = "txtPocetNakladovychKusu";
            this.txtPocetNakladovychKusu.Size = new System.Drawing.Size(160, 20);
            this.txtPocetNakladovychKusu.TabIndex = 2;
            this.Controls.Add(this.lblPocetNakladovychKusu);
            this.Controls.Add(this.txtPocetNakladovychKusu);
            // 
            // lblPocetKusu
            // 
            this.lblPocetKusu.Location = new System.Drawing.Point(12, 93);
            this.lblPocetKusu.Name = "lblPocetKusu";
            this.lblPocetKusu.Text = "Počet kusů";
            // 
            // txtPocetKusu
            // 
            this.txtPocetKusu.Location = new System.Drawing.Point(160, 90);
            this.txtPocetKusu.Name = "txtPocetKusu";
            this.txtPocetKusu.Size = new System.Drawing.Size(160, 20);
            this.txtPocetKusu.TabIndex = 3;
            this.Controls.Add(this.lblPocetKusu);
            this.Controls.Add(this.txtPocetKusu);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(164, 120);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(245, 120);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // FormNakladoveKusy
            // 
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(334, 157);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNakladoveKusy";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nákladové kusy";
            this.ResumeLayout(false);
        }
    }
}
