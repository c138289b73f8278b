/*
 * Copies goods item data between items, switches groups of fields on and off from checkboxes, and
 * fills the form's lookup combos from the code tables in cis. It all works on the declaration
 * object tcpv and on IndexPoložkyZboží, the zero-based index of the open goods item, while the
 * copy dialog's spinner and the grid rows count from one. Before the open item changes or is
 * copied, UpdateTcpPolozkyZbozi writes the controls back into tcpv. After a copy, tcpv is rebuilt
 * from its text and the goods tab is refreshed. NazevDokladu builds the window title and runs
 * again whenever the simplified-procedure checkbox changes.
 */
namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using ZallaDor.CommonForms;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.Klient.Tcp;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using GC = ZallaDor.Ncts.Klient.Tcp.GC;

    public partial class FormTcpVydane : PostLineBaseForm
    {
        /// <summary>
        /// Opens the copy dialog and, on OK, either replaces the open item with a whole other item
        /// or appends chosen sections into the open item or into every item. It then rebuilds tcpv
        /// from its text and redraws the goods tab.
        /// </summary>
        private void btnKopirovatZPredchozi_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after its controls have been read, and on every
            // return path.
            using (FormKopirovatPolozku polozkaForm = new FormKopirovatPolozku())
            {
                polozkaForm.seCP.Properties.MinValue = 1;
                // Capping the spinner at the item count keeps the one-based choice inside the
                // list, so zdrojaPolozka - 1 is always a valid index into tcpv.G.
                polozkaForm.seCP.Properties.MaxValue = tcpv.G.Count;
                // A zero-based index read as a one-based number points at the item before the open
                // one. For example, with index 3 open (the fourth item) the spinner starts at 3,
                // which is G[2]. For the first item it falls back to 1, which is the item itself.
                polozkaForm.seCP.Value = IndexPoložkyZboží == 0 ? 1 : IndexPoložkyZboží;
                polozkaForm.ShowDialog(this);
                if (polozkaForm.DialogResult == DialogResult.OK)
                {
                    // The spinner holds a decimal value, so it is converted before it is used as
                    // an index.
                    int zdrojaPolozka = Convert.ToInt32(polozkaForm.seCP.Value);

                    // Writes the open item's control values into tcpv first, so that a copy from
                    // or into this item and the later rebuild work on what is on screen.
                    UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
                    // A whole-record copy replaces the entire open item. The other branch only
                    // appends or overwrites selected section lists.
                    if (polozkaForm.chkG.Checked)
                    {
                        // kopie kompletního záznamu do vybrané položky
                        if (IndexPoložkyZboží == 0)
                        {
                            // The first item cannot receive a whole-record copy. Returning here
                            // also skips the rebuild and the tab refresh at the end.
                            return;
                        }

                        // The source item is picked 1-based in the dialog, so subtract one to get
                        // the list index. Entry 3, for example, reads G[2] of a separately parsed copy
                        // of the declaration, so the source item keeps its own object and number.
                        G polozka = (G)TcpVydane.Parse(cis, tcpv.ToString()).G[zdrojaPolozka - 1];

                        // The open item is removed and the copy is put at the same position, so
                        // the other items keep their indexes. The copy still carries its source
                        // number, so G01 is reset to the position plus one. For example, index 4
                        // gets G01 = 5.
                        tcpv.G.RemoveAt(IndexPoložkyZboží);
                        tcpv.G.Insert(IndexPoložkyZboží, polozka);
                        ((G)tcpv.G[IndexPoložkyZboží]).G01 = IndexPoložkyZboží + 1;
                    }
                    else
                    {
                        // In the copy-to-all mode the source is always the first item, G[0], and
                        // the spinner value is not used.
                        if (polozkaForm.chkZ1DoVsech.Checked)
                        {
                            // Starting at 1 skips the first item, which is the source, so its
                            // lists are never cleared by overwrite or doubled by their own
                            // entries.
                            for (int i = 1; i < tcpv.G.Count; i++)
                            {
                                if (polozkaForm.chkGP.Checked)
                                {
                                    // With overwrite, the target's list is emptied before the
                                    // copy. Without it, the source entries are appended after the
                                    // existing ones, so repeating the copy adds them again.
                                    if (polozkaForm.chkPrepisovat.Checked)
                                    {
                                        ((G)tcpv.G[i]).GP.Clear();
                                    }

                                    // The same entry objects from G[0] are added to each target
                                    // list. Until the rebuild at the end, they are shared between
                                    // the items.
                                    foreach (GP dokladPolozka in ((G)tcpv.G[0]).GP)
                                    {
                                        ((G)tcpv.G[i]).GP.Add(dokladPolozka);
                                    }
                                }

                                // The remaining sections repeat the same pattern, each checkbox
                                // covering one list: optionally clear, then append the first
                                // item's entries.
                                if (polozkaForm.chkGC.Checked)
                                {
                                    if (polozkaForm.chkPrepisovat.Checked)
                                    {
                                        ((G)tcpv.G[i]).GC.Clear();
                                    }

                                    foreach (Dovoz_CP.GC dokladPolozka in ((G)tcpv.G[0]).GC)
                                    {
                                        ((G)tcpv.G[i]).GC.Add(dokladPolozka);
                                    }
                                }

                                if (polozkaForm.chkGPA.Checked)
                                {
                                    if (polozkaForm.chkPrepisovat.Checked)
                                    {
                                        ((G)tcpv.G[i]).GPA.Clear();
                                    }

                                    foreach (GPA dokladPolozka in ((G)tcpv.G[0]).GPA)
                                    {
                                        ((G)tcpv.G[i]).GPA.Add(dokladPolozka);
                                    }
                                }

                                if (polozkaForm.chkGPD.Checked)
                                {
                                    if (polozkaForm.chkPrepisovat.Checked)
                                    {
                                        ((G)tcpv.G[i]).GPD.Clear();
                                    }

                                    foreach (GPD dokladPolozka in ((G)tcpv.G[0]).GPD)
                                    {
                                        ((G)tcpv.G[i]).GPD.Add(dokladPolozka);
                                    }
                                }

                                if (polozkaForm.chkGSM.Checked)
                                {
                                    if (polozkaForm.chkPrepisovat.Checked)
                                    {
                                        ((G)tcpv.G[i]).GSM.Clear();
                                    }

                                    foreach (GSM dokladPolozka in ((G)tcpv.G[0]).GSM)
                                    {
                                        ((G)tcpv.G[i]).GSM.Add(dokladPolozka);
                                    }
                                }

                                if (polozkaForm.chkGS.Checked)
                                {
                                    if (polozkaForm.chkPrepisovat.Checked)
                                    {
                                        ((G)tcpv.G[i]).GS.Clear();
                                    }

                                    foreach (GS dokladPolozka in ((G)tcpv.G[0]).GS)
                                    {
                                        ((G)tcpv.G[i]).GS.Add(dokladPolozka);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Copies only the selected sections from the chosen source item into
                            // the currently open item. Overwrite behaves the same way as in the
                            // "to all" branch. The item itself as source is refused.
                            if (zdrojaPolozka - 1 == IndexPoložkyZboží)
                            {
                                // As with the whole-record case, this return leaves without the
                                // rebuild or the tab refresh.
                                return;
                            }
                            // For example, with 2 chosen as the source and index 4 open, the GP
                            // entries of G[1] are appended to G[4], after G[4]'s own list has been
                            // cleared if overwrite is set.
                            if (polozkaForm.chkGP.Checked)
                            {
                                if (polozkaForm.chkPrepisovat.Checked)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GP.Clear();
                                }

                                // The source item's entries are added as they are. The rebuild
                                // after the branches then parses the declaration again from its
                                // text.
                                foreach (GP dokladPolozka in ((G)tcpv.G[zdrojaPolozka - 1]).GP)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GP.Add(dokladPolozka);
                                }
                            }

                            if (polozkaForm.chkGC.Checked)
                            {
                                if (polozkaForm.chkPrepisovat.Checked)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GC.Clear();
                                }

                                foreach (GC dokladPolozka in ((G)tcpv.G[zdrojaPolozka - 1]).GC)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GC.Add(dokladPolozka);
                                }
                            }

                            if (polozkaForm.chkGPA.Checked)
                            {
                                if (polozkaForm.chkPrepisovat.Checked)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GPA.Clear();
                                }

                                foreach (GPA dokladPolozka in ((G)tcpv.G[zdrojaPolozka - 1]).GPA)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GPA.Add(dokladPolozka);
                                }
                            }

                            if (polozkaForm.chkGPD.Checked)
                            {
                                if (polozkaForm.chkPrepisovat.Checked)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GPD.Clear();
                                }

                                foreach (GPD dokladPolozka in ((G)tcpv.G[zdrojaPolozka - 1]).GPD)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GPD.Add(dokladPolozka);
                                }
                            }

                            if (polozkaForm.chkGSM.Checked)
                            {
                                if (polozkaForm.chkPrepisovat.Checked)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GSM.Clear();
                                }

                                foreach (GSM dokladPolozka in ((G)tcpv.G[zdrojaPolozka - 1]).GSM)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GSM.Add(dokladPolozka);
                                }
                            }

                            if (polozkaForm.chkGS.Checked)
                            {
                                if (polozkaForm.chkPrepisovat.Checked)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GS.Clear();
                                }

                                foreach (GS dokladPolozka in ((G)tcpv.G[zdrojaPolozka - 1]).GS)
                                {
                                    ((G)tcpv.G[IndexPoložkyZboží]).GS.Add(dokladPolozka);
                                }
                            }
                        }
                    }

                    // Rebuilds tcpv by parsing its own serialized text against the code tables.
                    // After this, every item is read back from text rather than from objects the
                    // copy added.
                    tcpv = TcpVydane.Parse(cis, tcpv.ToString());
                    // Redraws the open item's tab from the rebuilt declaration so the copied
                    // sections appear.
                    UpdateTabPolozkyZbozi();
                }
            }
        }

        /// <summary>
        /// Keeps the flag on tcpv and the controls in step. While the box is checked the consignor
        /// fields are editable and the edit button is off, and the reverse holds when it is
        /// unchecked.
        /// </summary>
        public void chkZucastnenyOdesilatelProZasilku_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZucastnenyOdesilatelProZasilku.Checked)
            {
                tcpv.ZucastnenyOdesilatelProZasilku = true;
                grpZucastnenyOdesilatel.Enabled = true;
                txtTCR01.Enabled = true;
                cmbTCR05.Enabled = true;
                btnZucastnenyOdesilatelUpravit.Enabled = false;
            }
            else
            {
                tcpv.ZucastnenyOdesilatelProZasilku = false;
                grpZucastnenyOdesilatel.Enabled = false;
                txtTCR01.Enabled = false;
                cmbTCR05.Enabled = false;
                btnZucastnenyOdesilatelUpravit.Enabled = true;
            }

            // Runs after the flag is set on tcpv, so the consignor and consignee details are
            // refreshed using the new value.
            SetDetailOdesilatelPrijemce();
        }

        /// <summary>
        /// Same pattern as the consignor checkbox, applied to the consignee flag, its group, its
        /// fields and its edit button.
        /// </summary>
        public void chkZucastnenyPrijemceProZasilku_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZucastnenyPrijemceProZasilku.Checked)
            {
                tcpv.ZucastnenyPrijemceProZasilku = true;
                grpZucastnenyPrijemce.Enabled = true;
                txtTCE01.Enabled = true;
                cmbTCE05.Enabled = true;
                btnZucastnenyPrijemceUpravit.Enabled = false;
            }
            else
            {
                tcpv.ZucastnenyPrijemceProZasilku = false;
                grpZucastnenyPrijemce.Enabled = false;
                txtTCE01.Enabled = false;
                cmbTCE05.Enabled = false;
                btnZucastnenyPrijemceUpravit.Enabled = true;
            }

            this.SetDetailOdesilatelPrijemce();
        }

        /// <summary>
        /// The box switches between two sets of fields. Checking it enables the
        /// simplified-procedure fields and disables the office and related fields. Unchecking it
        /// does the reverse.
        /// </summary>
        private void chkH65_CheckedChanged(object sender, EventArgs ea)
        {
            if (chkH65.Checked)
            {
                txtCRES03.Enabled = true;
                txtH07.Enabled = true;
                txtH05.Enabled = false;
                txtH85.Enabled = false;
                cmbH15.Enabled = false;
                txtZJP02.Enabled = true;
                txtKodoveCislo.Enabled = true;
                chkQH76.Enabled = true;
                // Fields being disabled are also emptied, so values typed before the switch do not
                // stay in the fields that are now inactive.
                txtH05.Text = string.Empty;
                txtH85.Text = string.Empty;
                cmbH15.SelectedValue = string.Empty;
            }
            else
            {
                txtCRES03.Enabled = false;
                txtH07.Enabled = false;
                txtH05.Enabled = true;
                txtH85.Enabled = true;
                cmbH15.Enabled = true;
                txtZJP02.Enabled = false;
                chkQH76.Enabled = false;
                txtKodoveCislo.Enabled = false;
                // Unchecking clears the simplified-procedure fields and chkQH76 as well as
                // disabling them.
                txtCRES03.Text = string.Empty;
                txtH07.Text = string.Empty;
                txtZJP02.Text = string.Empty;
                txtKodoveCislo.Text = string.Empty;
                chkQH76.Checked = false;
            }

            // The window title depends on chkH65, so it is rebuilt after every change.
            NazevDokladu();
        }

        /// <summary>
        /// Enables the two dependent text fields only while the box is checked.
        /// </summary>
        private void chkQH16_CheckedChanged(object sender, EventArgs ea)
        {
            if (chkQH16.Checked)
            {
                txtH36.Enabled = true;
                txtH01.Enabled = true;
            }
            else
            {
                // Unchecking also clears the two fields, so no hidden value stays in a disabled
                // field.
                txtH36.Enabled = false;
                txtH01.Enabled = false;
                txtH36.Text = string.Empty;
                txtH01.Text = string.Empty;
            }
        }

        /// <summary>
        /// Checking enables only the combo. Unchecking disables it and resets both the combo and
        /// the text field to empty.
        /// </summary>
        private void chkH51_CheckedChanged(object sender, EventArgs ea)
        {
            if (chkH51.Checked)
            {
                cmbQPRO06.Enabled = true;
                txtQPRO07.Enabled = false;
            }
            else
            {
                cmbQPRO06.Enabled = false;
                txtQPRO07.Enabled = false;
                cmbQPRO06.SelectedValue = "";
                txtQPRO07.Text = "";
            }
        }

        /// <summary>
        /// Runs when grid focus moves. It saves the open goods item and switches the form to the
        /// item on the focused row.
        /// </summary>
        private void gridPolozkyZbozi_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
        {
            // Focus can leave the grid with no cell, and there is then nothing to switch to.
            if (e.Cell == null)
            {
                return;
            }

            // Grid rows map to item indexes offset by one, so row 1 is item 0. Focusing another
            // cell in the row that is already open changes nothing and saves nothing.
            if (e.Cell.Row - 1 == IndexPoložkyZboží)
            {
                return;
            }

            // The save uses the old index and must happen before the index changes. Otherwise the
            // current controls would be written into the newly chosen item.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            // For example, focusing row 3 makes G[2] the open item.
            IndexPoložkyZboží = e.Cell.Row - 1;
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Binds every combo on the form to a table in cis. Each combo gets a display and value
        /// column, and most also get code and description columns for the drop-down list.
        /// </summary>
        private void BindCombos()
        {
            // National transit and other declarations take the declaration-type codes from
            // different tables, deklnt or deklp.
            if (_národníTranzit)
            {
                cmbH03.AddColumn("DEKLNT", 50, "Kód");
                cmbH03.AddColumn("POPIS", 150, "Popis");
                cmbH03.DataSource = cis.Tables["deklnt"];
                cmbH03.DisplayMember = "DEKLNT";
                cmbH03.ValueMember = "DEKLNT";
            }
            else
            {
                cmbH03.AddColumn("DEKLP", 50, "Kód");
                cmbH03.AddColumn("POPIS", 150, "Popis");
                cmbH03.DataSource = cis.Tables["deklp"];
                cmbH03.DisplayMember = "DEKLP";
                cmbH03.ValueMember = "DEKLP";
            }

            // Several combos bind directly to the same zeme table object. The ones further down
            // instead take the result of Ciselniky.CreateOptional.
            cmbH09.DataSource = cis.Tables["zeme"];
            cmbH09.DisplayMember = "ZEME";
            cmbH09.ValueMember = "ZEME";
            cmbH09.AddColumn("ZEME", 50, "Kód");
            cmbH09.AddColumn("POPIS", 150, "Popis");

            cmbH04.DataSource = cis.Tables["zeme"];
            cmbH04.DisplayMember = "ZEME";
            cmbH04.ValueMember = "ZEME";
            cmbH04.AddColumn("ZEME", 50, "Kód");
            cmbH04.AddColumn("POPIS", 150, "Popis");

            // The filter keeps offices in the CZ country plus any row whose CELU is empty, and
            // sorts them by name.
            cmbH15.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new[] { "POPIS", "CELU", "ZEME" }), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
            cmbH15.DisplayMember = "CELU";
            cmbH15.ValueMember = "CELU";
            cmbH15.AddColumn("CELU", 50, "Číslo CÚ");
            cmbH15.AddColumn("POPIS", 150, "Název CÚ");

            // LEN(DRUDO)<=1 keeps only codes of at most one character, sorted by code. cmbH17H
            // below uses the same filter.
            cmbH17.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["drudo"], new[] { "POPIS", "DRUDO", "POPIS2" }), "LEN(DRUDO)<=1", "DRUDO", DataViewRowState.CurrentRows);
            cmbH17.DisplayMember = "DRUDO";
            cmbH17.ValueMember = "DRUDO";
            cmbH17.AddColumn("DRUDO", 50, "Kód");
            cmbH17.AddColumn("POPIS2", 150, "Popis");

            cmbH16N.DataSource = cis.Tables["zpzast"];
            cmbH16N.DisplayMember = "ZPZAST";
            cmbH16N.ValueMember = "ZPZAST";
            cmbH16N.AddColumn("ZPZAST", 50, "Kód");
            cmbH16N.AddColumn("POPIS", 150, "Popis");

            cmbTP05.DataSource = cis.Tables["zeme"];
            cmbTP05.DisplayMember = "ZEME";
            cmbTP05.ValueMember = "ZEME";
            cmbTP05.AddColumn("ZEME", 50, "Kód");
            cmbTP05.AddColumn("POPIS", 150, "Popis");

            cmbTCR05.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme"], new[] { "POPIS", "ZEME" });
            cmbTCR05.DisplayMember = "ZEME";
            cmbTCR05.ValueMember = "ZEME";
            cmbTCR05.AddColumn("ZEME", 50, "Kód");
            cmbTCR05.AddColumn("POPIS", 150, "Popis");

            cmbTCE05.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme"], new[] { "POPIS", "ZEME" });
            cmbTCE05.DisplayMember = "ZEME";
            cmbTCE05.ValueMember = "ZEME";
            cmbTCE05.AddColumn("ZEME", 50, "Kód");
            cmbTCE05.AddColumn("POPIS", 150, "Popis");

            cmbREP05N.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme"], new[] { "POPIS", "ZEME" });
            cmbREP05N.DisplayMember = "ZEME";
            cmbREP05N.ValueMember = "ZEME";
            cmbREP05N.AddColumn("ZEME", 50, "Kód");
            cmbREP05N.AddColumn("POPIS", 150, "Popis");

            cmbCODP01.DataSource = cis.Tables["CODP01"];
            cmbCODP01.DisplayMember = "CELU";
            cmbCODP01.ValueMember = "CELU";
            cmbCODP01.AddColumn("CELU", 50, "Číslo CÚ");
            cmbCODP01.AddColumn("POPIS", 150, "Název CÚ");
            cmbCODP01.AddColumn("ULICE", 150, "Ulice");

            cmbCODS01.DataSource = cis.Tables["CODS01"];
            cmbCODS01.DisplayMember = "CELU";
            cmbCODS01.ValueMember = "CELU";
            cmbCODS01.AddColumn("CELU", 50, "Číslo CÚ");
            cmbCODS01.AddColumn("POPIS", 150, "Název CÚ");
            cmbCODS01.AddColumn("ULICE", 150, "Ulice");

            // This combo is configured through Properties, and it shows the description text while
            // storing the code.
            cmbGU01.Properties.DataSource = cis.Tables["zajdl_ko_ncts"];
            cmbGU01.Properties.DisplayMember = "POPIS";
            cmbGU01.Properties.ValueMember = "ZAJDL_KO_NCTS";

            // This combo gets no extra drop-down columns, unlike the other country combos.
            cmbG11.DataSource = cis.Tables["zeme"];
            cmbG11.DisplayMember = "ZEME";
            cmbG11.ValueMember = "ZEME";

            cmbG10.DataSource = cis.Tables["zeme"];
            cmbG10.DisplayMember = "ZEME";
            cmbG10.ValueMember = "ZEME";
            cmbG10.AddColumn("ZEME", 50, "Kód");
            cmbG10.AddColumn("POPIS", 150, "Popis");

            // Removes the 'T-' code from the choices for the item declaration type.
            cmbG03.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["deklp"], new[] { "POPIS", "DEKLP" }), "DEKLP <> 'T-'", "DEKLP", DataViewRowState.CurrentRows);
            cmbG03.DisplayMember = "DEKLP";
            cmbG03.ValueMember = "DEKLP";
            cmbG03.AddColumn("DEKLP", 50, "Kód");
            cmbG03.AddColumn("POPIS", 200, "Popis");

            cmbG17N.DataSource = Ciselniky.CreateOptional(cis.Tables["odpadyzv"], new[] { "POPIS", "ODPADYZV" });
            cmbG17N.DisplayMember = "ODPADYZV";
            cmbG17N.ValueMember = "ODPADYZV";
            cmbG17N.AddColumn("ODPADYZV", 50, "Kód");
            cmbG17N.AddColumn("POPIS", 300, "Popis");

            cmbG16N.DataSource = Ciselniky.CreateOptional(cis.Tables["odpady"], new[] { "POPIS", "ODPADY" });
            cmbG16N.DisplayMember = "ODPADY";
            cmbG16N.ValueMember = "ODPADY";
            cmbG16N.AddColumn("ODPADY", 50, "Kód");
            cmbG16N.AddColumn("POPIS", 300, "Popis");

            cmbQPRO06.DataSource = Ciselniky.CreateOptional(cis.Tables["zavtra"], new[] { "POPIS", "ZAVTRA" });
            cmbQPRO06.DisplayMember = "ZAVTRA";
            cmbQPRO06.ValueMember = "ZAVTRA";
            cmbQPRO06.AddColumn("ZAVTRA", 50, "Kód");
            cmbQPRO06.AddColumn("POPIS", 220, "Popis");


            // These combos and the ones after them wrap the CreateOptional result in an unfiltered
            // DataView, with no row filter or sort.
            cmbSTCR05.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme"], new[] { "POPIS", "ZEME" }));
            cmbSTCR05.DisplayMember = "ZEME";
            cmbSTCR05.ValueMember = "ZEME";
            cmbSTCR05.AddColumn("ZEME", 50, "Kód");
            cmbSTCR05.AddColumn("POPIS", 150, "Popis");

            cmbSTCE05.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme"], new[] { "POPIS", "ZEME" }));
            cmbSTCE05.DisplayMember = "ZEME";
            cmbSTCE05.ValueMember = "ZEME";
            cmbSTCE05.AddColumn("ZEME", 50, "Kód");
            cmbSTCE05.AddColumn("POPIS", 150, "Popis");

            cmbSPRE05.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme"], new[] { "POPIS", "ZEME" }));
            cmbSPRE05.DisplayMember = "ZEME";
            cmbSPRE05.ValueMember = "ZEME";
            cmbSPRE05.AddColumn("ZEME", 50, "Kód");
            cmbSPRE05.AddColumn("POPIS", 150, "Popis");

            cmbH12.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_ukazvoko"], new[] { "POPIS", "UKAZVOKO" }));
            cmbH12.DisplayMember = "UKAZVOKO";
            cmbH12.ValueMember = "UKAZVOKO";
            cmbH12.AddColumn("UKAZVOKO", 30, "Kód");
            cmbH12.AddColumn("POPIS", 250, "Popis");

            cmbH13.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new[] { "POPIS", "PLATPRE" }));
            cmbH13.DisplayMember = "PLATPRE";
            cmbH13.ValueMember = "PLATPRE";
            cmbH13.AddColumn("PLATPRE", 30, "Kód");
            cmbH13.AddColumn("POPIS", 250, "Popis");

            cmbH17H.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["drudo"], new[] { "POPIS", "DRUDO", "POPIS2" }), "LEN(DRUDO)<=1", "DRUDO", DataViewRowState.CurrentRows);
            cmbH17H.DisplayMember = "DRUDO";
            cmbH17H.ValueMember = "DRUDO";
            cmbH17H.AddColumn("DRUDO", 30, "Kód");
            cmbH17H.AddColumn("POPIS", 250, "Popis");

            cmbG41.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new[] { "POPIS", "PLATPRE" }));
            cmbG41.DisplayMember = "PLATPRE";
            cmbG41.ValueMember = "PLATPRE";
            cmbG41.AddColumn("PLATPRE", 30, "Kód");
            cmbG41.AddColumn("POPIS", 250, "Popis");

            // doprava
            cmbDopravaDestinace.AddColumn("Destinace", 100, "Destinace");
            cmbDopravaDestinace.AddColumn("MimoEU", 80, "Mimo EU");
            cmbDopravaDestinace.AddColumn("CZ", 50, "CZ");
            // The destination table is built by GetDopravaPomer. The transport tab is shown only
            // when that table has at least one row.
            DataTable dopravaPomer = GetDopravaPomer();
            cmbDopravaDestinace.DataSource = dopravaPomer;
            cmbDopravaDestinace.DisplayMember = "Destinace";
            cmbDopravaDestinace.ValueMember = "Destinace";
            tabDoprava.PageVisible = dopravaPomer.Rows.Count > 0;
        }

        /// <summary>
        /// Sets the window title from the name field, the simplified-procedure checkbox and the
        /// template flag.
        /// </summary>
        private void NazevDokladu()
        {
            if (txtNazev.Text.Length > 0)
            {
                // For example, with the name "ABC" and chkH65 checked, the title is "Tranzit
                // vydaný - ABC - Zjednodušený postup". With an empty name only the fixed prefix
                // and the suffix remain.
                Text = "Tranzit vydaný - " + txtNazev.Text + (chkH65.Checked ? " - Zjednodušený postup" : "");
            }
            else
            {
                Text = "Tranzit vydaný" + (chkH65.Checked ? " - Zjednodušený postup" : "");
            }

            // The template marker is added last, so it comes after the simplified-procedure
            // suffix.
            if (šablona)
            {
                Text += " - " + "Šablona";
            }
        }
    }
}
