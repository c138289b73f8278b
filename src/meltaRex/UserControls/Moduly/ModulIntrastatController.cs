/*
 * Handles the Intrastat module's toolbar and function-key actions by acting on the statement
 * focused or listed in mc.GridIntrastat. Most actions read the Id column of the focused row and
 * work through IntrastatDb, FormIntrastat, the Exporter or a report. After a change they ask
 * mc.Páťa to refresh the grid with the affected id and a TypOperace value. Sending and CSV export
 * first run CheckIS, which validates the header and item tables in a FormWait dialog and lets the
 * user proceed, stop or jump to editing. Copy and import end by calling DocumentSavedOrClosed, so
 * the new or changed row is focused once the module reloads its list.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using ZallaDor.Ncts.Klient;
using ZallaDor.CommonForms;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;

using meltaRex.UserControls.Moduly;
using OldCustom = meltaRex.UserControls.OldCustomControls;
using meltaRex.UserControls.OldCustomControls;
using meltaRex.UserControls.Dělníci;
using meltaRex.Controllers;
using meltaRex.Base.Enums;

using ZallaDor.Intrastat;
using ZallaDor.Intrastat.ImportExport;
using System.Configuration;
using FormWait = ZallaDor.Intrastat.FormWait;


namespace meltaRex.UserControls.Moduly
{
    /// <summary>
    /// Controller for TypModuluEnum.Intrastat; XucModulIntrastat creates it on first access and
    /// calls its handlers from grid key and mouse events.
    /// </summary>
    public class ModulIntrastatController : BaseModulController
    {
        #region  -----[ BaseModulController members ]-----
        public override TypModuluEnum TypModulu
        {
            get { return TypModuluEnum.Intrastat; }
        }

        private string status()
        {
            if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.Intrastat))
                return "D";

            return null;
        }
        #endregion  -----[ BaseModulController members ]-----

        #region   -----[ F-Key actions ]-----
        public override void OnNovy()
        {
            // Passing -1 here, versus the focused row's Id in OnUpravit, is what separates opening
            // a new statement from editing an existing one.
            FormIntrastat formIS = new FormIntrastat(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.Uživatel, -1);
            Cursor.Current = Cursors.Default;
            formIS.StartPosition = FormStartPosition.CenterScreen;
            formIS.Icon = mc.meltaRexIcon;
            // Only new statements report back. This lets the list focus the id the form ends up
            // with; OnUpravit does not subscribe.
            formIS.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
            // Shown non-modally, so the module stays usable while the form is open.
            formIS.Show();
        }

        /// <summary>
        /// On close the row is focused at once. On save the id is parked in
        /// XucModulIntrastat.IntrastatIdToFocus, which NactiIntrastatSeznam hands to
        /// FocusGridRowByDocumentId after its next reload.
        /// </summary>
        private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
        {
            if (e.IsClosed)
                mc.FocusGridRowByDocumentId(mc.GridIntrastat, e.DocumentId);
            else
                // Focus on the affected document after the modul (XucModulIntrastat) is activated
            {
                XucModulIntrastat xuc = (XucModulIntrastat)ModulyController.GetModul(TypModuluEnum.Intrastat, false, true);
                xuc.IntrastatIdToFocus = e.DocumentId;
            }
        }

        public override void OnUpravit()
        {
            // The cast throws when no row is focused. The view disables Upravit in that state, and
            // its Enter handling returns early.
            int id = (int)mc.GridIntrastat.FocusedDataRow["Id"];

            FormIntrastat formIS = new FormIntrastat(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.Uživatel, id);
            formIS.Icon = mc.meltaRexIcon;
            formIS.StartPosition = FormStartPosition.CenterScreen;
            formIS.Show();
        }

        /// <summary>
        /// Loads the statement's header (FillIS_H) and items (FillIS_P) into fresh tables and runs
        /// the "CheckIS" task in a modal FormWait; an empty err means the check passed. Otherwise
        /// FormCheck lists the errors with its send and edit buttons shown. OK returns true so the
        /// caller goes on, Retry opens the editor and returns false, and any other result falls
        /// through to false.
        /// </summary>
        private bool CheckIS(int id)
        {
            DataTable dtH = new DataTable();
            DataTable dtP = new DataTable();
            IntrastatDb.FillIS_H(id, dtH);
            IntrastatDb.FillIS_P(id, dtP);

            FormWait dlg = new FormWait(dtH, dtP, "CheckIS");
            dlg.ShowDialog();
            if (dlg.err != "")
            {
                var frmCheck = new FormCheck(dlg.err);
                frmCheck.btOdeslat.Visible = true;
                frmCheck.btEdit.Visible = true;
                var res = frmCheck.ShowDialog();
                if (res == DialogResult.OK)
                    return true;
                if (res == DialogResult.Retry)
                {
                    // OnUpravit opens the focused row, which is the same row both callers took the
                    // id from.
                    OnUpravit();
                    return false;
                }
            }
            else
                return true;

            return false;
        }

        public override void OnSmazat()
        {
            // Cancel leaves everything as it was. OK deletes the statement and tells the grid to
            // drop that row through TypOperace.Smazaný.
            if (XtraMessageBox.Show("Opravu smazat výkaz?", "Potvrzení", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel) return;
            int id = (int)mc.GridIntrastat.FocusedDataRow["Id"];
            IntrastatDb.DelIS(id);
            mc.Páťa.RefreshIntrastatGrid(id, TypOperace.Smazaný);
        }

        public override void OnVyberOdeslat()
        {
        }

        /// <summary>
        /// Outputs the currently focused document.
        /// </summary>
        public override void OnOdeslat()
        {
            try
            {
                int id = (int)mc.GridIntrastat.FocusedDataRow["Id"];
                // A failed or rejected check ends the action without sending.
                if (!CheckIS(id))  return;

                // ExportToString turns the statement into message text, and GetExportingFilename
                // derives the path that goes with it; both are passed to mc.Páťa.OdesliIntrastat.
                string msgCode = ((IExporter)new Exporter(IntrastatDb.ConnectionString)).ExportToString(id, mc.mainForm);
                string path = ToolsForAnything.GetExportingFilename(id, IntrastatDb.ConnectionString);

                mc.Páťa.OdesliIntrastat(msgCode, path);
            }
            catch (System.Exception e)
            {
                // Any failure, including a missing focused row, ends in a message box rather than
                // propagating.
                XtraMessageBox.Show(e.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void OdesliIntrastat(string zpravaKod, int id = -1, bool validate = true)
        {
        }

        public override void OnProhlednout()
        {
        }

        /// <summary>
        /// Creates a copy of the currently focused document, optionally with its header only.
        /// </summary>
        public override void OnKopirovat()
        {
            try
            {

                int id = (int)mc.GridIntrastat.FocusedDataRow["Id"];

                // Původní IS složky                
                System.Data.DataTable dtH = new DataTable();
                System.Data.DataTable dtP = new DataTable();
                // The header is always copied from the source statement; only the items depend on
                // the answer below.
                IntrastatDb.FillIS_H(id, dtH);
                
                // Yes fills dtP for id -1 instead of the source id. The later Rows.Count == 0 test
                // treats an empty item table as the header-only case.
                if (XtraMessageBox.Show ("Kopírovat jen hlavičku bez položek?", "Kopie", MessageBoxButtons.YesNo) == DialogResult.Yes)                
                    IntrastatDb.FillIS_P(-1, dtP);                
                else
                    IntrastatDb.FillIS_P(id, dtP);

                // Nový IS složky
                // ...H
                // Management Id a Row State
                dtH.Rows[0].SetAdded();
                // Marking the row Added and clearing its key makes the save insert a new header
                // rather than update the source one.
                dtH.Rows[0]["id_IS_H"] = DBNull.Value;
                // Example: a 28-character profile gives "Kopie " plus 28 = 34 characters, which is
                // cut to "Kopie " plus the first 24.
                string profilkopie = "Kopie " + (dtH.Rows[0]["profil"] != DBNull.Value ? dtH.Rows[0]["profil"].ToString() : "");
                if (profilkopie.Length > 30) profilkopie = profilkopie.Substring(0, 30);
                dtH.Rows[0]["profil"] = profilkopie;
                // In a header-only copy these fields are blanked rather than kept from the source
                // statement.
                if (dtP.Rows.Count == 0) // pokud se kopíruje hlavička bez položek
                {
                    dtH.Rows[0]["s_pc"] = 0;
                    dtH.Rows[0]["s_fakt"] = "";
                    dtH.Rows[0]["s_stat"] = "";
                    dtH.Rows[0]["s_hm"] = "";
                    dtH.Rows[0]["s_mn"] = "";
                }
                dtH.Rows[0].EndEdit();
                
                // ...P
                // Management Id a Row State
                foreach (System.Data.DataRow row in dtP.Rows)
                {
                    // Each item is marked Added, and both its own key and its header link are
                    // cleared, so the save treats it as a new row.
                    row.SetAdded();
                    row["id_IS_H"] = DBNull.Value;
                    row["id_IS_P"] = DBNull.Value;
                    row.EndEdit();
                }
    
                // Save
                FormWait dlg = new FormWait(dtH, dtP, "UpdateIS");
                // The modal "UpdateIS" task saves both tables. The next line reads the new header
                // id back from dtH, so the save must have written it into id_IS_H.
                dlg.ShowDialog();

                // Refresh grid
                int newId = (int)dtH.Rows[0]["id_IS_H"];
                mc.Páťa.RefreshIntrastatGrid(newId, TypOperace.Nový);
                // Passing false takes the not-closed branch, so the copy is focused after the
                // module next reloads its list.
                DocumentSavedOrClosed(null, new DocumentSavedOrClosedArgs(newId, false));
            }
            catch (System.Exception e)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii dokladu.\n" + e.Message);
            }
        }


        public override void OnStorno()
        {

        }


        public override void OnTisk()
        {
            // Nothing is printed from an empty grid, and the license is checked before any report
            // is built.
            if (mc.GridIntrastat.DataRowCount == 0) return;
            if (!TestLicence(LicenseType.Intrastat)) return;

            try
            {
                int id = (int)mc.GridIntrastat.FocusedDataRow["Id"];

                // Only the first letter of Typ2 picks the report: "O" builds ReportIntrastatVyvoz,
                // "P" builds ReportIntrastatDovoz, and any other value prints nothing. A DBNull
                // Typ2 fails the cast and lands in the catch.
                string typ = (string)mc.GridIntrastat.FocusedDataRow["Typ2"];
                if (typ != null && typ.Length > 0) typ = typ.Substring(0, 1);
                if (typ == "O")
                {
                    var rep = new ReportIntrastatVyvoz(IntrastatDb.ConnectionString, id, true);                    
                    rep.ShowPreview();
                }
                else if (typ == "P")
                {
                    var rep = new ReportIntrastatDovoz(IntrastatDb.ConnectionString, id, true);                    
                    rep.ShowPreview();
                }
            }
            catch (System.Exception e)
            {
                // The full exception is logged, while the user only sees a short message.
                Log.Write("Intrastat - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
                XtraMessageBox.Show("Doklad se nepodařilo natisknout.", "Chyba tisku");
            }
        }


        public override void OnExport()
        {
            int id = (int)mc.GridIntrastat.FocusedDataRow["Id"];
            if (!CheckIS(id)) return;

            IExporter exporter = new Exporter(IntrastatDb.ConnectionString);
            // A stored IntrastatExportDir, when present, sets the exporter's starting folder.
            if (ConfigurationSettings.AppSettings["IntrastatExportDir"] != null)
                exporter.ExportingFolder = ConfigurationSettings.AppSettings["IntrastatExportDir"];

            exporter.ExportToCsv(id, mc.mainForm);

            // When no folder was stored, or the exporter ended with a different one, the new
            // folder is written to the config. RefreshSection lets later reads of appSettings see
            // it, and it still runs if the write throws.
            if (ConfigurationSettings.AppSettings["IntrastatExportDir"] == null
                || (exporter.ExportingFolder != ConfigurationSettings.AppSettings["IntrastatExportDir"]))
            {
                try
                {
                    mc.mainForm.WriteToPostLineConfig("IntrastatExportDir", exporter.ExportingFolder);
                }
                catch { }
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        public override void OnServis()
        {
        }


        public override void OnSeznamZprav()
        {
        }


        public override void OnTiskSeznamu()
        {
        }


        public override void OnTiskSeznamu2()
        {

            if (mc.GridIntrastat.DataRowCount == 0) return;
            if (!TestLicence(LicenseType.Intrastat)) return;

            try
            {

                // The user confirms the count first; for example, 12 rows in the grid produce the
                // question about 12 documents.
                if (XtraMessageBox.Show("Tisknout " + mc.GridIntrastat.DataRowCount.ToString() + " dokladů ?", "Tisk přehledu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                // Ids are gathered in view order from row 0 to DataRowCount - 1, so the rows the
                // grid currently shows decide what the statistics report covers.
                System.Collections.ArrayList ids = new System.Collections.ArrayList();
                for (int i = 0; i < mc.GridIntrastat.DataRowCount; i++)
                    ids.Add((int)((DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)mc.GridIntrastat.gridView).GetRow(i)).Row["Id"]);
                var rep = new ReportIntrastatSeznam(IntrastatDb.ConnectionString, ids);
                rep.ShowRibbonPreviewDialog();
                // The cursor is reset on both the success path and the catch path.
                Cursor.Current = Cursors.Default;
            }
            catch (System.Exception e)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku statistiky.");
                Log.Write("Došlo k nečekané chybě při tisku statistiky: " + e.ToString());
            }
        }


        public override void OnImport()
        {
            // -1 stands for no focused statement. The cast throws when no row is focused, and the
            // empty catch keeps the default.
            int idImp = -1;
            try
            {
                idImp = (int)mc.GridIntrastat.FocusedDataRow["Id"];
            }
            catch { }

            IExporter e = new Exporter(IntrastatDb.ConnectionString);
            if (ConfigurationSettings.AppSettings["IntrastatImportDir"] != null)
                e.ImportingFolder = ConfigurationSettings.AppSettings["IntrastatImportDir"];

            // Import returns the affected statement id, or a negative value when nothing was
            // imported. A negative value ends the action before any config or grid change.
            int idImp2 = e.Import(mc.mainForm, idImp);            
            if (idImp2 < 0) return;

            // Remembers the import folder the same way OnExport remembers the export folder, but
            // under IntrastatImportDir.
            if (ConfigurationSettings.AppSettings["IntrastatImportDir"] == null
                || (e.ImportingFolder != ConfigurationSettings.AppSettings["IntrastatImportDir"]))
            {
                try
                {
                    mc.mainForm.WriteToPostLineConfig("IntrastatImportDir", e.ImportingFolder);
                }
                catch { }
                ConfigurationManager.RefreshSection("appSettings");
            }

            // A different id than the one passed in is refreshed as Nový, and the same id as
            // Změněný.
            if (idImp2 != idImp)
                mc.Páťa.RefreshIntrastatGrid(idImp2, TypOperace.Nový);
            else
                mc.Páťa.RefreshIntrastatGrid(idImp2, TypOperace.Změněný);

            // focus on doc
            DocumentSavedOrClosed(null, new DocumentSavedOrClosedArgs(idImp2, false));
        }
                

        #region fce Výber, rušení, odeslání

        public override void OnVyberVse()
        {
            // Adds every row's Id to selectedId and skips ids already present, so none appears
            // twice. RefreshDataSource then makes the colSelected checkboxes show the new
            // selection.
            for (int i = 0; i < mc.GridIntrastat.DataRowCount; i++)
            {
                int idPrijmu = (int)((DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)mc.GridIntrastat.gridView).GetRow(i)).Row["Id"];
                if (!mc.GridIntrastat.selectedId.Contains(idPrijmu))
                    mc.GridIntrastat.selectedId.Add(idPrijmu);
            }

            mc.GridIntrastat.RefreshDataSource();
        }

        public override void OnVyberZrusit()
        {
            // Empties the shared selection; the grid refresh unchecks every row.
            mc.GridIntrastat.selectedId.Clear();
            mc.GridIntrastat.RefreshDataSource();
        }
        #endregion


        public override void OnKurzy()
        {
            // Opened non-modally with the application icon.
            var frm = new FormKurzy();
            frm.Icon = mc.meltaRexIcon;
            frm.Show();
        }
        #endregion
    }
}
