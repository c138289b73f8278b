/*
 * Edits one previous-document record (a GPA object) in a modal dialog and hands the result back
 * through the public gpa field. A constructor binds the code combos to reference tables from cis.
 * The second constructor also fills the controls and clones the three item lists from an existing
 * record and rebuilds the read-only grids. Both then apply the category rules. The list buttons
 * open child dialogs, write the result straight into gpa's lists and rebuild the matching
 * DataTable, so the lists hold the data and the grid rows never do. Validating handlers keep focus
 * on malformed numbers or dates, and the save click copies every control into gpa through
 * UpdateGPA, while PO306_SetEnabled and PO259_SetEnabled use the category combo and the g24 and
 * g25 codes to disable sections and wipe what they hold.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.FrmDovozESD;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Dialog for editing a previous document.
	/// </summary>
  public class FormPredchoziDoklad : DevExpress.XtraEditors.XtraForm
  {
    private DevExpress.XtraEditors.LabelControl lblGPA01;
    private DevExpress.XtraEditors.LabelControl lblGPA02;
    private DevExpress.XtraEditors.LabelControl lblGPA03;
    private DevExpress.XtraEditors.LabelControl lblQGPA02;
    private DevExpress.XtraEditors.LabelControl lblQGPA01;
    private DevExpress.XtraEditors.LabelControl lblQGPA03;
    private DevExpress.XtraEditors.LabelControl lblQGPA04;
    public DevExpress.XtraEditors.TextEdit txtGPA02;
    public DevExpress.XtraEditors.TextEdit txtQGPA02;
    public DevExpress.XtraEditors.TextEdit txtQGPA01;
    public DevExpress.XtraEditors.TextEdit txtQGPA04;
    /// <summary>
    /// Bound in BindCombos to a reference table; the selected value is the code that UpdateGPA
    /// stores.
    /// </summary>
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPA01;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbQGPA03;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPA03;
    /// <summary>
    /// It is the form's AcceptButton as well as an OK button, so pressing Enter also runs the save
    /// handler and closes the dialog.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnUlozit;
    /// <summary>
    /// Closes the dialog without calling UpdateGPA, so gpa then holds any list changes made in this
    /// session but none of the field edits.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton btnStorno;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

    /// <summary>
    /// One provider serves every validated field, and each control keeps its own message until
    /// txtX_Validated clears it.
    /// </summary>
    private ErrorProvider errProvider = new ErrorProvider();
    public DevExpress.XtraEditors.TextEdit txtGPA04;
    private DevExpress.XtraEditors.LabelControl lblGPA04;
    public DevExpress.XtraEditors.TextEdit txtQGPA05;
    private DevExpress.XtraEditors.LabelControl lblQGPA05;
    public DevExpress.XtraEditors.TextEdit txtQGPA06;
    private DevExpress.XtraEditors.LabelControl lblQGPA06;
    public DevExpress.XtraEditors.TextEdit txtQGPA07;
    private DevExpress.XtraEditors.LabelControl lblQGPA07;
    public DevExpress.XtraEditors.TextEdit txtGPAMP01;
    private DevExpress.XtraEditors.LabelControl lblGPAMP01;
    /// <summary>
    /// The exported goods section, which PO259_SetEnabled turns on and off and empties.
    /// </summary>
    private DevExpress.XtraEditors.GroupControl grpGV;
    private DevExpress.XtraEditors.TextEdit txtGVZB08;
    private DevExpress.XtraEditors.TextEdit txtGVZB02;
    private DevExpress.XtraEditors.TextEdit txtGVZB07;
    private DevExpress.XtraEditors.TextEdit txtGVZB06;
    private DevExpress.XtraEditors.TextEdit txtGVZB05;
    private DevExpress.XtraEditors.TextEdit txtGVZB04;
    private DevExpress.XtraEditors.TextEdit txtGVZB03;
    private DevExpress.XtraEditors.LabelControl lblGVZB;
    private DevExpress.XtraEditors.TextEdit txtGVZB01;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl lblGV12;
    public DevExpress.XtraEditors.TextEdit txtGV08;
    private DevExpress.XtraEditors.LabelControl lblGV08;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGV21;
    private DevExpress.XtraEditors.LabelControl lblGV21;
    public DevExpress.XtraEditors.TextEdit txtGV39;
    private DevExpress.XtraEditors.LabelControl lblGV39;
    public DevExpress.XtraEditors.TextEdit txtGV38;
    private DevExpress.XtraEditors.LabelControl lblGV38;
    private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyOdebrat;
    private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyPridat;
    private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyUpravit;
    private NakladoveKusyGrid gridNakladoveKusy;
    /// <summary>
    /// Holds the three display tables. Their rows are rebuilt from gpa's lists and never read back,
    /// so a save takes nothing from here.
    /// </summary>
    private System.Data.DataSet dsGridData;
    private System.Data.DataTable dtQGPAP;
    private System.Data.DataColumn dataColumn1;
    private System.Data.DataColumn dataColumn2;
    private System.Data.DataColumn dataColumn3;
    private System.Windows.Forms.DataGridTableStyle dgtsQGPAP;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
    private GVMJDGrid gridGVMJD;
    private System.Data.DataTable dtGVMJD;
    private System.Data.DataColumn dataColumn4;
    private System.Data.DataColumn dataColumn5;
    private System.Data.DataColumn dataColumn6;
    private System.Data.DataColumn dataColumn7;
    private DevExpress.XtraEditors.SimpleButton btnGVMJDOdebrat;
    private DevExpress.XtraEditors.SimpleButton btnGVMJDPridat;
    private DevExpress.XtraEditors.SimpleButton btnGVMJDUpravit;
    private System.Windows.Forms.DataGridTableStyle dgtsGVMJD;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
    /// <summary>
    /// The record being edited and the dialog's result. It starts as a new GPA. The second
    /// constructor fills only its three lists directly, and UpdateGPA writes every scalar field
    /// when the user saves.
    /// </summary>
    public ZallaDor.Ncts.Klient.Dovoz_CP.GPA gpa = new ZallaDor.Ncts.Klient.Dovoz_CP.GPA();
    /// <summary>
    /// Compared in PO259_SetEnabled; only B01, 01B, B04 and 06B, together with category Y, enable
    /// the exported goods group.
    /// </summary>
    private string g25;
    /// <summary>
    /// Compared in PO306_SetEnabled; only "53" together with category Y enables the write-off value
    /// and the TARIC unit section.
    /// </summary>
    private string g24;
    /// <summary>
    /// Kept so the list buttons can pass the same reference tables on to the child dialogs.
    /// </summary>
    private ZallaDor.Ncts.Klient.Ciselniky cis;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGV12;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGVMJ01;
    public DevExpress.XtraEditors.TextEdit txtGVMJ02;
    private DevExpress.XtraEditors.LabelControl lblGVMJ01;
    private DevExpress.XtraEditors.LabelControl lblGVMJ02;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGVMJ03;
    private DevExpress.XtraEditors.LabelControl lblGVMJ03;
    private GVMJDGrid gridGPAGMJD;
    private System.Data.DataTable dtGPAGMJD;
    private System.Data.DataColumn dcGPAGMJD01;
    private System.Data.DataColumn dcGPAGMJD02;
    private System.Data.DataColumn dcGPAGMJD03;
    private System.Data.DataColumn dcGPAGMJD04;
    private DevExpress.XtraEditors.SimpleButton btnGPAGMJDOdebrat;
    private DevExpress.XtraEditors.SimpleButton btnGPAGMJDPridat;
    private DevExpress.XtraEditors.SimpleButton btnGPAGMJDUpravit;
    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
    private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
    /// <summary>
    /// The TARIC unit section. PO306_SetEnabled switches it together with txtQGPA15 and the three
    /// list buttons beside gridGPAGMJD.
    /// </summary>
    private DevExpress.XtraEditors.GroupControl grpGPAGMJ;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPAGMJ03;
    private DevExpress.XtraEditors.LabelControl lblGPAGMJ03;
    internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbGPAGMJ01;
    public DevExpress.XtraEditors.TextEdit txtGPAGMJ02;
    private DevExpress.XtraEditors.LabelControl lblGPAGMJ02;
    private DevExpress.XtraEditors.LabelControl lblGPAGMJ01;
    public DevExpress.XtraEditors.TextEdit txtQGPA15;
    private DevExpress.XtraEditors.LabelControl lblQGPA15;
    /// <summary>
    /// Holds the partial shipment fields QGPA16 and QGPA17; no enablement rule in this form touches
    /// them.
    /// </summary>
    private DevExpress.XtraEditors.GroupControl groupControl1;
    public DevExpress.XtraEditors.TextEdit teQGPA17;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    public DevExpress.XtraEditors.TextEdit teQGPA16;
    private DevExpress.XtraEditors.LabelControl labelControl10;

    /// <summary>
    /// Opens the dialog on a fresh record. The grids need no rebuild, because the designer tables
    /// start with no rows and gpa's lists are left as the field initializer made them.
    /// </summary>
    public FormPredchoziDoklad(
      ZallaDor.Ncts.Klient.Ciselniky cis,
      string g25,
      string g24)
    {
			// Designer setup runs first, so every control exists before BindCombos and the
			// enablement calls touch them.
			InitializeComponent();
      // Replaces the plural caption set by the designer with the singular title.
      this.Text = "Předchozí doklad";

      BindCombos(cis);

      // cis, g25 and g24 must be stored before the enablement calls below, which read g24 and g25.
      this.cis = cis;
      this.g25 = g25;
      this.g24 = g24;

      // Called with nothing loaded, so this only sets the initial enabled state; with no category
      // chosen both groups start disabled.
      PO259_SetEnabled(null, null);
      PO306_SetEnabled(null, null);
		}

    /// <summary>
    /// Opens the dialog on a copy of an existing record. The passed gpa is only read: its values go
    /// into the controls and its three lists are cloned into the form's own gpa, so Storno leaves
    /// the caller's lists as they were.
    /// </summary>
    public FormPredchoziDoklad(
      ZallaDor.Ncts.Klient.Ciselniky cis,
      ZallaDor.Ncts.Klient.Dovoz_CP.GPA gpa,
      string g25,
      string g24)
    {
      InitializeComponent();
      this.Text = "Předchozí doklad";

      // The combos get their DataSource and ValueMember here, before any of the code below assigns
      // SelectedValue to them.
      BindCombos(cis);

      this.cis = cis;
      this.g25 = g25;
      this.g24 = g24;

      // ArrayList.Clone is a shallow copy. Adding or removing here does not change the caller's
      // list, but both lists start out holding the same item objects.
      this.gpa.QGPAP = (System.Collections.ArrayList)gpa.QGPAP.Clone();

      // A value is copied only when it is present, so a null string or an unset number leaves the
      // control at its empty designer text.
      if (gpa.GPAMP01 != null) { this.txtGPAMP01.Text = gpa.GPAMP01; }

      if (gpa.GVZB01 != null) { this.txtGVZB01.Text = gpa.GVZB01; }
      if (gpa.GVZB02 != null) { this.txtGVZB02.Text = gpa.GVZB02; }
      if (gpa.GVZB03 != null) { this.txtGVZB03.Text = gpa.GVZB03; }
      if (gpa.GVZB04 != null) { this.txtGVZB04.Text = gpa.GVZB04; }
      if (gpa.GVZB05 != null) { this.txtGVZB05.Text = gpa.GVZB05; }
      if (gpa.GVZB06 != null) { this.txtGVZB06.Text = gpa.GVZB06; }
      if (gpa.GVZB07 != null) { this.txtGVZB07.Text = gpa.GVZB07; }
      if (gpa.GVZB08 != null) { this.txtGVZB08.Text = gpa.GVZB08; }

      // Combos are set through SelectedValue, which is matched against the code column chosen in
      // BindCombos.
      if (gpa.GVMJ01 != null) { this.cmbGVMJ01.SelectedValue = gpa.GVMJ01; }
      // Numeric values use IsSet instead of a null test, and their text comes from ToString, so it
      // must parse back through the same cast in UpdateGPA.
      if (gpa.GVMJ02.IsSet) { this.txtGVMJ02.Text = gpa.GVMJ02.ToString(); }
      if (gpa.GVMJ03 != null) { this.cmbGVMJ03.SelectedValue = gpa.GVMJ03; }

      this.gpa.GVMJD = (System.Collections.ArrayList)gpa.GVMJD.Clone();

      if (gpa.GV08.IsSet) { this.txtGV08.Text = gpa.GV08.ToString(); }
      if (gpa.GV12 != null) { this.cmbGV12.SelectedValue = gpa.GV12; }
      if (gpa.GV21 != null) { this.cmbGV21.SelectedValue = gpa.GV21; }
      if (gpa.GV38.IsSet) { this.txtGV38.Text = gpa.GV38.ToString(); }
      if (gpa.GV39.IsSet) { this.txtGV39.Text = gpa.GV39.ToString(); }

      if (gpa.GPA01 != null) { this.cmbGPA01.SelectedValue = gpa.GPA01; }
      if (gpa.GPA02 != null) { this.txtGPA02.Text = gpa.GPA02; }
      if (gpa.GPA03 != null) { this.cmbGPA03.SelectedValue = gpa.GPA03; }
      if (gpa.GPA04 != null) { this.txtGPA04.Text = gpa.GPA04; }
      if (gpa.QGPA01.IsSet) { this.txtQGPA01.Text = gpa.QGPA01.ToString(); }
      // The date is shown as "d. M. yyyy", for example 28. 2. 2000, which is the format the date
      // validator's message asks for, so it reads back through the same Datum cast.
      if (gpa.QGPA02.IsSet) { this.txtQGPA02.Text = gpa.QGPA02.ToString("d. M. yyyy"); }
      if (gpa.QGPA03 != null) { this.cmbQGPA03.SelectedValue = gpa.QGPA03; }
      if (gpa.QGPA04.IsSet) { this.txtQGPA04.Text = gpa.QGPA04.ToString(); }
      if (gpa.QGPA05.IsSet) { this.txtQGPA05.Text = gpa.QGPA05.ToString(); }
      if (gpa.QGPA06.IsSet) { this.txtQGPA06.Text = gpa.QGPA06.ToString(); }
      if (gpa.QGPA07 != null) { this.txtQGPA07.Text = gpa.QGPA07; }

      if (gpa.QGPA15.IsSet) { this.txtQGPA15.Text = gpa.QGPA15.ToString(); }
      if (gpa.QGPA16 != null) { this.teQGPA16.Text = gpa.QGPA16; }
      if (gpa.QGPA17.IsSet) { this.teQGPA17.Text = gpa.QGPA17.ToString(); }
      if (gpa.GPAGMJ01 != null) { this.cmbGPAGMJ01.SelectedValue = gpa.GPAGMJ01; }
      if (gpa.GPAGMJ02.IsSet) { this.txtGPAGMJ02.Text = gpa.GPAGMJ02.ToString(); }
      if (gpa.GPAGMJ03 != null) { this.cmbGPAGMJ03.SelectedValue = gpa.GPAGMJ03; }
      // This is the last of the three list copies, and the grids below can only be rebuilt once
      // all three are in place.
      this.gpa.GPAGMJD = (System.Collections.ArrayList)gpa.GPAGMJD.Clone();
      

      // The grids are filled only here, from the cloned lists.
      UpdateGridNakladoveKusy();
      UpdateGridGVMJD();

      UpdateGridGPAGMJD();

      // Must come after the fields are filled from gpa, because these calls read the category
      // combo and clear any fields that are not allowed, including values just loaded.
      PO259_SetEnabled(null, null);
      PO306_SetEnabled(null, null);
    }


    /// <summary>
    /// Copies the controls into gpa. A trimmed empty text or empty combo selection becomes null for
    /// strings, or UnSet for numeric types, so clearing a field really clears the stored value.
    /// </summary>
    private void UpdateGPA()
    {
      // Example: "  ab1 " is stored as "ab1", while a box holding only spaces stores null.
      gpa.GPAMP01 = (this.txtGPAMP01.Text.Trim().Length > 0) ? this.txtGPAMP01.Text.Trim() : null;

      gpa.GVZB01 = (this.txtGVZB01.Text.Trim().Length > 0) ? this.txtGVZB01.Text.Trim() : null;
      gpa.GVZB02 = (this.txtGVZB02.Text.Trim().Length > 0) ? this.txtGVZB02.Text.Trim() : null;
      gpa.GVZB03 = (this.txtGVZB03.Text.Trim().Length > 0) ? this.txtGVZB03.Text.Trim() : null;
      gpa.GVZB04 = (this.txtGVZB04.Text.Trim().Length > 0) ? this.txtGVZB04.Text.Trim() : null;
      gpa.GVZB05 = (this.txtGVZB05.Text.Trim().Length > 0) ? this.txtGVZB05.Text.Trim() : null;
      gpa.GVZB06 = (this.txtGVZB06.Text.Trim().Length > 0) ? this.txtGVZB06.Text.Trim() : null;
      gpa.GVZB07 = (this.txtGVZB07.Text.Trim().Length > 0) ? this.txtGVZB07.Text.Trim() : null;
      gpa.GVZB08 = (this.txtGVZB08.Text.Trim().Length > 0) ? this.txtGVZB08.Text.Trim() : null;

      // Combo values follow the same rule: no selection or an empty code becomes null, and any
      // other code is stored trimmed.
      if (this.cmbGVMJ01.SelectedValue != null && this.cmbGVMJ01.SelectedValue.ToString().Length > 0)
        gpa.GVMJ01 = this.cmbGVMJ01.SelectedValue.ToString().Trim();
      else gpa.GVMJ01 = null;

      // The cast from text assumes the Validating handlers already rejected malformed input. If
      // that cast throws here, the save click aborts part-way with gpa partly updated.
      if (this.txtGVMJ02.Text.Trim().Length > 0)
        gpa.GVMJ02 = (DesetinneCislo)this.txtGVMJ02.Text.Trim();
      else gpa.GVMJ02.UnSet();

      if (this.cmbGVMJ03.SelectedValue != null && this.cmbGVMJ03.SelectedValue.ToString().Length > 0)
        gpa.GVMJ03 = this.cmbGVMJ03.SelectedValue.ToString().Trim();
      else gpa.GVMJ03 = null;

      // GV08 uses the decimal cast and GV38 and GV39 below use the whole-number cast, matching the
      // 11.3 and 11-digit Validating handlers wired to those boxes.
      if (this.txtGV08.Text.Trim().Length > 0)
        gpa.GV08 = (DesetinneCislo)this.txtGV08.Text.Trim();
      else gpa.GV08.UnSet();

      if (this.cmbGV12.SelectedValue != null && this.cmbGV12.SelectedValue.ToString().Length > 0)
        gpa.GV12 = this.cmbGV12.SelectedValue.ToString().Trim();
      else gpa.GV12 = null;

      if (this.cmbGV21.SelectedValue != null && this.cmbGV21.SelectedValue.ToString().Length > 0)
        gpa.GV21 = this.cmbGV21.SelectedValue.ToString().Trim();
      else gpa.GV21 = null;

      if (this.txtGV38.Text.Trim().Length > 0)
        gpa.GV38 = (ZallaDor.Common.CeleCislo)this.txtGV38.Text.Trim();
      else gpa.GV38.UnSet();
      
      if (this.txtGV39.Text.Trim().Length > 0)
        gpa.GV39 = (ZallaDor.Common.CeleCislo)this.txtGV39.Text.Trim();
      else gpa.GV39.UnSet();


      // The document fields follow. GPA03 read here is also the category that drives
      // PO306_SetEnabled and PO259_SetEnabled.
      if (this.cmbGPA01.SelectedValue != null && this.cmbGPA01.SelectedValue.ToString().Length > 0)
        this.gpa.GPA01 = this.cmbGPA01.SelectedValue.ToString().Trim();
      else this.gpa.GPA01 = null;

      // The trimmed text is stored. txtGPA02 has upper-case CharacterCasing, so typed letters
      // reach here already in upper case.
      this.gpa.GPA02 = (this.txtGPA02.Text.Trim().Length > 0) ?
        this.txtGPA02.Text.Trim() : null;

      if (this.cmbGPA03.SelectedValue != null && this.cmbGPA03.SelectedValue.ToString().Length > 0)
        this.gpa.GPA03 = this.cmbGPA03.SelectedValue.ToString().Trim();
      else this.gpa.GPA03 = null;

      this.gpa.GPA04 = (this.txtGPA04.Text.Trim().Length > 0) ?
        this.txtGPA04.Text.Trim() : null;

      // QGPA01, QGPA05 and QGPA06 are decimals and QGPA04, QGPA15 and QGPA17 are whole numbers,
      // each matching the Validating handler wired to its box.
      if (this.txtQGPA01.Text.Trim().Length > 0)
        this.gpa.QGPA01 = (ZallaDor.Common.DesetinneCislo)
          this.txtQGPA01.Text.Trim();
      else this.gpa.QGPA01.UnSet();

      // This is the only field with no else branch: an empty date box leaves the previous QGPA02
      // in gpa instead of unsetting it.
      if (this.txtQGPA02.Text.Trim().Length > 0)
        this.gpa.QGPA02 = (ZallaDor.Common.Datum)
          this.txtQGPA02.Text.Trim();

      if (this.cmbQGPA03.SelectedValue != null && this.cmbQGPA03.SelectedValue.ToString().Length > 0)
        this.gpa.QGPA03 = this.cmbQGPA03.SelectedValue.ToString().Trim();
      else this.gpa.QGPA03 = null;

      if (this.txtQGPA04.Text.Trim().Length > 0)
        this.gpa.QGPA04 = (ZallaDor.Common.CeleCislo)
          this.txtQGPA04.Text.Trim();
      else this.gpa.QGPA04.UnSet();

      if (this.txtQGPA05.Text.Trim().Length > 0)
        this.gpa.QGPA05 = (ZallaDor.Common.DesetinneCislo)
          this.txtQGPA05.Text.Trim();
      else this.gpa.QGPA05.UnSet();

      if (this.txtQGPA06.Text.Trim().Length > 0)
        this.gpa.QGPA06 = (ZallaDor.Common.DesetinneCislo)
          this.txtQGPA06.Text.Trim();
      else this.gpa.QGPA06.UnSet();

      this.gpa.QGPA07 = (this.txtQGPA07.Text.Trim().Length > 0) ?
        this.txtQGPA07.Text.Trim() : null;


      // PO306_SetEnabled empties this box whenever it is disabled, so a disabled box saves as
      // unset.
      if (this.txtQGPA15.Text.Trim().Length > 0)
        this.gpa.QGPA15 = (ZallaDor.Common.CeleCislo)
          this.txtQGPA15.Text.Trim();
      else this.gpa.QGPA15.UnSet();
      this.gpa.QGPA16 = (this.teQGPA16.Text.Trim().Length > 0) ?
        this.teQGPA16.Text.Trim() : null;
      if (this.teQGPA17.Text.Trim().Length > 0)
        this.gpa.QGPA17 = (ZallaDor.Common.CeleCislo)
          this.teQGPA17.Text.Trim();
      else this.gpa.QGPA17.UnSet();
      // The TARIC unit fields are blanked by PO306_SetEnabled when their group is disabled, so in
      // that case they save as null or unset.
      if (this.cmbGPAGMJ01.SelectedValue != null && this.cmbGPAGMJ01.SelectedValue.ToString().Length > 0)
        this.gpa.GPAGMJ01 = this.cmbGPAGMJ01.SelectedValue.ToString().Trim();
      else this.gpa.GPAGMJ01 = null;
      if (this.txtGPAGMJ02.Text.Trim().Length > 0)
        this.gpa.GPAGMJ02 = (ZallaDor.Common.DesetinneCislo)
          this.txtGPAGMJ02.Text.Trim();
      else this.gpa.GPAGMJ02.UnSet();
      if (this.cmbGPAGMJ03.SelectedValue != null && this.cmbGPAGMJ03.SelectedValue.ToString().Length > 0)
        this.gpa.GPAGMJ03 = this.cmbGPAGMJ03.SelectedValue.ToString().Trim();
      else this.gpa.GPAGMJ03 = null;
    }

    /// <summary>
    /// Binds each code combo to its reference table in cis; the value and display member are both
    /// the code column. Three combos share cs_mjt and two share cs_upresneni, so they share the
    /// same DataTable instance.
    /// </summary>
    private void BindCombos(ZallaDor.Ncts.Klient.Ciselniky cis)
    {
      // Each table is looked up by name in cis, and each drop-down gets a code column and a Popis
      // column to choose from.
      this.cmbGPA01.DataSource = cis.Tables["cs_dokpre"];
      this.cmbGPA01.ValueMember = "DOKPRE";
      this.cmbGPA01.DisplayMember = "DOKPRE";
      this.cmbGPA01.AddColumn("DOKPRE", 50, "Kód");
      this.cmbGPA01.AddColumn("POPIS", 200, "Popis");

      // This category table feeds the combo whose value "Y" unlocks the conditional sections.
      this.cmbGPA03.DataSource = cis.Tables["cs_dokkat"];
      this.cmbGPA03.ValueMember = "DOKKAT";
      this.cmbGPA03.DisplayMember = "DOKKAT";
      this.cmbGPA03.AddColumn("DOKKAT", 20, "Kód");
      this.cmbGPA03.AddColumn("POPIS", 150, "Popis");

      this.cmbQGPA03.DataSource = cis.Tables["cs_mjt"];
      this.cmbQGPA03.ValueMember = "MJT";
      this.cmbQGPA03.DisplayMember = "MJT";
      this.cmbQGPA03.AddColumn("MJT", 50, "Kód");
      this.cmbQGPA03.AddColumn("POPIS", 200, "Popis");

      this.cmbGV21.DataSource = cis.Tables["zeme_d"];
      this.cmbGV21.ValueMember = "ZEME";
      this.cmbGV21.DisplayMember = "ZEME";
      this.cmbGV21.AddColumn("ZEME", 50, "Kód");
      this.cmbGV21.AddColumn("POPIS", 200, "Popis");

      this.cmbGV12.DataSource = cis.Tables["cs_uplacs"];
      this.cmbGV12.ValueMember = "UPLACS";
      this.cmbGV12.DisplayMember = "UPLACS";
      this.cmbGV12.AddColumn("UPLACS", 50, "Kód");
      this.cmbGV12.AddColumn("POPIS", 200, "Popis");

      this.cmbGVMJ01.DataSource = cis.Tables["cs_mjt"];
      this.cmbGVMJ01.ValueMember = "MJT";
      this.cmbGVMJ01.DisplayMember = "MJT";
      this.cmbGVMJ01.AddColumn("MJT", 50, "Kód");
      this.cmbGVMJ01.AddColumn("POPIS", 200, "Popis");

      this.cmbGVMJ03.DataSource = cis.Tables["cs_upresneni"];
      this.cmbGVMJ03.ValueMember = "UPRESNENI";
      this.cmbGVMJ03.DisplayMember = "UPRESNENI";
      this.cmbGVMJ03.AddColumn("UPRESNENI", 50, "Kód");
      this.cmbGVMJ03.AddColumn("POPIS", 200, "Popis");

      this.cmbGPAGMJ01.DataSource = cis.Tables["cs_mjt"];
      this.cmbGPAGMJ01.ValueMember = "MJT";
      this.cmbGPAGMJ01.DisplayMember = "MJT";
      this.cmbGPAGMJ01.AddColumn("MJT", 50, "Kód");
      this.cmbGPAGMJ01.AddColumn("POPIS", 200, "Popis");

      this.cmbGPAGMJ03.DataSource = cis.Tables["cs_upresneni"];
      this.cmbGPAGMJ03.ValueMember = "UPRESNENI";
      this.cmbGPAGMJ03.DisplayMember = "UPRESNENI";
      this.cmbGPAGMJ03.AddColumn("UPRESNENI", 50, "Kód");
      this.cmbGPAGMJ03.AddColumn("POPIS", 200, "Popis");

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
    /// Designer layout. It also wires rules the form relies on: each numeric or date box gets a
    /// Validating handler with its limit plus txtX_Validated, and cmbGPA03.Validated is wired only
    /// to PO306_SetEnabled. The three DataTables sit in dsGridData, and the grid table styles use
    /// MappingName values that must equal the table and column names the UpdateGrid methods fill by
    /// position.
    /// </summary>
    private void InitializeComponent()
    {
      this.lblGPA01 = new DevExpress.XtraEditors.LabelControl();
      this.lblGPA02 = new DevExpress.XtraEditors.LabelControl();
      this.lblGPA03 = new DevExpress.XtraEditors.LabelControl();
      this.lblQGPA02 = new DevExpress.XtraEditors.LabelControl();
      this.lblQGPA01 = new DevExpress.XtraEditors.LabelControl();
      this.lblQGPA03 = new DevExpress.XtraEditors.LabelControl();
      this.lblQGPA04 = new DevExpress.XtraEditors.LabelControl();
      this.txtGPA02 = new DevExpress.XtraEditors.TextEdit();
      this.txtQGPA02 = new DevExpress.XtraEditors.TextEdit();
      this.txtQGPA01 = new DevExpress.XtraEditors.TextEdit();
      this.txtQGPA04 = new DevExpress.XtraEditors.TextEdit();
      this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
      this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
      this.txtGPA04 = new DevExpress.XtraEditors.TextEdit();
      this.lblGPA04 = new DevExpress.XtraEditors.LabelControl();
      this.txtQGPA05 = new DevExpress.XtraEditors.TextEdit();
      this.lblQGPA05 = new DevExpress.XtraEditors.LabelControl();
      this.txtQGPA06 = new DevExpress.XtraEditors.TextEdit();
      this.lblQGPA06 = new DevExpress.XtraEditors.LabelControl();
      this.txtQGPA07 = new DevExpress.XtraEditors.TextEdit();
      this.lblQGPA07 = new DevExpress.XtraEditors.LabelControl();
      this.txtGPAMP01 = new DevExpress.XtraEditors.TextEdit();
      this.lblGPAMP01 = new DevExpress.XtraEditors.LabelControl();
      this.grpGV = new DevExpress.XtraEditors.GroupControl();
      this.cmbGVMJ03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.lblGVMJ03 = new DevExpress.XtraEditors.LabelControl();
      this.cmbGVMJ01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.cmbGV12 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.txtGVMJ02 = new DevExpress.XtraEditors.TextEdit();
      this.lblGVMJ01 = new DevExpress.XtraEditors.LabelControl();
      this.btnGVMJDOdebrat = new DevExpress.XtraEditors.SimpleButton();
      this.lblGVMJ02 = new DevExpress.XtraEditors.LabelControl();
      this.btnGVMJDPridat = new DevExpress.XtraEditors.SimpleButton();
      this.btnGVMJDUpravit = new DevExpress.XtraEditors.SimpleButton();
      this.dtGVMJD = new System.Data.DataTable();
      this.dataColumn4 = new System.Data.DataColumn();
      this.dataColumn5 = new System.Data.DataColumn();
      this.dataColumn6 = new System.Data.DataColumn();
      this.dataColumn7 = new System.Data.DataColumn();
      this.txtGV39 = new DevExpress.XtraEditors.TextEdit();
      this.lblGV39 = new DevExpress.XtraEditors.LabelControl();
      this.txtGV38 = new DevExpress.XtraEditors.TextEdit();
      this.lblGV38 = new DevExpress.XtraEditors.LabelControl();
      this.cmbGV21 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.lblGV21 = new DevExpress.XtraEditors.LabelControl();
      this.lblGV12 = new DevExpress.XtraEditors.LabelControl();
      this.txtGV08 = new DevExpress.XtraEditors.TextEdit();
      this.lblGV08 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.txtGVZB08 = new DevExpress.XtraEditors.TextEdit();
      this.txtGVZB02 = new DevExpress.XtraEditors.TextEdit();
      this.txtGVZB07 = new DevExpress.XtraEditors.TextEdit();
      this.txtGVZB06 = new DevExpress.XtraEditors.TextEdit();
      this.txtGVZB05 = new DevExpress.XtraEditors.TextEdit();
      this.txtGVZB04 = new DevExpress.XtraEditors.TextEdit();
      this.txtGVZB03 = new DevExpress.XtraEditors.TextEdit();
      this.lblGVZB = new DevExpress.XtraEditors.LabelControl();
      this.txtGVZB01 = new DevExpress.XtraEditors.TextEdit();
      this.dtGPAGMJD = new System.Data.DataTable();
      this.dcGPAGMJD01 = new System.Data.DataColumn();
      this.dcGPAGMJD02 = new System.Data.DataColumn();
      this.dcGPAGMJD03 = new System.Data.DataColumn();
      this.dcGPAGMJD04 = new System.Data.DataColumn();
      this.dtQGPAP = new System.Data.DataTable();
      this.dataColumn1 = new System.Data.DataColumn();
      this.dataColumn2 = new System.Data.DataColumn();
      this.dataColumn3 = new System.Data.DataColumn();
      this.btnNakladoveKusyOdebrat = new DevExpress.XtraEditors.SimpleButton();
      this.btnNakladoveKusyPridat = new DevExpress.XtraEditors.SimpleButton();
      this.btnNakladoveKusyUpravit = new DevExpress.XtraEditors.SimpleButton();
      this.dsGridData = new System.Data.DataSet();
      this.btnGPAGMJDOdebrat = new DevExpress.XtraEditors.SimpleButton();
      this.btnGPAGMJDPridat = new DevExpress.XtraEditors.SimpleButton();
      this.btnGPAGMJDUpravit = new DevExpress.XtraEditors.SimpleButton();
      this.cmbGPA01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.cmbGPA03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.cmbQGPA03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.grpGPAGMJ = new DevExpress.XtraEditors.GroupControl();
      this.cmbGPAGMJ03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.lblGPAGMJ03 = new DevExpress.XtraEditors.LabelControl();
      this.cmbGPAGMJ01 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.txtGPAGMJ02 = new DevExpress.XtraEditors.TextEdit();
      this.lblGPAGMJ02 = new DevExpress.XtraEditors.LabelControl();
      this.lblGPAGMJ01 = new DevExpress.XtraEditors.LabelControl();
      this.txtQGPA15 = new DevExpress.XtraEditors.TextEdit();
      this.lblQGPA15 = new DevExpress.XtraEditors.LabelControl();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.teQGPA16 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.teQGPA17 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.gridGPAGMJD = new GVMJDGrid();
      this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.gridNakladoveKusy = new NakladoveKusyGrid();
      this.dgtsQGPAP = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.gridGVMJD = new GVMJDGrid();
      this.dgtsGVMJD = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPA04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPAMP01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGV)).BeginInit();
      this.grpGV.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGVMJ03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGVMJ01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGV12.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVMJ02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGVMJD)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGV39.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGV38.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGV21.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGV08.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB08.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB07.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB06.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB05.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB04.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGPAGMJD)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPA01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPA03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGPAGMJ)).BeginInit();
      this.grpGPAGMJ.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ03.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ01.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPAGMJ02.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA15.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.teQGPA16.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teQGPA17.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridGPAGMJD)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridGVMJD)).BeginInit();
      this.SuspendLayout();
      // 
      // lblGPA01
      // 
      this.lblGPA01.Location = new System.Drawing.Point(7, 12);
      this.lblGPA01.Name = "lblGPA01";
      this.lblGPA01.Size = new System.Drawing.Size(86, 13);
      this.lblGPA01.TabIndex = 22;
      this.lblGPA01.Text = "Druh dokladu [40]";
      // 
      // lblGPA02
      // 
      this.lblGPA02.Location = new System.Drawing.Point(7, 37);
      this.lblGPA02.Name = "lblGPA02";
      this.lblGPA02.Size = new System.Drawing.Size(107, 13);
      this.lblGPA02.TabIndex = 21;
      this.lblGPA02.Text = "Označení dokladu [40]";
      // 
      // lblGPA03
      // 
      this.lblGPA03.Location = new System.Drawing.Point(7, 63);
      this.lblGPA03.Name = "lblGPA03";
      this.lblGPA03.Size = new System.Drawing.Size(109, 13);
      this.lblGPA03.TabIndex = 20;
      this.lblGPA03.Text = "Kategorie dokladu [40]";
      // 
      // lblQGPA02
      // 
      this.lblQGPA02.Location = new System.Drawing.Point(7, 115);
      this.lblQGPA02.Name = "lblQGPA02";
      this.lblQGPA02.Size = new System.Drawing.Size(104, 13);
      this.lblQGPA02.TabIndex = 6;
      this.lblQGPA02.Text = "Datum vystavení [40]";
      // 
      // lblQGPA01
      // 
      this.lblQGPA01.Location = new System.Drawing.Point(7, 141);
      this.lblQGPA01.Name = "lblQGPA01";
      this.lblQGPA01.Size = new System.Drawing.Size(114, 13);
      this.lblQGPA01.TabIndex = 23;
      this.lblQGPA01.Text = "Odpisové mn. v MJ [40]";
      // 
      // lblQGPA03
      // 
      this.lblQGPA03.Location = new System.Drawing.Point(7, 167);
      this.lblQGPA03.Name = "lblQGPA03";
      this.lblQGPA03.Size = new System.Drawing.Size(84, 13);
      this.lblQGPA03.TabIndex = 24;
      this.lblQGPA03.Text = "Odpisová MJ [40]";
      // 
      // lblQGPA04
      // 
      this.lblQGPA04.Location = new System.Drawing.Point(262, 12);
      this.lblQGPA04.Name = "lblQGPA04";
      this.lblQGPA04.Size = new System.Drawing.Size(84, 13);
      this.lblQGPA04.TabIndex = 25;
      this.lblQGPA04.Text = "Číslo položky [40]";
      // 
      // txtGPA02
      // 
      this.txtGPA02.EditValue = "";
      this.txtGPA02.Location = new System.Drawing.Point(120, 34);
      this.txtGPA02.Name = "txtGPA02";
      this.txtGPA02.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtGPA02.Properties.MaxLength = 20;
      this.txtGPA02.Size = new System.Drawing.Size(127, 20);
      this.txtGPA02.TabIndex = 1;
      // 
      // txtQGPA02
      // 
      this.txtQGPA02.EditValue = "";
      this.txtQGPA02.Location = new System.Drawing.Point(120, 112);
      this.txtQGPA02.Name = "txtQGPA02";
      this.txtQGPA02.Size = new System.Drawing.Size(127, 20);
      this.txtQGPA02.TabIndex = 4;
      this.txtQGPA02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDatumPropuštění_Validating);
      this.txtQGPA02.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // txtQGPA01
      // 
      this.txtQGPA01.EditValue = "";
      this.txtQGPA01.Location = new System.Drawing.Point(120, 138);
      this.txtQGPA01.Name = "txtQGPA01";
      this.txtQGPA01.Size = new System.Drawing.Size(127, 20);
      this.txtQGPA01.TabIndex = 5;
      this.txtQGPA01.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
      this.txtQGPA01.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // txtQGPA04
      // 
      this.txtQGPA04.EditValue = "";
      this.txtQGPA04.Location = new System.Drawing.Point(388, 9);
      this.txtQGPA04.Name = "txtQGPA04";
      this.txtQGPA04.Size = new System.Drawing.Size(121, 20);
      this.txtQGPA04.TabIndex = 8;
      this.txtQGPA04.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo6_Validating);
      this.txtQGPA04.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // btnUlozit
      // 
      this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnUlozit.Location = new System.Drawing.Point(675, 595);
      this.btnUlozit.Name = "btnUlozit";
      this.btnUlozit.Size = new System.Drawing.Size(75, 24);
      this.btnUlozit.TabIndex = 27;
      this.btnUlozit.Text = "Uložit";
      this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
      // 
      // btnStorno
      // 
      this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnStorno.Location = new System.Drawing.Point(752, 595);
      this.btnStorno.Name = "btnStorno";
      this.btnStorno.Size = new System.Drawing.Size(75, 24);
      this.btnStorno.TabIndex = 28;
      this.btnStorno.Text = "Storno";
      // 
      // txtGPA04
      // 
      this.txtGPA04.EditValue = "";
      this.txtGPA04.Location = new System.Drawing.Point(120, 86);
      this.txtGPA04.Name = "txtGPA04";
      this.txtGPA04.Properties.MaxLength = 20;
      this.txtGPA04.Size = new System.Drawing.Size(127, 20);
      this.txtGPA04.TabIndex = 3;
      // 
      // lblGPA04
      // 
      this.lblGPA04.Location = new System.Drawing.Point(7, 89);
      this.lblGPA04.Name = "lblGPA04";
      this.lblGPA04.Size = new System.Drawing.Size(93, 13);
      this.lblGPA04.TabIndex = 27;
      this.lblGPA04.Text = "Doplňující info. [40]";
      // 
      // txtQGPA05
      // 
      this.txtQGPA05.EditValue = "";
      this.txtQGPA05.Location = new System.Drawing.Point(388, 35);
      this.txtQGPA05.Name = "txtQGPA05";
      this.txtQGPA05.Size = new System.Drawing.Size(121, 20);
      this.txtQGPA05.TabIndex = 9;
      this.txtQGPA05.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
      this.txtQGPA05.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblQGPA05
      // 
      this.lblQGPA05.Location = new System.Drawing.Point(262, 38);
      this.lblQGPA05.Name = "lblQGPA05";
      this.lblQGPA05.Size = new System.Drawing.Size(100, 13);
      this.lblQGPA05.TabIndex = 29;
      this.lblQGPA05.Text = "Hrubá hmotnost [35]";
      // 
      // txtQGPA06
      // 
      this.txtQGPA06.EditValue = "";
      this.txtQGPA06.Location = new System.Drawing.Point(388, 61);
      this.txtQGPA06.Name = "txtQGPA06";
      this.txtQGPA06.Size = new System.Drawing.Size(121, 20);
      this.txtQGPA06.TabIndex = 10;
      this.txtQGPA06.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo12_2_Validating);
      this.txtQGPA06.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblQGPA06
      // 
      this.lblQGPA06.Location = new System.Drawing.Point(262, 64);
      this.lblQGPA06.Name = "lblQGPA06";
      this.lblQGPA06.Size = new System.Drawing.Size(100, 13);
      this.lblQGPA06.TabIndex = 31;
      this.lblQGPA06.Text = "Odpisované zajištění";
      // 
      // txtQGPA07
      // 
      this.txtQGPA07.EditValue = "";
      this.txtQGPA07.Location = new System.Drawing.Point(388, 87);
      this.txtQGPA07.Name = "txtQGPA07";
      this.txtQGPA07.Properties.MaxLength = 35;
      this.txtQGPA07.Size = new System.Drawing.Size(121, 20);
      this.txtQGPA07.TabIndex = 11;
      // 
      // lblQGPA07
      // 
      this.lblQGPA07.Location = new System.Drawing.Point(262, 90);
      this.lblQGPA07.Name = "lblQGPA07";
      this.lblQGPA07.Size = new System.Drawing.Size(88, 13);
      this.lblQGPA07.TabIndex = 33;
      this.lblQGPA07.Text = "Číslo povolení [44]";
      // 
      // txtGPAMP01
      // 
      this.txtGPAMP01.EditValue = "";
      this.txtGPAMP01.Location = new System.Drawing.Point(388, 113);
      this.txtGPAMP01.Name = "txtGPAMP01";
      this.txtGPAMP01.Properties.MaxLength = 20;
      this.txtGPAMP01.Size = new System.Drawing.Size(121, 20);
      this.txtGPAMP01.TabIndex = 13;
      // 
      // lblGPAMP01
      // 
      this.lblGPAMP01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblGPAMP01.Location = new System.Drawing.Point(262, 109);
      this.lblGPAMP01.Name = "lblGPAMP01";
      this.lblGPAMP01.Size = new System.Drawing.Size(118, 26);
      this.lblGPAMP01.TabIndex = 37;
      this.lblGPAMP01.Text = "Doplnění popisu zboží - Part number";
      // 
      // grpGV
      // 
      this.grpGV.Controls.Add(this.cmbGVMJ03);
      this.grpGV.Controls.Add(this.lblGVMJ03);
      this.grpGV.Controls.Add(this.cmbGVMJ01);
      this.grpGV.Controls.Add(this.cmbGV12);
      this.grpGV.Controls.Add(this.txtGVMJ02);
      this.grpGV.Controls.Add(this.lblGVMJ01);
      this.grpGV.Controls.Add(this.btnGVMJDOdebrat);
      this.grpGV.Controls.Add(this.lblGVMJ02);
      this.grpGV.Controls.Add(this.btnGVMJDPridat);
      this.grpGV.Controls.Add(this.btnGVMJDUpravit);
      this.grpGV.Controls.Add(this.gridGVMJD);
      this.grpGV.Controls.Add(this.txtGV39);
      this.grpGV.Controls.Add(this.lblGV39);
      this.grpGV.Controls.Add(this.txtGV38);
      this.grpGV.Controls.Add(this.lblGV38);
      this.grpGV.Controls.Add(this.cmbGV21);
      this.grpGV.Controls.Add(this.lblGV21);
      this.grpGV.Controls.Add(this.lblGV12);
      this.grpGV.Controls.Add(this.txtGV08);
      this.grpGV.Controls.Add(this.lblGV08);
      this.grpGV.Controls.Add(this.labelControl8);
      this.grpGV.Controls.Add(this.labelControl9);
      this.grpGV.Controls.Add(this.labelControl6);
      this.grpGV.Controls.Add(this.labelControl7);
      this.grpGV.Controls.Add(this.labelControl5);
      this.grpGV.Controls.Add(this.labelControl4);
      this.grpGV.Controls.Add(this.labelControl3);
      this.grpGV.Controls.Add(this.labelControl2);
      this.grpGV.Controls.Add(this.labelControl1);
      this.grpGV.Controls.Add(this.txtGVZB08);
      this.grpGV.Controls.Add(this.txtGVZB02);
      this.grpGV.Controls.Add(this.txtGVZB07);
      this.grpGV.Controls.Add(this.txtGVZB06);
      this.grpGV.Controls.Add(this.txtGVZB05);
      this.grpGV.Controls.Add(this.txtGVZB04);
      this.grpGV.Controls.Add(this.txtGVZB03);
      this.grpGV.Controls.Add(this.lblGVZB);
      this.grpGV.Controls.Add(this.txtGVZB01);
      this.grpGV.Location = new System.Drawing.Point(8, 342);
      this.grpGV.Name = "grpGV";
      this.grpGV.Size = new System.Drawing.Size(819, 232);
      this.grpGV.TabIndex = 26;
      this.grpGV.Text = "Vyvezené zboží";
      // 
      // cmbGVMJ03
      // 
      this.cmbGVMJ03.DataSource = null;
      this.cmbGVMJ03.DisplayMember = "";
      this.cmbGVMJ03.DropDownWidth = 500;
      this.cmbGVMJ03.Location = new System.Drawing.Point(377, 148);
      this.cmbGVMJ03.Name = "cmbGVMJ03";
      this.cmbGVMJ03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGVMJ03.Properties.NullText = "";
      this.cmbGVMJ03.SelectedValue = null;
      this.cmbGVMJ03.Size = new System.Drawing.Size(127, 20);
      this.cmbGVMJ03.TabIndex = 15;
      this.cmbGVMJ03.ValueMember = "";
      // 
      // lblGVMJ03
      // 
      this.lblGVMJ03.Location = new System.Drawing.Point(291, 151);
      this.lblGVMJ03.Name = "lblGVMJ03";
      this.lblGVMJ03.Size = new System.Drawing.Size(87, 13);
      this.lblGVMJ03.TabIndex = 128;
      this.lblGVMJ03.Text = "Upřesnění MJ [41]";
      // 
      // cmbGVMJ01
      // 
      this.cmbGVMJ01.DataSource = null;
      this.cmbGVMJ01.DisplayMember = "";
      this.cmbGVMJ01.DropDownWidth = 500;
      this.cmbGVMJ01.Location = new System.Drawing.Point(377, 122);
      this.cmbGVMJ01.Name = "cmbGVMJ01";
      this.cmbGVMJ01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGVMJ01.Properties.NullText = "";
      this.cmbGVMJ01.SelectedValue = null;
      this.cmbGVMJ01.Size = new System.Drawing.Size(127, 20);
      this.cmbGVMJ01.TabIndex = 14;
      this.cmbGVMJ01.ValueMember = "";
      // 
      // cmbGV12
      // 
      this.cmbGV12.DataSource = null;
      this.cmbGV12.DisplayMember = "";
      this.cmbGV12.DropDownWidth = 500;
      this.cmbGV12.Location = new System.Drawing.Point(127, 122);
      this.cmbGV12.Name = "cmbGV12";
      this.cmbGV12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGV12.Properties.NullText = "";
      this.cmbGV12.SelectedValue = null;
      this.cmbGV12.Size = new System.Drawing.Size(152, 20);
      this.cmbGV12.TabIndex = 9;
      this.cmbGV12.ValueMember = "";
      // 
      // txtGVMJ02
      // 
      this.txtGVMJ02.EditValue = "";
      this.txtGVMJ02.Location = new System.Drawing.Point(377, 96);
      this.txtGVMJ02.Name = "txtGVMJ02";
      this.txtGVMJ02.Size = new System.Drawing.Size(127, 20);
      this.txtGVMJ02.TabIndex = 13;
      this.txtGVMJ02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
      this.txtGVMJ02.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblGVMJ01
      // 
      this.lblGVMJ01.Location = new System.Drawing.Point(291, 99);
      this.lblGVMJ01.Name = "lblGVMJ01";
      this.lblGVMJ01.Size = new System.Drawing.Size(81, 13);
      this.lblGVMJ01.TabIndex = 45;
      this.lblGVMJ01.Text = "Množství MJ [41]";
      // 
      // btnGVMJDOdebrat
      // 
      this.btnGVMJDOdebrat.Location = new System.Drawing.Point(750, 78);
      this.btnGVMJDOdebrat.Name = "btnGVMJDOdebrat";
      this.btnGVMJDOdebrat.Size = new System.Drawing.Size(48, 21);
      this.btnGVMJDOdebrat.TabIndex = 18;
      this.btnGVMJDOdebrat.Text = "-";
      this.btnGVMJDOdebrat.Click += new System.EventHandler(this.btnGVMJDOdebrat_Click);
      // 
      // lblGVMJ02
      // 
      this.lblGVMJ02.Location = new System.Drawing.Point(291, 125);
      this.lblGVMJ02.Name = "lblGVMJ02";
      this.lblGVMJ02.Size = new System.Drawing.Size(36, 13);
      this.lblGVMJ02.TabIndex = 46;
      this.lblGVMJ02.Text = "MJ [41]";
      // 
      // btnGVMJDPridat
      // 
      this.btnGVMJDPridat.Location = new System.Drawing.Point(750, 56);
      this.btnGVMJDPridat.Name = "btnGVMJDPridat";
      this.btnGVMJDPridat.Size = new System.Drawing.Size(48, 22);
      this.btnGVMJDPridat.TabIndex = 17;
      this.btnGVMJDPridat.Text = "+";
      this.btnGVMJDPridat.Click += new System.EventHandler(this.btnGVMJDPridat_Click);
      // 
      // btnGVMJDUpravit
      // 
      this.btnGVMJDUpravit.Location = new System.Drawing.Point(750, 99);
      this.btnGVMJDUpravit.Name = "btnGVMJDUpravit";
      this.btnGVMJDUpravit.Size = new System.Drawing.Size(48, 22);
      this.btnGVMJDUpravit.TabIndex = 19;
      this.btnGVMJDUpravit.Text = "Upravit";
      this.btnGVMJDUpravit.Click += new System.EventHandler(this.btnGVMJDUpravit_Click);
      // 
      // dtGVMJD
      // 
      this.dtGVMJD.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
      this.dtGVMJD.TableName = "dtGVMJD";
      this.dataColumn4.ColumnName = "dcGVMJD01";
      this.dataColumn5.ColumnName = "dcGVMJD02";
      this.dataColumn6.ColumnName = "dcGVMJD03";
      this.dataColumn7.ColumnName = "dcGVMJD04";
      // 
      // txtGV39
      // 
      this.txtGV39.EditValue = "";
      this.txtGV39.Location = new System.Drawing.Point(127, 200);
      this.txtGV39.Name = "txtGV39";
      this.txtGV39.Size = new System.Drawing.Size(152, 20);
      this.txtGV39.TabIndex = 12;
      this.txtGV39.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
      this.txtGV39.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblGV39
      // 
      this.lblGV39.Location = new System.Drawing.Point(7, 203);
      this.lblGV39.Name = "lblGV39";
      this.lblGV39.Size = new System.Drawing.Size(95, 13);
      this.lblGV39.TabIndex = 121;
      this.lblGV39.Text = "Vedlejší výdaje [44]";
      // 
      // txtGV38
      // 
      this.txtGV38.EditValue = "";
      this.txtGV38.Location = new System.Drawing.Point(127, 174);
      this.txtGV38.Name = "txtGV38";
      this.txtGV38.Size = new System.Drawing.Size(152, 20);
      this.txtGV38.TabIndex = 11;
      this.txtGV38.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
      this.txtGV38.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblGV38
      // 
      this.lblGV38.Location = new System.Drawing.Point(7, 177);
      this.lblGV38.Name = "lblGV38";
      this.lblGV38.Size = new System.Drawing.Size(124, 13);
      this.lblGV38.TabIndex = 119;
      this.lblGV38.Text = "Základ pro vym.popl. [47]";
      // 
      // cmbGV21
      // 
      this.cmbGV21.DataSource = null;
      this.cmbGV21.DisplayMember = "";
      this.cmbGV21.DropDownWidth = 500;
      this.cmbGV21.Location = new System.Drawing.Point(127, 148);
      this.cmbGV21.Name = "cmbGV21";
      this.cmbGV21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGV21.Properties.NullText = "";
      this.cmbGV21.SelectedValue = null;
      this.cmbGV21.Size = new System.Drawing.Size(152, 20);
      this.cmbGV21.TabIndex = 10;
      this.cmbGV21.ValueMember = "";
      // 
      // lblGV21
      // 
      this.lblGV21.Location = new System.Drawing.Point(7, 151);
      this.lblGV21.Name = "lblGV21";
      this.lblGV21.Size = new System.Drawing.Size(94, 13);
      this.lblGV21.TabIndex = 117;
      this.lblGV21.Text = "Země původu [34a]";
      // 
      // lblGV12
      // 
      this.lblGV12.Location = new System.Drawing.Point(7, 125);
      this.lblGV12.Name = "lblGV12";
      this.lblGV12.Size = new System.Drawing.Size(76, 13);
      this.lblGV12.TabIndex = 40;
      this.lblGV12.Text = "Preference [36]";
      // 
      // txtGV08
      // 
      this.txtGV08.EditValue = "";
      this.txtGV08.Location = new System.Drawing.Point(127, 96);
      this.txtGV08.Name = "txtGV08";
      this.txtGV08.Size = new System.Drawing.Size(152, 20);
      this.txtGV08.TabIndex = 8;
      this.txtGV08.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
      this.txtGV08.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblGV08
      // 
      this.lblGV08.Location = new System.Drawing.Point(7, 99);
      this.lblGV08.Name = "lblGV08";
      this.lblGV08.Size = new System.Drawing.Size(95, 13);
      this.lblGV08.TabIndex = 115;
      this.lblGV08.Text = "Čistá hmotnost [38]";
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(394, 47);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(40, 13);
      this.labelControl8.TabIndex = 113;
      this.labelControl8.Text = "2.[33.6]";
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(355, 47);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(40, 13);
      this.labelControl9.TabIndex = 112;
      this.labelControl9.Text = "1.[33.5]";
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(466, 37);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(52, 13);
      this.labelControl6.TabIndex = 111;
      this.labelControl6.Text = "Další[33.8]";
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(436, 47);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(40, 13);
      this.labelControl7.TabIndex = 110;
      this.labelControl7.Text = "3.[33.7]";
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(365, 28);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(86, 13);
      this.labelControl5.TabIndex = 109;
      this.labelControl5.Text = "Národní přídavný:";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(316, 47);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(40, 13);
      this.labelControl4.TabIndex = 108;
      this.labelControl4.Text = "2.[33.4]";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(277, 47);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(40, 13);
      this.labelControl3.TabIndex = 107;
      this.labelControl3.Text = "1.[33.3]";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(286, 28);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(62, 13);
      this.labelControl2.TabIndex = 106;
      this.labelControl2.Text = "EU přídavný:";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(200, 44);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(73, 13);
      this.labelControl1.TabIndex = 105;
      this.labelControl1.Text = "Taric kód[33.2]";
      // 
      // txtGVZB08
      // 
      this.txtGVZB08.EditValue = "";
      this.txtGVZB08.Location = new System.Drawing.Point(470, 63);
      this.txtGVZB08.Name = "txtGVZB08";
      this.txtGVZB08.Properties.MaxLength = 4;
      this.txtGVZB08.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB08.TabIndex = 7;
      // 
      // txtGVZB02
      // 
      this.txtGVZB02.EditValue = "";
      this.txtGVZB02.Location = new System.Drawing.Point(240, 63);
      this.txtGVZB02.Name = "txtGVZB02";
      this.txtGVZB02.Properties.MaxLength = 4;
      this.txtGVZB02.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB02.TabIndex = 1;
      // 
      // txtGVZB07
      // 
      this.txtGVZB07.EditValue = "";
      this.txtGVZB07.Location = new System.Drawing.Point(432, 63);
      this.txtGVZB07.Name = "txtGVZB07";
      this.txtGVZB07.Properties.MaxLength = 4;
      this.txtGVZB07.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB07.TabIndex = 6;
      // 
      // txtGVZB06
      // 
      this.txtGVZB06.EditValue = "";
      this.txtGVZB06.Location = new System.Drawing.Point(394, 63);
      this.txtGVZB06.Name = "txtGVZB06";
      this.txtGVZB06.Properties.MaxLength = 4;
      this.txtGVZB06.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB06.TabIndex = 5;
      // 
      // txtGVZB05
      // 
      this.txtGVZB05.EditValue = "";
      this.txtGVZB05.Location = new System.Drawing.Point(356, 63);
      this.txtGVZB05.Name = "txtGVZB05";
      this.txtGVZB05.Properties.MaxLength = 4;
      this.txtGVZB05.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB05.TabIndex = 4;
      // 
      // txtGVZB04
      // 
      this.txtGVZB04.EditValue = "";
      this.txtGVZB04.Location = new System.Drawing.Point(318, 63);
      this.txtGVZB04.Name = "txtGVZB04";
      this.txtGVZB04.Properties.MaxLength = 4;
      this.txtGVZB04.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB04.TabIndex = 3;
      // 
      // txtGVZB03
      // 
      this.txtGVZB03.EditValue = "";
      this.txtGVZB03.Location = new System.Drawing.Point(280, 63);
      this.txtGVZB03.Name = "txtGVZB03";
      this.txtGVZB03.Properties.MaxLength = 4;
      this.txtGVZB03.Size = new System.Drawing.Size(32, 20);
      this.txtGVZB03.TabIndex = 2;
      // 
      // lblGVZB
      // 
      this.lblGVZB.Location = new System.Drawing.Point(6, 65);
      this.lblGVZB.Name = "lblGVZB";
      this.lblGVZB.Size = new System.Drawing.Size(91, 13);
      this.lblGVZB.TabIndex = 102;
      this.lblGVZB.Text = "Zbožový kód[33.1]";
      // 
      // txtGVZB01
      // 
      this.txtGVZB01.EditValue = "";
      this.txtGVZB01.Location = new System.Drawing.Point(97, 63);
      this.txtGVZB01.Name = "txtGVZB01";
      this.txtGVZB01.Size = new System.Drawing.Size(134, 20);
      this.txtGVZB01.TabIndex = 0;
      // 
      // dtGPAGMJD
      // 
      this.dtGPAGMJD.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcGPAGMJD01,
            this.dcGPAGMJD02,
            this.dcGPAGMJD03,
            this.dcGPAGMJD04});
      this.dtGPAGMJD.TableName = "dtGPAGMJD";
      this.dcGPAGMJD01.Caption = "MJ";
      this.dcGPAGMJD01.ColumnName = "dcGPAGMJD01";
      this.dcGPAGMJD02.Caption = "Množství";
      this.dcGPAGMJD02.ColumnName = "dcGPAGMJD02";
      this.dcGPAGMJD03.Caption = "Upřesnění MJ";
      this.dcGPAGMJD03.ColumnName = "dcGPAGMJD03";
      this.dcGPAGMJD04.Caption = "Přídavný kód SPD";
      this.dcGPAGMJD04.ColumnName = "dcGPAGMJD04";
      // 
      // dtQGPAP
      // 
      this.dtQGPAP.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
      this.dtQGPAP.TableName = "dtQGPAP";
      this.dataColumn1.ColumnName = "dcQGPAP01";
      this.dataColumn2.ColumnName = "dcQGPAP02";
      this.dataColumn3.ColumnName = "dcQGPAP03";
      // 
      // btnNakladoveKusyOdebrat
      // 
      this.btnNakladoveKusyOdebrat.Location = new System.Drawing.Point(758, 31);
      this.btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
      this.btnNakladoveKusyOdebrat.Size = new System.Drawing.Size(48, 21);
      this.btnNakladoveKusyOdebrat.TabIndex = 18;
      this.btnNakladoveKusyOdebrat.Text = "-";
      this.btnNakladoveKusyOdebrat.Click += new System.EventHandler(this.btnNakladoveKusyOdebrat_Click);
      // 
      // btnNakladoveKusyPridat
      // 
      this.btnNakladoveKusyPridat.Location = new System.Drawing.Point(758, 9);
      this.btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
      this.btnNakladoveKusyPridat.Size = new System.Drawing.Size(48, 22);
      this.btnNakladoveKusyPridat.TabIndex = 17;
      this.btnNakladoveKusyPridat.Text = "+";
      this.btnNakladoveKusyPridat.Click += new System.EventHandler(this.btnNakladoveKusyPridat_Click);
      // 
      // btnNakladoveKusyUpravit
      // 
      this.btnNakladoveKusyUpravit.Location = new System.Drawing.Point(758, 52);
      this.btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
      this.btnNakladoveKusyUpravit.Size = new System.Drawing.Size(48, 22);
      this.btnNakladoveKusyUpravit.TabIndex = 19;
      this.btnNakladoveKusyUpravit.Text = "Upravit";
      this.btnNakladoveKusyUpravit.Click += new System.EventHandler(this.btnNakladoveKusyUpravit_Click);
      // 
      // dsGridData
      // 
      this.dsGridData.DataSetName = "dsGridData";
      this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtQGPAP,
            this.dtGVMJD,
            this.dtGPAGMJD});
      // 
      // btnGPAGMJDOdebrat
      // 
      this.btnGPAGMJDOdebrat.Location = new System.Drawing.Point(758, 194);
      this.btnGPAGMJDOdebrat.Name = "btnGPAGMJDOdebrat";
      this.btnGPAGMJDOdebrat.Size = new System.Drawing.Size(48, 21);
      this.btnGPAGMJDOdebrat.TabIndex = 22;
      this.btnGPAGMJDOdebrat.Text = "-";
      this.btnGPAGMJDOdebrat.Click += new System.EventHandler(this.btnGPAMGJDOdebrat_Click);
      // 
      // btnGPAGMJDPridat
      // 
      this.btnGPAGMJDPridat.Location = new System.Drawing.Point(758, 172);
      this.btnGPAGMJDPridat.Name = "btnGPAGMJDPridat";
      this.btnGPAGMJDPridat.Size = new System.Drawing.Size(48, 22);
      this.btnGPAGMJDPridat.TabIndex = 21;
      this.btnGPAGMJDPridat.Text = "+";
      this.btnGPAGMJDPridat.Click += new System.EventHandler(this.btnGPAGMJDPridat_Click);
      // 
      // btnGPAGMJDUpravit
      // 
      this.btnGPAGMJDUpravit.Location = new System.Drawing.Point(758, 215);
      this.btnGPAGMJDUpravit.Name = "btnGPAGMJDUpravit";
      this.btnGPAGMJDUpravit.Size = new System.Drawing.Size(48, 22);
      this.btnGPAGMJDUpravit.TabIndex = 23;
      this.btnGPAGMJDUpravit.Text = "Upravit";
      this.btnGPAGMJDUpravit.Click += new System.EventHandler(this.btnGPAGMJDUpravit_Click);
      // 
      // cmbGPA01
      // 
      this.cmbGPA01.DataSource = null;
      this.cmbGPA01.DisplayMember = "";
      this.cmbGPA01.DropDownWidth = 500;
      this.cmbGPA01.Location = new System.Drawing.Point(120, 9);
      this.cmbGPA01.Name = "cmbGPA01";
      this.cmbGPA01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGPA01.Properties.MaxLength = 6;
      this.cmbGPA01.Properties.NullText = "";
      this.cmbGPA01.SelectedValue = null;
      this.cmbGPA01.Size = new System.Drawing.Size(127, 20);
      this.cmbGPA01.TabIndex = 0;
      this.cmbGPA01.ValueMember = "";
      // 
      // cmbGPA03
      // 
      this.cmbGPA03.DataSource = null;
      this.cmbGPA03.DisplayMember = "";
      this.cmbGPA03.DropDownWidth = 500;
      this.cmbGPA03.Location = new System.Drawing.Point(120, 60);
      this.cmbGPA03.Name = "cmbGPA03";
      this.cmbGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGPA03.Properties.MaxLength = 1;
      this.cmbGPA03.Properties.NullText = "";
      this.cmbGPA03.SelectedValue = null;
      this.cmbGPA03.Size = new System.Drawing.Size(127, 20);
      this.cmbGPA03.TabIndex = 2;
      this.cmbGPA03.ValueMember = "";
      this.cmbGPA03.Validated += new System.EventHandler(this.PO306_SetEnabled);
      // 
      // cmbQGPA03
      // 
      this.cmbQGPA03.DataSource = null;
      this.cmbQGPA03.DisplayMember = "";
      this.cmbQGPA03.DropDownWidth = 500;
      this.cmbQGPA03.Location = new System.Drawing.Point(120, 164);
      this.cmbQGPA03.Name = "cmbQGPA03";
      this.cmbQGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbQGPA03.Properties.MaxLength = 3;
      this.cmbQGPA03.Properties.NullText = "";
      this.cmbQGPA03.SelectedValue = null;
      this.cmbQGPA03.Size = new System.Drawing.Size(127, 20);
      this.cmbQGPA03.TabIndex = 6;
      this.cmbQGPA03.ValueMember = "";
      // 
      // grpGPAGMJ
      // 
      this.grpGPAGMJ.Controls.Add(this.cmbGPAGMJ03);
      this.grpGPAGMJ.Controls.Add(this.lblGPAGMJ03);
      this.grpGPAGMJ.Controls.Add(this.cmbGPAGMJ01);
      this.grpGPAGMJ.Controls.Add(this.txtGPAGMJ02);
      this.grpGPAGMJ.Controls.Add(this.lblGPAGMJ02);
      this.grpGPAGMJ.Controls.Add(this.lblGPAGMJ01);
      this.grpGPAGMJ.Location = new System.Drawing.Point(8, 226);
      this.grpGPAGMJ.Name = "grpGPAGMJ";
      this.grpGPAGMJ.Size = new System.Drawing.Size(247, 106);
      this.grpGPAGMJ.TabIndex = 14;
      this.grpGPAGMJ.Text = "Měrná jednotka TARIC";
      // 
      // cmbGPAGMJ03
      // 
      this.cmbGPAGMJ03.DataSource = null;
      this.cmbGPAGMJ03.DisplayMember = "";
      this.cmbGPAGMJ03.DropDownWidth = 500;
      this.cmbGPAGMJ03.Location = new System.Drawing.Point(111, 80);
      this.cmbGPAGMJ03.Name = "cmbGPAGMJ03";
      this.cmbGPAGMJ03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGPAGMJ03.Properties.NullText = "";
      this.cmbGPAGMJ03.SelectedValue = null;
      this.cmbGPAGMJ03.Size = new System.Drawing.Size(127, 20);
      this.cmbGPAGMJ03.TabIndex = 2;
      this.cmbGPAGMJ03.ValueMember = "";
      // 
      // lblGPAGMJ03
      // 
      this.lblGPAGMJ03.Location = new System.Drawing.Point(13, 83);
      this.lblGPAGMJ03.Name = "lblGPAGMJ03";
      this.lblGPAGMJ03.Size = new System.Drawing.Size(87, 13);
      this.lblGPAGMJ03.TabIndex = 134;
      this.lblGPAGMJ03.Text = "Upřesnění MJ [41]";
      // 
      // cmbGPAGMJ01
      // 
      this.cmbGPAGMJ01.DataSource = null;
      this.cmbGPAGMJ01.DisplayMember = "";
      this.cmbGPAGMJ01.DropDownWidth = 500;
      this.cmbGPAGMJ01.Location = new System.Drawing.Point(111, 54);
      this.cmbGPAGMJ01.Name = "cmbGPAGMJ01";
      this.cmbGPAGMJ01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbGPAGMJ01.Properties.NullText = "";
      this.cmbGPAGMJ01.SelectedValue = null;
      this.cmbGPAGMJ01.Size = new System.Drawing.Size(127, 20);
      this.cmbGPAGMJ01.TabIndex = 1;
      this.cmbGPAGMJ01.ValueMember = "";
      // 
      // txtGPAGMJ02
      // 
      this.txtGPAGMJ02.EditValue = "";
      this.txtGPAGMJ02.Location = new System.Drawing.Point(111, 28);
      this.txtGPAGMJ02.Name = "txtGPAGMJ02";
      this.txtGPAGMJ02.Size = new System.Drawing.Size(127, 20);
      this.txtGPAGMJ02.TabIndex = 0;
      this.txtGPAGMJ02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
      this.txtGPAGMJ02.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblGPAGMJ02
      // 
      this.lblGPAGMJ02.Location = new System.Drawing.Point(13, 31);
      this.lblGPAGMJ02.Name = "lblGPAGMJ02";
      this.lblGPAGMJ02.Size = new System.Drawing.Size(81, 13);
      this.lblGPAGMJ02.TabIndex = 131;
      this.lblGPAGMJ02.Text = "Množství MJ [41]";
      // 
      // lblGPAGMJ01
      // 
      this.lblGPAGMJ01.Location = new System.Drawing.Point(13, 57);
      this.lblGPAGMJ01.Name = "lblGPAGMJ01";
      this.lblGPAGMJ01.Size = new System.Drawing.Size(36, 13);
      this.lblGPAGMJ01.TabIndex = 132;
      this.lblGPAGMJ01.Text = "MJ [41]";
      // 
      // txtQGPA15
      // 
      this.txtQGPA15.EditValue = "";
      this.txtQGPA15.Location = new System.Drawing.Point(120, 190);
      this.txtQGPA15.Name = "txtQGPA15";
      this.txtQGPA15.Size = new System.Drawing.Size(127, 20);
      this.txtQGPA15.TabIndex = 7;
      this.txtQGPA15.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
      this.txtQGPA15.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // lblQGPA15
      // 
      this.lblQGPA15.Location = new System.Drawing.Point(7, 193);
      this.lblQGPA15.Name = "lblQGPA15";
      this.lblQGPA15.Size = new System.Drawing.Size(100, 13);
      this.lblQGPA15.TabIndex = 132;
      this.lblQGPA15.Text = "Celní hodnota odpisu";
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.teQGPA17);
      this.groupControl1.Controls.Add(this.labelControl11);
      this.groupControl1.Controls.Add(this.teQGPA16);
      this.groupControl1.Controls.Add(this.labelControl10);
      this.groupControl1.Location = new System.Drawing.Point(265, 141);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(247, 106);
      this.groupControl1.TabIndex = 135;
      this.groupControl1.Text = "DÍLČÍ ZÁSILKA";
      // 
      // teQGPA16
      // 
      this.teQGPA16.EditValue = "";
      this.teQGPA16.Location = new System.Drawing.Point(5, 45);
      this.teQGPA16.Name = "teQGPA16";
      this.teQGPA16.Properties.MaxLength = 20;
      this.teQGPA16.Size = new System.Drawing.Size(237, 20);
      this.teQGPA16.TabIndex = 22;
      // 
      // labelControl10
      // 
      this.labelControl10.Location = new System.Drawing.Point(5, 26);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(176, 13);
      this.labelControl10.TabIndex = 23;
      this.labelControl10.Text = "Referenční číslo přepravního dokladu";
      // 
      // teQGPA17
      // 
      this.teQGPA17.EditValue = "";
      this.teQGPA17.Location = new System.Drawing.Point(154, 75);
      this.teQGPA17.Name = "teQGPA17";
      this.teQGPA17.Size = new System.Drawing.Size(65, 20);
      this.teQGPA17.TabIndex = 26;
      this.teQGPA17.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo6_Validating);
      this.teQGPA17.Validated += new System.EventHandler(this.txtX_Validated);
      // 
      // labelControl11
      // 
      this.labelControl11.Location = new System.Drawing.Point(11, 78);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(123, 13);
      this.labelControl11.TabIndex = 27;
      this.labelControl11.Text = "Pořadové číslo dílčí zásilky";
      // 
      // gridGPAGMJD
      // 
      this.gridGPAGMJD.AllowSorting = false;
      this.gridGPAGMJD.BackgroundColor = System.Drawing.SystemColors.Window;
      this.gridGPAGMJD.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridGPAGMJD.CaptionText = "MJ pro cla a daně [31,33.3]";
      this.gridGPAGMJD.DataMember = "";
      this.gridGPAGMJD.DataSource = this.dtGPAGMJD;
      this.gridGPAGMJD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.gridGPAGMJD.Location = new System.Drawing.Point(518, 174);
      this.gridGPAGMJD.Name = "gridGPAGMJD";
      this.gridGPAGMJD.ReadOnly = true;
      this.gridGPAGMJD.RowHeaderWidth = 30;
      this.gridGPAGMJD.Size = new System.Drawing.Size(232, 162);
      this.gridGPAGMJD.TabIndex = 20;
      this.gridGPAGMJD.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
      // 
      // dataGridTableStyle1
      // 
      this.dataGridTableStyle1.DataGrid = this.gridGPAGMJD;
      this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn8,
            this.dataGridTextBoxColumn9,
            this.dataGridTextBoxColumn10,
            this.dataGridTextBoxColumn11});
      this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle1.MappingName = "dtGPAGMJD";
      this.dataGridTableStyle1.RowHeaderWidth = 30;
      // 
      // dataGridTextBoxColumn8
      // 
      this.dataGridTextBoxColumn8.Format = "";
      this.dataGridTextBoxColumn8.FormatInfo = null;
      this.dataGridTextBoxColumn8.HeaderText = "MJ";
      this.dataGridTextBoxColumn8.MappingName = "dcGPAGMJD01";
      this.dataGridTextBoxColumn8.Width = 75;
      // 
      // dataGridTextBoxColumn9
      // 
      this.dataGridTextBoxColumn9.Format = "";
      this.dataGridTextBoxColumn9.FormatInfo = null;
      this.dataGridTextBoxColumn9.HeaderText = "Množství";
      this.dataGridTextBoxColumn9.MappingName = "dcGPAGMJD02";
      this.dataGridTextBoxColumn9.Width = 75;
      // 
      // dataGridTextBoxColumn10
      // 
      this.dataGridTextBoxColumn10.Format = "";
      this.dataGridTextBoxColumn10.FormatInfo = null;
      this.dataGridTextBoxColumn10.HeaderText = "Upřesnění MJ";
      this.dataGridTextBoxColumn10.MappingName = "dcGPAGMJD03";
      this.dataGridTextBoxColumn10.Width = 75;
      // 
      // dataGridTextBoxColumn11
      // 
      this.dataGridTextBoxColumn11.Format = "";
      this.dataGridTextBoxColumn11.FormatInfo = null;
      this.dataGridTextBoxColumn11.HeaderText = "Přídavný kód SPD";
      this.dataGridTextBoxColumn11.MappingName = "dcGPAGMJD04";
      this.dataGridTextBoxColumn11.Width = 75;
      // 
      // gridNakladoveKusy
      // 
      this.gridNakladoveKusy.AllowSorting = false;
      this.gridNakladoveKusy.BackgroundColor = System.Drawing.SystemColors.Window;
      this.gridNakladoveKusy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridNakladoveKusy.CaptionText = "Nákladové kusy [31]";
      this.gridNakladoveKusy.DataMember = "";
      this.gridNakladoveKusy.DataSource = this.dtQGPAP;
      this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.gridNakladoveKusy.Location = new System.Drawing.Point(518, 9);
      this.gridNakladoveKusy.Name = "gridNakladoveKusy";
      this.gridNakladoveKusy.ReadOnly = true;
      this.gridNakladoveKusy.RowHeaderWidth = 30;
      this.gridNakladoveKusy.Size = new System.Drawing.Size(232, 150);
      this.gridNakladoveKusy.TabIndex = 16;
      this.gridNakladoveKusy.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsQGPAP});
      // 
      // dgtsQGPAP
      // 
      this.dgtsQGPAP.DataGrid = this.gridNakladoveKusy;
      this.dgtsQGPAP.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3});
      this.dgtsQGPAP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgtsQGPAP.MappingName = "dtQGPAP";
      this.dgtsQGPAP.RowHeaderWidth = 30;
      // 
      // dataGridTextBoxColumn1
      // 
      this.dataGridTextBoxColumn1.Format = "";
      this.dataGridTextBoxColumn1.FormatInfo = null;
      this.dataGridTextBoxColumn1.HeaderText = "Druh";
      this.dataGridTextBoxColumn1.MappingName = "dcQGPAP01";
      this.dataGridTextBoxColumn1.Width = 75;
      // 
      // dataGridTextBoxColumn2
      // 
      this.dataGridTextBoxColumn2.Format = "";
      this.dataGridTextBoxColumn2.FormatInfo = null;
      this.dataGridTextBoxColumn2.HeaderText = "Počet nks";
      this.dataGridTextBoxColumn2.MappingName = "dcQGPAP02";
      this.dataGridTextBoxColumn2.Width = 75;
      // 
      // dataGridTextBoxColumn3
      // 
      this.dataGridTextBoxColumn3.Format = "";
      this.dataGridTextBoxColumn3.FormatInfo = null;
      this.dataGridTextBoxColumn3.HeaderText = "Počet ks";
      this.dataGridTextBoxColumn3.MappingName = "dcQGPAP03";
      this.dataGridTextBoxColumn3.Width = 75;
      // 
      // gridGVMJD
      // 
      this.gridGVMJD.AllowSorting = false;
      this.gridGVMJD.BackgroundColor = System.Drawing.SystemColors.Window;
      this.gridGVMJD.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridGVMJD.CaptionText = "MJ pro cla a daně [41,33.3]";
      this.gridGVMJD.DataMember = "";
      this.gridGVMJD.DataSource = this.dtGVMJD;
      this.gridGVMJD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.gridGVMJD.Location = new System.Drawing.Point(510, 58);
      this.gridGVMJD.Name = "gridGVMJD";
      this.gridGVMJD.ReadOnly = true;
      this.gridGVMJD.RowHeaderWidth = 30;
      this.gridGVMJD.Size = new System.Drawing.Size(232, 162);
      this.gridGVMJD.TabIndex = 16;
      this.gridGVMJD.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgtsGVMJD});
      // 
      // dgtsGVMJD
      // 
      this.dgtsGVMJD.DataGrid = this.gridGVMJD;
      this.dgtsGVMJD.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7});
      this.dgtsGVMJD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgtsGVMJD.MappingName = "dtGVMJD";
      this.dgtsGVMJD.RowHeaderWidth = 30;
      // 
      // dataGridTextBoxColumn4
      // 
      this.dataGridTextBoxColumn4.Format = "";
      this.dataGridTextBoxColumn4.FormatInfo = null;
      this.dataGridTextBoxColumn4.HeaderText = "MJ";
      this.dataGridTextBoxColumn4.MappingName = "dcGVMJD01";
      this.dataGridTextBoxColumn4.Width = 75;
      // 
      // dataGridTextBoxColumn5
      // 
      this.dataGridTextBoxColumn5.Format = "";
      this.dataGridTextBoxColumn5.FormatInfo = null;
      this.dataGridTextBoxColumn5.HeaderText = "Množství";
      this.dataGridTextBoxColumn5.MappingName = "dcGVMJD02";
      this.dataGridTextBoxColumn5.Width = 75;
      // 
      // dataGridTextBoxColumn6
      // 
      this.dataGridTextBoxColumn6.Format = "";
      this.dataGridTextBoxColumn6.FormatInfo = null;
      this.dataGridTextBoxColumn6.HeaderText = "Upřesnění MJ";
      this.dataGridTextBoxColumn6.MappingName = "dcGVMJD03";
      this.dataGridTextBoxColumn6.Width = 75;
      // 
      // dataGridTextBoxColumn7
      // 
      this.dataGridTextBoxColumn7.Format = "";
      this.dataGridTextBoxColumn7.FormatInfo = null;
      this.dataGridTextBoxColumn7.HeaderText = "P.kód SPD";
      this.dataGridTextBoxColumn7.MappingName = "dcGVMJD04";
      this.dataGridTextBoxColumn7.Width = 75;
      // 
      // FormPredchoziDoklad
      // 
      this.AcceptButton = this.btnUlozit;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.CancelButton = this.btnStorno;
      this.ClientSize = new System.Drawing.Size(836, 631);
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.txtQGPA15);
      this.Controls.Add(this.lblQGPA15);
      this.Controls.Add(this.grpGPAGMJ);
      this.Controls.Add(this.btnGPAGMJDOdebrat);
      this.Controls.Add(this.btnGPAGMJDPridat);
      this.Controls.Add(this.btnGPAGMJDUpravit);
      this.Controls.Add(this.gridGPAGMJD);
      this.Controls.Add(this.btnNakladoveKusyOdebrat);
      this.Controls.Add(this.btnNakladoveKusyPridat);
      this.Controls.Add(this.btnNakladoveKusyUpravit);
      this.Controls.Add(this.gridNakladoveKusy);
      this.Controls.Add(this.grpGV);
      this.Controls.Add(this.txtGPAMP01);
      this.Controls.Add(this.lblGPAMP01);
      this.Controls.Add(this.txtQGPA07);
      this.Controls.Add(this.lblQGPA07);
      this.Controls.Add(this.txtQGPA06);
      this.Controls.Add(this.lblQGPA06);
      this.Controls.Add(this.txtQGPA05);
      this.Controls.Add(this.lblQGPA05);
      this.Controls.Add(this.txtGPA04);
      this.Controls.Add(this.lblGPA04);
      this.Controls.Add(this.btnStorno);
      this.Controls.Add(this.btnUlozit);
      this.Controls.Add(this.cmbGPA01);
      this.Controls.Add(this.cmbGPA03);
      this.Controls.Add(this.cmbQGPA03);
      this.Controls.Add(this.txtGPA02);
      this.Controls.Add(this.txtQGPA02);
      this.Controls.Add(this.txtQGPA01);
      this.Controls.Add(this.txtQGPA04);
      this.Controls.Add(this.lblGPA03);
      this.Controls.Add(this.lblGPA02);
      this.Controls.Add(this.lblGPA01);
      this.Controls.Add(this.lblQGPA02);
      this.Controls.Add(this.lblQGPA01);
      this.Controls.Add(this.lblQGPA03);
      this.Controls.Add(this.lblQGPA04);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormPredchoziDoklad";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Předchozí doklady";
      ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPA04.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPAMP01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGV)).EndInit();
      this.grpGV.ResumeLayout(false);
      this.grpGV.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGVMJ03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGVMJ01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGV12.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVMJ02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGVMJD)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGV39.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGV38.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGV21.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGV08.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB08.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB07.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB06.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB05.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB04.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGVZB01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGPAGMJD)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPA01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPA03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpGPAGMJ)).EndInit();
      this.grpGPAGMJ.ResumeLayout(false);
      this.grpGPAGMJ.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ03.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbGPAGMJ01.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGPAGMJ02.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtQGPA15.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.teQGPA16.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teQGPA17.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridGPAGMJD)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridGVMJD)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Shared by several decimal fields. Empty text is allowed. Either a failed cast or a size
    /// check above 11 integer and 3 fractional digits throws, and the catch turns that into a
    /// cancel, selects the text and shows the message, so focus stays until the value is fixed or
    /// cleared.
    /// </summary>
    private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea )
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          // Going by the limits in the message, a value with 12 integer digits fails, and one with
          // 11 integer and 3 fractional digits passes.
          if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
          {
            throw new System.Exception();
          }
        }
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze " +
                               "desetinná číslo (11 míst před desetinnou čárkou, " +
                               "3 za ní).");
      }
    }

    /// <summary>
    /// Same as the 11.3 check, but the limit is 12 integer and 2 fractional digits; only the QGPA06
    /// field uses it.
    /// </summary>
    private void txtDesetinneCislo12_2_Validating(object sender, CancelEventArgs ea )
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          // A value with three fractional digits fails here, although the 11.3 check would accept
          // it.
          if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(12, 2))
          {
            throw new System.Exception();
          }
        }
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze " +
                               "desetinná číslo (12 míst před desetinnou čárkou, " +
                               "2 za ní).");
      }
    }

    /// <summary>
    /// The parsed value is discarded. The cast is there only so that an invalid date throws and
    /// cancels validation.
    /// </summary>
    private void txtDatumPropuštění_Validating(object sender, CancelEventArgs ea )
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          Datum d = (Datum)((TextEdit)sender).Text;
        }
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze " +
                               "platné datum (použijte běžný formát, tedy " +
                               "např. 28. 2. 2000).");
      }
    }

    private void txtCeleCislo3_Validating(object sender, CancelEventArgs ea )
    {
    }

    /// <summary>
    /// A size check of 6 digits for whole-number fields; for example "1234567" fails. Empty text
    /// passes.
    /// </summary>
    private void txtCeleCislo6_Validating(object sender, CancelEventArgs ea )
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost( 6 ))
          {
            throw new System.Exception();
          }
        }
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze " +
                               "celá čísla (max 6 cifer).");
      }
    }

    /// <summary>
    /// A whole-number check with an 11-digit limit, wired to GV38, GV39 and QGPA15. For example,
    /// "12345678901" passes and "123456789012" fails. Empty text passes, and a failure keeps focus
    /// in the same way as in the other handlers.
    /// </summary>
    private void txtCeleCislo11_Validating(object sender, CancelEventArgs ea )
    {
      try
      {
        if (((TextEdit)sender).Text.Length > 0)
        {
          if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost( 11 ))
          {
            throw new System.Exception();
          }
        }
      }
      catch
      {
        ea.Cancel = true;
        ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
        errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze " +
                               "celá čísla (max 11 cifry).");
      }
    }

    /// <summary>
    /// Clears the error icon once a field passes. Every validated field must subscribe to this, or
    /// a stale error stays shown.
    /// </summary>
    private void txtX_Validated(object sender, EventArgs ea)
    {
      errProvider.SetError((Control)sender, "");
    }

    /// <summary>
    /// The button's DialogResult is OK, so the dialog closes once this handler returns. Validation
    /// cancelling focus changes on an invalid field can stop the click from getting this far. The
    /// caller should read gpa only when the result is OK.
    /// </summary>
    private void btnUlozit_Click(object sender, EventArgs e)
    {
      // Copies every control into gpa. The three lists are already current, because the list
      // buttons write into them directly.
      UpdateGPA();
    }

    /// <summary>
    /// Adds a packaging row through FormNakladoveKusy. The new QGPAP is built from the child form's
    /// public controls, so they are read before the Dispose below. An empty count becomes a default
    /// CeleCislo, and no selected kind becomes null.
    /// </summary>
    private void btnNakladoveKusyPridat_Click(object sender, System.EventArgs e)
    {
      FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, false);
      // Passing this as owner keeps the child modal over this dialog; its DialogResult is read
      // afterwards from the form itself.
      frmNakladoveKusy.ShowDialog(this);

      if (frmNakladoveKusy.DialogResult == DialogResult.OK)
      {
        // The arguments are the kind code, the packaging count and the piece count, in the order
        // the grid shows them.
        gpa.QGPAP.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.QGPAP(
          (frmNakladoveKusy.cmbDruh.SelectedValue != null) ? frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim() : null,
          (frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0) ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo(),
          (frmNakladoveKusy.txtPocetKusu.Text.Length > 0) ? (CeleCislo)frmNakladoveKusy.txtPocetKusu.Text.Trim() : new CeleCislo()));
      }
      frmNakladoveKusy.Dispose();
      UpdateGridNakladoveKusy();
      // Selects the new last row. When the dialog is cancelled, this simply reselects the last
      // row, or -1 on an empty list.
      gridNakladoveKusy.CurrentRowIndex = gpa.QGPAP.Count - 1;
    }

    /// <summary>
    /// Removes the focused packaging row. With no current row, the list is left alone but the grid
    /// is still rebuilt.
    /// </summary>
    private void btnNakladoveKusyOdebrat_Click(object sender, System.EventArgs e)
    {
      if (gridNakladoveKusy.CurrentRowIndex != -1)
      {
        // The grid row index is used as the list index. This works because the grid cannot be
        // sorted, is read-only, and is rebuilt in list order.
        gpa.QGPAP.RemoveAt(gridNakladoveKusy.CurrentRowIndex);
      }
      UpdateGridNakladoveKusy();
      // After a removal the selection returns to the first row, not to the neighbour of the
      // removed one.
      if (dtQGPAP.Rows.Count > 0)
      {
        gridNakladoveKusy.CurrentRowIndex = 0;
      }
    }

    /// <summary>
    /// Edits the focused row in FormNakladoveKusy, which is given the current item. On OK, the
    /// entry at that index is replaced by a newly built QGPAP.
    /// </summary>
    private void btnNakladoveKusyUpravit_Click(object sender, System.EventArgs e)
    {
      if (gridNakladoveKusy.CurrentRowIndex == -1)
      {
        return;
      }

      FormNakladoveKusy frmNakladoveKusy = new FormNakladoveKusy(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.QGPAP)gpa.QGPAP[gridNakladoveKusy.CurrentRowIndex]);
      frmNakladoveKusy.ShowDialog(this);

      if (frmNakladoveKusy.DialogResult == DialogResult.OK)
      {
        gpa.QGPAP[gridNakladoveKusy.CurrentRowIndex] = new ZallaDor.Ncts.Klient.Dovoz_CP.QGPAP(
          (frmNakladoveKusy.cmbDruh.SelectedValue != null) ? frmNakladoveKusy.cmbDruh.SelectedValue.ToString().Trim() : null,
          (frmNakladoveKusy.txtPocetNakladovychKusu.Text.Length > 0) ? (CeleCislo)frmNakladoveKusy.txtPocetNakladovychKusu.Text.Trim() : new CeleCislo(),
          (frmNakladoveKusy.txtPocetKusu.Text.Length > 0) ? (CeleCislo)frmNakladoveKusy.txtPocetKusu.Text.Trim() : new CeleCislo());
      }
      frmNakladoveKusy.Dispose();
      // The index is read after the child dialog closes and restored after the rebuild, because
      // clearing the table resets the grid's current row.
      int index = gridNakladoveKusy.CurrentRowIndex;
      UpdateGridNakladoveKusy();
      gridNakladoveKusy.CurrentRowIndex = index;
    }

    /// <summary>
    /// Adds a unit row to the exported goods list through FormMjCloDane and takes its gvmjd field
    /// on OK. The same child form serves the TARIC list, where gpagmjd is read instead.
    /// </summary>
    private void btnGVMJDPridat_Click(object sender, System.EventArgs e)
    {
      FormMjCloDane formMjCloDane = new FormMjCloDane(cis);
      formMjCloDane.ShowDialog(this);

      if (formMjCloDane.DialogResult == DialogResult.OK)
      {
        // The object from the child form is added as it is, not copied.
        gpa.GVMJD.Add(formMjCloDane.gvmjd);
      }
      formMjCloDane.Dispose();
      UpdateGridGVMJD();
      gridGVMJD.CurrentRowIndex = gpa.GVMJD.Count - 1;
    }

    /// <summary>
    /// Uses the same removal pattern as the packaging list, against gpa.GVMJD and its grid.
    /// </summary>
    private void btnGVMJDOdebrat_Click(object sender, System.EventArgs e)
    {
      if (gridGVMJD.CurrentRowIndex != -1)
      {
        gpa.GVMJD.RemoveAt(gridGVMJD.CurrentRowIndex);
      }
      UpdateGridGVMJD();
      if (dtGVMJD.Rows.Count > 0)
      {
        gridGVMJD.CurrentRowIndex = 0;
      }
    }

    /// <summary>
    /// Edits the focused GVMJD item. On OK, the child form's gvmjd replaces the list entry at the
    /// same index, and the selection is restored after the rebuild.
    /// </summary>
    private void btnGVMJDUpravit_Click(object sender, System.EventArgs e)
    {
      if (gridGVMJD.CurrentRowIndex == -1)
      {
        return;
      }

      FormMjCloDane formMjCloDane = new FormMjCloDane(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GVMJD)gpa.GVMJD[gridGVMJD.CurrentRowIndex]);
      formMjCloDane.ShowDialog(this);

      if (formMjCloDane.DialogResult == DialogResult.OK)
      {
        gpa.GVMJD[gridGVMJD.CurrentRowIndex] = formMjCloDane.gvmjd;
      }
      formMjCloDane.Dispose();
      int index = gridGVMJD.CurrentRowIndex;
      UpdateGridGVMJD();
      gridGVMJD.CurrentRowIndex = index;
    }

    /// <summary>
    /// Rebuilds the table from gpa.QGPAP on every change; the list is the source of truth and the
    /// table is only for display. The counts are cast to int, so an unset value shows as whatever
    /// that cast yields.
    /// </summary>
    private void UpdateGridNakladoveKusy()
    {
      dtQGPAP.Rows.Clear();
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.QGPAP nakladovyKus in gpa.QGPAP)
      {
        DataRow r = this.dtQGPAP.NewRow();

        // Columns are filled by position: 0 is the kind, 1 the packaging count and 2 the piece
        // count, matching the dcQGPAP columns and their Druh, Počet nks and Počet ks headers.
        r[0] = nakladovyKus.QGPAP01;
        r[1] = (int)nakladovyKus.QGPAP02;
        r[2] = (int)nakladovyKus.QGPAP03;
        dtQGPAP.Rows.Add(r);
      }
    }

    /// <summary>
    /// The same rebuild pattern for GVMJD; the quantity goes through a decimal cast.
    /// </summary>
    private void UpdateGridGVMJD()
    {
      dtGVMJD.Rows.Clear();
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GVMJD mjCloDane in gpa.GVMJD)
      {
        DataRow r = this.dtGVMJD.NewRow();

        r[0] = mjCloDane.GVMJD01;
        // Column 1 holds the quantity as a decimal, while columns 0, 2 and 3 take the strings as
        // they are, in the order dcGVMJD01 to dcGVMJD04.
        r[1] = (decimal)mjCloDane.GVMJD02;
        r[2] = mjCloDane.GVMJD03;
        r[3] = mjCloDane.GVMJD04;
        dtGVMJD.Rows.Add(r);
      }
    }

    /// <summary>
    /// The exported goods group is enabled only for category "Y" combined with one of four g25
    /// codes. Whenever it is disabled, every field in it and the whole GVMJD list are cleared, so
    /// data loaded by the constructor is wiped if the category and g25 don't allow it.
    /// </summary>
    private void PO259_SetEnabled(object sender, System.EventArgs e)
    {
      // SelectedValue is cast to string. A null selection compares unequal to "Y" and just
      // disables the group.
      if ((string)cmbGPA03.SelectedValue == "Y" &&
        (g25 == "B01" || g25 == "01B" || g25 == "B04" || g25 == "06B"))
      {
        grpGV.Enabled = true;
      }
      else
      {
        grpGV.Enabled = false;
      }

      if (!grpGV.Enabled)
      {
        // The boxes and combos are emptied one by one, so that a later save writes nothing for the
        // disabled group.
        txtGVZB01.Text = null;
        txtGVZB02.Text = null;
        txtGVZB03.Text = null;
        txtGVZB04.Text = null;
        txtGVZB05.Text = null;
        txtGVZB06.Text = null;
        txtGVZB07.Text = null;
        txtGVZB08.Text = null;

        cmbGVMJ01.SelectedValue = null;
        txtGVMJ02.Text = null;
        cmbGVMJ03.SelectedValue = null;

        // The list is cleared on the model and not only in the grid, so a disabled group also
        // saves an empty list.
        gpa.GVMJD.Clear();
        // The grid is rebuilt at once, so the user also sees the emptied list.
        UpdateGridGVMJD();

        txtGV08.Text = null;
        cmbGV12.SelectedValue = null;
        cmbGV21.SelectedValue = null;
        txtGV38.Text = null;
        txtGV39.Text = null;
      }
    }

    /// <summary>
    /// Runs on every validation of the category combo and once from each constructor. When the
    /// category is not "Y" or g24 is not "53", it blanks the write-off value, the TARIC unit fields
    /// and the unit list, so turning the category away from "Y" discards what was entered there.
    /// </summary>
    private void PO306_SetEnabled(object sender, System.EventArgs e)
    {
      // Example: category Y with g24 "53" enables the section. Category Y with any other g24, or
      // no category at all, disables it and runs the clearing steps below.
      if ((string)cmbGPA03.SelectedValue == "Y" && g24 == "53")
      {
        txtQGPA15.Enabled = true;
        // gridGPAGMJD lies outside grpGPAGMJ and stays enabled; the buttons beside it are switched
        // together with the group instead.
        grpGPAGMJ.Enabled = true;
        btnGPAGMJDOdebrat.Enabled = true;
        btnGPAGMJDUpravit.Enabled = true;
        btnGPAGMJDPridat.Enabled = true;
      }
      else
      {
        txtQGPA15.Enabled = false;
        grpGPAGMJ.Enabled = false;
        btnGPAGMJDOdebrat.Enabled = false;
        btnGPAGMJDUpravit.Enabled = false;
        btnGPAGMJDPridat.Enabled = false;
      }

      if (!grpGPAGMJ.Enabled)
      {
        cmbGPAGMJ01.SelectedValue = null;
        txtGPAGMJ02.Text = null;
        cmbGPAGMJ03.SelectedValue = null;
      }

      if (!txtQGPA15.Enabled)
      {
        txtQGPA15.Text = null;
      }

      // Keyed to the add button's state, which this method sets together with the group, so the
      // list is emptied exactly when the section is disabled.
      if (!btnGPAGMJDPridat.Enabled)
      {
        gpa.GPAGMJD.Clear();
        UpdateGridGPAGMJD();
      }

      // PO259 reads the same category combo, so it is re-run here to keep the exported goods group
      // in step. The category combo's Validated event is wired only to PO306, which makes this
      // call the only way a category change reaches PO259.
      PO259_SetEnabled(null, null);
    }

    /// <summary>
    /// Adds a TARIC unit row. On OK, the child form's gpagmjd is appended and the last row is
    /// selected.
    /// </summary>
    private void btnGPAGMJDPridat_Click(object sender, System.EventArgs e)
    {
      FormMjCloDane formMjCloDane = new FormMjCloDane(cis);
      formMjCloDane.ShowDialog(this);

      if (formMjCloDane.DialogResult == DialogResult.OK)
      {
        gpa.GPAGMJD.Add(formMjCloDane.gpagmjd);
      }
      formMjCloDane.Dispose();
      UpdateGridGPAGMJD();
      gridGPAGMJD.CurrentRowIndex = gpa.GPAGMJD.Count - 1;
    }

    /// <summary>
    /// Removes the focused TARIC unit row and moves the selection to the first remaining row.
    /// InitializeComponent wires this handler, under this name, to btnGPAGMJDOdebrat.
    /// </summary>
    private void btnGPAMGJDOdebrat_Click(object sender, System.EventArgs e)
    {
      if (gridGPAGMJD.CurrentRowIndex != -1)
      {
        gpa.GPAGMJD.RemoveAt(gridGPAGMJD.CurrentRowIndex);
      }
      UpdateGridGPAGMJD();
      if (dtGPAGMJD.Rows.Count > 0)
      {
        gridGPAGMJD.CurrentRowIndex = 0;
      }
    }

    /// <summary>
    /// Returns at once when no row is focused, so the child form is opened only on an existing
    /// item.
    /// </summary>
    private void btnGPAGMJDUpravit_Click(object sender, System.EventArgs e)
    {
      if (gridGPAGMJD.CurrentRowIndex == -1)
      {
        return;
      }

      // The selected item is passed for editing; on OK it is replaced with the object the child
      // form returns, not changed in place.
      FormMjCloDane formMjCloDane = new FormMjCloDane(cis, (ZallaDor.Ncts.Klient.Dovoz_CP.GPAGMJD)gpa.GPAGMJD[gridGPAGMJD.CurrentRowIndex]);
      formMjCloDane.ShowDialog(this);

      if (formMjCloDane.DialogResult == DialogResult.OK)
      {
        gpa.GPAGMJD[gridGPAGMJD.CurrentRowIndex] = formMjCloDane.gpagmjd;
      }
      formMjCloDane.Dispose();
      int index = gridGPAGMJD.CurrentRowIndex;
      UpdateGridGPAGMJD();
      gridGPAGMJD.CurrentRowIndex = index;
    }

    /// <summary>
    /// The same rebuild pattern for GPAGMJD, which is bound to the TARIC unit grid.
    /// </summary>
    private void UpdateGridGPAGMJD()
    {
      // Rows are added in list order, with column 1 as a decimal, matching the four dcGPAGMJD
      // columns and their MJ, Množství, Upřesnění MJ and Přídavný kód SPD captions.
      dtGPAGMJD.Rows.Clear();
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPAGMJD mjCloDane in gpa.GPAGMJD)
      {
        DataRow r = this.dtGPAGMJD.NewRow();

        r[0] = mjCloDane.GPAGMJD01;
        r[1] = (decimal)mjCloDane.GPAGMJD02;
        r[2] = mjCloDane.GPAGMJD03;
        r[3] = mjCloDane.GPAGMJD04;
        dtGPAGMJD.Rows.Add(r);
      }
    }
  }
}
