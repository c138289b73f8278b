/*
 * Edits the PZS_PV rows that tie one import document to PZS_PP source rows, drawing quantities
 * from each source row's remaining balance zmn and then writing the totals into the document.
 * Either constructor loads three values from a PZS config file and fills the grid table dtPZS_PV
 * through the adapter built by CreateSqlDataAdapter. New rows come only from PZS_PV_GetMn, which
 * splits a requested quantity over source rows in exit-date order and adds them as unsaved rows,
 * from the add dialog or from XML passed in at load. On OK, PZS_PV_Update saves all pending rows
 * and their balance changes in one transaction, and only after that succeeds does DocUpdate or
 * DDocUpdate group the rows by item and replace the matching entries in the document. The table's
 * row states are the state shared by these steps: Added, Modified and Deleted rows drive both the
 * balance arithmetic and the SQL commands.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PreviousDocument = ZallaDor.PostLine.DataEF.Models.DDovozCP.PreviousDocument;
using DovozGoodsItem = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using DovozGoodsAddition = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    public class FormPZS_PV : XtraForm
    {
		/// <summary>
		/// Older document model, set only by the first constructor. GetPrefix,
		/// CreateSqlDataAdapter, ValidateRow and btnOK_Click pick their path by checking this field
		/// before dDovoz.
		/// </summary>
		private ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz;
		/// <summary>
		/// Entity model document, set only by the second constructor and changed in place by
		/// DDocUpdate before dbContext saves it.
		/// </summary>
		private readonly ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP dDovoz;
		private string connectionString;
		/// <summary>
		/// Server connection used for the config prefix and, on the older model, to send the
		/// changed document.
		/// </summary>
		private readonly IAppServerConnection Soltelor;
		/// <summary>
		/// Passed only to the second constructor. DDocUpdate saves the edited dDovoz through it, so
		/// it must be the context that tracks that entity.
		/// </summary>
		private readonly PostLineContext dbContext;
        private System.ComponentModel.IContainer components;
        private DataSet dsData;
        /// <summary>
        /// Grid table holding this document's PZS_PV rows. Its row states hold every unsaved edit
        /// until OK, and PZS_PV_GetMn reads them to know how much of each source row is already
        /// taken.
        /// </summary>
        private DataTable dtPZS_PV;
        private DataColumn Id;
        private DataColumn IdDovozCP;
        private DataColumn IdPP;
        private DataColumn mn;
        private GridControl gridData;
        private GridView gridViewData;
        private GridColumn colId;
        private GridColumn colIdPP;
        private GridColumn colVyvozMRN;
        private GridColumn colpartNumber;
        private GridColumn colmn;
        private SimpleButton simpleButton2;
        private SimpleButton btnOK;
        /// <summary>
        /// Holds the most a row may hold, not the stored PZS_PP balance. DataInit and PZS_PV_GetMn
        /// both set it to the balance before this row's quantity.
        /// </summary>
        private DataColumn zmn;
        private GridColumn colzmn;
        /// <summary>
        /// Quantity as last loaded from PZS_PV. The update and delete commands add it back to
        /// PZS_PP.zmn, and new rows get its default of 0, so nothing is added back for them.
        /// </summary>
        private DataColumn old_mn;
        private DataColumn pc;
        private DataColumn pcPP;
        private GridColumn colpcPP;
        private GridColumn colpc;
        private DataColumn partNumber;
        private DataColumn partNumber2;
        private DataColumn VyvozMRN;
        private GridColumn colpartNumber2;
        private LabelControl lcPZSParam;
        private SimpleButton btDel;
        private SimpleButton btPrint;
        private GridColumn colZbyva;
        private DataColumn hmotnost;
        private DataColumn cena;
        private GridColumn colHmotnost;
        private GridColumn colCena;
        private DataColumn IdVyvoz;
		/// <summary>
		/// GPA01, GPA03 and QGPA07 come from the config file and stay empty when it is missing.
		/// DocUpdate and DDocUpdate refuse to write while any of them is empty.
		/// </summary>
		private string GPA01 = "";
        private string GPA03 = "";
        private string QGPA07 = "";
        /// <summary>
        /// XML rows to add when the form loads. Empty means none.
        /// </summary>
        private string xmlTableAdd = "";

        /// <summary>
        /// Order matters here. dovoz and Soltelor must be set before ConfigLoad and DataInit,
        /// because those calls use them to get the prefix and the document Id. A null H01 or Nazev
        /// shows as empty text in the caption.
        /// </summary>
        public FormPZS_PV(string connectionString, ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz, IAppServerConnection Soltelor, string xmlTableAdd = "")
        {
            InitializeComponent();

            this.Soltelor = Soltelor;

            this.dovoz = dovoz;
            this.connectionString = connectionString;

            this.Text = "PZS: " + (dovoz.H01 != null ? dovoz.H01 : "") + " - " + (dovoz.Nazev != null ? dovoz.Nazev : "");
            this.gridViewData.ViewCaption = "MRN: " + (dovoz.H01 != null ? dovoz.H01 : "");

            this.xmlTableAdd = xmlTableAdd;

            ConfigLoad();
            lcPZSParam.Text = "Druh: " + GPA01 + "   Kategorie: " + GPA03 + "   Povolení: " + QGPA07;

            DataInit();
        }

        /// <summary>
        /// Uses the same order as the other constructor, with dDovoz set before ConfigLoad and
        /// DataInit. The label is filled after ConfigLoad so that it shows the loaded values.
        /// </summary>
        public FormPZS_PV(string connectionString, ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP dovoz, IAppServerConnection Soltelor, string xmlTableAdd = "", PostLineContext dbContext = null)
        {
            InitializeComponent();

            this.Soltelor = Soltelor;
            this.dbContext = dbContext;

            this.dDovoz = dovoz;
            this.connectionString = connectionString;

            this.xmlTableAdd = xmlTableAdd;

            ConfigLoad();

            this.Text = "PZS: " + dDovoz.ImportOperation_MRN + " - " + dDovoz.Metadata_Nazev;
            this.gridViewData.ViewCaption = "MRN: " + dDovoz.ImportOperation_MRN;
            lcPZSParam.Text = "Druh: " + GPA01 + " Kategorie: " + GPA03 + " Povolení: " + QGPA07;

            DataInit();
        }




		/// <summary>
		/// Reads GPA01, GPA03 and QGPA07 from a config file chosen by the server's prefix. Without
		/// the file, all three stay empty.
		/// </summary>
		private void ConfigLoad()
		{
			var path = Path.GetDirectoryName(Application.ExecutablePath);
			var prefix = this.GetPrefix();
			// The config file name depends on the prefix from the server. For example, prefix "X"
			// gives PZSX.config next to the executable.
			var name = $"PZS{prefix}.config";
			var fullPath = Path.Combine(path, name);
			if (!File.Exists(fullPath))
			{
				return;
			}
			var values = this.GetSettings(fullPath);
			// A key missing from the file throws on lookup. Values read before it stay set, and
			// the message names the file.
			try
			{
				this.GPA01 = values["GPA01"];
				this.GPA03 = values["GPA03"];
				this.QGPA07 = values["QGPA07"];
			}
			catch
			{
				XtraMessageBox.Show("Nelze načíst hodnoty ze souboru " + name + ".", name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Returns an empty string when neither document is set, which makes ConfigLoad look for
		/// PZS.config.
		/// </summary>
		private string GetPrefix()
		{
			if (this.dovoz != null)
			{
				// The two constructors each set one of dovoz or dDovoz. The prefix is requested
				// for whichever document type is present.
				return this.Soltelor.GetPZS_Prefix((int)this.dovoz.Id, TypDokladu.DovozCP);
			}
			if (this.dDovoz != null)
			{
				return this.Soltelor.GetPZS_Prefix(this.dDovoz.ID, TypDokladu.DDovozCP);
			}
			return string.Empty;
		}

		private Dictionary<string, string> GetSettings(string path)
		{
			// Keys are matched without regard to case. A key that appears twice keeps its last
			// value, and a missing value attribute becomes "".
			var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			var xmlDocument = new XmlDocument();
			xmlDocument.Load(path);

			var appSettingsNodes = xmlDocument.SelectNodes("/configuration/appSettings/add");
			if (appSettingsNodes == null)
			{
				return result;
			}

			foreach (XmlNode node in appSettingsNodes)
			{
				var key = node.Attributes?["key"]?.Value;
				var value = node.Attributes?["value"]?.Value;
				if (!string.IsNullOrEmpty(key))
				{
					result[key] = value ?? string.Empty;
				}
			}
			return result;
		}



		/// <summary>
		/// Builds one adapter for both loading and saving. Each write command also changes
		/// PZS_PP.zmn by the same amount, so the stored balance moves with every saved change. For
		/// example, editing a row from old_mn 10 to mn 12 runs zmn + 10 - 12, which takes 2 more
		/// from the source row.
		/// </summary>
		private SqlDataAdapter CreateSqlDataAdapter(SqlConnection connection)
		{
			// Exactly one of dovoz and dDovoz is expected to be set. With neither, this line
			// throws.
			int IdDovoz = (dovoz != null ? (int)dovoz.Id : dDovoz.ID);

			SqlDataAdapter dataAdapter = new SqlDataAdapter();
            // AddWithKey brings the primary key from PZS_PV into the table, so later Fill and
            // Update calls match rows by Id.
            dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // 1. Vložení
            dataAdapter.InsertCommand = new SqlCommand("INSERT INTO PZS_PV (IdDovozCP, IdPP, mn, pc) " +
                                                        "VALUES (@IdDovozCP, @IdPP, @mn, @pc) " +
                                                     "Update PZS_PP Set zmn=zmn-@mn WHERE Id = @IdPP", connection);
            // The document Id is bound as a fixed value, not mapped to a column, so each inserted
            // row belongs to this document whatever its IdDovozCP cell holds.
            dataAdapter.InsertCommand.Parameters.Add("@IdDovozCP", SqlDbType.Int, 0).Value = IdDovoz;
            dataAdapter.InsertCommand.Parameters.Add("@IdPP", SqlDbType.Int, 0, "IdPP");
            dataAdapter.InsertCommand.Parameters.Add("@mn", SqlDbType.Decimal, 0, "mn");
            dataAdapter.InsertCommand.Parameters.Add("@pc", SqlDbType.Int, 0, "pc");

            // 2. Výběr
            dataAdapter.SelectCommand = new SqlCommand("Select PZS_PV.*, PZS_PP.zmn, PZS_PP.partNumber, PZS_PP.partNumber2, PZS_PP.pc as pcPP," +
                                                            "Vyvoz.MRN as VyvozMRN, PZS_PV.mn as old_mn , IdVyvoz From PZS_PV " +
                                                        "Left Join PZS_PP On PZS_PV.IdPP = PZS_PP.Id " +
                                                        "Left Join Vyvoz ON PZS_PP.IdVyvoz = Vyvoz.Id" +
                                                        " Where PZS_PV.IdDovozCP = @IdDovozCP order by pc, partNumber, partnumber2, Id", connection);
            // The select copies PZS_PV.mn into old_mn, which gives the update and delete commands
            // the loaded quantity to return. Rows come back sorted by item number, part numbers
            // and Id.
            dataAdapter.SelectCommand.Parameters.Add("@IdDovozCP", SqlDbType.Int, 0).Value = IdDovoz;


			// 3. Aktualizace
			dataAdapter.UpdateCommand = new SqlCommand("UPDATE PZS_PV SET mn = @mn, pc=@pc WHERE Id = @Id " +
													 "Update PZS_PP Set zmn = zmn + @old_mn - @mn WHERE Id = @IdPP; ", connection);
            // No code in this form writes old_mn after loading, so @old_mn carries the database
            // quantity and zmn changes only by the difference.
            dataAdapter.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 0, "Id");
            dataAdapter.UpdateCommand.Parameters.Add("@IdPP", SqlDbType.Int, 0, "IdPP");
            dataAdapter.UpdateCommand.Parameters.Add("@mn", SqlDbType.Decimal, 0, "mn");
            dataAdapter.UpdateCommand.Parameters.Add("@old_mn", SqlDbType.Decimal, 0, "old_mn");
            dataAdapter.UpdateCommand.Parameters.Add("@pc", SqlDbType.Int, 0, "pc");

            // 4. Smazání
            dataAdapter.DeleteCommand = new SqlCommand("DELETE FROM PZS_PV WHERE Id = @Id " +
                                                     "Update PZS_PP Set zmn = zmn + @old_mn WHERE Id = @IdPP; ", connection);
            // Delete returns old_mn, the stored quantity, to the source row, even if mn was edited
            // before the row was deleted.
            dataAdapter.DeleteCommand.Parameters.Add("@Id", SqlDbType.Int, 0, "Id");
            dataAdapter.DeleteCommand.Parameters.Add("@IdPP", SqlDbType.Int, 0, "IdPP");
            dataAdapter.DeleteCommand.Parameters.Add("@old_mn", SqlDbType.Decimal, 0, "old_mn");

            return dataAdapter;
        }

        private void DataInit()
        {
            // Fill opens and closes the connection itself, so it is not opened here.
            SqlConnection connection = new SqlConnection(connectionString);
            
            SqlDataAdapter dataAdapter = CreateSqlDataAdapter(connection);
            dataAdapter.Fill(dtPZS_PV);

            // Dofill VyvozMRN - kvuli HF
			foreach (DataRow row in dtPZS_PV.Rows)
			{
				// The stored PZS_PP.zmn already has this row's mn taken off, so adding mn back
				// gives the most this row can hold. For example, stored zmn 40 and mn 10 show as
				// 50.
				row[zmn] = (decimal)row[mn] + (decimal)row[zmn];
				if (row["VyvozMRN"] == System.DBNull.Value || row["VyvozMRN"].ToString() == "")
				{
					// Older rows have no MRN in Vyvoz, so it is looked up through the document's
					// UUID and left empty if none is found.
					Guid? docUUID = PostLine.DataEF.Queries.DocUUIDById((int)row["IdVyvoz"], TypDokladu.Vyvoz);
					if (docUUID != null && docUUID != Guid.Empty)
					{
						PostLine.DataEF.Models.VVyvoz.VVyvoz vv = PostLine.DataEF.Queries.VVyvozGet(docUUID.Value);
						row["VyvozMRN"] = vv.ExportOperation_MRN;
					}
				}
			}

			// The zmn and VyvozMRN writes above leave loaded rows Modified. A later save therefore
			// runs the update command for them too, and with mn unchanged it changes zmn by old_mn
			// - mn, which is 0.
			gridData.RefreshDataSource();
        }

        /// <summary>
        /// Replaces the grid's own new-row entry with the add dialog. Cancel adds nothing. Yes and
        /// any other closing result both go on, and Yes also opens the selection dialog.
        /// </summary>
        private void gridViewData_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The empty row the grid would add is dropped. Rows are added only through
            // PZS_PV_GetMn, one per source row used.
            this.gridViewData.CancelUpdateCurrentRow();

            FormPZS_PV_Add fPZS_PV_Add = new FormPZS_PV_Add();
            fPZS_PV_Add.ShowDialog(this);
            if (fPZS_PV_Add.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            string errText = "";
            // The inner throws only jump to the empty catch below, so every error ends up in
            // errText and is shown in one log.
            try
            {
                int pc = 0;
                try
                {
                    // Convert uses the current culture, and empty text fails the same way as bad
                    // text.
                    pc = Convert.ToInt32(fPZS_PV_Add.tePc.Text);
                }
                catch
                {
                    errText += "Chybné vyplnění: číslo položky !!!" + Environment.NewLine;
                    throw new Exception("Chyba");
                }

                decimal mn = 0;
                try
                {
                    mn = Convert.ToDecimal(fPZS_PV_Add.teMn.Text);
                }
                catch
                {
                    errText += "Chybné vyplnění: množství !!!" + Environment.NewLine;
                    throw new Exception("Chyba");                    
                }

                // Yes means the user wants to review the split in the selection dialog before rows
                // are added.
                bool select = (fPZS_PV_Add.DialogResult == DialogResult.Yes);
                // Rows are added to dtPZS_PV inside PZS_PV_GetMn. Its returned text is empty on
                // success or when the user cancels the selection.
                errText += PZS_PV_GetMn(pc, mn, fPZS_PV_Add.tePartNumber.Text, fPZS_PV_Add.tePartNumber2.Text, dtPZS_PV, select);

                if (errText != "")
                {
                    throw new Exception("Chyba");
                }
            }
            catch { }

            if (errText != "")
            {
                FormErrLog fErrLog = new FormErrLog(errText);
                fErrLog.ShowDialog();
            }
        }

        private void gridViewData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Negative handles (such as the new-item row) are not checked here.
            if (e.RowHandle<0)
            {
                return;
            }

            // zmn here is the most this row may hold, so a row may use it up completely but not
            // exceed it.
            if ((decimal)gridViewData.GetRowCellValue(e.RowHandle, "zmn") < (decimal)gridViewData.GetRowCellValue(e.RowHandle, "mn"))
            {
                e.ErrorText = "Zbývající množství musí být větší nebo rovno množství !!!" + Environment.NewLine + Environment.NewLine;
                e.Valid = false;
            }

			// For the entity model, the count covers items in all shipments. With neither document
			// set the maximum is 0, so every item number fails.
			int iPCCountMax = (this.dovoz != null ? this.dovoz.G.Count : this.dDovoz != null ? this.dDovoz.GoodsShipment.Sum(g => g.GoodsShipmentItem.Count()) : 0);
			// An empty item number is not range-checked.
			if (gridViewData.GetRowCellValue(e.RowHandle, "pc") != System.DBNull.Value)
			{
				// The item number must be between 1 and the number of goods items in the document.
				// For example, a document with 3 items accepts 1 to 3.
				if ((int)gridViewData.GetRowCellValue(e.RowHandle, "pc") < 1 || (int)gridViewData.GetRowCellValue(e.RowHandle, "pc") > iPCCountMax)
				{
					e.ErrorText = "Chybné číslo položky!!!" + Environment.NewLine + Environment.NewLine;
					e.Valid = false;
				}
			}
		}

		/// <summary>
		/// Splits mn over PZS_PP rows with the same part numbers and adds one unsaved PZS_PV row
		/// with item number pc for each source row used. It returns an empty string on success, on
		/// a cancelled selection or when mn is 0, and otherwise text describing the shortfall or
		/// the exception. Nothing is written to the database here.
		/// </summary>
		private string PZS_PV_GetMn(int pc, decimal mn, string partNumber, string partNumber2, DataTable dtPZS_PV, bool select = false)
        {
            SqlConnection connection = new SqlConnection(connectionString);

            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand("Select PZS_PP.*,  Vystoupeno,ExitControlResult_exitDate, PZS_PP.pc as pcPP, PZS_PP.id as IdPP" +
                                                            ",Vyvoz.MRN as VyvozMRN ,VVyvoz.ExportOperation_MRN as VVyvozMRN" +
                                                    "\r\nfrom PZS_PP Left join Vyvoz ON vyvoz.Id=Idvyvoz" +
                                                    "\r\nleft join VVyvoz ON vvyvoz.Id=Idvyvoz" +
                                                    "\r\nwhere  partNumber = @partNumber and partNumber2 = @partNumber2 and zmn > 0 " +
                                                        "\r\nand (Vystoupeno is not null or ExitControlResult_exitDate is not null)" +
                                                    "\r\norder by ExitControlResult_exitDate, vystoupeno", connection);
            // The query offers only source rows with a positive stored balance and an exit date,
            // either Vystoupeno or the exit control date.
            adapter.SelectCommand.Parameters.Add("@partNumber", SqlDbType.VarChar).Value = partNumber;
            adapter.SelectCommand.Parameters.Add("@partNumber2", SqlDbType.VarChar).Value = partNumber2;

            string err = "";

            try
            {
                DataTable dtPZS_PP = new DataTable();
                adapter.Fill(dtPZS_PP);

                // 1. Kontrola data a naplneni starych extern VyvozMRN
                foreach (DataRow r in dtPZS_PP.Rows)
                {
                    if (r["VyvozMRN"] == System.DBNull.Value || r["VyvozMRN"].ToString() == "")
                    {
                        // Declarations stored in VVyvoz have no MRN in Vyvoz, so their MRN is
                        // filled in from the second join.
                        r["VyvozMRN"] = r["VVyvozMRN"];
                    }
                    if (r["Vystoupeno"] == System.DBNull.Value)
                    {
                        r["Vystoupeno"] = r["ExitControlResult_exitDate"];
                    }
                }

                // Vystoupeno now holds either its own date or the exit control date. That makes
                // this sort the effective first-in-first-out order, replacing the order from the
                // SQL.
                dtPZS_PP.DefaultView.Sort = "Vystoupeno";
                dtPZS_PP = dtPZS_PP.DefaultView.ToTable();
                // vmn holds each source row's share of the request.
                dtPZS_PP.Columns.Add(new DataColumn("vmn", System.Type.GetType("System.Decimal")));

                // 2. Kontrola PZS_PP na GPA V dotazu
                foreach (DataRow r in dtPZS_PP.Rows)
                {
                    // Select skips deleted rows unless Deleted is included, and their quantity has
                    // to flow back into the balance.
                    DataRow[] dr = dtPZS_PV.Select("IdPP=" + r["Id"].ToString(), "", DataViewRowState.CurrentRows | DataViewRowState.Deleted);
                    decimal zmn = 0;
                    foreach (DataRow r1 in dr)
                    {
                        if (r1.RowState == DataRowState.Added)
                        {
                            zmn = zmn - (decimal)r1["mn"];
                        }
                        if (r1.RowState == DataRowState.Deleted)
                        {
                            // Deleted rows are read through their Original version, which holds
                            // the quantity already taken off the stored zmn.
                            zmn = zmn + (decimal)r1["mn", DataRowVersion.Original];
                        }
                        if (r1.RowState == DataRowState.Modified)
                        {
                            zmn = zmn + (decimal)r1["old_mn"] - (decimal)r1["mn"];
                        }
                    }
                    // Brings the stored balance in line with unsaved edits in the grid. For
                    // example, stored zmn 30 with an added row of 5 and a modified row from 10 to
                    // 12 gives 30 - 5 + 10 - 12 = 23.
                    r["zmn"] = (decimal)r["zmn"] + zmn;
                }

                decimal mnOld = mn;
                decimal zmnTotal = 0;
                // The requested quantity is taken from the oldest exits first, in the sorted
                // order. For example, a request of 25 against zmn 10 and 20 gives vmn 10 and 15,
                // and the loop stops there.
                foreach (DataRow r in dtPZS_PP.Rows)
                {
                    zmnTotal += (decimal)r["zmn"];
                    if (mnOld > (decimal)r["zmn"])
                    {
                        r["vmn"] = (decimal)r["zmn"];
                        mnOld -= (decimal)r["zmn"];
                    }
                    else
                    {
                        r["vmn"] = mnOld;
                        mnOld = 0;
                    }
                    if (mnOld == 0)
                    {
                        break;
                    }
                }

                // 2.1 Kontrola celkové částky
                if (mnOld != 0)
                {
                    err = partNumber + " - " + partNumber2 + " množství: " + mn.ToString() + " nelze vydat (max. " + zmnTotal.ToString() + ").";
                }
                else
                {
                    // With select, the user can still cancel after the quantity check. Returning
                    // "" on cancel adds nothing and reports no error.
                    if (select)
                    {
                        FormPZS_PV_AddSel fPZS_PV_AddSel = new FormPZS_PV_AddSel(dtPZS_PP);
                        // The info line shows the item, part numbers and requested quantity of the
                        // split under review.
                        fPZS_PV_AddSel.lcInfo.Text = "Pol.: " + pc.ToString() + "   Part: " + partNumber + " - " + partNumber2 + "   Množství: " + mn.ToString();
                        fPZS_PV_AddSel.ShowDialog();
                        if (fPZS_PV_AddSel.DialogResult != DialogResult.OK)
                        {
                            return "";
                        }
                    }

                    // 3. Update dtPZS_PV
                    foreach (DataRow r in dtPZS_PP.Rows)
                    {
                        // Only source rows that actually received quantity become rows. Rows after
                        // the break keep a null vmn.
                        if (r["vmn"] != System.DBNull.Value && (decimal)r["vmn"] > 0)
                        {
                            DataRow dr = dtPZS_PV.NewRow();
                            dr["IdPP"] = r["IdPP"];
                            dr["mn"] = r["vmn"];
                            dr["pc"] = pc;
                            dr["partNumber"] = r["partNumber"];
                            dr["partNumber2"] = r["partNumber2"];
                            dr["VyvozMRN"] = r["VyvozMRN"];
                            dr["pcPP"] = r["pcPP"];
                            // The new row's maximum is the balance left before this allocation, so
                            // ValidateRow accepts it, and a later edit can raise mn up to that
                            // amount.
                            dr["zmn"] = (decimal)r["zmn"];
                            dtPZS_PV.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is appended to any message
                // already built.
                err = err + ex.ToString();
            }

            return err;
        }

        /// <summary>
        /// Adds rows described in an XML data set, with one PZS_PV_GetMn call per line and no
        /// selection dialog. Each call subtracts Added rows from the balances, so later lines see
        /// what earlier lines took.
        /// </summary>
        private void PZS_PV_MultiAdd(string xmlTableAdd)
        {
            string err = "";

            // Text without a NewDataSet tag is ignored and nothing is added.
            if (xmlTableAdd.IndexOf("<NewDataSet>") < 0)
            {
                return;
            }
            // Anything before the first <NewDataSet> tag is cut off, so only the data set is
            // passed to ReadXml.
            xmlTableAdd = xmlTableAdd.Substring(xmlTableAdd.IndexOf("<NewDataSet>"));
            DataTable dtAdd = ConvertXMLToDataTable(xmlTableAdd);

            foreach (DataRow r in dtAdd.Rows)
            {
                // An item number that is missing or cannot be read falls back to item 1.
                int pc = 1;
                try
                {
                    pc = (int)(r["pc"]);
                }
                catch
                {
                }

                // Errors returned by PZS_PV_GetMn are collected per line, and the loop goes on
                // with the next line.
                string newErr = PZS_PV_GetMn(pc, (decimal)r["mn"], r["PartNumber"].ToString(), r["PartNumber2"].ToString(), dtPZS_PV, false);
                if (newErr != "")
                {
                    err += newErr + Environment.NewLine;
                }
            }

            // Any failed line shows the collected errors and closes the form. Rows already added
            // are not saved.
            if (err != "")
            {
                FormErrLog fErrLog = new FormErrLog(err);
                fErrLog.ShowDialog();
                Close();
            }
        }

        /// <summary>
        /// Writes the string into a memory stream and rewinds it to position 0, so ReadXml reads
        /// from the start.
        /// </summary>
        public DataTable ConvertXMLToDataTable(string xmlStr)
        {
            System.IO.MemoryStream xmlStream = new System.IO.MemoryStream();
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(xmlStream);
            streamWriter.Write(xmlStr);
            streamWriter.Flush();
            xmlStream.Position = 0;
            DataTable ds = new DataTable();
            ds.ReadXml(xmlStream);
            return ds;
        }

        /// <summary>
        /// Saves all pending rows in one transaction and checks the source balances before
        /// committing. Returns false after a rollback, once the error log has been shown.
        /// </summary>
        private bool PZS_PV_Update()
        {
            bool result = true;
            SqlConnection connection = new SqlConnection(connectionString);
            // The connection is opened here because BeginTransaction needs an open connection, and
            // all three write commands must run on it inside that transaction.
            connection.Open();

            SqlDataAdapter dataAdapter = CreateSqlDataAdapter(connection);

            var transaction = connection.BeginTransaction();
            dataAdapter.InsertCommand.Transaction = transaction;
            dataAdapter.UpdateCommand.Transaction = transaction;
            dataAdapter.DeleteCommand.Transaction = transaction;

            try
            {

                // All inserts, updates and deletes, with their PZS_PP.zmn changes, run inside one
                // transaction. If the check below fails, the rollback undoes all of them.
                dataAdapter.AcceptChangesDuringUpdate = false;
                dataAdapter.Update(dtPZS_PV);

                // 1. Kontrola
                string err = PZS_PV_Check(connection, transaction);
                if (err != "")
                {
                    throw new Exception(err);
                }

                transaction.Commit();
                dtPZS_PV.AcceptChanges();
            }
            catch (Exception ex)
            {
                // When the check failed, ex.Message is its list of source rows and their negative
                // balances.
                transaction.Rollback();
                result = false;

                FormErrLog fErrLog = new FormErrLog(ex.Message);
                fErrLog.ShowDialog();
            }

            return result;
        }

        // 1. Kontrola PZS_PP na chybu 
        //    (v případě, že je na PZS_PP předem vyplněno GPA, pak může vzniknout chyba přesunu dat)
        private string PZS_PV_Check(SqlConnection connection, SqlTransaction trans)
        {
            string err = "";
            SqlDataAdapter adapter = new SqlDataAdapter();
            // This runs inside the same transaction, so it sees the zmn values just written. Only
            // negative balances on source rows this form uses are reported.
            adapter.SelectCommand = new SqlCommand("Select Id, zmn from PZS_PP where zmn<0", connection);
            adapter.SelectCommand.Transaction = trans;
            DataTable dtPZS_PP = new DataTable();
            adapter.Fill(dtPZS_PP);
            foreach (DataRow r in dtPZS_PP.Rows)
            {
                // Select without a state filter sees current rows only, so a source row counts
                // only while this form still links to it. Each reported line names the source Id
                // and its negative balance.
                if (dtPZS_PV.Select("IdPP=" + r["Id"].ToString()).Count() > 0)
                {
                    err = err + "IdPP: " + r["Id"].ToString() + " je nutné ponížit o: " + r["zmn"].ToString() + Environment.NewLine;
                }
            }

            return err;
        }

        /// <summary>
        /// Writes the saved rows into the older document model as GPA additions and sends the
        /// document to the server. It relies on PZS_PV_Update having run first, because
        /// AcceptChanges there removed deleted rows, and reading their cells in the grouping would
        /// throw.
        /// </summary>
        private void DocUpdate()
        {

            // 1.0 Je vyplněno GPA01, GPA03, QGPA07 ???
            if (GPA01 == "" || GPA03 == "" || QGPA07 == "")
            {
                XtraMessageBox.Show("Musí být vyplněn druh, kategorie a povolení !", "Zápis do dokladu nebyl proveden !", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // 1.2 Je doklad ve stavu pořizování !!!
            if (dovoz.Stav != DovozCPStav.Porizuje && dovoz.Stav != DovozCPStav.Oprava)
            {
                if ((XtraMessageBox.Show("Doklad není ve stavu pořizováno nebo opravováno !" + Environment.NewLine +
                     "Provést zápis do dokladu?", "Zápis do dokladu", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2)) == DialogResult.No)
                {
                    return;
                }
            }

            // 1.3 Shrnutí dtPZS_PV
            DataTable dt = dtPZS_PV.Clone();
            // Rows with the same item, export MRN, Mj and export item are merged and their
            // quantities added. For example, two item 1 rows from the same export item with mn 10
            // and 5 give one row with 15.
            dt = dtPZS_PV.AsEnumerable()
                            .GroupBy(r => new { pc = r["pc"], VyvozMRN = r["VyvozMRN"], partNumber2 = r["partNumber2"], pcPP = r["pcPP"] })
                            .Select(g =>
                            {
                                var row = dt.NewRow();

                                row["pc"] = g.Key.pc;
                                row["VyvozMRN"] = g.Key.VyvozMRN;
                                row["partNumber2"] = g.Key.partNumber2;
                                row["pcPP"] = g.Key.pcPP;
                                row["mn"] = g.Sum(r => r.Field<decimal>("mn"));
                                return row;
                            })
                            .Aggregate(dt, (t, row) => { t.Rows.Add(row); return t; });

            // 2. Update položky dovozu
            try
            {
                // 2.1 Vymazání stávajících GPA
                foreach (DovozGoodsItem gg in this.dovoz.G)
                {
                    // Walking backwards lets RemoveAt drop entries without skipping the next one.
                    for (int i = gg.GPA.Count - 1; i >= 0; i--)
                    {
                        // Only additions with the same kind, category and permit as the current
                        // configuration are removed. Others stay on the item.
                        if (((DovozGoodsAddition)gg.GPA[i]).GPA01 == GPA01 && ((DovozGoodsAddition)gg.GPA[i]).GPA03 == GPA03 && ((DovozGoodsAddition)gg.GPA[i]).QGPA07 == QGPA07)
                        {
                            gg.GPA.RemoveAt(i);
                        }
                    }
                    // 2.2 Přidání GPA za dtPZS_PV
                    foreach (DataRow r in dt.Select("pc=" + gg.G01.ToString()))
                    {
                        // One addition is made for each grouped row whose pc equals the item's
                        // G01. GPA02 gets the export MRN, QGPA01 the summed quantity, QGPA03 the
                        // Mj and QGPA04 the export item number.
                        DovozGoodsAddition nGPA = new DovozGoodsAddition();
                        nGPA.GPA01 = GPA01;
                        nGPA.GPA02 = r["VyvozMRN"].ToString();
                        nGPA.GPA03 = GPA03;
                        nGPA.QGPA01 = (DesetinneCislo)(decimal)r["mn"];
                        nGPA.QGPA03 = r["partNumber2"] != System.DBNull.Value ? r["partNumber2"].ToString() : "";
                        nGPA.QGPA04 = (CeleCislo)(long)(int)(r["pcPP"]);
                        nGPA.QGPA07 = QGPA07;
                        gg.GPA.Add(nGPA);
                    }

                    // 2.3 Postavení pořadí  v GPA
					for (int i = 0; i < gg.GPA.Count; i++)
					{
                        ((DovozGoodsAddition)gg.GPA[i]).GPA00 = (CeleCislo)(i + 1);

					}
				}

                // The GPA00 numbering above runs over all additions, kept and new, in list order.
                // The document then goes to the server in its string form. A failure here only
                // shows a message, and the PZS_PV rows are already committed.
                this.Soltelor.UpravDovozCP(this.dovoz.ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Zápis do dokladu nebyl proveden !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Entity model version of DocUpdate: it replaces previous-document references instead of
        /// GPA additions and saves through dbContext. It depends on the same earlier AcceptChanges
        /// in PZS_PV_Update.
        /// </summary>
        private void DDocUpdate()
        {

            // 1.0 Je vyplněno GPA01, GPA03, QGPA07 ???
            if (GPA01 == "" || GPA03 == "" || QGPA07 == "")
            {
                XtraMessageBox.Show("Musí být vyplněn druh, kategorie a povolení !", "Zápis do dokladu nebyl proveden !", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // 1.2 Je doklad ve stavu pořizování !!!
            if (dDovoz.Metadata_Stav != 1 && dDovoz.Metadata_Stav != 6)
            {
                if (XtraMessageBox.Show("Doklad není ve stavu pořizováno nebo opravováno !" + System.Environment.NewLine +
                     "Provést zápis do dokladu?", "Zápis do dokladu", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            // 1.3 Shrnutí dtPZS_PV
            DataTable dt = dtPZS_PV.Clone();
            dt = dtPZS_PV.AsEnumerable()
                            .GroupBy(r => new { pc = r["pc"], VyvozMRN = r["VyvozMRN"], partNumber2 = r["partNumber2"], pcPP = r["pcPP"] })
                            .Select(g =>
                            {
                                var row = dt.NewRow();

                                row["pc"] = g.Key.pc;
                                row["VyvozMRN"] = g.Key.VyvozMRN;
                                row["partNumber2"] = g.Key.partNumber2;
                                row["pcPP"] = g.Key.pcPP;
                                row["mn"] = g.Sum(r => r.Field<decimal>("mn"));
                                return row;
                            })
                            .Aggregate(dt, (t, row) => { t.Rows.Add(row); return t; });


			// 2. Update položky dovozu
			try
			{
				// 2.1 Vymazání stávajících GPA
				foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipment gg in this.dDovoz.GoodsShipment.ToList())
                {
                    foreach (GoodsShipmentItem item in gg.GoodsShipmentItem)
                    {
                        // Items without a declaration item number cannot be matched to a pc and
                        // are left unchanged.
                        if (item.declarationGoodsItemNumber != null)
                        {
                            // Walking backwards lets RemoveAt drop entries without skipping the
                            // next one.
                            for (int i = item.PreviousDocument.Count - 1; i >= 0; i--)
                            {
                                // References of type GPA01, "N" + GPA01 or "NMRN" are replaced.
                                // All new ones are written as "NMRN".
                                string gpa = (item.PreviousDocument[i].type ?? "");
                                if (gpa == GPA01 || gpa == ("N" + GPA01) || gpa == "NMRN")
                                {
                                    item.PreviousDocument.RemoveAt(i);
                                }
                            }
                            // 2.2 Přidání GPA za dtPZS_PV
                            foreach (DataRow r in dt.Select("pc=" + item.declarationGoodsItemNumber.ToString()))
                            {
                                // The sequenceNumber set here is overwritten by the renumbering
                                // below.
                                item.PreviousDocument.Add(new PreviousDocument()
                                {
                                    sequenceNumber = item.PreviousDocument.Count + 1,
                                    type = "NMRN",
                                    referenceNumber = r["VyvozMRN"].ToString(),
                                    goodsItemIdentifier = (int)r["pcPP"],
                                    measurementUnitAndQualifier = r["partNumber2"] != System.DBNull.Value ? r["partNumber2"].ToString() : "",
                                    quantity = (decimal)r["mn"],
                                });
                            }

                            // sequenceNumber is renumbered 1..n, because the removals leave gaps.
                            for (int i = 0; i < item.PreviousDocument.Count; i++)
                            {
                                item.PreviousDocument[i].sequenceNumber = i + 1;
                            }
                        }
                    }
                }

                // All changes to the tracked document are saved in one call. A failure only shows
                // a message, and the PZS_PV rows stay committed.
                dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Zápis do dokladu nebyl proveden !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rows marked deleted still count here, so deleting every record still updates the
            // document, while a form that never held a record leaves the document alone.
            bool máZáznamy = dtPZS_PV.Rows.Count > 0;

            // 1. Kontrola dat v gridu a databázi, update databáze
            if (!PZS_PV_Update())
            {
                // None keeps the dialog open after a failed save, even though the OK button's
                // DialogResult would close it.
                this.DialogResult = DialogResult.None;
                return;
            }

            // 2. Pokud úspěšně - update dokladu
            if (dovoz != null && máZáznamy)
            {
                // Each document model has its own writer, and only the one whose field the
                // constructor set runs.
                DocUpdate();
            }

            if (dDovoz != null && máZáznamy)
            {
                DDocUpdate();
            }
        }

        private void FormPZS_PV_Load(object sender, EventArgs e)
        {
            // xmlTable
            if (xmlTableAdd != "")
            {
                // Rows passed in as XML are added at load, so they show in the grid as unsaved
                // rows until OK.
                PZS_PV_MultiAdd(xmlTableAdd);
            }
        }

        /// <summary>
        /// Asks once, then marks every row for deletion. Balances are restored in the database only
        /// when OK saves.
        /// </summary>
        private void btDel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Smazat všechny záznamy ?", "Smazání záznamů", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Delete only marks rows, so they are removed from the database at the next save on
            // OK.
            foreach (DataRow r in dtPZS_PV.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    r.Delete();
                }
            }
        }


        /// <summary>
        /// Asks for each row the grid deletes, and Cancel keeps the row.
        /// </summary>
        private void gridViewData_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            if (XtraMessageBox.Show("Smazat záznam ?", "Smazání záznamu", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Fills weight and price for each row from Hodnoty_k_odpisu.csv in the startup folder if
        /// that file exists, then shows a print preview with a print layout of the columns.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // Hmotnost s cenou

            // Načtení souboru
            string dir = System.Windows.Forms.Application.StartupPath;
            string filename = dir + System.IO.Path.DirectorySeparatorChar + "Hodnoty_k_odpisu.csv";

            bool existsCSV = File.Exists(filename);
            if (existsCSV)
            {
                // Only the first table from the CSV reader is used, and its columns are named
                // Column0, Column1 and Column2.
                DataTable dtCSV = new ImportTools(null).CsvToDs(filename).Tables[0];

                foreach (DataRow r in dtPZS_PV.Rows)
                {
                    if (r["mn"] != System.DBNull.Value && r["partNumber"] != System.DBNull.Value)
                    {
                        // Column0 holds the part number. Single quotes are doubled, so the value
                        // cannot break the Select filter.
                        DataRow[] drCSV = dtCSV.Select("Column0='" + r["partNumber"]?.ToString().Replace("'", "''") + "'");
                        // Only the first matching CSV line is used. Rows with no match, no mn or
                        // no part number keep whatever weight and price they had.
                        if (drCSV.Length != 0)
                        {
                            decimal hmotnost = 0;
                            decimal cena = 0;
                            // Both values must parse with the current culture, or the row is left
                            // unchanged.
                            if (decimal.TryParse(drCSV[0]["Column1"].ToString(), out hmotnost) && decimal.TryParse(drCSV[0]["Column2"].ToString(), out cena))
                            {
                                // Weight and price are per unit and are multiplied by mn.
                                // decimal.Round rounds half to even, so 3 × 1.255 = 3.765 gives
                                // 3.76.
                                r["hmotnost"] = decimal.Round((decimal)r["mn"] * hmotnost, 2);
                                r["cena"] = decimal.Round((decimal)r["mn"] * cena, 2);
                            }
                        }
                    }
                }
            }

            try
            {
                // The print layout shows the remaining column and, only when the CSV exists,
                // weight and price. The normal layout is restored after the preview.
                colZbyva.Visible = true;
                colId.Visible = false;
                colIdPP.Visible = false;
                colzmn.Visible = false;
                colHmotnost.Visible = existsCSV;
                colCena.Visible = existsCSV;
                gridData.ShowPrintPreview();
                colZbyva.Visible = false;
                colId.Visible = true;
                colIdPP.Visible = true;
                colzmn.Visible = true;
                colHmotnost.Visible = false;
                colCena.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dsData = new DataSet();
            this.dtPZS_PV = new DataTable();
            this.Id = new DataColumn();
            this.IdDovozCP = new DataColumn();
            this.IdPP = new DataColumn();
            this.mn = new DataColumn();
            this.zmn = new DataColumn();
            this.old_mn = new DataColumn();
            this.pc = new DataColumn();
            this.pcPP = new DataColumn();
            this.partNumber = new DataColumn();
            this.partNumber2 = new DataColumn();
            this.VyvozMRN = new DataColumn();
            this.hmotnost = new DataColumn();
            this.cena = new DataColumn();
            this.gridData = new GridControl();
            this.gridViewData = new GridView();
            this.colId = new GridColumn();
            this.colIdPP = new GridColumn();
            this.colVyvozMRN = new GridColumn();
            this.colpcPP = new GridColumn();
            this.colpartNumber = new GridColumn();
            this.colpartNumber2 = new GridColumn();
            this.colpc = new GridColumn();
            this.colmn = new GridColumn();
            this.colzmn = new GridColumn();
            this.colZbyva = new GridColumn();
            this.colHmotnost = new GridColumn();
            this.colCena = new GridColumn();
            this.simpleButton2 = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.lcPZSParam = new LabelControl();
            this.btDel = new SimpleButton();
            this.btPrint = new SimpleButton();
            this.IdVyvoz = new DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPZS_PV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new DataTable[] {
            this.dtPZS_PV});
            // 
            // dtPZS_PV
            // 
            this.dtPZS_PV.Columns.AddRange(new DataColumn[] {
            this.Id,
            this.IdDovozCP,
            this.IdPP,
            this.mn,
            this.zmn,
            this.old_mn,
            this.pc,
            this.pcPP,
            this.partNumber,
            this.partNumber2,
            this.VyvozMRN,
            this.hmotnost,
            this.cena,
            this.IdVyvoz});
            this.dtPZS_PV.TableName = "dtPZS_PV";
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.ColumnName = "Id";
            this.Id.DataType = typeof(int);
            // 
            // IdDovozCP
            // 
            this.IdDovozCP.Caption = "IdDovozCP";
            this.IdDovozCP.ColumnName = "IdDovozCP";
            this.IdDovozCP.DataType = typeof(int);
            // 
            // IdPP
            // 
            this.IdPP.Caption = "IdPP";
            this.IdPP.ColumnName = "IdPP";
            this.IdPP.DataType = typeof(int);
            // 
            // mn
            // 
            this.mn.Caption = "mn";
            this.mn.ColumnName = "mn";
            this.mn.DataType = typeof(decimal);
            // 
            // zmn
            // 
            this.zmn.Caption = "zmn";
            this.zmn.ColumnName = "zmn";
            this.zmn.DataType = typeof(decimal);
            // 
            // old_mn
            // 
            this.old_mn.AllowDBNull = false;
            this.old_mn.Caption = "old_mn";
            this.old_mn.ColumnName = "old_mn";
            this.old_mn.DataType = typeof(decimal);
            this.old_mn.DefaultValue = 0m;
            // 
            // pc
            // 
            this.pc.Caption = "pc";
            this.pc.ColumnName = "pc";
            this.pc.DataType = typeof(int);
            // 
            // pcPP
            // 
            this.pcPP.Caption = "pcPP";
            this.pcPP.ColumnName = "pcPP";
            this.pcPP.DataType = typeof(int);
            // 
            // partNumber
            // 
            this.partNumber.Caption = "partNumber";
            this.partNumber.ColumnName = "partNumber";
            // 
            // partNumber2
            // 
            this.partNumber2.Caption = "partNumber2";
            this.partNumber2.ColumnName = "partNumber2";
            // 
            // VyvozMRN
            // 
            this.VyvozMRN.Caption = "VyvozMRN";
            this.VyvozMRN.ColumnName = "VyvozMRN";
            // 
            // hmotnost
            // 
            this.hmotnost.ColumnName = "hmotnost";
            this.hmotnost.DataType = typeof(decimal);
            // 
            // cena
            // 
            this.cena.Caption = "cena";
            this.cena.ColumnName = "cena";
            this.cena.DataType = typeof(decimal);
            // 
            // gridData
            // 
            this.gridData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridData.DataMember = "dtPZS_PV";
            this.gridData.DataSource = this.dsData;
            this.gridData.Location = new System.Drawing.Point(0, 23);
            this.gridData.MainView = this.gridViewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1136, 451);
            this.gridData.TabIndex = 0;
            this.gridData.UseEmbeddedNavigator = true;
            this.gridData.ViewCollection.AddRange(new BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new GridColumn[] {
            this.colId,
            this.colIdPP,
            this.colVyvozMRN,
            this.colpcPP,
            this.colpartNumber,
            this.colpartNumber2,
            this.colpc,
            this.colmn,
            this.colzmn,
            this.colZbyva,
            this.colHmotnost,
            this.colCena});
            this.gridViewData.GridControl = this.gridData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridViewData.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.OptionsView.ShowViewCaption = true;
            this.gridViewData.ViewCaption = "MRN: ";
            this.gridViewData.InitNewRow += new InitNewRowEventHandler(this.gridViewData_InitNewRow);
            this.gridViewData.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.gridViewData_RowDeleting);
            this.gridViewData.ValidateRow += new ValidateRowEventHandler(this.gridViewData_ValidateRow);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 65;
            // 
            // colIdPP
            // 
            this.colIdPP.Caption = "Id PP";
            this.colIdPP.FieldName = "IdPP";
            this.colIdPP.Name = "colIdPP";
            this.colIdPP.OptionsColumn.AllowEdit = false;
            this.colIdPP.OptionsColumn.AllowFocus = false;
            this.colIdPP.Visible = true;
            this.colIdPP.VisibleIndex = 1;
            this.colIdPP.Width = 61;
            // 
            // colVyvozMRN
            // 
            this.colVyvozMRN.Caption = "Vyvoz MRN";
            this.colVyvozMRN.FieldName = "VyvozMRN";
            this.colVyvozMRN.Name = "colVyvozMRN";
            this.colVyvozMRN.OptionsColumn.AllowEdit = false;
            this.colVyvozMRN.OptionsColumn.AllowFocus = false;
            this.colVyvozMRN.Visible = true;
            this.colVyvozMRN.VisibleIndex = 2;
            this.colVyvozMRN.Width = 288;
            // 
            // colpcPP
            // 
            this.colpcPP.Caption = "Vyvoz pol.";
            this.colpcPP.FieldName = "pcPP";
            this.colpcPP.Name = "colpcPP";
            this.colpcPP.OptionsColumn.AllowEdit = false;
            this.colpcPP.OptionsColumn.AllowFocus = false;
            this.colpcPP.Visible = true;
            this.colpcPP.VisibleIndex = 3;
            this.colpcPP.Width = 65;
            // 
            // colpartNumber
            // 
            this.colpartNumber.Caption = "part Number";
            this.colpartNumber.FieldName = "partNumber";
            this.colpartNumber.Name = "colpartNumber";
            this.colpartNumber.OptionsColumn.AllowEdit = false;
            this.colpartNumber.OptionsColumn.AllowFocus = false;
            this.colpartNumber.OptionsColumn.ShowInExpressionEditor = false;
            this.colpartNumber.Visible = true;
            this.colpartNumber.VisibleIndex = 4;
            this.colpartNumber.Width = 249;
            // 
            // colpartNumber2
            // 
            this.colpartNumber2.Caption = "Mj";
            this.colpartNumber2.FieldName = "partNumber2";
            this.colpartNumber2.Name = "colpartNumber2";
            this.colpartNumber2.OptionsColumn.AllowEdit = false;
            this.colpartNumber2.OptionsColumn.AllowFocus = false;
            this.colpartNumber2.Visible = true;
            this.colpartNumber2.VisibleIndex = 5;
            this.colpartNumber2.Width = 48;
            // 
            // colpc
            // 
            this.colpc.Caption = "Položka";
            this.colpc.FieldName = "pc";
            this.colpc.Name = "colpc";
            this.colpc.Visible = true;
            this.colpc.VisibleIndex = 6;
            this.colpc.Width = 46;
            // 
            // colmn
            // 
            this.colmn.Caption = "Množství";
            this.colmn.FieldName = "mn";
            this.colmn.Name = "colmn";
            this.colmn.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colmn.Visible = true;
            this.colmn.VisibleIndex = 7;
            this.colmn.Width = 124;
            // 
            // colzmn
            // 
            this.colzmn.Caption = "Max. množství";
            this.colzmn.FieldName = "zmn";
            this.colzmn.Name = "colzmn";
            this.colzmn.OptionsColumn.AllowEdit = false;
            this.colzmn.OptionsColumn.AllowFocus = false;
            this.colzmn.Visible = true;
            this.colzmn.VisibleIndex = 8;
            this.colzmn.Width = 165;
            // 
            // colZbyva
            // 
            this.colZbyva.Caption = "Zbývá";
            this.colZbyva.FieldName = "colZbyva";
            this.colZbyva.Name = "colZbyva";
            this.colZbyva.UnboundExpression = "zmn-mn";
            this.colZbyva.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colHmotnost
            // 
            this.colHmotnost.Caption = "Hmotnost";
            this.colHmotnost.FieldName = "hmotnost";
            this.colHmotnost.Name = "colHmotnost";
            this.colHmotnost.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colCena
            // 
            this.colCena.Caption = "Cena";
            this.colCena.FieldName = "cena";
            this.colCena.Name = "colCena";
            this.colCena.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.simpleButton2.DialogResult = DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(880, 481);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(116, 26);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Storno";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(1008, 481);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(116, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lcPZSParam
            // 
            this.lcPZSParam.Location = new System.Drawing.Point(8, 2);
            this.lcPZSParam.Margin = new Padding(2);
            this.lcPZSParam.Name = "lcPZSParam";
            this.lcPZSParam.Size = new System.Drawing.Size(48, 13);
            this.lcPZSParam.TabIndex = 5;
            this.lcPZSParam.Text = "PZSParam";
            // 
            // btDel
            // 
            this.btDel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btDel.Location = new System.Drawing.Point(9, 481);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(54, 26);
            this.btDel.TabIndex = 6;
            this.btDel.Text = "Vymazat";
            this.btDel.Click += new EventHandler(this.btDel_Click);
            // 
            // btPrint
            // 
            this.btPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btPrint.Location = new System.Drawing.Point(83, 480);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(54, 26);
            this.btPrint.TabIndex = 7;
            this.btPrint.Text = "Tisk";
            this.btPrint.Click += new EventHandler(this.btPrint_Click);
            // 
            // IdVyvoz
            // 
            this.IdVyvoz.ColumnName = "IdVyvoz";
            this.IdVyvoz.DataType = typeof(int);
            // 
            // FormPZS_PV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 513);
            this.Controls.Add(this.btPrint);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.lcPZSParam);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridData);
            this.Name = "FormPZS_PV";
            this.Text = "PZS";
            this.Load += new EventHandler(this.FormPZS_PV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPZS_PV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
