/*
 * Shows a read-only grid of GPA records held in the in-memory table dtGPA, which is filled by one
 * of two constructors, and lets the user export it to xlsx, preview it for printing or close the
 * form. Each constructor must call InitializeComponent first, because that call creates dtGPA and
 * its columns and binds the grid to them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  public partial class FormGPAList : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Every row gets the same G01 passed in, because the items in the list carry no G01 of their
    /// own.
    /// </summary>
    public FormGPAList(System.Collections.ArrayList gpaList, int G01)
    {
      InitializeComponent();
      foreach (Dovoz_CP.GPA gpa in gpaList)
      {
        DataRow r = dtGPA.NewRow();
        r[dcG01] = G01;
        r[dcGPA00] = (int)gpa.GPA00;
        r[dcGPA01] = gpa.GPA01;
        r[dcGPA02] = gpa.GPA02;
        r[dcGPA03] = gpa.GPA03;
        // QGPA01 is written only when IsSet is true; otherwise that cell stays DBNull.
        if (gpa.QGPA01.IsSet) { r[dcQGPA01] = (decimal)gpa.QGPA01; }
        r[dcQGPA03] = gpa.QGPA03;
        r[dcQGPA07] = gpa.QGPA07;
        r[dcQGPA04] = (int)gpa.QGPA04;
        r[dcQGPA05] = (decimal)gpa.QGPA05;
        dtGPA.Rows.Add(r);
      }
    }

    public FormGPAList(Dovoz_CP.DovozCP pDovoz_CP)
    {
      InitializeComponent();
      // Flattens the whole document: each GPA under each G becomes one row tagged with its
      // parent's G01.
      foreach (Dovoz_CP.G g in pDovoz_CP.G)
      {
        foreach (Dovoz_CP.GPA gpa in g.GPA)
        {
          DataRow r = dtGPA.NewRow();
          r[dcG01] = (int)g.G01;
          r[dcGPA00] = (int)gpa.GPA00;
          r[dcGPA01] = gpa.GPA01;
          r[dcGPA02] = gpa.GPA02;
          r[dcGPA03] = gpa.GPA03;
          if (gpa.QGPA01.IsSet) { r[dcQGPA01] = (decimal)gpa.QGPA01; }
          r[dcQGPA03] = gpa.QGPA03;
          r[dcQGPA07] = gpa.QGPA07;
          r[dcQGPA04] = (int)gpa.QGPA04;
          r[dcQGPA05] = (decimal)gpa.QGPA05;
          dtGPA.Rows.Add(r);
        }
      }
    }

    private void btExport_Click(object sender, EventArgs e)
    {
      SaveFileDialog fileDialog = new SaveFileDialog();
      fileDialog.Title = "Zadejte název souboru pro exportu";
      fileDialog.Filter = "excel files (*.xlsx)|*.xlsx";
      fileDialog.FilterIndex = 0;
      fileDialog.CheckFileExists = false;
      fileDialog.CheckPathExists = false;

      // Any exception thrown by the export is shown in a message box instead of propagating.
      if (fileDialog.ShowDialog() == DialogResult.OK)
      {
        try
        {
          gridGPA.ExportToXlsx(fileDialog.FileName);
        }
        catch (Exception ex)
        {
          XtraMessageBox.Show(this, ex.Message, "Export se nezdařil", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    private void btPrint_Click(object sender, EventArgs e)
    {
      gridGPA.ShowPrintPreview();
    }

    private void btClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Sets landscape page orientation whenever the grid is prepared for printing, including the
    /// preview opened by btPrint.
    /// </summary>
    private void gridView1_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
    {
      (e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase).PageSettings.Landscape = true;
    }
  }
}
