/*
 * Handles the import form's goods-history button. It first saves the current goods item. It then
 * gathers presented-document codes per item and opens FormZboziHistorie with them. If the dialog
 * returns OK, it copies the chosen additional codes and documents back into the matching entries
 * of dovoz.G and redraws the goods tab. Both the gathering and the copying match items by the key
 * GZB01 + GZB02, built the same way in each place.
 */
using BL;
using BL.Manager;
using BL.Manager.NCTS;
using BL.Query;
using Common;
using CommonConnect;
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DovozReport;
using LocalizedMessageBox;
using MessageBoxManager;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Wcf;
using ZallaDor.Ncts.Klient;
using SourceGrid;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Editors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UserErrorMessageManager;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
        private void btnZboziHistory_Click(object sender, EventArgs e)
        {
            // Writes the edited item back into dovoz first, at index 0 when no item is selected,
            // so the check and collection below see the form's current values.
            if (IndexPoložkyZboží > -1)
                UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            else
                UpdateDovozPolozkyZbozi(0);
            // The check reads GZB01 of the first element of dovoz.G.
            if (string.IsNullOrEmpty(((Dovoz_CP.G)dovoz.G[0]).GZB01))
            {
                XtraMessageBox.Show("Nejprve vyplňte kód položky zboží.", "Nelze zobrazit");
                return;
            }

            // An empty dictionary here means no item had a non-empty key, so the dialog is not
            // opened.
            var predlozeneDoklady = GetPredlozeneDokladyFromForm();

            if (predlozeneDoklady.Count == 0)
            {
                XtraMessageBox.Show("Nebla nalezena žádná položka zboží.", "Historie zboží", MessageBoxButtons.OK);
                return;
            }
            FormZboziHistorie formZboziHistorie = new FormZboziHistorie(txtGZB01.Text, TypDokladu.Import, predlozeneDoklady, cis);

            formZboziHistorie.StartPosition = FormStartPosition.CenterScreen;
            formZboziHistorie.Icon = Icon;
            formZboziHistorie.ShowDialog();
            // For any result other than OK nothing is copied, and the dialog is disposed at the
            // end either way.
            if (formZboziHistorie.DialogResult == DialogResult.OK)
            {
                UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
                var copyAddCodeHistory = formZboziHistorie.PridavneKodyFromHistory;
                var copyPredlozeneDokladyHistory = formZboziHistorie.PredlozeneDokladyFromHistory;
  
                // Because of short-circuit evaluation, the confirmation box is shown only when
                // either history dictionary has more than one key. With at most one key in each,
                // copying starts without asking.
                if ((copyAddCodeHistory.Count <= 1 && copyPredlozeneDokladyHistory.Count <= 1) || XtraMessageBox.Show("Opravdu kopírovat všechny položky zboží?", "Historie zboží", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A key such as "1234" + "56" = "123456" matches every item whose GZB01 +
                    // GZB02 gives that string. The row loop reassigns GZB03 to GZB08 on each pass,
                    // so with several rows the last row's values remain.
                    foreach (var key in copyAddCodeHistory)
                    {
                        foreach (Dovoz_CP.G gItem in dovoz.G)
                        {
                            if (key.Key == gItem.GZB01 + gItem.GZB02)
                            {
                                foreach (DataRow row in key.Value.Rows)
                                {                                   
                                    gItem.GZB03 = row["PrvniEuPridavnyKod"].ToString();
                                    gItem.GZB04 = row["DruhyEuPridavnyKod"].ToString();
                                    gItem.GZB05 = row["PrvniNarodniPridavnyKod"].ToString();
                                    gItem.GZB06 = row["DruhyNarodniPridavnyKod"].ToString();
                                    gItem.GZB07 = row["TretiNarodniPridavnyKod"].ToString();
                                    gItem.GZB08 = row["DalsiNarodniPridavnyKod"].ToString();
                                }
                            }
                        }
                    }

                    foreach (var key in copyPredlozeneDokladyHistory)
                    {
                        foreach (Dovoz_CP.G gItem in dovoz.G)
                        {
                            if (key.Key == gItem.GZB01 + gItem.GZB02)
                            {
                                foreach (DataRow row in key.Value.Rows)
                                {
                                    // GPD00 continues the existing numbering. For example, an item
                                    // with 2 entries gets a new entry numbered 3. Rows are
                                    // appended, so existing entries stay, and the columns are read
                                    // by position 0 and 1.
                                    var countGPD = gItem.GPD.Count;
                                    gItem.GPD.Add(new GPD()
                                    {
                                        GPD00 = countGPD + 1,
                                        GPD01 = row[0].ToString(),
                                        GPD02 = row[1].ToString()
                                    });
                                }
                            }
                        }
                    }
                    // Redraws the goods tab from the updated dovoz.G so the copied values appear.
                    UpdateTabPolozkyZbozi();
                }
            }
            formZboziHistorie.Dispose();
        }

        /// <summary>
        /// Builds a map from each item key to its non-empty GPD01 values. An item with no such
        /// values still gets an empty list. An item whose key is empty is left out.
        /// </summary>
        private Dictionary<string, List<string>> GetPredlozeneDokladyFromForm()
        {
            var predlozeneDoklady = new Dictionary<string, List<string>>();
            var p = "";

            foreach (Dovoz_CP.G g in dovoz.G)
            {

                var j = new List<string>();

                foreach (Dovoz_CP.GPD gpd in g.GPD)
                {
                    p = gpd.GPD01;
                    if (!string.IsNullOrEmpty(p))
                    {
                        j.Add(p);
                    }
                }
                // When two items share a key, the later item's list replaces the earlier one.
                // Removing first keeps Dictionary.Add from throwing on the duplicate key.
                if (predlozeneDoklady.Keys.Contains(g.GZB01 + g.GZB02))
                {
                    predlozeneDoklady.Remove(g.GZB01 + g.GZB02);
                }

                p = g.GZB01 + g.GZB02;
                if (!string.IsNullOrEmpty(p))
                {
                    predlozeneDoklady.Add(p, j);
                }
            }
            return predlozeneDoklady;
        }
    }
}
