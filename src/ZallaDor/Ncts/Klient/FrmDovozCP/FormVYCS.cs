/*
 * Shows a dialog for editing one entry of the VYCS list on a Dovoz_CP.DovozCP object, with one
 * grid row per goods item in dovozCP.G. The constructor fills the grid from the object. For each
 * item, the grid shows the quantities in dovozCP.G, the amounts already taken by other VYCS
 * entries, and the editable quantities for this entry. When the OK button is clicked, UpdateVycs
 * writes the grid back into the entry, creating the entry if it did not exist. The grid's rows and
 * each entry's GVYCS list are matched by position, and the item number G01 is used as a 1-based
 * index.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmDovozCP 
{
    public partial class FormVYCS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Object being edited; entries are added to and changed inside its VYCS list directly.
        /// </summary>
        Dovoz_CP.DovozCP dovozCP;
        /// <summary>
        /// Index into dovozCP.VYCS of the entry being edited, or negative for a new entry;
        /// UpdateVycs replaces a negative value with the index of the appended entry.
        /// </summary>
        int Id;

        public FormVYCS(Dovoz_CP.DovozCP dovozCP, int Id = -1)
        {
            this.dovozCP = dovozCP;
            this.Id = Id;
            InitializeComponent();
            // Null H01 or Nazev is shown as empty text in the window title.
            Text += ": " + (dovozCP.H01 != null ? dovozCP.H01 : "") + " " + (dovozCP.Nazev != null ? dovozCP.Nazev : "");
            UpdateControls();
        }

        /// <summary>
        /// Builds one row per goods item, then overlays the saved quantities when editing an
        /// existing entry; editable quantities start at 0 for a new entry.
        /// </summary>
        void UpdateControls()
        {
            foreach (Dovoz_CP.G goods in dovozCP.G)
            {
                System.Data.DataRow row = dtVYCS.NewRow();
                row[dcG01] = (int)goods.G01;
                row[dcGMJ01] = goods.GMJ01;
                row[dcGMJZ01] = goods.GMJZ01;
                row[dcDCP_GMJ02] = goods.GMJ02.IsSet ? (decimal)goods.GMJ02 : 0;
                row[dcDCP_GMJZ02] = goods.GMJZ02.IsSet ? (decimal)goods.GMJZ02 : 0;
                row[dcGMJ02] = 0;
                row[dcGMJZ02] = 0;
                // Passing Id leaves this entry out of the sums, so its own quantities are not
                // counted in the used columns.
                row[dcGMJ02P] = (decimal)GetVyGMJ02Sum((int)goods.G01, Id);
                row[dcGMJZ02P] = (decimal)GetVyGMJZ02Sum((int)goods.G01, Id);
                dtVYCS.Rows.Add(row);
            }

            if (Id >= 0)
            {
                Dovoz_CP.VYCS vycs = (Dovoz_CP.VYCS)dovozCP.VYCS[Id];
                teNazev.Text = vycs.Nazev == null ? "" : vycs.Nazev;
                teQVYCS06.Text = vycs.QVYCS06 == null ? "" : vycs.QVYCS06;
                // Assumes vycs.GVYCS has at least as many elements as dovozCP.G, in the same
                // order; row i reads GVYCS[i].
                for (int i = 0; i < dtVYCS.Rows.Count; i++)
                {
                    System.Data.DataRow row = dtVYCS.Rows[i];
                    Dovoz_CP.GVYCS gVYCS = (Dovoz_CP.GVYCS)vycs.GVYCS[i];
                    row[dcGMJ02] =  gVYCS.GMJ02.IsSet ? (decimal)gVYCS.GMJ02 : 0;
                    row[dcGMJZ02] = gVYCS.GMJZ02.IsSet ? (decimal)gVYCS.GMJZ02 : 0;
                }
            }

        }

        /// <summary>
        /// Creates the entry if needed, then replaces its name, location text and all GVYCS lines
        /// with the form's current values.
        /// </summary>
        void UpdateVycs()
        {
            if (Id < 0)
            {
                dovozCP.VYCS.Add(new Dovoz_CP.VYCS());
                Id = dovozCP.VYCS.Count - 1;
            }

            Dovoz_CP.VYCS vycs = (Dovoz_CP.VYCS)dovozCP.VYCS[Id];
            // The stored Id is the list index, so it stays consistent with the Id used here.
            vycs.Id = (CeleCislo)(long)Id;
            if (vycs.Stav == Dovoz_CP.VMCSStav.Init)
            {
                vycs.Stav = Dovoz_CP.VMCSStav.Empty;
            }
            // Text that is empty or only whitespace becomes null; other text is stored untrimmed.
            vycs.Nazev = teNazev.Text.Trim().Length > 0 ? teNazev.Text : null;
            vycs.QVYCS06 = teQVYCS06.Text.Trim().Length > 0 ? teQVYCS06.Text : null;
            // Cleared and rebuilt so the lines follow the grid rows in order.
            vycs.GVYCS.Clear();

            foreach (System.Data.DataRow dataRow in dtVYCS.Rows)
            {
                Dovoz_CP.GVYCS gVYCS = new Dovoz_CP.GVYCS
                {
                    G01 = dataRow[dcG01].ToString().Length > 0 ? (CeleCislo)dataRow[dcG01].ToString() : default(CeleCislo),
                    GMJ02 = dataRow[dcGMJ02].ToString().Length > 0 ? (DesetinneCislo)dataRow[dcGMJ02].ToString() : default(DesetinneCislo)
                };
                // A zero quantity is stored as unset, so 0 and an empty cell save the same way.
                if (gVYCS.GMJ02.IsSet && gVYCS.GMJ02 == (DesetinneCislo)0)
                {
                    gVYCS.GMJ02 = default(DesetinneCislo);
                }
                gVYCS.GMJZ02 = dataRow[dcGMJZ02].ToString().Length > 0 ? (DesetinneCislo)dataRow[dcGMJZ02].ToString() : default(DesetinneCislo);
                if (gVYCS.GMJZ02.IsSet && gVYCS.GMJZ02 == (DesetinneCislo)0)
                {
                    gVYCS.GMJZ02 = default(DesetinneCislo);
                }
                vycs.GVYCS.Add(gVYCS);
            }
        }

        private void btnPouzit_Click(object sender, EventArgs e)
        {
            UpdateVycs();
        }

        /// <summary>
        /// An empty cell is accepted. Other text must convert to DesetinneCislo and pass
        /// ZkontrolujVelikost(11, 3); a conversion exception or a failed check cancels leaving the
        /// cell, selects its text and shows the error.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
                        throw new Exception();
                }
                errProvider.SetError((Control)sender, "");
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
            }
        }

        /// <summary>
        /// Fills each editable quantity with the remaining amount.
        /// </summary>
        private void btNastavitVse_Click(object sender, EventArgs e)
        {
            foreach (System.Data.DataRow dataRow in dtVYCS.Rows)
            {
                // For example, an import quantity of 10 with 4 already used elsewhere gives 6; a
                // blank cell counts as 0.
                dataRow[dcGMJ02] = (decimal)(dataRow[dcDCP_GMJ02].ToString().Length > 0 ? (DesetinneCislo)dataRow[dcDCP_GMJ02].ToString() : (DesetinneCislo)0) - (decimal)(dataRow[dcGMJ02P].ToString().Length > 0 ? (DesetinneCislo)dataRow[dcGMJ02P].ToString() : (DesetinneCislo)0);
                dataRow[dcGMJZ02] = (decimal)(dataRow[dcDCP_GMJZ02].ToString().Length > 0 ? (DesetinneCislo)dataRow[dcDCP_GMJZ02].ToString() : (DesetinneCislo)0) - (decimal)(dataRow[dcGMJZ02P].ToString().Length > 0 ? (DesetinneCislo)dataRow[dcGMJZ02P].ToString() : (DesetinneCislo)0);
            }
        }

        /// <summary>
        /// Adds up GMJ02 for item G01 (read from GVYCS[G01 - 1]) across every entry except skipId,
        /// counting unset values as 0; with no other entries the result is 0.
        /// </summary>
        DesetinneCislo GetVyGMJ02Sum(int G01, int skipId = -1)
        {
            DesetinneCislo res = (DesetinneCislo)0;
            for (int i = 0; i < dovozCP.VYCS.Count; i++)
            {
                if (i != skipId)
                {
                    Dovoz_CP.GVYCS gv = (Dovoz_CP.GVYCS)((Dovoz_CP.VYCS)dovozCP.VYCS[i]).GVYCS[G01 - 1];
                    res = (DesetinneCislo)((decimal)res + (decimal)(gv.GMJ02.IsSet ? gv.GMJ02 : (DesetinneCislo)0));
                }
            }

            return res;
        }

        /// <summary>
        /// Same as GetVyGMJ02Sum but adds up GMJZ02.
        /// </summary>
        DesetinneCislo GetVyGMJZ02Sum(int G01, int skipId = -1)
        {
            DesetinneCislo res = (DesetinneCislo)0;
            for (int i = 0; i < dovozCP.VYCS.Count; i++)
            {
                if (i != skipId)
                {
                    Dovoz_CP.GVYCS gv = (Dovoz_CP.GVYCS)((Dovoz_CP.VYCS)dovozCP.VYCS[i]).GVYCS[G01 - 1];
                    res = (DesetinneCislo)((decimal)res + (decimal)(gv.GMJZ02.IsSet ? gv.GMJZ02 : (DesetinneCislo)0));
                }
            }

            return res;
        }
    }
}
