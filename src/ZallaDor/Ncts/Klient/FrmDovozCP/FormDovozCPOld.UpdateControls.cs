/*
 * Copies the state of the form's `dovoz` object into its text editors, check boxes, combo boxes
 * and grid tables. It then re-runs the form's enable and visibility handlers so that dependent
 * controls match the loaded values. Most scalar fields are copied one by one. Optional values are
 * written only when they are set, so some controls keep their earlier state. Each grid table is
 * emptied and then refilled from the matching `dovoz` collection. A small handler keeps the form
 * import button tied to whether H06 holds text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  /// <summary>
  /// Summary description for FormDovozCP.
  /// </summary>
  public partial class FormDovozCPOld : PostLineBaseForm
  {
    /// <summary>
    /// Convert.ToString returns an empty string for a null new value, so clearing the edit disables
    /// the button as well.
    /// </summary>
    private void txtH06_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
      // The form import button is only enabled while H06 has text. The new value of the edit
      // is read from the event arguments during EditValueChanging.
      simpleButton_ImportFormSD.Enabled = !string.IsNullOrEmpty(Convert.ToString(e.NewValue));
    }

    #region EditForm.cs

    /// <summary>
    /// Runs after designer initialisation and hands all of its work to SetNonStandardControls.
    /// </summary>
    protected void PostInitializeComponents()
    {
      SetNonStandardControls();
    }

    #region update data in controls

    /// <summary>
    /// Loads every control from `dovoz` in a fixed order: configuration switches, header fields,
    /// parties, transport, guarantee, the G record and goods items, and last the enable handlers.
    /// It can be called again for the same form, because every grid table is cleared before it is
    /// filled.
    /// </summary>
    private void UpdateControls()
    {

      // Button visibility changes only when the key exists; without it the button keeps its
      // designer setting. The comparison lowercases the value first, so "True" and "TRUE" both
      // show the button, and any other text hides it.
      if (System.Configuration.ConfigurationSettings.AppSettings["ShowVRE"] != null)
      {
        btnVREditor.Visible = System.Configuration.ConfigurationSettings.AppSettings["ShowVRE"].ToLower() == "true" ? true : false;
      }

      if (System.Configuration.ConfigurationSettings.AppSettings["UPS"] != null)
      {
        btnQGPA06zSD.Visible = System.Configuration.ConfigurationSettings.AppSettings["UPS"].ToLower() == "true" ? true : false;
      }

      txtNazev.Text = dovoz.Nazev;
      txtPoznamka.Text = dovoz.Poznamka;

      txtIdSubjektu.Text = dovoz.IdSubjektu;
      // Flag fields follow one pattern: a set value of 1 checks the box, any other set value
      // unchecks it, and an unset value leaves the box as it was.
      if (dovoz.SkutecnyPrijemce.IsSet)
      {
        chkSkutecnyPrijemce.Checked = dovoz.SkutecnyPrijemce == 1 ? true : false;
      }
      // An unset number is shown as an empty text rather than as a default number.
      txtDopravneCR.Text = dovoz.DopravneCR.IsSet ? dovoz.DopravneCR.ToString() : "";
      cbUcetniIdentifikace.Text = dovoz.UcetniIdentifikace;

      if (dovoz.QH16.IsSet)
      {
        chkQH16.Checked = dovoz.QH16 == 1 ? true : false;
      }

      if (dovoz.QPRO01.IsSet)
      {
        // The format writes day and month without leading zeros, followed by a four-digit year.
        // When the date is unset, the text is not touched and keeps its earlier content.
        txtQPRO01.Text = dovoz.QPRO01.ToString("d. M. yyyy");
      }
      txtH01.Text = dovoz.H01;
      if (dovoz.QH41.IsSet)
      {
        chkQH41.Checked = dovoz.QH41 == 1 ? true : false;;
      }

      txtQH57.Text = dovoz.QH57;
      if (dovoz.QH68.IsSet)
      {
        txtQH68.Text = dovoz.QH68.ToString("d. M. yyyy");
      }

      // Combo boxes are assigned only for non-null values, so a null leaves the current selection
      // in place instead of clearing it.
      if (dovoz.H03A != null)
      {
        cmbH03.SelectedValue = dovoz.H03A;
      }

      if (dovoz.H03B != null)
      {
        cmbH03B.SelectedValue = dovoz.H03B;
      }

      if (dovoz.H04 != null)
      {
        cmbH04.SelectedValue = dovoz.H04;
      }

      txtH06.Text = dovoz.H06;

      if (dovoz.H09 != null)
      {
        cmbH09.SelectedValue = dovoz.H09;
      }

      if (dovoz.H16N != null)
      {
        cmbH16N.SelectedValue = dovoz.H16N;
      }

      if (dovoz.H17.IsSet)
      {
        // The number is passed as its string form. A match therefore happens only when the combo's
        // value list holds the same text.
        cmbH17.SelectedValue = dovoz.H17.ToString();
      }

      if (dovoz.H17H.IsSet)
      {
        cmbH17H.SelectedValue = dovoz.H17H.ToString();
      }

      if (dovoz.H25.IsSet)
      {
        chkH25.Checked = dovoz.H25 == 1 ? true : false;;
      }

      // Unlike the dates, this field and the other numeric editors below are explicitly cleared
      // when the value is unset.
      if (dovoz.H45.IsSet)
      {
        txtH45.Text = dovoz.H45.ToString();
      }
      else
      {
        txtH45.Text = "";
      }

      txtH48.Text = dovoz.H48;
      if (dovoz.H49.IsSet)
      {
        chkH49.Checked = dovoz.H49 == 1 ? true : false;;
      }

      txtH62.Text = dovoz.H62;
      txtH63.Text = dovoz.H63;
      if (dovoz.H65.IsSet)
      {
        chkH65.Checked = dovoz.H65 == 1 ? true : false;;
      }

      if (dovoz.H86.IsSet)
      {
        chkH86.Checked = dovoz.H86 == 1 ? true : false;;
      }

      if (dovoz.H78 != null)
      {
        cmbH78.SelectedValue = dovoz.H78;
      }

      txtH88.Text = dovoz.H88;
      txtCCR02.Text = dovoz.CCR02;

      //DOPRPR
      dsGridsData.Tables["dtDOPRPR"].Rows.Clear();
      // Row cells are filled by column position. Their order must match the column order of
      // dtDOPRPR, and the clear above stops repeated calls from duplicating rows.
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR doprpr in dovoz.DOPRPR)
      {
        DataRow dr = dsGridsData.Tables["dtDOPRPR"].NewRow();
        dr[0] = doprpr.DOPRPR01;
        dr[1] = doprpr.DOPRPR02;
        dsGridsData.Tables["dtDOPRPR"].Rows.Add(dr);
      }

      //COSUP
      dtCOSUP.Rows.Clear();
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.COSUP cosup in dovoz.COSUP)
      {
        DataRow dr = dsGridsData.Tables["dtCOSUP"].NewRow();
        dr[0] = cosup.COSUP01;
        dsGridsData.Tables["dtCOSUP"].Rows.Add(dr);
      }

      //HP
      gridHP.DataSource = null;
      // The grid is unbound while its table is emptied and refilled. Afterwards it is bound to
      // dtHP again, so it shows the new rows.
      dtHP.Rows.Clear();
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.HP hp in dovoz.HP)
      {
        DataRow dr = dsGridsData.Tables["dtHP"].NewRow();
        dr[0] = hp.HP01;
        dsGridsData.Tables["dtHP"].Rows.Add(dr);
      }
      gridHP.DataSource = dtHP;

      //GH
      dtGH.Rows.Clear();
      // Three values per row, in the order GH01, GH02, GH03, fill the first three columns of dtGH.
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GH gh in dovoz.GH)
      {
        DataRow dr = dsGridsData.Tables["dtGH"].NewRow();
        dr[0] = gh.GH01;
        dr[1] = gh.GH02;
        dr[2] = gh.GH03;
        dsGridsData.Tables["dtGH"].Rows.Add(dr);
      }

      txtTDKL01.Text = dovoz.TDKL01;
      txtTDKL02.Text = dovoz.TDKL02;
      txtTDKL03.Text = dovoz.TDKL03;
      txtTDKL04.Text = dovoz.TDKL04;
      txtTDKL07.Text = dovoz.TDKL07;
      if (dovoz.TDKL05 != null)
      {
        cmbTDKL05.SelectedValue = dovoz.TDKL05;
      }

      txtTDKL09.Text = dovoz.TDKL09;
      txtREP01.Text = dovoz.REP01;
      txtREP01N.Text = dovoz.REP01N;
      txtREP02.Text = dovoz.REP02;
      txtREP02N.Text = dovoz.REP02N;
      txtREP03N.Text = dovoz.REP03N;
      txtREP04N.Text = dovoz.REP04N;
      txtREP07N.Text = dovoz.REP07N;
      if (dovoz.REP05N != null)
      {
        cmbREP05N.SelectedValue = dovoz.REP05N;
      }

      if (dovoz.COIMP01 != null)
      {
        cmbCOIMP01.SelectedValue = dovoz.COIMP01;
      }

      if (dovoz.COCON01 != null)
      {
        cmbCOCON01.SelectedValue = dovoz.COCON01;
      }

      txtTCR01.Text = dovoz.TCR01;
      txtTCR02.Text = dovoz.TCR02;
      txtTCR03.Text = dovoz.TCR03;
      txtTCR04.Text = dovoz.TCR04;
      txtTCR07.Text = dovoz.TCR07;
      if (dovoz.TCR05 != null)
      {
        cmbTCR05.SelectedValue = dovoz.TCR05;
      }

      txtTCE01.Text = dovoz.TCE01;
      txtTCE02.Text = dovoz.TCE02;
      txtTCE03.Text = dovoz.TCE03;
      txtTCE04.Text = dovoz.TCE04;
      txtTCE07.Text = dovoz.TCE07;
      if (dovoz.TCE05 != null)
      {
        cmbTCE05.SelectedValue = dovoz.TCE05;
      }

      txtTCE08.Text = dovoz.TCE08;
      txtTCE_EOT01A.Text = dovoz.TCE_EOT01A;
      txtTCE_EOT06.Text = dovoz.TCE_EOT06;

      txtTOP01.Text = dovoz.TOP01;
      txtTOP02.Text = dovoz.TOP02;
      txtTOP03.Text = dovoz.TOP03;
      txtTOP04.Text = dovoz.TOP04;
      txtTOP07.Text = dovoz.TOP07;
      if (dovoz.TOP05 != null)
      {
        cmbTOP05.SelectedValue = dovoz.TOP05;
      }

      txtTMAN01.Text = dovoz.TMAN01;
      txtTMAN02.Text = dovoz.TMAN02;
      txtTMAN03.Text = dovoz.TMAN03;
      txtTMAN04.Text = dovoz.TMAN04;
      txtTMAN07.Text = dovoz.TMAN07;
      if (dovoz.TMAN05 != null)
      {
        cmbTMAN05.SelectedValue = dovoz.TMAN05;
      }

      if (dovoz.DODP01 != null)
      {
        cmbDODP01.SelectedValue = dovoz.DODP01;
      }

      txtDODP02.Text = dovoz.DODP02;
      if (dovoz.DODP03.IsSet)
      {
        cmbDODP03.SelectedValue = dovoz.DODP03.ToString();
      }

      //dopravni prostredky
      if (dovoz.TRAN01 != null)
      {
        cmbTRAN01.SelectedValue = dovoz.TRAN01;
      }

      if (dovoz.TRAN02.IsSet)
      {
        txtTRAN02.Text = dovoz.TRAN02.ToString();
      }
      else
      {
        txtTRAN02.Text = "";
      }

      if (dovoz.TRAN03.IsSet)
      {
        txtTRAN03.Text = dovoz.TRAN03.ToString();
      }
      else
      {
        txtTRAN03.Text = "";
      }

      if (dovoz.TRAN04.IsSet)
      {
        cmbTRAN04.SelectedValue = dovoz.TRAN04.ToString();
      }

      txtRHU02.Text = dovoz.RHU02;
      if (dovoz.RHU03 != null)
      {
        cmbRHU03.SelectedValue = dovoz.RHU03;
      }

      if (dovoz.RHU04.IsSet)
      {
        chkRHU04.Checked = dovoz.RHU04 == 1 ? true : false;;
      }

      if (dovoz.QRHU08.IsSet)
      {
        chkQRHU08.Checked = dovoz.QRHU08 == 1 ? true : false;;
      }

      txtQRHU09.Text = dovoz.QRHU09;

      // zaruka
      txtZJP02.Text = dovoz.ZJP02;

      // Each guarantee row fills nine columns by position. The unset numbers GUF04, GUF05 and
      // GUF09 are stored as empty strings, so those columns receive text.
      dtGUF.Rows.Clear();
      foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GUF guf in dovoz.GUF)
      {
        DataRow dr = dtGUF.NewRow();
        dr[0] = guf.GUF01;
        dr[1] = guf.GUF02;
        dr[2] = guf.GUF02VS;
        dr[3] = guf.GUF03;
        dr[4] = guf.GUF04.IsSet ? guf.GUF04.ToString() : ""; ;
        dr[5] = guf.GUF05.IsSet ? guf.GUF05.ToString() : "";
        dr[6] = guf.GUF01Z;
        dr[7] = guf.GUF08;
        dr[8] = guf.GUF09.IsSet ? guf.GUF09.ToString() : "";
        dtGUF.Rows.Add(dr);
      }

      if (dovoz.GU01 != null)
      {
        cmbGU01.SelectedValue = dovoz.GU01;
      }

      if (dovoz.POPL01 != null)
      {
        // Only this code is passed through ToString before selection. The other code combos
        // receive their values directly.
        cmbPOPL01.SelectedValue = dovoz.POPL01.ToString();
      }

      txtODPL01.Text = dovoz.ODPL01;

      txtDV104.Text = dovoz.DV104;
      txtDV105.Text = dovoz.DV105;
      if (dovoz.DV17A.IsSet)
      {
        chkDV107A.Checked = dovoz.DV17A == 1 ? true : false; ;
      }

      if (dovoz.DV17B.IsSet)
      {
        chkDV107B.Checked = dovoz.DV17B == 1 ? true : false; ;
      }

      // DV17C is the only flag that shows an unset value as indeterminate. The other flags simply
      // keep their earlier state.
      if (dovoz.DV17C.IsSet)
      {
        chkDV107C.Checked = dovoz.DV17C == 1 ? true : false; ;
      }
      else
      {
        chkDV107C.CheckState = CheckState.Indeterminate;
      }

      if (dovoz.DV18A.IsSet)
      {
        chkDV108A.Checked = dovoz.DV18A == 1 ? true : false; ;
      }

      if (dovoz.DV18B.IsSet)
      {
        chkDV108B.Checked = dovoz.DV18B == 1 ? true : false; ;
      }

      if (dovoz.DV19A.IsSet)
      {
        chkDV109A.Checked = dovoz.DV19A == 1 ? true : false; ;
      }

      if (dovoz.DV19B.IsSet)
      {
        chkDV109B.Checked = dovoz.DV19B == 1 ? true : false; ;
      }

      // When no exchange rate is set, the editor is emptied, so an old rate is not left visible.
      if (dovoz.DV111BExchangeRate.IsSet)
      {
        txtDV111B_ER.Text = dovoz.DV111BExchangeRate.ToString();
      }
      else
      {
        txtDV111B_ER.Text = "";
      }

      txtDV110BUser.Text = dovoz.DV110BUser;
      txtDV110BFunction.Text = dovoz.DV110BFunction;
      txtDV1TCR01.Text = dovoz.DV1TCR01;
      txtDV1TCR02.Text = dovoz.DV1TCR02;
      txtDV1TCR03.Text = dovoz.DV1TCR03;
      txtDV1TCR04.Text = dovoz.DV1TCR04;
      txtDV1TCR07.Text = dovoz.DV1TCR07;
      if (dovoz.DV1TCR05 != null)
      {
        cmbDV1TCR05.SelectedValue = dovoz.DV1TCR05;
      }

      // An empty G list gets one new G added to `dovoz` itself, which guarantees that G[0] below
      // exists. As a side effect, loading the form can change the data object.
      if (dovoz.G.Count == 0)
      {
        ZallaDor.Ncts.Klient.Dovoz_CP.G g = new ZallaDor.Ncts.Klient.Dovoz_CP.G();
        dovoz.G.Add(g);
      }

      txtG23.Text = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[0]).G23;
      txtG24.Text = ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[0]).G24;

      //polozky zbozi
      UpdateGridPolozkyZbozi();
      UpdateTabPolozkyZbozi();

      //nastaveni viditelnosti
      QH16_CheckedChanged(null, null);
      QRHU_SetEnabled(null, null);
      PO241_SetEnabled(null, null);
      D008_D002_SetEnabled(null, null);
      C510D_TCR_SetEnabled(null, null);
      R011_TCE_SetEnabled(null, null);
      QP34_SetEnabled(null, null);
      PO259_SetEnabled(null, null);
      D013_SetEnabled(null, null);
      PO254_SetEnabled(null, null);
      D020_SetEnabled(null, null);
      D011_SetEnabled(null, null);
      PO249_SetEnabled(null, null);
      PO240_SetEnabled(null, null);
      QP92_SetEnabled(null, null);
      QP31_SetEnabled(null, null);
      D001_SetEnabled(null, null);
      // CCR_SetEnabled and PO271_SetEnabled run last among the handlers. A new handler that
      // depends on loaded values belongs in this list, after the value assignments above.
      CCR_SetEnabled(null, null);
      PO271_SetEnabled(null, null);
    }

    #endregion

    #endregion
  }
}
