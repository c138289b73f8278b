/*
 * Edits one item's number and its list of GPA records, with the GPA02 values shown in a one-column
 * grid. The add and edit buttons open FormAZSOdpis, and the remove button deletes the selected
 * entry. After each change the grid is rebuilt from the list. The typed number is written into gco
 * only when Uložit is clicked, and that button also closes the dialog with OK.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.FrmDovozESD;
namespace ZallaDor.Ncts.Klient.FrmDovozCP;

/// <summary>
/// Dialog for one output operation item: item number GCO01 and its MRN write-offs GPA. The result
/// is in gco, a fresh GCO that holds only these two parts.
/// </summary>
public class FormCisloPolozky : XtraForm
{
	private LabelControl lblGCO01;

	public TextEdit txtGCO01;

	private SimpleButton btnUlozit;

	private SimpleButton btnStorno;

	private Container? components;

	private SimpleButton btnGPAOdebrat;

	private SimpleButton btnGPAPridat;

	private SimpleButton btnGPAUpravit;

	private PredchoziDokladyGrid gridGPA;

	private DataSet dsGridsData;

	private DataTable dtGPA;

	private DataColumn dcGPA02;

	private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;

	private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;

	/// <summary>
	/// One provider is shared by both validators and shows the message next to whichever editor
	/// failed.
	/// </summary>
	private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

	private Ciselniky? cis;

	/// <summary>
	/// The number is written here only by UpdateGCO, so a dialog closed with Storno leaves GCO01 as
	/// it was.
	/// </summary>
	public GCO gco = new GCO();

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The grid shows the MRN column only because the table style's MappingName matches
	/// dtGPA.TableName and the column's MappingName matches dcGPA02.ColumnName, so renaming either
	/// hides the column.
	/// </summary>
	private void InitializeComponent()
	{
		lblGCO01 = new LabelControl();
		txtGCO01 = new TextEdit();
		btnUlozit = new SimpleButton();
		btnStorno = new SimpleButton();
		btnGPAOdebrat = new SimpleButton();
		btnGPAPridat = new SimpleButton();
		btnGPAUpravit = new SimpleButton();
		dtGPA = new DataTable();
		dcGPA02 = new DataColumn();
		dsGridsData = new DataSet();
		gridGPA = new PredchoziDokladyGrid();
		dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
		dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)txtGCO01.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)dtGPA).BeginInit();
		((System.ComponentModel.ISupportInitialize)dsGridsData).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridGPA).BeginInit();
		SuspendLayout();
		lblGCO01.Location = new System.Drawing.Point(12, 17);
		lblGCO01.Name = "lblGCO01";
		lblGCO01.Size = new System.Drawing.Size(61, 13);
		lblGCO01.TabIndex = 0;
		lblGCO01.Text = "Číslo položky";
		txtGCO01.EditValue = "";
		txtGCO01.Location = new System.Drawing.Point(79, 14);
		txtGCO01.Name = "txtGCO01";
		txtGCO01.Properties.MaxLength = 17;
		txtGCO01.Size = new System.Drawing.Size(100, 20);
		txtGCO01.TabIndex = 1;
		txtGCO01.Validating += new System.ComponentModel.CancelEventHandler(txtCeleCislo6_Validating);
		btnUlozit.DialogResult = DialogResult.OK;
		btnUlozit.Location = new System.Drawing.Point(452, 208);
		btnUlozit.Name = "btnUlozit";
		btnUlozit.Size = new System.Drawing.Size(75, 25);
		btnUlozit.TabIndex = 4;
		btnUlozit.Text = "Uložit";
		btnUlozit.Click += new System.EventHandler(btnUlozit_Click);
		btnStorno.DialogResult = DialogResult.Cancel;
		btnStorno.Location = new System.Drawing.Point(533, 208);
		btnStorno.Name = "btnStorno";
		btnStorno.Size = new System.Drawing.Size(75, 25);
		btnStorno.TabIndex = 5;
		btnStorno.Text = "Storno";
		btnGPAOdebrat.Location = new System.Drawing.Point(475, 34);
		btnGPAOdebrat.Name = "btnGPAOdebrat";
		btnGPAOdebrat.Size = new System.Drawing.Size(50, 22);
		btnGPAOdebrat.TabIndex = 43;
		btnGPAOdebrat.Text = "-";
		btnGPAOdebrat.Click += new System.EventHandler(btnGPAOdebrat_Click);
		btnGPAPridat.Location = new System.Drawing.Point(475, 12);
		btnGPAPridat.Name = "btnGPAPridat";
		btnGPAPridat.Size = new System.Drawing.Size(50, 22);
		btnGPAPridat.TabIndex = 42;
		btnGPAPridat.Text = "+";
		btnGPAPridat.Click += new System.EventHandler(btnGPAPridat_Click);
		btnGPAUpravit.Location = new System.Drawing.Point(475, 56);
		btnGPAUpravit.Name = "btnGPAUpravit";
		btnGPAUpravit.Size = new System.Drawing.Size(50, 21);
		btnGPAUpravit.TabIndex = 44;
		btnGPAUpravit.Text = "Upravit";
		btnGPAUpravit.Click += new System.EventHandler(btnGPAUpravit_Click);
		dtGPA.Columns.AddRange(new DataColumn[1] { dcGPA02 });
		dtGPA.TableName = "dtGPA";
		dcGPA02.Caption = "dcGPA02";
		dcGPA02.ColumnName = "dcGPA02";
		dsGridsData.DataSetName = "NewDataSet";
		dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
		dsGridsData.Tables.AddRange(new DataTable[1] { dtGPA });
		gridGPA.AllowSorting = false;
		gridGPA.BackgroundColor = System.Drawing.SystemColors.Window;
		gridGPA.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
		gridGPA.CaptionText = "Odpis z AZS/N [40]";
		gridGPA.DataMember = "";
		gridGPA.DataSource = dtGPA;
		gridGPA.HeaderForeColor = System.Drawing.SystemColors.ControlText;
		gridGPA.Location = new System.Drawing.Point(235, 12);
		gridGPA.Name = "gridGPA";
		gridGPA.ReadOnly = true;
		gridGPA.RowHeaderWidth = 18;
		gridGPA.Size = new System.Drawing.Size(234, 173);
		gridGPA.TabIndex = 41;
		gridGPA.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[1] { dataGridTableStyle1 });
		dataGridTableStyle1.DataGrid = gridGPA;
		dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[1] { dataGridTextBoxColumn1 });
		dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
		dataGridTableStyle1.MappingName = "dtGPA";
		dataGridTableStyle1.RowHeaderWidth = 18;
		dataGridTextBoxColumn1.Format = "";
		dataGridTextBoxColumn1.FormatInfo = null;
		dataGridTextBoxColumn1.HeaderText = "MRN";
		dataGridTextBoxColumn1.MappingName = "dcGPA02";
		dataGridTextBoxColumn1.Width = 190;
		base.AcceptButton = btnUlozit;
		AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		base.CancelButton = btnStorno;
		base.ClientSize = new System.Drawing.Size(620, 245);
		base.Controls.Add(btnGPAOdebrat);
		base.Controls.Add(btnGPAPridat);
		base.Controls.Add(btnGPAUpravit);
		base.Controls.Add(gridGPA);
		base.Controls.Add(btnStorno);
		base.Controls.Add(btnUlozit);
		base.Controls.Add(txtGCO01);
		base.Controls.Add(lblGCO01);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "FormCisloPolozky";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Položka výstupní celní operace";
		((System.ComponentModel.ISupportInitialize)txtGCO01.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)dtGPA).EndInit();
		((System.ComponentModel.ISupportInitialize)dsGridsData).EndInit();
		((System.ComponentModel.ISupportInitialize)gridGPA).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Starts with an empty text box and gco as newly constructed.
	/// </summary>
	public FormCisloPolozky(Ciselniky cis)
	{
		InitializeComponent();
		this.cis = cis;
	}

	public FormCisloPolozky(Ciselniky cis, GCO gco)
	{
		InitializeComponent();
		this.cis = cis;
		// An unset number shows as blank, and UpdateGCO turns blank back into unset, so an
		// untouched value round-trips.
		txtGCO01.Text = (gco.GCO01.IsSet ? gco.GCO01.ToString() : "");
		// Clone is shallow: adds, removals and replacements stay local, but the GPA objects are
		// shared with the caller and UpdateGCO renumbers their GPA00 on save.
		this.gco.GPA = (System.Collections.ArrayList)gco.GPA.Clone();
		UpdateGridGPA();
	}

	private void UpdateGCO()
	{
		// Blank or whitespace-only text unsets the number instead of parsing it.
		if (txtGCO01.Text.Trim().Length > 0)
		{
			gco.GCO01 = (CeleCislo)txtGCO01.Text.Trim();
		}
		else
		{
			gco.GCO01.UnSet();
		}
		int num = 1;
		foreach (GPA gPA in gco.GPA)
		{
			// Numbering follows list order, so for three entries the first gets 1 and the last
			// gets 3.
			gPA.GPA00 = (CeleCislo)(long)num;
			num++;
		}
	}

	private void btnUlozit_Click(object sender, System.EventArgs e)
	{
		// After this handler, the button's DialogResult of OK closes the form, and the caller can
		// then read gco.
		UpdateGCO();
	}

	/// <summary>
	/// Rows follow list order, so grid row index equals list index. GPA00 is renumbered from 1 on
	/// save in UpdateGCO, so removing the second of three leaves 1, 2.
	/// </summary>
	private void UpdateGridGPA()
	{
		dtGPA.Rows.Clear();
		foreach (GPA gPA in gco.GPA)
		{
			DataRow dataRow = dtGPA.NewRow();
			// Only GPA02 goes into the grid, under the MRN header. Other fields stay only in the
			// list.
			dataRow[0] = gPA.GPA02;
			dtGPA.Rows.Add(dataRow);
		}
	}

	private void txtCeleCislo3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
	{
		try
		{
			if (((TextEdit)sender).Text.Length > 0)
			{
				CeleCislo celeCislo = (CeleCislo)((TextEdit)sender).Text;
				if (!celeCislo.ZkontrolujVelikost(3))
				{
					throw new System.Exception();
				}
			}
		}
		catch
		{
			ea.Cancel = true;
			((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
			errProvider.SetError((System.Windows.Forms.Control)sender, "Toto pole může obsahovat pouze celá čísla (max 3 cifry).");
		}
	}

	private void txtCeleCislo6_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
	{
		// A parse failure and a size check failure both end in the catch. Empty text passes.
		try
		{
			if (((TextEdit)sender).Text.Length > 0)
			{
				CeleCislo celeCislo = (CeleCislo)((TextEdit)sender).Text;
				// A seven-digit value such as 1234567 fails this check and keeps focus in the box.
				if (!celeCislo.ZkontrolujVelikost(6))
				{
					throw new System.Exception();
				}
			}
		}
		catch
		{
			ea.Cancel = true;
			((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
			errProvider.SetError((System.Windows.Forms.Control)sender, "Toto pole může obsahovat pouze celá čísla (max 6 cifry).");
		}
	}

	private void btnGPAPridat_Click(object sender, System.EventArgs e)
	{
		FormAZSOdpis formAZSOdpis = new FormAZSOdpis(cis);
		formAZSOdpis.ShowDialog(this);
		// On Storno nothing is added, but the grid is still rebuilt.
		if (formAZSOdpis.DialogResult == DialogResult.OK)
		{
			gco.GPA.Add(formAZSOdpis.gpa);
		}
		formAZSOdpis.Dispose();
		UpdateGridGPA();
		// Moves the selection to the last row, which is the new entry when one was added.
		gridGPA.CurrentRowIndex = gco.GPA.Count - 1;
	}

	private void btnGPAOdebrat_Click(object sender, System.EventArgs e)
	{
		if (gridGPA.CurrentRowIndex != -1)
		{
			// This relies on row index equal to list index, which holds only because the grid is
			// not sortable.
			gco.GPA.RemoveAt(gridGPA.CurrentRowIndex);
		}
		UpdateGridGPA();
		// Selection goes back to the first row. With no rows it is left unset.
		if (dtGPA.Rows.Count > 0)
		{
			gridGPA.CurrentRowIndex = 0;
		}
	}

	private void btnGPAUpravit_Click(object sender, System.EventArgs e)
	{
		if (gridGPA.CurrentRowIndex != -1)
		{
			FormAZSOdpis formAZSOdpis = new FormAZSOdpis(cis, (GPA)gco.GPA[gridGPA.CurrentRowIndex]);
			formAZSOdpis.ShowDialog(this);
			if (formAZSOdpis.DialogResult == DialogResult.OK)
			{
				// Stores whatever object the dialog returns in place of the old entry at the same
				// position.
				gco.GPA[gridGPA.CurrentRowIndex] = formAZSOdpis.gpa;
			}
			formAZSOdpis.Dispose();
			// Keep the index here, because UpdateGridGPA clears the rows and the selection with
			// them.
			int currentRowIndex = gridGPA.CurrentRowIndex;
			UpdateGridGPA();
			gridGPA.CurrentRowIndex = currentRowIndex;
		}
	}
}
