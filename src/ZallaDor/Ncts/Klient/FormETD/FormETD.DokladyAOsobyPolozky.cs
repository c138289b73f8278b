/*
 * Edits the data of one goods item, etd.G[IndexPolozkyZbozi], on the ETD form: a list of GDOR
 * records shown in a grid, and two address blocks (GTCE and GTCR) edited through an address
 * dialog. The GDOR handlers change the item's GDOR list first, then rebuild dtGDOR from it with
 * UpdateGridGDOR, then restore the grid focus. Each handler reads the row index from the grid's
 * focused row handle and uses it directly as the list index. The address handlers share
 * uživatelskéČíselníky with the dialog and take back its copy after the dialog closes. The
 * remaining handlers pass fixed limits or prefixes to shared validation and address-book helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.CommonForms;
using ZallaDor.DataTypes;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.ReferenceTables;
using ZallaDor.Server.KomunikačníVrstvaKlienta;
using ZallaDor.Server.CommonRoutines;
using ZallaDor.Ncts.Klient;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormETD
{
    using AdresaVPolozkachForm = ZallaDor.Ncts.Klient.FrmTcpVydane.AdresaVPolozkachForm;
  /// <summary>
  /// Summary description for FormETD.
  /// </summary>
  public partial class FormETD : PostLineBaseForm
  {
    /// <summary>
    /// Rebuilds dtGDOR from scratch, so the table always mirrors the current item's GDOR list, in
    /// the same order. A null field becomes an empty string in the grid.
    /// </summary>
    void UpdateGridGDOR()
    {
      dtGDOR.Rows.Clear();
      foreach (GDOR gdor in ((ETD.G) etd.G[IndexPolozkyZbozi]).GDOR)
      {
        DataRow řádek = dtGDOR.NewRow();
        řádek["GDOR01"]    = (gdor.GDOR01 == null ? "" : gdor.GDOR01);
        řádek["GDOR02"]    = (gdor.GDOR02 == null ? "" : gdor.GDOR02);
        řádek["GDOR_NAZEV"]    = (gdor.GDOR_NAZEV == null ? "" : gdor.GDOR_NAZEV);
        dtGDOR.Rows.Add(řádek);
      }
    }

    private void btGDOR_Add_Click(object sender, EventArgs e)
    {
      // The item is looked up again on each click, so it always follows the currently selected
      // IndexPolozkyZbozi.
      G zbozi = (G) etd.G[IndexPolozkyZbozi];
      FormDOR formDOR = new FormDOR(Páťa, cis, uživatelskéČíselníky);
      formDOR.ShowDialog(this);
      if (formDOR.DialogResult == DialogResult.OK)
      {
        GDOR NovýGDOR = new GDOR();
        NovýGDOR.GDOR01 = formDOR.txtDOR01.Text;
        NovýGDOR.GDOR02 = formDOR.txtDOR02.Text;
        NovýGDOR.GDOR_NAZEV = formDOR.txtDOR_NAZEV.Text;
        // Only an OK result adds a record; any other result leaves the list unchanged.
        zbozi.GDOR.Add(NovýGDOR);       
      }
      formDOR.Dispose();
      // The grid is refreshed and focus moves to the last index even after a cancel. For example,
      // with 3 records the focus goes to handle 2.
      UpdateGridGDOR();
      ColumnView view = gridGDOR.MainView as ColumnView;
      view.FocusedRowHandle = zbozi.GDOR.Count - 1;
    }

    private void btGDOR_Del_Click(object sender, EventArgs e)
    {
      G zbozi = (G) etd.G[IndexPolozkyZbozi];
      // An empty list returns early, so RemoveAt is never called on an empty list.
      if (zbozi.GDOR.Count == 0) return;
      ColumnView view = gridGDOR.MainView as ColumnView;
      int řádek = view.FocusedRowHandle;
      // The focused handle is used as the list index. This matches because UpdateGridGDOR adds the
      // rows in list order.
      zbozi.GDOR.RemoveAt(řádek);
      UpdateGridGDOR();
      // Clamps the focus after removal. For example, with 3 records, deleting index 2 leaves a
      // count of 2, so the focus goes to index 1.
      if (řádek > zbozi.GDOR.Count - 1) řádek = zbozi.GDOR.Count - 1;
      view.FocusedRowHandle = řádek;
    }

    private void btGDOR_Edit_Click(object sender, EventArgs e)
    {
      G zbozi = (G) etd.G[IndexPolozkyZbozi];
      if (zbozi.GDOR.Count == 0) return;
      ColumnView view = gridGDOR.MainView as ColumnView;
      int řádek = view.FocusedRowHandle;
      FormDOR formDOR = new FormDOR(Páťa, cis, uživatelskéČíselníky);
      // The dialog is prefilled from the focused record, and the fields are written back only on
      // OK.
      GDOR zbozi1 = (GDOR) zbozi.GDOR[řádek];
      formDOR.txtDOR01.Text = zbozi1.GDOR01;
      formDOR.txtDOR02.Text = zbozi1.GDOR02;
      formDOR.txtDOR_NAZEV.Text = zbozi1.GDOR_NAZEV;
      formDOR.ShowDialog(this);
      if (formDOR.DialogResult == DialogResult.OK)
      {
        zbozi1.GDOR01 = formDOR.txtDOR01.Text;
        zbozi1.GDOR02 = formDOR.txtDOR02.Text;
        zbozi1.GDOR_NAZEV = formDOR.txtDOR_NAZEV.Text;
      }
      formDOR.Dispose();
      UpdateGridGDOR();
      // Focus returns to the edited row, because the grid rebuild resets the rows.
      view.FocusedRowHandle = řádek;
    }

    private void btnZucastnenyPrijemceUpravit_Click(object sender, EventArgs e)
    {
      G zbozi = (G) etd.G[IndexPolozkyZbozi];

      // Copies the item's GTCE fields 01–05 and 07 into an Adresa, which the dialog edits.
      Adresa a = new Adresa();
      a.NázevJméno = zbozi.GTCE01;
      a.Ulice = zbozi.GTCE02;
      a.PSČ = zbozi.GTCE03;
      a.Město = zbozi.GTCE04;
      a.Stát = zbozi.GTCE05;
      a.TIN = zbozi.GTCE07;

      AdresaVPolozkachForm AdresaVPolozkachForm = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
      AdresaVPolozkachForm.Icon = this.Icon;
      AdresaVPolozkachForm.ShowInTaskbar = false;

      AdresaVPolozkachForm.Adresa = a;
      AdresaVPolozkachForm.Text = "Příjemce";
      DialogResult tf = AdresaVPolozkachForm.ShowDialog();
      // The user codebooks are taken back from the dialog before the result is checked, so they
      // are kept even on Cancel.
      uživatelskéČíselníky = AdresaVPolozkachForm.UživatelskéČíselníky;
      // Only Cancel discards the edit; any other dialog result applies it.
      if (tf == DialogResult.Cancel)
      {
        AdresaVPolozkachForm.Dispose();
        return;
      }
      a = AdresaVPolozkachForm.Adresa;
      // The edited address passes through ZkratAdresu before it is stored.
      a = AdresaVPolozkachForm.ZkratAdresu(a);
      // Each non-null part is trimmed before storing, and a null part stays null.
      zbozi.GTCE01 = (a.NázevJméno == null ? null : a.NázevJméno.Trim());
      zbozi.GTCE02 = (a.Ulice      == null ? null : a.Ulice     .Trim());
      zbozi.GTCE03 = (a.PSČ        == null ? null : a.PSČ       .Trim());
      zbozi.GTCE04 = (a.Město      == null ? null : a.Město     .Trim());
      zbozi.GTCE05 = (a.Stát       == null ? null : a.Stát      .Trim());
      zbozi.GTCE07 = (a.TIN        == null ? null : a.TIN       .Trim());

      // The text box shows only the name part of the address.
      txtGTCE01.Text = a.NázevJméno;

      AdresaVPolozkachForm.Dispose();
    }

    private void btnGTCEOdstranit_Click(object sender, EventArgs e)
    {
      G zbozi = (G) etd.G[IndexPolozkyZbozi];
      // Clears the whole GTCE block by setting each of the same fields the dialog edits to null.
      zbozi.GTCE01 = null;
      zbozi.GTCE02 = null;
      zbozi.GTCE03 = null;
      zbozi.GTCE04 = null;
      zbozi.GTCE05 = null;
      zbozi.GTCE07 = null;

      txtGTCE01.Text = null;
    }

    private void txtG52_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Hands the field to the shared decimal validator with the limits 12 and 4.
      DesetinneCislo_Validating(sender, e, 12, 4);
    }

    private void txtH24D_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Hands the field to the shared whole-number validator with the limit 10.
      CeleCislo_Validating(sender, e, 10);
    }

    private void txtG54_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      CeleCislo_Validating(sender, e, 1);
    }

    private void txtTSD01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Opens the address-book selection with the prefix "TSD".
      VyberZAdresáře("TSD");
    }
    private void TxtTCR01_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TCR");
    }

    private void BtnGTCRUpravit_Click(object sender, EventArgs e)
    {
      // Works the same as the GTCE handler, but on the GTCR fields, with the dialog titled
      // "Odesílatel".
      G zbozi = (G)etd.G[IndexPolozkyZbozi];

      Adresa a = new Adresa();
      a.NázevJméno = zbozi.GTCR01;
      a.Ulice = zbozi.GTCR02;
      a.PSČ = zbozi.GTCR03;
      a.Město = zbozi.GTCR04;
      a.Stát = zbozi.GTCR05;
      a.TIN = zbozi.GTCR07;

      AdresaVPolozkachForm AdresaVPolozkachForm = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
      AdresaVPolozkachForm.Icon = this.Icon;
      AdresaVPolozkachForm.ShowInTaskbar = false;

      AdresaVPolozkachForm.Adresa = a;
      AdresaVPolozkachForm.Text = "Odesílatel";
      DialogResult df = AdresaVPolozkachForm.ShowDialog();
      uživatelskéČíselníky = AdresaVPolozkachForm.UživatelskéČíselníky;
      if (df == DialogResult.Cancel)
      {
        AdresaVPolozkachForm.Dispose();
        return;
      }
      a = AdresaVPolozkachForm.Adresa;
      a = AdresaVPolozkachForm.ZkratAdresu(a);
      zbozi.GTCR01 = (a.NázevJméno == null ? null : a.NázevJméno.Trim());
      zbozi.GTCR02 = (a.Ulice == null ? null : a.Ulice.Trim());
      zbozi.GTCR03 = (a.PSČ == null ? null : a.PSČ.Trim());
      zbozi.GTCR04 = (a.Město == null ? null : a.Město.Trim());
      zbozi.GTCR05 = (a.Stát == null ? null : a.Stát.Trim());
      zbozi.GTCR07 = (a.TIN == null ? null : a.TIN.Trim());

      txtGTCR01.Text = a.NázevJméno;

      AdresaVPolozkachForm.Dispose();
    }

    private void BtnGTCROdstranit_Click(object sender, EventArgs e)
    {
      // Clears the GTCR block in the same way as btnGTCEOdstranit_Click clears GTCE.
      G zbozi = (G)etd.G[IndexPolozkyZbozi];
      zbozi.GTCR01 = null;
      zbozi.GTCR02 = null;
      zbozi.GTCR03 = null;
      zbozi.GTCR04 = null;
      zbozi.GTCR05 = null;
      zbozi.GTCR07 = null;

      txtGTCR01.Text = null;
    }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer components only on an explicit Dispose, and not from a finalizer.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
