/*
 * Shows a fixed-size modal dialog with a code box of at most ten characters and two multi-line
 * boxes; Uložit and Storno close it as OK or Cancel, and callers read the public edit fields
 * afterwards.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP;

public class FormPrepracVyrobky : XtraForm
{
	private SimpleButton btnUlozit;

	private SimpleButton btnStorno;

	private Container? components;

	private LabelControl lblGH02;

	public TextEdit txtGH01;

	private LabelControl lblGH01;

	private LabelControl lblGH03;

	public MemoEdit txtGH02;

	public MemoEdit txtGH03;

	private ErrorProvider errProvider = new ErrorProvider();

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
		lblGH02 = new LabelControl();
		btnUlozit = new SimpleButton();
		btnStorno = new SimpleButton();
		txtGH01 = new TextEdit();
		lblGH01 = new LabelControl();
		lblGH03 = new LabelControl();
		txtGH02 = new MemoEdit();
		txtGH03 = new MemoEdit();
		((System.ComponentModel.ISupportInitialize)txtGH01.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)txtGH02.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)txtGH03.Properties).BeginInit();
		SuspendLayout();
		lblGH02.Location = new System.Drawing.Point(8, 35);
		lblGH02.Name = "lblGH02";
		lblGH02.Size = new System.Drawing.Size(25, 13);
		lblGH02.TabIndex = 0;
		lblGH02.Text = "Popis";
		btnUlozit.DialogResult = DialogResult.OK;
		btnUlozit.Location = new System.Drawing.Point(447, 156);
		btnUlozit.Name = "btnUlozit";
		btnUlozit.Size = new System.Drawing.Size(75, 25);
		btnUlozit.TabIndex = 5;
		btnUlozit.Text = "Uložit";
		btnStorno.DialogResult = DialogResult.Cancel;
		btnStorno.Location = new System.Drawing.Point(527, 156);
		btnStorno.Name = "btnStorno";
		btnStorno.Size = new System.Drawing.Size(75, 25);
		btnStorno.TabIndex = 6;
		btnStorno.Text = "Storno";
		txtGH01.EditValue = "";
		txtGH01.Location = new System.Drawing.Point(112, 6);
		txtGH01.Name = "txtGH01";
		txtGH01.Properties.MaxLength = 10;
		txtGH01.Size = new System.Drawing.Size(152, 20);
		txtGH01.TabIndex = 0;
		lblGH01.Location = new System.Drawing.Point(8, 9);
		lblGH01.Name = "lblGH01";
		lblGH01.Size = new System.Drawing.Size(61, 13);
		lblGH01.TabIndex = 5;
		lblGH01.Text = "Zbožový kód";
		lblGH03.Location = new System.Drawing.Point(8, 92);
		lblGH03.Name = "lblGH03";
		lblGH03.Size = new System.Drawing.Size(48, 13);
		lblGH03.TabIndex = 7;
		lblGH03.Text = "Výtěžnost";
		txtGH02.Location = new System.Drawing.Point(112, 32);
		txtGH02.Name = "txtGH02";
		txtGH02.Size = new System.Drawing.Size(490, 52);
		txtGH02.TabIndex = 8;
		txtGH03.Location = new System.Drawing.Point(112, 90);
		txtGH03.Name = "txtGH03";
		txtGH03.Size = new System.Drawing.Size(490, 52);
		txtGH03.TabIndex = 9;
		base.AcceptButton = btnUlozit;
		AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		base.CancelButton = btnStorno;
		base.ClientSize = new System.Drawing.Size(616, 189);
		base.Controls.Add(txtGH03);
		base.Controls.Add(txtGH02);
		base.Controls.Add(txtGH01);
		base.Controls.Add(lblGH03);
		base.Controls.Add(lblGH01);
		base.Controls.Add(btnStorno);
		base.Controls.Add(btnUlozit);
		base.Controls.Add(lblGH02);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "FormPrepracVyrobky";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Zušlechtěné nebo přepracované výrobky";
		((System.ComponentModel.ISupportInitialize)txtGH01.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)txtGH02.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)txtGH03.Properties).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private void BindEvents()
	{
	}

	public FormPrepracVyrobky(Ciselniky cis)
	{
		InitializeComponent();
		BindEvents();
	}

	private void txtX_Validated(object sender, System.EventArgs ea)
	{
		// An empty message removes the error icon from the control that just passed validation.
		errProvider.SetError((System.Windows.Forms.Control)sender, "");
	}

	public FormPrepracVyrobky(Ciselniky cis, DataRow dr)
	{
		InitializeComponent();
		// Columns are read by position 0 to 2, and a DBNull cell becomes an empty string.
		txtGH01.Text = dr[0].ToString();
		txtGH02.Text = dr[1].ToString();
		txtGH03.Text = dr[2].ToString();
		BindEvents();
	}
}
