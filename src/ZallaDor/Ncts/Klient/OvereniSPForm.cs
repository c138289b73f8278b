/*
 * A dialog that edits the TP and Tace party details, the departure and destination office codes
 * and a two-way choice held in a TcpVydane record. The constructor binds four lookup editors to
 * tables from mČíselníky and then fills every control from the record. Clicking a party name
 * button, or pressing Enter in it, opens an address-book dialog, and the chosen address fills that
 * party's group of fields. The send button writes the controls back into the same record object
 * and does nothing else.
 */
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient
{
  public partial class OvereniSPForm : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Record the form reads once in the constructor and writes back only in
    /// simpleButton_Odeslat_Click.
    /// </summary>
    private TcpVydane mTcpVydané;
    private Ciselniky mČíselníky;
    /// <summary>
    /// Replaced by the address-book form's copy after every address dialog, even one that was
    /// cancelled.
    /// </summary>
    private DataSet mUživatelskéČíselníky;
    private IAppServerConnection mPáťa;

    public OvereniSPForm(ref TcpVydane tcpVydane, Ciselniky číselníky, DataSet uživatelskéČíselníky, IAppServerConnection páťa)
    {
      InitializeComponent();

      mTcpVydané = tcpVydane;
      mČíselníky = číselníky;
      mUživatelskéČíselníky = uživatelskéČíselníky;
      mPáťa = páťa;

      lookUpEdit_TPZemě.Properties.DataSource = mČíselníky.Tables["zeme"];
      lookUpEdit_TPZemě.Properties.DisplayMember = "ZEME";
      lookUpEdit_TPZemě.Properties.ValueMember = "ZEME";

      // Gives the Tace country lookup its own binding context, separate from the TP lookup that is
      // bound to the same "zeme" table.
      lookUpEdit_TaceZemě.BindingContext = new BindingContext();

      lookUpEdit_TaceZemě.Properties.DataSource = mČíselníky.Tables["zeme"];
      lookUpEdit_TaceZemě.Properties.DisplayMember = "ZEME";
      lookUpEdit_TaceZemě.Properties.ValueMember = "ZEME";

      lookUpEdit_CUOdeslání.Properties.DataSource = mČíselníky.Tables["CODP01"];
      lookUpEdit_CUOdeslání.Properties.DisplayMember = "CELU";
      lookUpEdit_CUOdeslání.Properties.ValueMember = "CELU";

      lookUpEdit_CUUrčení.Properties.DataSource = mČíselníky.Tables["CODS01"];
      lookUpEdit_CUUrčení.Properties.DisplayMember = "CELU";
      lookUpEdit_CUUrčení.Properties.ValueMember = "CELU";

      // Runs after the DataSource bindings are set, so the lookups receive values while they
      // already have their lists.
      NačtiDataZTcpV();

      ActiveControl = lookUpEdit_CUOdeslání;
    }

    /// <summary>
    /// Načte data z tcpexpedice
    /// </summary>
    private void NačtiDataZTcpV()
    {
      // A null code becomes an empty string, which leaves the lookup showing nothing.
      lookUpEdit_CUOdeslání.EditValue = (mTcpVydané.CODP01 != null) ? mTcpVydané.CODP01 : "";
      lookUpEdit_CUUrčení.EditValue = (mTcpVydané.CODS01 != null) ? mTcpVydané.CODS01 : "";

      {
        // The name is assigned as it is, with no null check, unlike the other fields below.
        buttonEdit_TPNázev.Text = mTcpVydané.TP01;
        textEdit_TPUlice.Text = (mTcpVydané.TP02 != null) ? mTcpVydané.TP02 : "";
        textEdit_TPPsč.Text = (mTcpVydané.TP03 != null) ? mTcpVydané.TP03 : "";
        textEdit_TPMěsto.Text = (mTcpVydané.TP04 != null) ? mTcpVydané.TP04 : "";
        lookUpEdit_TPZemě.EditValue = (mTcpVydané.TP05 != null) ? mTcpVydané.TP05 : "";
        textEdit_TPTin.Text = (mTcpVydané.TP07 != null) ? mTcpVydané.TP07 : "";

        buttonEdit_TaceNázev.Text = mTcpVydané.TCE01;
        textEdit_TaceUlice.Text = (mTcpVydané.TCE02 != null) ? mTcpVydané.TCE02 : "";
        textEdit_TacePsč.Text = (mTcpVydané.TCE03 != null) ? mTcpVydané.TCE03 : "";
        textEdit_TaceMěsto.Text = (mTcpVydané.TCE04 != null) ? mTcpVydané.TCE04 : "";
        lookUpEdit_TaceZemě.EditValue = (mTcpVydané.TCE05 != null) ? mTcpVydané.TCE05 : "";
        textEdit_TaceTin.Text = (mTcpVydané.TCE07 != null) ? mTcpVydané.TCE07 : "";

        // A null or "TIR" H03 selects the first option (index 0), and any other value selects
        // index 1; for example, "X" gives 1.
        rgCTLC.SelectedIndex = (mTcpVydané.H03 == null || mTcpVydané.H03 == "TIR") ? 0 : 1;
      }
    }

    /// <summary>
    /// Spustí formulář pro výběr z adresáře a zapíše do textového pole.
    /// </summary>
    /// <param name="aktér">Vybraná osoba.</param>
    private void VyberZAdresáře(Zůčastnění aktér)
    {
      AdresarForm formulářAdresáře = new AdresarForm(mPáťa, mČíselníky, mUživatelskéČíselníky, true);
      formulářAdresáře.Icon = Icon;
      formulářAdresáře.ShowInTaskbar = false;
      DialogResult dr = formulářAdresáře.ShowDialog();
      // Copied back before the result is checked, so edits made in the address book are kept even
      // when the dialog is cancelled.
      mUživatelskéČíselníky = formulářAdresáře.UživatelskéČíselníky;
      if (dr == DialogResult.Cancel)
      {
        formulářAdresáře.Dispose();
        return;
      }

      Adresa adresa = formulářAdresáře.VybranáAdresa;
      // An OK result without a selected address leaves the fields unchanged.
      if (adresa == null)
      {
        formulářAdresáře.Dispose();
        return;
      }

      // TP fills the TP group, and any other value fills the Tace group.
      if (aktér == Zůčastnění.TP)
      {
        buttonEdit_TPNázev.Text = adresa.NázevJméno;
        textEdit_TPUlice.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
        textEdit_TPPsč.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
        textEdit_TPMěsto.Text = (adresa.Město != null) ? adresa.Město : "";
        lookUpEdit_TPZemě.EditValue = (adresa.Stát != null) ? adresa.Stát : "";
        textEdit_TPTin.Text = (adresa.TIN != null) ? adresa.TIN : "";
      }
      else
      {
        buttonEdit_TaceNázev.Text = adresa.NázevJméno;
        textEdit_TaceUlice.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
        textEdit_TacePsč.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
        textEdit_TaceMěsto.Text = (adresa.Město != null) ? adresa.Město : "";
        lookUpEdit_TaceZemě.EditValue = (adresa.Stát != null) ? adresa.Stát : "";
        textEdit_TaceTin.Text = (adresa.TIN != null) ? adresa.TIN : "";
      }
      formulářAdresáře.Dispose();
    }

    #region UdálostiStisknutíTlacitkaAdresář

    private void buttonEdit_TPNázev_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      VyberZAdresáře(Zůčastnění.TP);
    }
    private void buttonEdit_TPNázev_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Only Enter in the name editor itself opens the address book; marking the key handled stops
      // further processing of that key press.
      if (sender == buttonEdit_TPNázev && e.KeyCode == System.Windows.Forms.Keys.Return)
      {
        VyberZAdresáře(Zůčastnění.TP);
        e.Handled = true;
      }
    }

    private void buttonEdit_TaceNázev_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      VyberZAdresáře(Zůčastnění.Tace);
    }
    private void buttonEdit_TaceNázev_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (sender == buttonEdit_TaceNázev && e.KeyCode == System.Windows.Forms.Keys.Return)
      {
        VyberZAdresáře(Zůčastnění.Tace);
        e.Handled = true;
      }
    }

    #endregion

    /// <summary>
    /// Uloží obsah formuláře do mTcpVydané.
    /// </summary>
    private void simpleButton_Odeslat_Click(object sender, EventArgs e)
    {
      string uživatel = mPáťa.Uživatel.Login;

      mTcpVydané.TP01 = buttonEdit_TPNázev.Text;
      mTcpVydané.TP02 = textEdit_TPUlice.Text;
      mTcpVydané.TP03 = textEdit_TPPsč.Text;
      mTcpVydané.TP04 = textEdit_TPMěsto.Text;
      // Display and value members are both the ZEME column, so the text is the selected country
      // code.
      mTcpVydané.TP05 = lookUpEdit_TPZemě.Text;
      mTcpVydané.TP07 = textEdit_TPTin.Text;

      mTcpVydané.TACE01 = buttonEdit_TaceNázev.Text;
      mTcpVydané.TACE02 = textEdit_TaceUlice.Text;
      mTcpVydané.TACE03 = textEdit_TacePsč.Text;
      mTcpVydané.TACE04 = textEdit_TaceMěsto.Text;
      mTcpVydané.TACE05 = lookUpEdit_TaceZemě.Text;
      mTcpVydané.TACE07 = textEdit_TaceTin.Text;
      mTcpVydané.TACE08 = txtTACE08.Text;
      mTcpVydané.TCE07 = textEdit_TaceTin.Text;

      mTcpVydané.CODP01 = lookUpEdit_CUOdeslání.Text;
      mTcpVydané.CODS01 = lookUpEdit_CUUrčení.Text;

      int id = rgCTLC.SelectedIndex;
      // Index 0 sets CTLC21 = 1 and CTLC22 = 0, and index 1 sets the reverse, so exactly one of
      // the two flags is 1.
      if (rgCTLC.SelectedIndex == 0)
      {
        mTcpVydané.CTLC21 = 1;
        mTcpVydané.CTLC22 = 0;
      }
      else
      {
        mTcpVydané.CTLC21 = 0;
        mTcpVydané.CTLC22 = 1;
      }
    }

    /// <summary>
    /// Tells VyberZAdresáře which party's group of fields to fill.
    /// </summary>
    public enum Zůčastnění
    {
      TP = 0,
      Tace = 1
    }
  }
}
