/*
 * Shows a fixed dialog for one presented document: a combo bound to the doktyp code list, which
 * shows and returns the code itself, plus two upper-limited text boxes. Uložit and Storno close
 * the form with OK or Cancel.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Předložený doklad položky tranzitu (GPD): druh dokladu, označení a doplňující záznamy; volající čte
	/// hodnoty z prvků po OK.
	/// </summary>
	public class FormPředloženýDoklad : XtraForm
	{
		private LabelControl lblDruhDokladu;
		private LabelControl lblOznačeníDokladu;
		private LabelControl lblDoplňujícíZáznamy;
		internal Frm.GridCombo cmbDruhDokladu;
		public TextEdit txtOznaceniDokladu;
		public TextEdit txtDoplnujiciZaznamy;
		private SimpleButton btnUlozit;
		private SimpleButton btnStorno;

		public FormPředloženýDoklad(Ciselniky cis)
		{
			InitializeComponent();
			cmbDruhDokladu.DataSource = cis.Tables["doktyp"];
			cmbDruhDokladu.ValueMember = "DOKTYP";
			cmbDruhDokladu.DisplayMember = "DOKTYP";
			cmbDruhDokladu.AddColumn("DOKTYP", 50, "Kód");
			cmbDruhDokladu.AddColumn("POPIS", 200, "Popis");
		}

		/// <summary>
		/// Chains to the first constructor so that the combo is bound before SelectedValue is set.
		/// A null GPD field leaves its control empty.
		/// </summary>
		public FormPředloženýDoklad(Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.GPD gpd) : this(cis)
		{
			if (gpd.GPD01 != null) cmbDruhDokladu.SelectedValue = gpd.GPD01;
			if (gpd.GPD02 != null) txtOznaceniDokladu.Text = gpd.GPD02;
			if (gpd.GPD04 != null) txtDoplnujiciZaznamy.Text = gpd.GPD04;
		}

		private void InitializeComponent()
		{
			lblDruhDokladu = new LabelControl();
			lblOznačeníDokladu = new LabelControl();
			lblDoplňujícíZáznamy = new LabelControl();
			cmbDruhDokladu = new Frm.GridCombo();
			txtOznaceniDokladu = new TextEdit();
			txtDoplnujiciZaznamy = new TextEdit();
			btnUlozit = new SimpleButton();
			btnStorno = new SimpleButton();
			SuspendLayout();

			lblDruhDokladu.Location = new System.Drawing.Point(8, 12);
			lblDruhDokladu.Text = "Druh dokladu";
			cmbDruhDokladu.DropDownWidth = 300;
			cmbDruhDokladu.Location = new System.Drawing.Point(128, 9);
			cmbDruhDokladu.Size = new System.Drawing.Size(80, 20);
			cmbDruhDokladu.TabIndex = 0;

			lblOznačeníDokladu.Location = new System.Drawing.Point(8, 37);
			lblOznačeníDokladu.Text = "Označení dokladu";
			txtOznaceniDokladu.Location = new System.Drawing.Point(128, 34);
			txtOznaceniDokladu.Properties.CharacterCasing = CharacterCasing.Upper;
			txtOznaceniDokladu.Properties.MaxLength = 20;
			txtOznaceniDokladu.Size = new System.Drawing.Size(152, 20);
			txtOznaceniDokladu.TabIndex = 1;

			lblDoplňujícíZáznamy.Location = new System.Drawing.Point(8, 62);
			lblDoplňujícíZáznamy.Text = "Doplňující záznamy";
			txtDoplnujiciZaznamy.Location = new System.Drawing.Point(128, 59);
			txtDoplnujiciZaznamy.Properties.MaxLength = 26;
			txtDoplnujiciZaznamy.Size = new System.Drawing.Size(220, 20);
			txtDoplnujiciZaznamy.TabIndex = 2;

			btnUlozit.DialogResult = DialogResult.OK;
			btnUlozit.Location = new System.Drawing.Point(192, 92);
			btnUlozit.Size = new System.Drawing.Size(75, 25);
			btnUlozit.TabIndex = 3;
			btnUlozit.Text = "Uložit";
			btnStorno.DialogResult = DialogResult.Cancel;
			btnStorno.Location = new System.Drawing.Point(273, 92);
			btnStorno.Size = new System.Drawing.Size(75, 25);
			btnStorno.TabIndex = 4;
			btnStorno.Text = "Storno";

			AcceptButton = btnUlozit;
			CancelButton = btnStorno;
			ClientSize = new System.Drawing.Size(360, 128);
			Controls.AddRange(new Control[] { lblDruhDokladu, cmbDruhDokladu, lblOznačeníDokladu, txtOznaceniDokladu, lblDoplňujícíZáznamy, txtDoplnujiciZaznamy, btnUlozit, btnStorno });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormPředloženýDoklad";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Předložený doklad";
			ResumeLayout(false);
		}
	}
}
