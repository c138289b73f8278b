/*
 * A modal dialog where the user picks an economic condition code from a lookup combo. The
 * procedure code decides which of two code tables fills the list. Each constructor builds the
 * controls first and then binds the list; one constructor also preselects a value taken from a
 * given row. The buttons set DialogResult to OK or Cancel, and the selection stays in cmbHP01.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmDovozCP;

public class FormHospodarskaPodminka : XtraForm
{
	private SimpleButton btnStorno;

	private SimpleButton btnUlozit;

	internal NewCombo cmbHP01;

	private LabelControl lblHP01;

	private System.ComponentModel.Container? components;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Column 0 is the Kód column, whose FieldName is later overwritten by SetCmbHP01.
	/// DisplayMember and ValueMember stay empty until then.
	/// </summary>
	private void InitializeComponent()
	{
		cmbHP01 = new NewCombo();
		lblHP01 = new LabelControl();
		btnUlozit = new SimpleButton();
		btnStorno = new SimpleButton();
		((System.ComponentModel.ISupportInitialize)cmbHP01.Properties).BeginInit();
		SuspendLayout();
		cmbHP01.DataSource = null;
		cmbHP01.DisplayMember = "";
		cmbHP01.DropDownWidth = 180;
		cmbHP01.Location = new System.Drawing.Point(172, 8);
		cmbHP01.Name = "cmbHP01";
		cmbHP01.Properties.Columns.AddRange(new LookUpColumnInfo[2]
		{
			new LookUpColumnInfo("HOSPODPCD", 50, "Kód"),
			new LookUpColumnInfo("POPIS", 150, "Popis")
		});
		cmbHP01.Properties.DropDownRows = 10;
		cmbHP01.Properties.NullText = "";
		cmbHP01.Properties.PopupWidth = 180;
		cmbHP01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
		cmbHP01.Properties.TextEditStyle = TextEditStyles.Standard;
		cmbHP01.SelectedValue = null;
		cmbHP01.Size = new System.Drawing.Size(130, 20);
		cmbHP01.TabIndex = 2;
		cmbHP01.ValueMember = "";
		lblHP01.Location = new System.Drawing.Point(12, 12);
		lblHP01.Name = "lblHP01";
		lblHP01.Size = new System.Drawing.Size(141, 13);
		lblHP01.TabIndex = 7;
		lblHP01.Text = "Kód hospodářských podmínek";
		btnUlozit.DialogResult = DialogResult.OK;
		btnUlozit.Location = new System.Drawing.Point(146, 48);
		btnUlozit.Name = "btnUlozit";
		btnUlozit.Size = new System.Drawing.Size(75, 24);
		btnUlozit.TabIndex = 10;
		btnUlozit.Text = "Uložit";
		btnStorno.DialogResult = DialogResult.Cancel;
		btnStorno.Location = new System.Drawing.Point(227, 48);
		btnStorno.Name = "btnStorno";
		btnStorno.Size = new System.Drawing.Size(75, 24);
		btnStorno.TabIndex = 11;
		btnStorno.Text = "Storno";
		base.AcceptButton = btnUlozit;
		AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		base.CancelButton = btnStorno;
		base.ClientSize = new System.Drawing.Size(311, 84);
		base.Controls.Add(btnStorno);
		base.Controls.Add(btnUlozit);
		base.Controls.Add(lblHP01);
		base.Controls.Add(cmbHP01);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "FormHospodarskaPodminka";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Hospodářská podmínka";
		((System.ComponentModel.ISupportInitialize)cmbHP01.Properties).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private void SetCmbHP01(Ciselniky cis, string rezim)
	{
		// Procedure "91" takes codes from cs_hospodpcd. Any other value, null included, takes them
		// from cs_hospodazs. Column 0 is renamed to that code field so the Kód column shows it.
		if (rezim == "91")
		{
			// The view is sorted by POPIS, has no row filter and shows current rows only.
			cmbHP01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_hospodpcd"], new string[2] { "POPIS", "HOSPODPCD" }, null, false), "", "POPIS", DataViewRowState.CurrentRows);
			cmbHP01.DisplayMember = "HOSPODPCD";
			cmbHP01.ValueMember = "HOSPODPCD";
			cmbHP01.Properties.Columns[0].FieldName = "HOSPODPCD";
		}
		else
		{
			cmbHP01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_hospodazs"], new string[2] { "POPIS", "HOSPODAZS" }, null, false), "", "POPIS", DataViewRowState.CurrentRows);
			cmbHP01.DisplayMember = "HOSPODAZS";
			cmbHP01.ValueMember = "HOSPODAZS";
			cmbHP01.Properties.Columns[0].FieldName = "HOSPODAZS";
		}
	}

	public FormHospodarskaPodminka(Ciselniky cis, string rezim)
	{
		InitializeComponent();
		SetCmbHP01(cis, rezim);
	}

	public FormHospodarskaPodminka(Ciselniky cis, DataRow dr, string rezim)
	{
		InitializeComponent();
		// The list must be bound before SelectedValue is set, or the value has no row to match.
		SetCmbHP01(cis, rezim);
		// ToString turns a DBNull value into an empty string.
		cmbHP01.SelectedValue = dr[0].ToString();
	}
}
