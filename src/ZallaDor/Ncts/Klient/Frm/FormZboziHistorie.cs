/*
 * Lets the user review, edit and pick for copying the additional codes and the presented document
 * kinds that Queries returns for one code and document type. Both groups are shown in DevExpress
 * grids. After the dialog closes, the caller reads the two Dictionary properties, which rebuild
 * one DataTable per code on every read. For hsKod itself the tables come from the objects bound to
 * the grids, so user edits are copied. For other codes they come from fresh queries. The three
 * check boxes set flags that choose which codes are included. typDokladu must be set before any
 * query runs, and the Load handler must run before the documents property can return hsKod's grid
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Dialog whose OK button ("Kopírovat") and Cancel button ("Storno") close it through their
    /// DialogResult values, leaving the caller to read PridavneKodyFromHistory and
    /// PredlozeneDokladyFromHistory.
    /// </summary>
    public class FormZboziHistorie : XtraForm
    {
        /// <summary>
        /// When true, both properties cover every key of predlozeneDokladyFromForm and ignore the
        /// other two flags.
        /// </summary>
        private bool areAllPolozkyZboziGoingToCopy = false;
        /// <summary>
        /// Default true, so hsKod's additional codes are copied unless the user clears the box.
        /// </summary>
        private bool areDoplnkoveKodyGoingToCopy = true;

        /// <summary>
        /// Default true, so hsKod's documents are copied unless the user clears the box.
        /// </summary>
        private bool arePredlozeneDokladyGoingToCopy = true;
        private string hsKod;
        private TypDokladu typDokladu;

        /// <summary>
        /// The DataTable bound to the documents grid, with Druh and Popis columns. It is empty
        /// until the Load handler replaces it, and user edits land here.
        /// </summary>
        private DataTable predlozeneDokladyToEditInForm = new DataTable();
        /// <summary>
        /// Maps each code to the Druh values already used for it in the calling form. Its keys are
        /// the codes copied in "all" mode, and its lists filter or grey out documents.
        /// </summary>
        private Dictionary<string, List<string>> predlozeneDokladyFromForm;
        private Ciselniky cis;
        /// <summary>
        /// The single object bound to the additional codes grid, so grid edits change its
        /// properties and are read back for hsKod.
        /// </summary>
        private ucsZboziHistorie pridavneKodyToEditInForm;

        /// <summary>
        /// Designer container. It stays null here because InitializeComponent never assigns it, so
        /// Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private SimpleButton zrus;
        private GridControl pridavneKodyGrid;
        private GridView zbozoveKodyGridView;
        private GridColumn prvniNarodni;
        private GridColumn prvniEu;
        private GridColumn druhyEu;
        private GridColumn druhyNarodni;
        private GridColumn tretiNarodni;
        private GridColumn DalsiNarodni;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private CheckEdit UseDoplnkoveKodyCheckEdit;
        private GroupControl pridavneKodyGroup;
        private GroupControl predlozeneDokladyGroup;
        private GridControl predlozeneDokladyGridGrid;
        private GridView predlozeneDokladyGridView;
        private GridColumn druhColumn;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private SimpleButton removeCertifikatButton;
        private SimpleButton addCertifikatButton;
        private CheckEdit UsePredlozeneDokladyCheckEdit;
        private LabelControl dvakratTukniProOdebraniLabel;
        private GridColumn popisColumn;
        private RepositoryItemLookUpEdit predlozeneDokladyLookUpEdit;
        private SimpleButton copyBtn;
        private CheckEdit UseAllZbozoveKodyCheckEdit;

        public FormZboziHistorie(
            string hsKod,
            TypDokladu typDokladu,
            Dictionary<string, List<string>> predlozeneDokladyFromForm,
            Ciselniky cis)
        {
            // Runs first so the grid and check box fields exist before the handler below is
            // attached.
            InitializeComponent();

            this.hsKod = hsKod;
            // Must be set before the load call below, because the string overload of
            // LoadPridavneKodyFromHistory switches on typDokladu.
            this.typDokladu = typDokladu;
            this.predlozeneDokladyFromForm = predlozeneDokladyFromForm;
            this.cis = cis;
            pridavneKodyToEditInForm = LoadPridavneKodyFromHistory(hsKod);
            Text = "Historie zboží " + hsKod;
            predlozeneDokladyGridView.ShownEditor += predlozeneDokladyGridView_ShownEditor;
        }

        /// <summary>
        /// Each read rebuilds the tables. For example, with "all" off and the codes box checked, it
        /// returns one entry keyed by hsKod holding the grid's current codes. With both boxes off,
        /// it returns an empty dictionary.
        /// </summary>
        public Dictionary<string, DataTable> PridavneKodyFromHistory
        {
            get
            {
                if (areAllPolozkyZboziGoingToCopy)
                {
                    return LoadPridavneKodyFromHistory(predlozeneDokladyFromForm.Keys.ToList());
                }

                if (areDoplnkoveKodyGoingToCopy)
                {
                    return LoadPridavneKodyFromHistory(new List<string>
                                                       {
                                                           hsKod
                                                       });
                }

                return LoadPridavneKodyFromHistory(new List<string>());
            }
        }

        /// <summary>
        /// Same selection order as PridavneKodyFromHistory, but driven by the documents flag.
        /// Returns null if the loader throws.
        /// </summary>
        public Dictionary<string, DataTable> PredlozeneDokladyFromHistory
        {
            get
            {
                if (areAllPolozkyZboziGoingToCopy)
                {
                    return LoadPredlozeneDokladyFromHistory(predlozeneDokladyFromForm.Keys.ToList());
                }

                if (arePredlozeneDokladyGoingToCopy)
                {
                    return LoadPredlozeneDokladyFromHistory(new List<string>
                                                            {
                                                                hsKod
                                                            });
                }

                return LoadPredlozeneDokladyFromHistory(new List<string>());
            }
        }

        /// <summary>
        /// Builds one six-column table per code. Each table gets exactly one row, because the
        /// string overload returns a non-null object in every path. Returns null if anything
        /// throws.
        /// </summary>
        private Dictionary<string, DataTable> LoadPridavneKodyFromHistory(List<string> polozkyZbozi)
        {
            try
            {
                Dictionary<string, DataTable> pridavneKodyFromHistory = new Dictionary<string, DataTable>();

                foreach (string poleKod in polozkyZbozi)
                {
                    DataTable tabulka = new DataTable();
                    tabulka.Columns.Add("PrvniEuPridavnyKod");
                    tabulka.Columns.Add("DruhyEuPridavnyKod");
                    tabulka.Columns.Add("PrvniNarodniPridavnyKod");
                    tabulka.Columns.Add("DruhyNarodniPridavnyKod");
                    tabulka.Columns.Add("TretiNarodniPridavnyKod");
                    tabulka.Columns.Add("DalsiNarodniPridavnyKod");

                    ucsZboziHistorie pridavneKodyFromHistorie = LoadPridavneKodyFromHistory(poleKod);

                    if (pridavneKodyFromHistorie != null)
                    {
                        DataRow newRow = tabulka.NewRow();

                        // For hsKod the row takes the edited values from the bound object instead
                        // of the fresh query result, so changes made in the grid are what gets
                        // copied.
                        if (poleKod == hsKod)
                        {
                            newRow["PrvniEuPridavnyKod"] = pridavneKodyToEditInForm.PrvniEuPridavnyKod;
                            newRow["DruhyEuPridavnyKod"] = pridavneKodyToEditInForm.DruhyEuPridavnyKod;
                            newRow["PrvniNarodniPridavnyKod"] = pridavneKodyToEditInForm.PrvniNarodniPridavnyKod;
                            newRow["DruhyNarodniPridavnyKod"] = pridavneKodyToEditInForm.DruhyNarodniPridavnyKod;
                            newRow["TretiNarodniPridavnyKod"] = pridavneKodyToEditInForm.TretiNarodniPridavnyKod;
                            newRow["DalsiNarodniPridavnyKod"] = pridavneKodyToEditInForm.DalsiNarodniPridavnyKod;
                        }
                        else
                        {
                            newRow["PrvniEuPridavnyKod"] = pridavneKodyFromHistorie.PrvniEuPridavnyKod;
                            newRow["DruhyEuPridavnyKod"] = pridavneKodyFromHistorie.DruhyEuPridavnyKod;
                            newRow["PrvniNarodniPridavnyKod"] = pridavneKodyFromHistorie.PrvniNarodniPridavnyKod;
                            newRow["DruhyNarodniPridavnyKod"] = pridavneKodyFromHistorie.DruhyNarodniPridavnyKod;
                            newRow["TretiNarodniPridavnyKod"] = pridavneKodyFromHistorie.TretiNarodniPridavnyKod;
                            newRow["DalsiNarodniPridavnyKod"] = pridavneKodyFromHistorie.DalsiNarodniPridavnyKod;
                        }

                        tabulka.Rows.Add(newRow);
                    }

                    // Removing before Add makes a repeated code keep only its last table instead
                    // of throwing on a duplicate key.
                    if (pridavneKodyFromHistory.ContainsKey(poleKod))
                    {
                        pridavneKodyFromHistory.Remove(poleKod);
                    }

                    pridavneKodyFromHistory.Add(poleKod, tabulka);
                }



                return pridavneKodyFromHistory;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// For hsKod it filters the grid's own table. For other codes it queries history, drops
        /// kinds that are never saved to history, then drops kinds already used in the form. Any
        /// exception returns null, including a code missing from predlozeneDokladyFromForm.
        /// </summary>
        private Dictionary<string, DataTable> LoadPredlozeneDokladyFromHistory(List<string> hsKody)
        {
            try
            {
                Dictionary<string, DataTable> predlozeneDokladyFromHistory = new Dictionary<string, DataTable>();

                foreach (string poleKod in hsKody)
                {
                    if (predlozeneDokladyFromHistory.ContainsKey(poleKod))
                    {
                        predlozeneDokladyFromHistory.Remove(poleKod);
                    }

                    if (hsKod == poleKod)
                    {
                        predlozeneDokladyFromHistory.Add(poleKod,
                            GetCertifikatyWithoutBeingUsed(predlozeneDokladyToEditInForm, poleKod));
                    }
                    else
                    {
                        IQueryable<ucsZboziHistoriePredlozeneDoklady> zboziHistoriePredlozeneDoklady =
                            LoadPredlozeneDokladyFromHistory(poleKod);
                        DataTable zboziHistoriePredlozeneDokladyWithoutDisabled =
                            GetPredlozeneDokladyWithoutDisabledOnes(zboziHistoriePredlozeneDoklady);
                        DataTable zboziHistoriePredlozeneDokladyWithoutBeingUsed =
                            GetCertifikatyWithoutBeingUsed(zboziHistoriePredlozeneDokladyWithoutDisabled, poleKod);
                        predlozeneDokladyFromHistory.Add(poleKod, zboziHistoriePredlozeneDokladyWithoutBeingUsed);
                    }
                }

                return predlozeneDokladyFromHistory;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the history query with one of two flag triples chosen by typDokladu. Any other
        /// type, a null result or an exception all yield an empty object, so callers never get
        /// null.
        /// </summary>
        private ucsZboziHistorie LoadPridavneKodyFromHistory(string hsKod)
        {
            try
            {
                ucsZboziHistorie zboziHistorie = new ucsZboziHistorie();

                switch (typDokladu)
                {
                    case TypDokladu.Vyvoz:
                        zboziHistorie = Queries.zboziHistorie(hsKod, "0", "1", "0");
                        break;
                    case TypDokladu.DVPTranzitPC:
                        zboziHistorie = Queries.zboziHistorie(hsKod, "0", "0", "1");
                        break;
                }

                return zboziHistorie == null ? new ucsZboziHistorie() : zboziHistorie;
            }
            catch
            {
                return new ucsZboziHistorie();
            }
        }

        /// <summary>
        /// Any typDokladu other than the two listed returns null.
        /// GetPredlozeneDokladyWithoutDisabledOnes turns that into an empty table. The result is
        /// enumerated there.
        /// </summary>
        private IQueryable<ucsZboziHistoriePredlozeneDoklady> LoadPredlozeneDokladyFromHistory(string hsKod)
        {
            IQueryable<ucsZboziHistoriePredlozeneDoklady> zboziHistoriePredlozeneDoklady = null;

            switch (typDokladu)
            {
                case TypDokladu.Vyvoz:
                    zboziHistoriePredlozeneDoklady = Queries.zboziHistoriePredlozeneDoklady(hsKod, "0", "1", "0");
                    break;
                case TypDokladu.DVPTranzitPC:
                    zboziHistoriePredlozeneDoklady = Queries.zboziHistoriePredlozeneDoklady(hsKod, "0", "0", "1");
                    break;
            }

            return zboziHistoriePredlozeneDoklady;
        }

        private void ZboziHistorieForm_Load(object sender, EventArgs e)
        {
            // Wraps the object in a one-item list so the grid shows a single editable row that
            // writes straight into pridavneKodyToEditInForm.
            pridavneKodyGrid.DataSource = new List<ucsZboziHistorie>
                                          {
                                              pridavneKodyToEditInForm
                                          };

            // Only kinds never saved to history are removed here. Kinds already used in the form
            // stay visible and are greyed by RowStyle, then filtered out when the property is
            // read.
            predlozeneDokladyToEditInForm =
                GetPredlozeneDokladyWithoutDisabledOnes(LoadPredlozeneDokladyFromHistory(hsKod));
            predlozeneDokladyGridGrid.DataSource = predlozeneDokladyToEditInForm;

            pridavneKodyGrid.Height = 41;
            zbozoveKodyGridView.BorderStyle = BorderStyles.NoBorder;

            // Pins the first visible column of the documents grid to 40 pixels.
            predlozeneDokladyGridView.VisibleColumns[0].MinWidth = 40;
            predlozeneDokladyGridView.VisibleColumns[0].Width = 40;

            repositoryItemLookUpEdit1.DataSource = cis.Tables["cs_tarpkod"];
            repositoryItemLookUpEdit1.ValueMember = "PKOD";
            repositoryItemLookUpEdit1.DisplayMember = "PKOD";
            repositoryItemLookUpEdit1.PopupWidth = 1070;
            repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("PKOD", "Kód", 70));
            repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("POPIS", "Popis", 1000));

            // Setting the boxes here fires their CheckedChanged handlers only when the state
            // actually changes, and those handlers write back the same flag values.
            UseDoplnkoveKodyCheckEdit.Checked = areDoplnkoveKodyGoingToCopy;
            UsePredlozeneDokladyCheckEdit.Checked = arePredlozeneDokladyGoingToCopy;
            UseAllZbozoveKodyCheckEdit.Checked = areAllPolozkyZboziGoingToCopy;

            predlozeneDokladyLookUpEdit.DataSource = GetDoktyp();
            predlozeneDokladyLookUpEdit.ValueMember = "DOKTYP";
            predlozeneDokladyLookUpEdit.DisplayMember = "DOKTYP";
            predlozeneDokladyLookUpEdit.PopupWidth = 1070;
            predlozeneDokladyLookUpEdit.Columns.Add(new LookUpColumnInfo("DOKTYP", "Druh", 70));
            predlozeneDokladyLookUpEdit.Columns.Add(new LookUpColumnInfo("POPIS", "Popis", 1000));
            // Export hides the "Další národní" column.
            if (typDokladu == TypDokladu.Vyvoz)
            {
                DalsiNarodni.Visible = false;
            }

            predlozeneDokladyGroup.ToolTipController.ToolTipType = ToolTipType.Default;
            predlozeneDokladyGroup.ToolTipController.SetToolTip(predlozeneDokladyGroup,
                GetPredlozeneDokladyNotSavedToHistorieZboziToolTip());
        }

        /// <summary>
        /// Keeps the flag in sync with the box, so the property reads the state at close time.
        /// </summary>
        private void UseDoplnkoveKodyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            areDoplnkoveKodyGoingToCopy = UseDoplnkoveKodyCheckEdit.Checked;
        }

        private void UsePredlozeneDokladyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            arePredlozeneDokladyGoingToCopy = UsePredlozeneDokladyCheckEdit.Checked;
        }

        /// <summary>
        /// Checking forces and locks the other two boxes. Unchecking only unlocks them, so they
        /// stay checked until the user changes them.
        /// </summary>
        private void UseAllZbozoveKodyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            areAllPolozkyZboziGoingToCopy = UseAllZbozoveKodyCheckEdit.Checked;

            if (UseAllZbozoveKodyCheckEdit.Checked)
            {
                UseDoplnkoveKodyCheckEdit.Checked = true;
                UsePredlozeneDokladyCheckEdit.Checked = true;
                UseDoplnkoveKodyCheckEdit.Enabled = false;
                UsePredlozeneDokladyCheckEdit.Enabled = false;
            }
            else
            {
                UseDoplnkoveKodyCheckEdit.Enabled = true;
                UsePredlozeneDokladyCheckEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Any change to an additional code marks the codes for copying. The double-click clear
        /// below triggers this too.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            UseDoplnkoveKodyCheckEdit.Checked = true;
        }

        /// <summary>
        /// Clears the code by setting an empty string, which the label tells the user to do with a
        /// double-click.
        /// </summary>
        private void repositoryItemLookUpEdit1_DoubleClick(object sender, EventArgs e)
        {
            ((LookUpEdit) sender).EditValue = "";
        }

        private void addCertifikatButton_Click(object sender, EventArgs e)
        {
            // AddNewRow raises InitNewRow, which opens the Druh editor, and checking the box marks
            // the documents for copying.
            predlozeneDokladyGridView.AddNewRow();
            UsePredlozeneDokladyCheckEdit.Checked = true;
        }

        private void removeCertifikatButton_Click(object sender, EventArgs e)
        {
            // Deletes the rows ticked in the check-box selector column. RowDeleted then re-checks
            // the copy box.
            predlozeneDokladyGridView.DeleteSelectedRows();
        }

        /// <summary>
        /// Converts query items to a Druh/Popis table, taking Popis from Oznaceni and skipping any
        /// Druh listed in Constants.PredlozeneDokladyNotSavedToHistorieZbozi. A null query gives an
        /// empty table with both columns.
        /// </summary>
        private DataTable GetPredlozeneDokladyWithoutDisabledOnes(
            IQueryable<ucsZboziHistoriePredlozeneDoklady> zboziHistoriePredlozeneDoklady)
        {
            DataTable predlozeneDokladyFromHistory = new DataTable();
            predlozeneDokladyFromHistory.Columns.Add("Druh");
            predlozeneDokladyFromHistory.Columns.Add("Popis");

            if (zboziHistoriePredlozeneDoklady == null)
            {
                return predlozeneDokladyFromHistory;
            }

            foreach (ucsZboziHistoriePredlozeneDoklady polozkaPredlozenehoDokladu in zboziHistoriePredlozeneDoklady)
            {
                if (Constants.PredlozeneDokladyNotSavedToHistorieZbozi.IndexOf(polozkaPredlozenehoDokladu.Druh) == -1)
                {
                    DataRow zaznamPredlozenehoDokladu = predlozeneDokladyFromHistory.NewRow();
                    zaznamPredlozenehoDokladu["Druh"] =
                        polozkaPredlozenehoDokladu.Druh;

                    zaznamPredlozenehoDokladu["Popis"] = polozkaPredlozenehoDokladu.Oznaceni;

                    predlozeneDokladyFromHistory.Rows.Add(
                        zaznamPredlozenehoDokladu
                    );
                }
            }

            return predlozeneDokladyFromHistory;
        }

        /// <summary>
        /// Returns a new table holding only the rows whose Druh is not already used for the given
        /// code. For example, rows A, B, C with form list [B] give A and C. Throws
        /// KeyNotFoundException if the code is not a key of predlozeneDokladyFromForm.
        /// </summary>
        private DataTable GetCertifikatyWithoutBeingUsed(DataTable zboziHistoriePredlozeneDoklady, string hsKod)
        {
            DataTable predlozeneDokladyFromHistory = new DataTable();
            predlozeneDokladyFromHistory.Columns.Add("Druh");
            predlozeneDokladyFromHistory.Columns.Add("Popis");

            List<string> druhyPredlozenychDokladuUsedInForm = predlozeneDokladyFromForm[hsKod];

            foreach (DataRow predlozenyDokladFromTable in zboziHistoriePredlozeneDoklady.Rows)
            {
                if (druhyPredlozenychDokladuUsedInForm.IndexOf(predlozenyDokladFromTable["Druh"].ToString()) == -1)
                {
                    DataRow zaznamPredlozenehoDokladu=predlozeneDokladyFromHistory.NewRow();
                    zaznamPredlozenehoDokladu["Druh"]=predlozenyDokladFromTable["Druh"].ToString();
                    zaznamPredlozenehoDokladu["Popis"]=predlozenyDokladFromTable["Popis"].ToString();

                    predlozeneDokladyFromHistory.Rows.Add(
                        zaznamPredlozenehoDokladu
                    );
                }
            }

            return predlozeneDokladyFromHistory;
        }

        private void predlozeneDokladyLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // GetSelectedDataRow gives the row of the lookup's own list, a GetDoktyp copy, not the
            // grid row.
            DataRowView row = ((LookUpEdit) sender).GetSelectedDataRow() as DataRowView;
            if (row != null)
            {
                // Sets that list row's POPIS to the description looked up by its DOKTYP.
                row["POPIS"] = GetDoktypPopis(row["DOKTYP"].ToString());
            }
        }

        /// <summary>
        /// Returns the POPIS of the first row matching doktyp. It returns an empty string when
        /// nothing matches or POPIS is DBNull.
        /// </summary>
        private string GetDoktypPopis(string doktyp)
        {
            string result = string.Empty;
            // Quotes are doubled for the DataTable.Select filter syntax, so A'B becomes DOKTYP =
            // 'A''B'. Null is treated as an empty string.
            DataRow[] selectedDoktyp = GetDoktyp().Select("DOKTYP = '" + (doktyp ?? string.Empty).Replace("'", "''") + "'");
            if (selectedDoktyp.Count() > 0 && selectedDoktyp[0]["POPIS"] != DBNull.Value)
            {
                result = selectedDoktyp[0]["POPIS"].ToString();
            }

            return result;
        }

        /// <summary>
        /// Works on a copy so deleting rows leaves the shared cis table intact. Export uses
        /// doktyp_v, and every other type uses doktyp_d.
        /// </summary>
        private DataTable GetDoktyp()
        {
            DataTable doktyp = cis.Tables["doktyp_d"].Copy();
            if (typDokladu == TypDokladu.Vyvoz)
            {
                doktyp = cis.Tables["doktyp_v"].Copy();
            }

            foreach (DataRow doktypRow in doktyp.Rows)
            {
                if (Constants.PredlozeneDokladyNotSavedToHistorieZbozi.IndexOf(doktypRow["DOKTYP"].ToString()) > -1)
                {
                    // Delete only marks the row inside the loop, and AcceptChanges below removes
                    // it. This keeps never-saved kinds out of the lookup.
                    doktypRow.Delete();
                }
            }

            doktyp.AcceptChanges();
            return doktyp;
        }

        /// <summary>
        /// Editing or committing a document row marks the documents for copying.
        /// </summary>
        private void predlozeneDokladyGridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            UsePredlozeneDokladyCheckEdit.Checked = true;
        }

        private void predlozeneDokladyGridView_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            UsePredlozeneDokladyCheckEdit.Checked = true;
        }

        /// <summary>
        /// Deferred with BeginInvoke so focus and the editor change only after the grid has
        /// finished creating the new row.
        /// </summary>
        private void predlozeneDokladyGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            BeginInvoke(new MethodInvoker(() =>
            {
                view.FocusedColumn = view.Columns[0];
                view.ShowEditor();
            }));
        }

        /// <summary>
        /// On the new row it flags the editor as modified so the row is posted even if the value is
        /// unchanged, then opens the lookup list right away. The constructor also attaches this
        /// handler.
        /// </summary>
        private void predlozeneDokladyGridView_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;

                if (view.ActiveEditor is LookUpEdit)
                {
                    ((LookUpEdit)view.ActiveEditor).ShowPopup();
                }
            }
        }

        private void predlozeneDokladyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Skips styling when hsKod is null or empty. A null key would make the dictionary
            // indexer below throw.
            if (string.IsNullOrEmpty(hsKod))
            {
                return;
            }

            List<string> druhyPredlozenychDokladuUsedInForm = predlozeneDokladyFromForm[hsKod];
            GridView view = sender as GridView;
            // Negative handles, such as the new item row, are skipped.
            if (view != null && e.RowHandle >= 0)
            {
                // Compares the displayed text of view.Columns[0] against the kinds used in the
                // form. Matches are drawn grey, and the documents property later drops them for
                // hsKod.
                string druh = view.GetRowCellDisplayText(e.RowHandle, view.Columns[0]);
                if(druhyPredlozenychDokladuUsedInForm.IndexOf(druh) > -1)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Lists the never-saved kinds sorted. Kinds B and A give "Doklady neukládané do historie:
        /// A, B". An empty list leaves the text ending in a colon after the trailing space is
        /// trimmed.
        /// </summary>
        private string GetPredlozeneDokladyNotSavedToHistorieZboziToolTip()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Doklady neukládané do historie: ");

            foreach (string notSavedPredlozeneDoklady in Constants.PredlozeneDokladyNotSavedToHistorieZbozi
                .Select(p => p)
                .OrderBy(q => q))
            {
                sb.Append(notSavedPredlozeneDoklady + ", ");
            }

            return sb.ToString().TrimEnd(' ').TrimEnd(',');
        }

        /// <summary>
        /// Disposes designer components, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Wires the event handlers, binds repositoryItemLookUpEdit1 to all six
        /// code columns and predlozeneDokladyLookUpEdit to the Druh column, and enables check-box
        /// multi-selection for row deletion.
        /// </summary>
        private void InitializeComponent()
        {
            this.zrus = new SimpleButton();
            this.pridavneKodyGrid = new GridControl();
            this.zbozoveKodyGridView = new GridView();
            this.prvniEu = new GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.druhyEu = new GridColumn();
            this.prvniNarodni = new GridColumn();
            this.druhyNarodni = new GridColumn();
            this.tretiNarodni = new GridColumn();
            this.DalsiNarodni = new GridColumn();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.UseDoplnkoveKodyCheckEdit = new CheckEdit();
            this.pridavneKodyGroup = new GroupControl();
            this.dvakratTukniProOdebraniLabel = new LabelControl();
            this.predlozeneDokladyGroup = new GroupControl();
            this.UsePredlozeneDokladyCheckEdit = new CheckEdit();
            this.removeCertifikatButton = new SimpleButton();
            this.addCertifikatButton = new SimpleButton();
            this.predlozeneDokladyGridGrid = new GridControl();
            this.predlozeneDokladyGridView = new GridView();
            this.druhColumn = new GridColumn();
            this.predlozeneDokladyLookUpEdit = new RepositoryItemLookUpEdit();
            this.popisColumn = new GridColumn();
            this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
            this.repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            this.copyBtn = new SimpleButton();
            this.UseAllZbozoveKodyCheckEdit = new CheckEdit();
            ((ISupportInitialize)(this.pridavneKodyGrid)).BeginInit();
            ((ISupportInitialize)(this.zbozoveKodyGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((ISupportInitialize)(this.UseDoplnkoveKodyCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.pridavneKodyGroup)).BeginInit();
            this.pridavneKodyGroup.SuspendLayout();
            ((ISupportInitialize)(this.predlozeneDokladyGroup)).BeginInit();
            this.predlozeneDokladyGroup.SuspendLayout();
            ((ISupportInitialize)(this.UsePredlozeneDokladyCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.predlozeneDokladyGridGrid)).BeginInit();
            ((ISupportInitialize)(this.predlozeneDokladyGridView)).BeginInit();
            ((ISupportInitialize)(this.predlozeneDokladyLookUpEdit)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((ISupportInitialize)(this.UseAllZbozoveKodyCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // zrus
            // 
            this.zrus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.zrus.DialogResult = DialogResult.Cancel;
            this.zrus.Location = new Point(794, 753);
            this.zrus.Name = "zrus";
            this.zrus.Size = new Size(82, 36);
            this.zrus.TabIndex = 0;
            this.zrus.Text = "Storno";
            // 
            // pridavneKodyGrid
            // 
            this.pridavneKodyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pridavneKodyGrid.Location = new Point(15, 46);
            this.pridavneKodyGrid.MainView = this.zbozoveKodyGridView;
            this.pridavneKodyGrid.Name = "pridavneKodyGrid";
            this.pridavneKodyGrid.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemSpinEdit1,
                this.repositoryItemLookUpEdit1
            });
            this.pridavneKodyGrid.Size = new Size(834, 80);
            this.pridavneKodyGrid.TabIndex = 2;
            this.pridavneKodyGrid.ViewCollection.AddRange(new BaseView[]
            {
                this.zbozoveKodyGridView
            });
            // 
            // zbozoveKodyGridView
            // 
            this.zbozoveKodyGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.zbozoveKodyGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.zbozoveKodyGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.zbozoveKodyGridView.BorderStyle = BorderStyles.Simple;
            this.zbozoveKodyGridView.Columns.AddRange(new GridColumn[]
            {
                this.prvniEu,
                this.druhyEu,
                this.prvniNarodni,
                this.druhyNarodni,
                this.tretiNarodni,
                this.DalsiNarodni
            });
            this.zbozoveKodyGridView.GridControl = this.pridavneKodyGrid;
            this.zbozoveKodyGridView.Name = "zbozoveKodyGridView";
            this.zbozoveKodyGridView.OptionsCustomization.AllowFilter = false;
            this.zbozoveKodyGridView.OptionsCustomization.AllowGroup = false;
            this.zbozoveKodyGridView.OptionsCustomization.AllowMergedGrouping = DefaultBoolean.False;
            this.zbozoveKodyGridView.OptionsCustomization.AllowSort = false;
            this.zbozoveKodyGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.False;
            this.zbozoveKodyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // prvniEu
            // 
            this.prvniEu.Caption = "První EU";
            this.prvniEu.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.prvniEu.FieldName = "PrvniEuPridavnyKod";
            this.prvniEu.MinWidth = 30;
            this.prvniEu.Name = "prvniEu";
            this.prvniEu.OptionsFilter.AllowAutoFilter = false;
            this.prvniEu.Visible = true;
            this.prvniEu.VisibleIndex = 0;
            this.prvniEu.Width = 112;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemLookUpEdit1.DropDownRows = 30;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.EditValueChanged += new EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            this.repositoryItemLookUpEdit1.DoubleClick += new EventHandler(this.repositoryItemLookUpEdit1_DoubleClick);
            // 
            // druhyEu
            // 
            this.druhyEu.Caption = "Druhý EU";
            this.druhyEu.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.druhyEu.FieldName = "DruhyEuPridavnyKod";
            this.druhyEu.MinWidth = 30;
            this.druhyEu.Name = "druhyEu";
            this.druhyEu.OptionsFilter.AllowAutoFilter = false;
            this.druhyEu.Visible = true;
            this.druhyEu.VisibleIndex = 1;
            this.druhyEu.Width = 112;
            // 
            // prvniNarodni
            // 
            this.prvniNarodni.Caption = "Prvni národní";
            this.prvniNarodni.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.prvniNarodni.FieldName = "PrvniNarodniPridavnyKod";
            this.prvniNarodni.MinWidth = 30;
            this.prvniNarodni.Name = "prvniNarodni";
            this.prvniNarodni.OptionsFilter.AllowAutoFilter = false;
            this.prvniNarodni.Visible = true;
            this.prvniNarodni.VisibleIndex = 2;
            this.prvniNarodni.Width = 112;
            // 
            // druhyNarodni
            // 
            this.druhyNarodni.Caption = "Druhý národní";
            this.druhyNarodni.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.druhyNarodni.FieldName = "DruhyNarodniPridavnyKod";
            this.druhyNarodni.MinWidth = 30;
            this.druhyNarodni.Name = "druhyNarodni";
            this.druhyNarodni.OptionsFilter.AllowAutoFilter = false;
            this.druhyNarodni.Visible = true;
            this.druhyNarodni.VisibleIndex = 3;
            this.druhyNarodni.Width = 112;
            // 
            // tretiNarodni
            // 
            this.tretiNarodni.Caption = "Třetí národní";
            this.tretiNarodni.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.tretiNarodni.FieldName = "TretiNarodniPridavnyKod";
            this.tretiNarodni.MinWidth = 30;
            this.tretiNarodni.Name = "tretiNarodni";
            this.tretiNarodni.OptionsFilter.AllowAutoFilter = false;
            this.tretiNarodni.Visible = true;
            this.tretiNarodni.VisibleIndex = 4;
            this.tretiNarodni.Width = 112;
            // 
            // DalsiNarodni
            // 
            this.DalsiNarodni.Caption = "Další národní";
            this.DalsiNarodni.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.DalsiNarodni.FieldName = "DalsiNarodniPridavnyKod";
            this.DalsiNarodni.MinWidth = 30;
            this.DalsiNarodni.Name = "DalsiNarodni";
            this.DalsiNarodni.OptionsFilter.AllowAutoFilter = false;
            this.DalsiNarodni.Visible = true;
            this.DalsiNarodni.VisibleIndex = 5;
            this.DalsiNarodni.Width = 112;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // UseDoplnkoveKodyCheckEdit
            // 
            this.UseDoplnkoveKodyCheckEdit.Location = new Point(14, 116);
            this.UseDoplnkoveKodyCheckEdit.Name = "UseDoplnkoveKodyCheckEdit";
            this.UseDoplnkoveKodyCheckEdit.Properties.Caption = "Zařadit ke kopírování";
            this.UseDoplnkoveKodyCheckEdit.Size = new Size(190, 29);
            this.UseDoplnkoveKodyCheckEdit.TabIndex = 3;
            this.UseDoplnkoveKodyCheckEdit.CheckedChanged += new EventHandler(this.UseDoplnkoveKodyCheckEdit_CheckedChanged);
            // 
            // pridavneKodyGroup
            // 
            this.pridavneKodyGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pridavneKodyGroup.Controls.Add(this.dvakratTukniProOdebraniLabel);
            this.pridavneKodyGroup.Controls.Add(this.pridavneKodyGrid);
            this.pridavneKodyGroup.Controls.Add(this.UseDoplnkoveKodyCheckEdit);
            this.pridavneKodyGroup.Location = new Point(12, 13);
            this.pridavneKodyGroup.Name = "pridavneKodyGroup";
            this.pridavneKodyGroup.Size = new Size(864, 154);
            this.pridavneKodyGroup.TabIndex = 5;
            this.pridavneKodyGroup.Text = "Přídavné zbožové kódy";
            // 
            // dvakratTukniProOdebraniLabel
            // 
            this.dvakratTukniProOdebraniLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dvakratTukniProOdebraniLabel.Location = new Point(544, 113);
            this.dvakratTukniProOdebraniLabel.Name = "dvakratTukniProOdebraniLabel";
            this.dvakratTukniProOdebraniLabel.Size = new Size(307, 19);
            this.dvakratTukniProOdebraniLabel.TabIndex = 7;
            this.dvakratTukniProOdebraniLabel.Text = "Dvakrát ťukni na hodnotu pro její odebrání";
            // 
            // predlozeneDokladyGroup
            // 
            this.predlozeneDokladyGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.predlozeneDokladyGroup.Controls.Add(this.UsePredlozeneDokladyCheckEdit);
            this.predlozeneDokladyGroup.Controls.Add(this.removeCertifikatButton);
            this.predlozeneDokladyGroup.Controls.Add(this.addCertifikatButton);
            this.predlozeneDokladyGroup.Controls.Add(this.predlozeneDokladyGridGrid);
            this.predlozeneDokladyGroup.Location = new Point(12, 181);
            this.predlozeneDokladyGroup.Name = "predlozeneDokladyGroup";
            this.predlozeneDokladyGroup.Size = new Size(864, 561);
            this.predlozeneDokladyGroup.TabIndex = 6;
            this.predlozeneDokladyGroup.Text = "Předložené doklady";
            // 
            // UsePredlozeneDokladyCheckEdit
            // 
            this.UsePredlozeneDokladyCheckEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.UsePredlozeneDokladyCheckEdit.Location = new Point(13, 523);
            this.UsePredlozeneDokladyCheckEdit.Name = "UsePredlozeneDokladyCheckEdit";
            this.UsePredlozeneDokladyCheckEdit.Properties.Caption = "Zařadit ke kopírování";
            this.UsePredlozeneDokladyCheckEdit.Size = new Size(191, 29);
            this.UsePredlozeneDokladyCheckEdit.TabIndex = 4;
            this.UsePredlozeneDokladyCheckEdit.CheckedChanged += new EventHandler(this.UsePredlozeneDokladyCheckEdit_CheckedChanged);
            // 
            // removeCertifikatButton
            // 
            this.removeCertifikatButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.removeCertifikatButton.Location = new Point(794, 518);
            this.removeCertifikatButton.Name = "removeCertifikatButton";
            this.removeCertifikatButton.Size = new Size(55, 30);
            this.removeCertifikatButton.TabIndex = 5;
            this.removeCertifikatButton.Text = "-";
            this.removeCertifikatButton.Click += new EventHandler(this.removeCertifikatButton_Click);
            // 
            // addCertifikatButton
            // 
            this.addCertifikatButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.addCertifikatButton.Location = new Point(733, 518);
            this.addCertifikatButton.Name = "addCertifikatButton";
            this.addCertifikatButton.Size = new Size(55, 30);
            this.addCertifikatButton.TabIndex = 4;
            this.addCertifikatButton.Text = "+";
            this.addCertifikatButton.Click += new EventHandler(this.addCertifikatButton_Click);
            // 
            // predlozeneDokladyGridGrid
            // 
            this.predlozeneDokladyGridGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.predlozeneDokladyGridGrid.Location = new Point(15, 46);
            this.predlozeneDokladyGridGrid.MainView = this.predlozeneDokladyGridView;
            this.predlozeneDokladyGridGrid.Name = "predlozeneDokladyGridGrid";
            this.predlozeneDokladyGridGrid.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemSpinEdit2,
                this.repositoryItemLookUpEdit2,
                this.predlozeneDokladyLookUpEdit
            });
            this.predlozeneDokladyGridGrid.Size = new Size(834, 464);
            this.predlozeneDokladyGridGrid.TabIndex = 3;
            this.predlozeneDokladyGridGrid.ViewCollection.AddRange(new BaseView[]
            {
                this.predlozeneDokladyGridView
            });
            // 
            // predlozeneDokladyGridView
            // 
            this.predlozeneDokladyGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.predlozeneDokladyGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.predlozeneDokladyGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.predlozeneDokladyGridView.BorderStyle = BorderStyles.NoBorder;
            this.predlozeneDokladyGridView.Columns.AddRange(new GridColumn[]
            {
                this.druhColumn,
                this.popisColumn
            });
            this.predlozeneDokladyGridView.GridControl = this.predlozeneDokladyGridGrid;
            this.predlozeneDokladyGridView.Name = "predlozeneDokladyGridView";
            this.predlozeneDokladyGridView.OptionsCustomization.AllowFilter = false;
            this.predlozeneDokladyGridView.OptionsCustomization.AllowGroup = false;
            this.predlozeneDokladyGridView.OptionsCustomization.AllowMergedGrouping = DefaultBoolean.False;
            this.predlozeneDokladyGridView.OptionsCustomization.AllowSort = false;
            this.predlozeneDokladyGridView.OptionsSelection.MultiSelect = true;
            this.predlozeneDokladyGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.predlozeneDokladyGridView.OptionsView.ShowGroupPanel = false;
            this.predlozeneDokladyGridView.RowStyle += new RowStyleEventHandler(this.predlozeneDokladyGridView_RowStyle);
            this.predlozeneDokladyGridView.InitNewRow += new InitNewRowEventHandler(this.predlozeneDokladyGridView_InitNewRow);
            this.predlozeneDokladyGridView.ShownEditor += new EventHandler(this.predlozeneDokladyGridView_ShownEditor);
            this.predlozeneDokladyGridView.RowDeleted += new RowDeletedEventHandler(this.predlozeneDokladyGridView_RowDeleted);
            this.predlozeneDokladyGridView.RowUpdated += new RowObjectEventHandler(this.predlozeneDokladyGridView_RowUpdated);
            // 
            // druhColumn
            // 
            this.druhColumn.Caption = "Druh";
            this.druhColumn.ColumnEdit = this.predlozeneDokladyLookUpEdit;
            this.druhColumn.FieldName = "Druh";
            this.druhColumn.Fixed = FixedStyle.Left;
            this.druhColumn.MinWidth = 50;
            this.druhColumn.Name = "druhColumn";
            this.druhColumn.Visible = true;
            this.druhColumn.VisibleIndex = 1;
            this.druhColumn.Width = 55;
            // 
            // predlozeneDokladyLookUpEdit
            // 
            this.predlozeneDokladyLookUpEdit.AutoHeight = false;
            this.predlozeneDokladyLookUpEdit.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.predlozeneDokladyLookUpEdit.DropDownRows = 30;
            this.predlozeneDokladyLookUpEdit.Name = "predlozeneDokladyLookUpEdit";
            this.predlozeneDokladyLookUpEdit.NullText = "";
            this.predlozeneDokladyLookUpEdit.PopupFormMinSize = new Size(0, 200);
            this.predlozeneDokladyLookUpEdit.EditValueChanged += new EventHandler(this.predlozeneDokladyLookUpEdit_EditValueChanged);
            // 
            // popisColumn
            // 
            this.popisColumn.Caption = "Označení";
            this.popisColumn.FieldName = "Popis";
            this.popisColumn.MinWidth = 30;
            this.popisColumn.Name = "popisColumn";
            this.popisColumn.Visible = true;
            this.popisColumn.VisibleIndex = 2;
            this.popisColumn.Width = 594;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemLookUpEdit2.DropDownRows = 30;
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // copyBtn
            // 
            this.copyBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.copyBtn.DialogResult = DialogResult.OK;
            this.copyBtn.Location = new Point(695, 753);
            this.copyBtn.Name = "copyBtn";
            this.copyBtn.Size = new Size(93, 36);
            this.copyBtn.TabIndex = 7;
            this.copyBtn.Text = "Kopírovat";
            // 
            // UseAllZbozoveKodyCheckEdit
            // 
            this.UseAllZbozoveKodyCheckEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.UseAllZbozoveKodyCheckEdit.Location = new Point(11, 757);
            this.UseAllZbozoveKodyCheckEdit.Name = "UseAllZbozoveKodyCheckEdit";
            this.UseAllZbozoveKodyCheckEdit.Properties.Caption = "Zařadit všechny položky zboží ke kopírování";
            this.UseAllZbozoveKodyCheckEdit.Size = new Size(351, 29);
            this.UseAllZbozoveKodyCheckEdit.TabIndex = 8;
            this.UseAllZbozoveKodyCheckEdit.CheckedChanged += new EventHandler(this.UseAllZbozoveKodyCheckEdit_CheckedChanged);
            // 
            // FormZboziHistorie
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(889, 800);
            this.Controls.Add(this.UseAllZbozoveKodyCheckEdit);
            this.Controls.Add(this.copyBtn);
            this.Controls.Add(this.predlozeneDokladyGroup);
            this.Controls.Add(this.pridavneKodyGroup);
            this.Controls.Add(this.zrus);
            this.MinimumSize = new Size(2, 551);
            this.Name = "FormZboziHistorie";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.ZboziHistorieForm_Load);
            ((ISupportInitialize)(this.pridavneKodyGrid)).EndInit();
            ((ISupportInitialize)(this.zbozoveKodyGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((ISupportInitialize)(this.UseDoplnkoveKodyCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.pridavneKodyGroup)).EndInit();
            this.pridavneKodyGroup.ResumeLayout(false);
            this.pridavneKodyGroup.PerformLayout();
            ((ISupportInitialize)(this.predlozeneDokladyGroup)).EndInit();
            this.predlozeneDokladyGroup.ResumeLayout(false);
            ((ISupportInitialize)(this.UsePredlozeneDokladyCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.predlozeneDokladyGridGrid)).EndInit();
            ((ISupportInitialize)(this.predlozeneDokladyGridView)).EndInit();
            ((ISupportInitialize)(this.predlozeneDokladyLookUpEdit)).EndInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((ISupportInitialize)(this.UseAllZbozoveKodyCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
