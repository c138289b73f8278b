/*
 * Manages the authorisation, previous ENS and guarantee reference lists held in tcpp, and the
 * picker dialogs that fill single fields. Each list uses one pattern. Add opens a dialog on a new
 * item numbered count + 1 and appends it only on OK. Delete removes the focused item, renumbers
 * the rest from 1 and rebinds the grid. Edit opens the dialog on the focused item itself and
 * refreshes the view. Every add, delete and edit of guarantee references ends by calling
 * teVyseZajisteniSetEnabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
  public partial class FormTcpP : XtraForm, IDocumentForm
  {
    #region Správa seznamu k vypsání

    /// <summary>
    /// Renumbers tcpp.Authorisation in enumeration order starting at 1. For example, removing the
    /// second of three items leaves the other two numbered 1 and 2, so numbers stay gapless after a
    /// delete.
    /// </summary>
    private void AuthorisationReNum()
    {
      int auth_num = 0;

      foreach (Authorisation i in tcpp.Authorisation)
      {
        auth_num++;
        i.sequenceNumber = auth_num;
      }
    }

    private void btAuthorisationDel_Click(object sender, EventArgs e)
    {
      ColumnView view = gridAuthorisation.MainView as ColumnView;

      // A negative handle means no data row is focused, for example in an empty grid, so there is
      // nothing to delete.
      if (view.FocusedRowHandle < 0) return;

      // Aktní záznam
      Authorisation polozka = (Authorisation)view.GetFocusedRow();

      // Aktuální pozice kurzoru v Gridu
      int fHandle = view.FocusedRowHandle;

      // Odstarnění záznamu ze seznamu
      tcpp.Authorisation.Remove(polozka);

      // Přečíslování sekvenčního čísla
      AuthorisationReNum();

      // Aktualizace gridu
      gridAuthorisation.DataSource = null;
      // DataSource is cleared before being set to the same list so the grid rebinds to it. Focus
      // then moves to the row above the deleted one. Deleting row 0 asks for handle -1, and any
      // exception from setting the handle is swallowed.
      gridAuthorisation.DataSource = tcpp.Authorisation;

      // Přenastavení kurzoru gridu na původní (aktuální - 1) pozici
      try
      {
        ((ColumnView)gridAuthorisation.MainView).FocusedRowHandle = fHandle - 1;
      }
      catch
      {
      }

    }

    private void btAuthorisationEdit_Click(object sender, EventArgs e)
    {
      ColumnView view = gridAuthorisation.MainView as ColumnView;

      // Same guard as delete: without a focused data row there is no item to edit.
      if (view.FocusedRowHandle < 0) return;

      // Aktní záznam
      Authorisation polozka = (Authorisation)view.GetFocusedRow();

      // The focused item itself is passed, not a copy, and the dialog result is not checked. With
      // Storno disabled, the grid is simply refreshed afterwards to show the current values.
      FormAuthorisation frmAuthorisation = new FormAuthorisation(polozka, cis);

      frmAuthorisation.btStorno.Enabled = false;
      frmAuthorisation.ShowDialog(this);


      gridAuthorisation.MainView.RefreshData();

    }


    private void beTraderAtDestination_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // The string key tells VyberZAdresáře which group of tcpp fields the chosen address fills.
      // The two handlers below differ only in that key.
      VyberZAdresáře("TraderAtDestination");
    }

    private void beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("Consignment_LocationOfGoods_EconomicOperator");
    }

    private void beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      VyberZAdresáře("TemporaryStorage_LocationOfGoods_EconomicOperator");
    }

    private void beConsignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // The same picker serves both authorisation-number fields. The value is written only when
      // the user confirms with OK.
      var frm = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);

      frm.Icon = Icon;

      if (frm.ShowDialog() == DialogResult.OK)
      {
        tcpp.Consignment_LocationOfGoods_authorisationNumber = frm.VybranýKódSchválenéhoUZ;
        // ResetBindings(false) makes controls bound through bsTcp re-read their values; false
        // means the property schema is unchanged.
        bsTcp.ResetBindings(false);
      }

      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
      frm.Dispose();
    }

    private void beTemporaryStorage_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      var frm = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);

      frm.Icon = Icon;

      if (frm.ShowDialog() == DialogResult.OK)
      {
        // Same as the Consignment handler, but it writes the TemporaryStorage authorisation
        // number.
        tcpp.TemporaryStorage_LocationOfGoods_authorisationNumber = frm.VybranýKódSchválenéhoUZ;
        bsTcp.ResetBindings(false);
      }

      frm.Dispose();
    }

    private void btPreviousENSAdd_Click(object sender, EventArgs e)
    {
      // The list is created on first use so Count and Add below never run on null.
      if (tcpp.Consignment_PreviousENS == null)
      {
        tcpp.Consignment_PreviousENS = new List<PreviousENS>();
      }

      // The new entry is numbered one past the current count; with 2 entries it gets 3. It is
      // added only on OK, but the grid is rebound and focused on the last row either way.
      FormPreviousENS frm_pene = new FormPreviousENS(new PreviousENS
      { sequenceNumber = tcpp.Consignment_PreviousENS.Count() + 1, }, cis);
      frm_pene.ShowDialog(this);
      if (frm_pene.DialogResult == DialogResult.OK)
        tcpp.Consignment_PreviousENS.Add(frm_pene.Data);

      gridPreviousENS.DataSource = null;
      gridPreviousENS.DataSource = tcpp.Consignment_PreviousENS;
      try
      {
        ((ColumnView)gridPreviousENS.MainView).FocusedRowHandle = tcpp.Consignment_PreviousENS.Count() - 1;
      }
      catch
      {
      }
    }

    private void PreviousENSReNum()
    {
      int previousens_num = 0;

      // Same renumbering as for authorisations. It assumes the list exists, which holds after any
      // add.
      foreach (PreviousENS i in tcpp.Consignment_PreviousENS)
      {
        previousens_num++;
        i.sequenceNumber = previousens_num;
      }
    }

    private void btPreviousENSDel_Click(object sender, EventArgs e)
    {
      ColumnView view = gridPreviousENS.MainView as ColumnView;

      if (view.FocusedRowHandle < 0) return;

      // Aktní záznam
      PreviousENS polozka = (PreviousENS)view.GetFocusedRow();

      // Aktuální pozice kurzoru v Gridu
      int fHandle = view.FocusedRowHandle;

      // Odstarnění záznamu ze seznamu
      tcpp.Consignment_PreviousENS.Remove(polozka);

      // Přečíslování sekvenčního čísla
      PreviousENSReNum();

      // Aktualizace gridu
      gridPreviousENS.DataSource = null;
      // Rebinds and moves focus up one row, as in the authorisation delete.
      gridPreviousENS.DataSource = tcpp.Consignment_PreviousENS;

      // Přenastavení kurzoru gridu na původní (aktuální - 1) pozici
      try
      {
        ((ColumnView)gridPreviousENS.MainView).FocusedRowHandle = fHandle - 1;
      }
      catch
      {
      }
    }

    private void btPreviousENSEdit_Click(object sender, EventArgs e)
    {
      ColumnView view = gridPreviousENS.MainView as ColumnView;

      if (view.FocusedRowHandle < 0) return;

      // Aktní záznam
      PreviousENS polozka = (PreviousENS)view.GetFocusedRow();

      // Edits the focused entry in place; Storno is disabled and the result is ignored.
      FormPreviousENS frmPreviousENS = new FormPreviousENS(polozka, cis);

      frmPreviousENS.btStorno.Enabled = false;
      frmPreviousENS.ShowDialog(this);

      gridPreviousENS.MainView.RefreshData();
    }

    private void btGuaranteeReferenceAdd_Click(object sender, EventArgs e)
    {
      if (tcpp.TemporaryStorage_Guarantee_GuaranteeReference == null)
      {
        tcpp.TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference>();
      }

      // Same add pattern as previous ENS. This dialog also needs serverConnection and dc, and
      // returns the item in its gr field rather than Data.
      FormGuaranteeReference frm_pene = new FormGuaranteeReference(new GuaranteeReference
      { sequenceNumber = tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Count() + 1, }, cis, serverConnection, dc);
      frm_pene.ShowDialog(this);
      if (frm_pene.DialogResult == DialogResult.OK)
        tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Add(frm_pene.gr);

      gridGuaranteeReference.DataSource = null;
      gridGuaranteeReference.DataSource = tcpp.TemporaryStorage_Guarantee_GuaranteeReference;
      try
      {
        ((ColumnView)gridGuaranteeReference.MainView).FocusedRowHandle = tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Count() - 1;
      }
      catch
      {
      }

      // Runs after the guarantee list changes, including a cancelled add, so dependent controls
      // follow the current list.
      teVyseZajisteniSetEnabled();
    }

    private void GuaranteeReferenceReNum()
    {
      int guanrefnum = 0;

      foreach (GuaranteeReference i in tcpp.TemporaryStorage_Guarantee_GuaranteeReference)
      {
        guanrefnum++;
        i.sequenceNumber = guanrefnum;
      }
    }

    private void btGuaranteeReferenceDel_Click(object sender, EventArgs e)
    {
      ColumnView view = gridGuaranteeReference.MainView as ColumnView;

      if (view.FocusedRowHandle < 0) return;

      // Aktní záznam
      GuaranteeReference polozka = (GuaranteeReference)view.GetFocusedRow();

      // Aktuální pozice kurzoru v Gridu
      int fHandle = view.FocusedRowHandle;

      // Odstarnění záznamu ze seznamu
      tcpp.TemporaryStorage_Guarantee_GuaranteeReference.Remove(polozka);

      // Přečíslování sekvenčního čísla
      GuaranteeReferenceReNum();

      // Aktualizace gridu
      gridGuaranteeReference.DataSource = null;
      gridGuaranteeReference.DataSource = tcpp.TemporaryStorage_Guarantee_GuaranteeReference;

      // Přenastavení kurzoru gridu na původní (aktuální - 1) pozici
      try
      {
        ((ColumnView)gridGuaranteeReference.MainView).FocusedRowHandle = fHandle - 1;
      }
      catch
      {
      }

      // Called again after removal, since the list may now be empty.
      teVyseZajisteniSetEnabled();
    }

    private void btGuaranteeReferenceEdit_Click(object sender, EventArgs e)
    {
      ColumnView view = gridGuaranteeReference.MainView as ColumnView;

      if (view.FocusedRowHandle < 0) return;

      // Aktní záznam
      GuaranteeReference polozka = (GuaranteeReference)view.GetFocusedRow();

      FormGuaranteeReference frmGuaranteeReference = new FormGuaranteeReference(polozka, cis, serverConnection, dc);

      frmGuaranteeReference.btStorno.Enabled = false;
      frmGuaranteeReference.ShowDialog(this);

      gridGuaranteeReference.MainView.RefreshData();

      // Also called after editing, since the edited item may affect the result.
      teVyseZajisteniSetEnabled();
    }


    private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      var frm = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true);

      frm.Icon = Icon;

      // Unlike the code pickers, this dialog is owned by the form.
      var dr = frm.ShowDialog(this);

      // uCis is taken from the dialog whether or not OK was pressed, so its state is kept even on
      // cancel.
      uCis = frm.UživatelskéČíselníky;

      // Only the editor text is set, not tcpp directly, so the value reaches the data through that
      // control's binding, if it has one.
      if (dr == DialogResult.OK)
        beMetadata_IdSubjektu.Text = frm.VybranéIdSubjektu;

      frm.Dispose();
    }
    #endregion
  }
}
