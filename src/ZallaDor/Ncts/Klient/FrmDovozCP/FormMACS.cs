/*
 * Edits one MACS entry of the DovozCP passed in, one grid row per item in dovozCP.G. For each
 * item, each row shows the imported quantities, the amounts already used by the other MACS
 * entries, and this entry's own quantities and goods code. UpdateControls fills the grid from
 * dovozCP, and UpdateMacs writes the grid and text boxes back into dovozCP.MACS when Použít is
 * clicked. An Id of -1 means a new entry, which is appended on save. Row i of dtMACS is paired
 * with GMACS[i], so the row order must follow dovozCP.G.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using DevExpress.XtraEditors.Repository;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormMACS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Changed in place by UpdateMacs; the form keeps no separate copy to roll back to on
        /// Storno.
        /// </summary>
        DovozCP dovozCP;
        /// <summary>
        /// Index into dovozCP.MACS; -1 until a new entry is first saved.
        /// </summary>
        int Id;

        public FormMACS(DovozCP dovozCP, int Id = -1)
        {
            this.dovozCP = dovozCP;
            this.Id = Id;

            // Must run before UpdateControls, because dtMACS and the grid columns are created
            // here.
            InitializeComponent();

            this.Text += ": " + (dovozCP.H01 != null ? dovozCP.H01 : "") + " " + (dovozCP.Nazev != null ? dovozCP.Nazev : "");

            UpdateControls();
        }

        private void UpdateControls()
        {
            coldcG51.Visible = false;
            // Rows are added in dovozCP.G order; the edit loop below and UpdateMacs rely on this
            // order.
            foreach (G g in dovozCP.G)
            {
                DataRow Mrow = this.dtMACS.NewRow();
                Mrow[dcG01] = (int)g.G01;
                Mrow[dcGMJ01] = g.GMJ01;
                Mrow[dcGMJZ01] = g.GMJZ01;
                // Unset quantities are shown as 0 so the decimal column never holds DBNull.
                Mrow[dcDCP_GMJ02] = (g.GMJ02.IsSet ? (decimal)g.GMJ02 : (decimal)0);
                Mrow[dcDCP_GMJZ02] = (g.GMJZ02.IsSet ? (decimal)g.GMJZ02 : (decimal)0);
                Mrow[dcGMJ02] = (decimal)0;
                Mrow[dcGMJZ02] = (decimal)0;
                // Both code parts are joined into the column whose ColumnName is dcDCP_GZBMA.
                Mrow[dcGZB] = (g.GZB01 != null ? g.GZB01 : "") + (g.GZB02 != null ? g.GZB02 : "");
                // Passing Id leaves this entry out of the sum, so the column shows only other
                // entries' usage; with Id -1 no index matches and every entry is summed.
                Mrow[dcGMJ02P] = (decimal)GetMaGMJ02Sum((int)g.G01, Id);
                Mrow[dcGMJZ02P] = (decimal)GetMaGMJZ02Sum((int)g.G01, Id);
                this.dtMACS.Rows.Add(Mrow);
            }

            if (Id >= 0)
            {
                MACS macs = (MACS)dovozCP.MACS[Id];
                // For interrupted entries only the flag column is shown, the quantity columns are
                // hidden and the goods code is locked.
                if(macs.Stav == VMCSStav.PreruseniStavu || macs.Stav == VMCSStav.PrerusenoStavem)
                {
                    coldcG51.Visible = true;
                    coldcGMJ01.Visible = false;
                    coldcGMJ02.Visible = false;
                    coldcGMJZ01.Visible = false;
                    coldcGMJZ02.Visible = false;
                    coldcDCP_GMJ02.Visible = false;
                    coldcDCP_GMJZ02.Visible = false;
                    coldcGZBMA.OptionsColumn.AllowEdit = false;
                    coldcGZBMA.OptionsColumn.AllowFocus = false;
                }

                this.teNazev.Text = (macs.Nazev == null ? "" : macs.Nazev);
                this.teQMA06.Text = (macs.QMA06 == null ? "" : macs.QMA06);
                this.teQMA07.Text = (macs.QMA07 == null ? "" : macs.QMA07);
                this.teQMA08.Text = (macs.QMA08 == null ? "" : macs.QMA08);
                // Assumes macs.GMACS has at least as many items as the grid has rows, in the same
                // order.
                for(int i=0; i<dtMACS.Rows.Count; i++)
                {
                    DataRow Mrow = this.dtMACS.Rows[i];
                    GMACS gmacs = (GMACS)macs.GMACS[i];
                    Mrow[dcGMJ02] = (gmacs.GMJ02.IsSet ? (decimal)gmacs.GMJ02 : (decimal)0);
                    Mrow[dcGMJZ02] = (gmacs.GMJZ02.IsSet ? (decimal)gmacs.GMJZ02 : (decimal)0);
                    Mrow[dcGZBMA] = (gmacs.GZBMA01 != null ? gmacs.GZBMA01 : "") + (gmacs.GZBMA02 != null ? gmacs.GZBMA02 : "");
                    // A set, non-zero G51 shows as a ticked box.
                    Mrow[dcG51] = (gmacs.G51.IsSet && gmacs.G51 != (CeleCislo)0L ? true : false);
                }
            }
        }

        private void UpdateMacs()
        {
            // A new entry is appended and Id becomes its index, so a later call updates that entry
            // instead of adding another.
            if (Id < 0)
            {
                dovozCP.MACS.Add(new MACS());
                Id = dovozCP.MACS.Count - 1;
            }

            MACS macs = (MACS)dovozCP.MACS[Id];
            macs.Id = (CeleCislo)(long)Id;

            // Novy becomes Aktivni and PreruseniStavu becomes PrerusenoStavem on save; other
            // states are kept.
            if (macs.Stav == VMCSStav.Novy)
            {
                macs.Stav = VMCSStav.Aktivni;
            }
            if (macs.Stav == VMCSStav.PreruseniStavu)
            {
                macs.Stav = VMCSStav.PrerusenoStavem;

            }

            // Blank or whitespace-only text is stored as null; any other text is stored untrimmed.
            macs.Nazev = this.teNazev.Text.Trim().Length > 0 ? this.teNazev.Text : null;
            macs.QMA06 = this.teQMA06.Text.Trim().Length > 0 ? this.teQMA06.Text : null;
            macs.QMA07 = this.teQMA07.Text.Trim().Length > 0 ? this.teQMA07.Text : null;
            macs.QMA08 = this.teQMA08.Text.Trim().Length > 0 ? this.teQMA08.Text : null;

            // Item lines are rebuilt from the grid rather than merged.
            macs.GMACS.Clear();
            foreach(DataRow row in this.dtMACS.Rows)
            {
                GMACS gmacs = new GMACS();
                gmacs.G01 = row[dcG01].ToString().Length > 0 ? (CeleCislo)row[dcG01].ToString() : new CeleCislo();
                gmacs.GMJ02 = row[dcGMJ02].ToString().Length > 0 ? (DesetinneCislo)row[dcGMJ02].ToString() : new DesetinneCislo();
                // A zero quantity is stored as unset; the sum methods count unset as 0.
                if (gmacs.GMJ02.IsSet && gmacs.GMJ02 == (DesetinneCislo)0)
                    gmacs.GMJ02 = new DesetinneCislo();
                gmacs.GMJZ02 = row[dcGMJZ02].ToString().Length > 0 ? (DesetinneCislo)row[dcGMJZ02].ToString() : new DesetinneCislo();
                if (gmacs.GMJZ02.IsSet && gmacs.GMJZ02 == (DesetinneCislo)0)
                    gmacs.GMJZ02 = new DesetinneCislo();
                gmacs.GZBMA01 = row[dcGZBMA].ToString().Trim().Length > 0 ? row[dcGZBMA].ToString().Trim() : null;
                gmacs.GZBMA02 = null;
                // A code longer than 8 characters is split: "1234567890" gives GZBMA01 "12345678"
                // and GZBMA02 "90".
                if(gmacs.GZBMA01 != null && gmacs.GZBMA01.Length > 8)
                {
                    gmacs.GZBMA02 = gmacs.GZBMA01.Substring(8, gmacs.GZBMA01.Length-8);
                    gmacs.GZBMA01 = gmacs.GZBMA01.Substring(0, 8);
                }
                // A DBNull cell gives an empty string and so an unset G51.
                gmacs.G51 = row[dcG51].ToString().Length > 0 && (bool)row[dcG51] == true ? (CeleCislo)1 : new CeleCislo();

                macs.GMACS.Add(gmacs);
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this handler runs.
        /// </summary>
        private void btnPouzit_Click(object sender, EventArgs e)
        {
            UpdateMacs();
        }

        /// <summary>
        /// Empty text passes; otherwise a failed DesetinneCislo conversion or a failed 11,3 size
        /// check both land in the catch. There the edit is cancelled, the text selected and the
        /// error shown.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3) == false)
                        throw new Exception();
                }
                this.errProvider.SetError(((TextEdit)sender), "");
            }
            catch
            {
                e.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError(((TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 3 desetinné části).");
            }
        }

        /// <summary>
        /// Fills each row with imported minus used elsewhere, e.g. imported 10 and used 3.5 gives
        /// 6.5.
        /// </summary>
        private void btNastavitMnozstvi_Click(object sender, EventArgs e)
        {
            foreach(DataRow row in dtMACS.Rows)
            {
                row[dcGMJ02] = (decimal)(row[dcDCP_GMJ02].ToString().Length > 0 ? (DesetinneCislo)row[dcDCP_GMJ02].ToString() : (DesetinneCislo)0) - (decimal)(row[dcGMJ02P].ToString().Length > 0 ? (DesetinneCislo)row[dcGMJ02P].ToString() : (DesetinneCislo)0);
                row[dcGMJZ02] = (decimal)(row[dcDCP_GMJZ02].ToString().Length > 0 ? (DesetinneCislo)row[dcDCP_GMJZ02].ToString() : (DesetinneCislo)0) - (decimal)(row[dcGMJZ02P].ToString().Length > 0 ? (DesetinneCislo)row[dcGMJZ02P].ToString() : (DesetinneCislo)0);
            }
        }

        /// <summary>
        /// Sums GMJ02 of item G01 over all MACS entries except skipId. G01 is 1-based, hence
        /// GMACS[G01 - 1]. With three entries and skipId 1, entries 0 and 2 are summed.
        /// </summary>
        private DesetinneCislo GetMaGMJ02Sum(int G01, int skipId = -1)
        {
            DesetinneCislo sum = (DesetinneCislo)0;

            for (int i = 0; i < dovozCP.MACS.Count; i++)
            {
                if (i != skipId)
                {
                    GMACS gmacs = (GMACS)((MACS)dovozCP.MACS[i]).GMACS[G01 - 1];
                    sum = (DesetinneCislo)((decimal)sum + (decimal)(gmacs.GMJ02.IsSet ? gmacs.GMJ02 : (DesetinneCislo)0));
                }
            }

            return sum;
        }

        /// <summary>
        /// Same as GetMaGMJ02Sum, but for GMJZ02.
        /// </summary>
        private DesetinneCislo GetMaGMJZ02Sum(int G01, int skipId = -1)
        {
            DesetinneCislo sum = (DesetinneCislo)0;

            for (int i = 0; i < dovozCP.MACS.Count; i++)
            {
                if (i != skipId)
                {
                    GMACS gmacs = (GMACS)((MACS)dovozCP.MACS[i]).GMACS[G01 - 1];
                    sum = (DesetinneCislo)((decimal)sum + (decimal)(gmacs.GMJZ02.IsSet ? gmacs.GMJZ02 : (DesetinneCislo)0));
                }
            }

            return sum;
        }
    }
}
