/*
 * Loads the PZS_PP rows of one export record into a designer-built DataTable bound to a DevExpress
 * grid, derives the issued quantity and weight for each row, and writes all pending changes back
 * in one transaction when OK is pressed. That table is shared state: DataInit fills it, the grid
 * event handlers and the Import and Delete-all buttons change it, and btOK_Click sends it to the
 * database through a second adapter from CreateSqlDataAdapter. The constructor must run
 * InitializeComponent before DataInit, because the table and its typed columns exist only after
 * it. Export writes the table to an XML file, and the report and status buttons open other windows
 * given the connection string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.Data.Helpers;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    /// <summary>
    /// Edits the goods items of one export record (vId). For each item it shows the ordered
    /// quantity (mn), the remaining quantity (zmn) and the issued quantity (vmn = mn - zmn).
    /// Weights follow the same pattern with hm, zhm and vhm.
    /// </summary>
    public class FormPZS_PP : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Each database call builds its own SqlConnection from this string, and the reports and
		/// the status form receive it too.
		/// </summary>
		private string connectionString;
        private IAppServerConnection Soltelor;
        /// <summary>
        /// Key of the export record: it filters the select, supplies IdVyvoz for inserts, is
        /// stamped on imported rows and names the export file.
        /// </summary>
        private int vId;
        /// <summary>
        /// Shown in the title and passed to the second report variant.
        /// </summary>
        private string MRN;
        /// <summary>
        /// Used only in the window title.
        /// </summary>
        private string Nazev;

        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DataSet dsData;
        /// <summary>
        /// Its typed columns are created in InitializeComponent, the adapter's select fills it, and
        /// the grid binds to it through dsData with DataMember dtPZS_PP.
        /// </summary>
        private DataTable dtPZS_PP;
        private DataColumn Id;
        private DataColumn IdVyvoz;
        private DataColumn faktura;
        private DataColumn partNumber;
        private DataColumn mn;
        private DataColumn zmn;
        /// <summary>
        /// Derived in DataInit as mn minus zmn; no adapter command writes it, so it exists only in
        /// the DataTable and in the XML export.
        /// </summary>
        private DataColumn vmn;
        private DataColumn pc;
        private DataColumn hm;
        private DataColumn zhm;
        /// <summary>
        /// Derived the same way as vmn; hm and zhm are also absent from the insert and update
        /// commands, so values set for them locally are not saved.
        /// </summary>
        private DataColumn vhm;
        private DevExpress.XtraGrid.Columns.GridColumn colIdVyvoz;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colmn;
        private DevExpress.XtraGrid.Columns.GridColumn colzmn;
        private DevExpress.XtraGrid.Columns.GridColumn colvmn;
        /// <summary>
        /// Carries DialogResult.OK, so the form closes after the click handler unless that handler
        /// resets DialogResult.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btOK;
        /// <summary>
        /// Cancel button: it closes the form with DialogResult.Cancel and leaves pending table
        /// changes unsaved.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DataColumn partNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colpc;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber2;
        private DevExpress.XtraEditors.SimpleButton btEX;
        private DevExpress.XtraEditors.SimpleButton btIM;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btReport;
        private DevExpress.XtraEditors.SimpleButton btStav;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Loads data at once through DataInit, so the grid is filled before the form is shown.
        /// </summary>
        public FormPZS_PP(string connectionString, IAppServerConnection Soltelor, int vId, string MRN, string Nazev)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            
            this.Soltelor        = Soltelor;
            this.vId         = vId;
            this.MRN         = MRN;
            this.Nazev       = Nazev;
			this.connectionString = connectionString;

            // A null MRN or Nazev is shown as an empty part of the title instead of failing.
            this.Text = "PZS: "  + (MRN == null ? "" : MRN) + " - " + 
                                    (Nazev == null ? "" : Nazev);

			// Must come after InitializeComponent, which creates dtPZS_PP and the column fields
			// that DataInit reads.
			DataInit();
		}

        /// <summary>
        /// Builds an adapter whose four commands share the given connection without opening it;
        /// DataInit uses one for Fill, and btOK_Click uses another, on an opened connection, for
        /// Update.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter CreateSqlDataAdapter(SqlConnection connection)
		{
			SqlDataAdapter adapter = new SqlDataAdapter();
            // AddWithKey brings the primary key into the table, so the adapter can match rows by
            // Id on update and delete.
            adapter.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
			// Rows come sorted by item number, then by the two part numbers, with Id breaking
			// ties.
			adapter.SelectCommand       = new SqlCommand("Select * FROM PZS_PP " +
                                                         "Where IdVyvoz=@IdVyvoz order by pc, partNumber, partNumber2, id", connection);
            // The filter uses vId, so only rows of this export record are loaded.
            adapter.SelectCommand.Parameters.Add("@IdVyvoz", System.Data.SqlDbType.Int,  0).Value      = this.vId;

            adapter.InsertCommand = new System.Data.SqlClient.SqlCommand(
                                            "INSERT INTO PZS_PP (IdVyvoz, pc, partNumber, partNumber2, mn, zmn) VALUES (@IdVyvoz, @pc, @partNumber, @partNumber2, @mn, @zmn)", connection);
            // IdVyvoz is taken from vId, not from the row, so every inserted row always belongs to
            // this record, whatever the row holds.
            adapter.InsertCommand.Parameters.Add("@IdVyvoz", System.Data.SqlDbType.Int,  0).Value      = this.vId;
            // Parameters given a source column take their value from the row being saved.
            adapter.InsertCommand.Parameters.Add("@pc", System.Data.SqlDbType.Int,  0, "pc");
            adapter.InsertCommand.Parameters.Add("@partNumber", System.Data.SqlDbType.NVarChar, 50, "partNumber");
            adapter.InsertCommand.Parameters.Add("@partNumber2", System.Data.SqlDbType.NVarChar, 50, "partNumber2");
            adapter.InsertCommand.Parameters.Add("@mn", System.Data.SqlDbType.Decimal,  0, "mn");
            adapter.InsertCommand.Parameters.Add("@zmn", System.Data.SqlDbType.Decimal,  0, "zmn");

            // Rows are matched by Id alone; the grid keeps Id read-only, so the key sent here is
            // the loaded one.
            adapter.UpdateCommand = new System.Data.SqlClient.SqlCommand(
                "UPDATE PZS_PP SET pc=@pc, partNumber = @partNumber, partNumber2 = @partNumber2, mn=@mn, zmn=@zmn " +
                               "WHERE Id = @Id", connection);
            adapter.UpdateCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int,  0, "Id");
            adapter.UpdateCommand.Parameters.Add("@pc", System.Data.SqlDbType.Int,  0, "pc");
            adapter.UpdateCommand.Parameters.Add("@partNumber", System.Data.SqlDbType.NVarChar, 50, "partNumber");
            adapter.UpdateCommand.Parameters.Add("@partNumber2", System.Data.SqlDbType.NVarChar, 50, "partNumber2");
            adapter.UpdateCommand.Parameters.Add("@mn", System.Data.SqlDbType.Decimal,  0, "mn");
            adapter.UpdateCommand.Parameters.Add("@zmn", System.Data.SqlDbType.Decimal,  0, "zmn");

            adapter.DeleteCommand = new System.Data.SqlClient.SqlCommand(
                "DELETE FROM PZS_PP WHERE Id = @Id", connection);
            adapter.DeleteCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int,  0, "Id");

            return adapter;
		}

		private void DataInit()
		{
			// The connection is not opened here; Fill opens it and closes it again when it finds
			// it closed.
			SqlConnection connection       = new SqlConnection(connectionString);
			SqlDataAdapter adapterData     = this.CreateSqlDataAdapter(connection);
			// Fill runs before the loop below, which derives the issued values from the loaded
			// columns.
			adapterData.Fill(dtPZS_PP);

            // Nastav hodnoty OH v záznamech
            foreach (DataRow row in dtPZS_PP.Rows)
            {
                // A missing weight becomes 0 so the decimal casts below can run.
                if (row[this.hm] == System.DBNull.Value)
                {
                    // Assigning a value to a loaded row changes its state to Modified, and the vmn
                    // assignment below does so for every row, so a later save sends an UPDATE for
                    // each loaded row.
                    row[this.hm] = 0;
                }
                // With no remaining weight stored, it is set equal to the total weight. The issued
                // weight then comes out as 0.
                if (row[this.zhm] == System.DBNull.Value)
                {
                    row[this.zhm] = (decimal)row[this.hm];
                }

                try
                {
                    // Issued quantity is ordered minus remaining. For example, mn 100 and zmn 40
                    // give vmn 60. If a value cannot be cast to decimal, the exception is
                    // swallowed and vmn keeps its previous value.
                    row[this.vmn] = (decimal)row[this.mn] - (decimal)row[this.zmn];
                }
                catch
                {
                }
                try
                {
                    // Same rule for weight. For example, hm 250 and zhm 250 give vhm 0.
                    row[this.vhm] = (decimal)row[this.hm] - (decimal)row[this.zhm];
                }
                catch
                {
                }
            }



            // Makes the grid re-read the table so the derived columns appear.
            gridData.RefreshDataSource();
		}

        private void btOK_Click(object sender, System.EventArgs e)
        {
            // Despite their names, these locals add up the remaining values zmn and zhm over the
            // rows that are not deleted.
            decimal vmn  = 0;
            decimal vhm = 0;
            // Kontrola součtu zbývajícího množství položek
            foreach (DataRow row in dtPZS_PP.Rows)
            {
                // Rows already marked deleted are skipped, because reading their current values
                // throws.
                if (row.RowState != DataRowState.Deleted)
                {
                    // Null values are left out of the totals instead of failing the cast.
                    if (row[this.zmn] != System.DBNull.Value)
                    {
                        vmn += (decimal)row[this.zmn];
                    }
                    if (row[this.zhm] != System.DBNull.Value)
                    {
                        vhm += (decimal)row[this.zhm];
                    }
                }
            }

            {
                SqlConnection connection       = new SqlConnection(connectionString);
                // Opened explicitly because BeginTransaction needs an open connection.
                connection.Open();
                SqlDataAdapter adapter      = this.CreateSqlDataAdapter(connection);
                // Keeps each row's pending state after its command runs, so a rollback leaves
                // nothing accepted; AcceptChanges runs only once Commit has succeeded.
                adapter.AcceptChangesDuringUpdate = false;
                // The insert, update and delete commands share one transaction, so all row changes
                // are committed together or none are.
                SqlTransaction transaction = connection.BeginTransaction();
                adapter.InsertCommand.Transaction = transaction;
                adapter.UpdateCommand.Transaction = transaction;
                adapter.DeleteCommand.Transaction = transaction;

                try
                {
                    // Each Added, Modified or Deleted row goes through the matching command, and
                    // the first command that fails throws into the catch.
                    adapter.Update(dtPZS_PP);
                    transaction.Commit();
                    dtPZS_PP.AcceptChanges();
                }
                catch (Exception er)
                {
                    // After a rollback the DataTable still holds its pending changes, so the user
                    // can try saving again.
                    transaction.Rollback();
                    // Without this, the DialogResult.OK on btOK would close the form and the
                    // unsaved changes would be lost with it.
                    this.DialogResult = DialogResult.None;
                    DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(), "Uložení se nezdařilo !",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void gridViewData_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int rowHandle = gridViewData.DataRowCount - 1;

            // If the newly added row is the last in the list  
            if (gridViewData.IsValidRowHandle(rowHandle))
            {
            }
        }

        private void gridViewData_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changing the ordered quantity keeps the issued quantity fixed and recomputes the
            // remaining quantity. For example, a new mn of 120 with vmn 60 gives zmn 60.
            if (e.Column.FieldName == "mn")
            {
                decimal zmn = Convert.ToDecimal(e.Value.ToString()) - 
                              Convert.ToDecimal(this.gridViewData.GetRowCellValue(e.RowHandle, "vmn").ToString());
                // Setting zmn raises CellValueChanged again, but with field name zmn, so the mn
                // branch does not run a second time.
                this.gridViewData.SetRowCellValue(e.RowHandle, "zmn", zmn);
            }
        }

        private void gridViewData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Rejects the row when the remaining quantity is negative, which happens when the
            // ordered quantity drops below what was already issued.
            if ((decimal)this.gridViewData.GetRowCellValue(e.RowHandle, "zmn") < 0)
            {
                e.ErrorText = "Zbývající množství musí být větší než 0 !!!" + 
                              Environment.NewLine + Environment.NewLine;
                e.Valid     = false;
            }
        }

        /// <summary>
        /// Wired to gridViewData.RowDeleting despite its name, so only deletions made through the
        /// grid pass these checks.
        /// </summary>
        private void gridView1_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            // The user confirms first. The issued check below runs only after a Yes.
            if (XtraMessageBox.Show("Smazat záznam ?", "Smazání záznamu", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // Rows with any issued quantity or weight cannot be deleted, so issued history stays
            // in the database.
            if ((decimal)this.gridViewData.GetRowCellValue(e.RowHandle, "vmn") != 0 ||
                (decimal)this.gridViewData.GetRowCellValue(e.RowHandle, "vhm") != 0)
            {
                XtraMessageBox.Show("Záznam s nenulovým vydaným množstvím nebo hmotností nelze smazat !!!",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }

        private void btEX_Click(object sender, System.EventArgs e)
        {
            // With no rows, the method returns before the file dialog opens.
            if (dtPZS_PP.Rows.Count <= 0)
            {
                return;
            }

            SaveFileDialog saveFileDialog      = new SaveFileDialog();
            saveFileDialog.Title          = "Export do formátu Xml";
            saveFileDialog.Filter          = "Dokument Xml (*.xml)|*.xml";
            saveFileDialog.InitialDirectory  = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // With vId 42 the suggested name is PZS_PP_42, and the dialog adds .xml from the
            // filter.
            saveFileDialog.FileName  = "PZS_PP_" + vId.ToString().Trim();

            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The XML holds every column of the table, including the derived vmn and vhm.
            dtPZS_PP.WriteXml(saveFileDialog.FileName);
        }

        private void btIM_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog      = new OpenFileDialog();
            openFileDialog.Title        = "Import z formátu Xml";
            openFileDialog.Filter          = "Dokument Xml (*.xml)|*.xml";
            openFileDialog.InitialDirectory  = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // ReadXml merges the file's rows into the current table. They are saved only when OK
            // is pressed.
            dtPZS_PP.ReadXml(openFileDialog.FileName);
            // Setting IdVyvoz on loaded rows marks them Modified as well, although the update
            // command does not use that column.
            foreach (DataRow row in dtPZS_PP.Rows)
            {
                // Imported rows are rebound to this export record.
                row[this.IdVyvoz] = this.vId;
            }
        }

        private void btDel_Click(object sender, System.EventArgs e)
        {
            if (XtraMessageBox.Show("Smazat všechny záznamy ?", "Smazání záznamů", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Select() returns an array copy, so deleting rows inside the loop does not change the
            // collection being walked.
            foreach (DataRow row in dtPZS_PP.Select())
            {
                // Rows already deleted are skipped, because reading their values throws.
                if (row.RowState != DataRowState.Deleted)
                {
                    // Only rows with nothing issued (remaining equals ordered) are removed. Rows
                    // with any issued quantity stay.
                    if ((decimal)row[this.zmn] == (decimal)row[this.mn])
                    {
                        // A row added since loading is removed at once; a loaded row is marked
                        // Deleted and leaves the database only when OK saves.
                        row.Delete();
                    }
                }
            }
        }

        private void btReport_Click(object sender, System.EventArgs e)
        {
            string m_exePath = System.Windows.Forms.Application.StartupPath;
            // The report variant is chosen by whether Hodnoty_k_odpisu.csv exists next to the
            // executable.
            string s = m_exePath + System.IO.Path.DirectorySeparatorChar + "Hodnoty_k_odpisu.csv";
            if (System.IO.File.Exists(s))
            {
                // This variant also receives the CSV path and the MRN.
                new ReportPZS_PP2(connectionString, vId, s, MRN).ShowPreview();
            }
            else
            {
                // Without the CSV, this variant needs only the connection string and the record
                // key.
                new ReportPZS_PP(connectionString, vId).ShowPreview();
            }
        }

        private void btStav_Click(object sender, System.EventArgs e)
        {
            // The status form is shown modally and gets only the connection string, not vId.
            FormPZS_Stav FormPZS_Stav1 = new FormPZS_Stav(connectionString);
            FormPZS_Stav1.ShowDialog();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only when called from Dispose and not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dsData = new System.Data.DataSet();
            this.dtPZS_PP = new System.Data.DataTable();
            this.Id = new System.Data.DataColumn();
            this.IdVyvoz = new System.Data.DataColumn();
            this.faktura = new System.Data.DataColumn();
            this.partNumber = new System.Data.DataColumn();
            this.mn = new System.Data.DataColumn();
            this.zmn = new System.Data.DataColumn();
            this.vmn = new System.Data.DataColumn();
            this.pc = new System.Data.DataColumn();
            this.hm = new System.Data.DataColumn();
            this.zhm = new System.Data.DataColumn();
            this.vhm = new System.Data.DataColumn();
            this.partNumber2 = new System.Data.DataColumn();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdVyvoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btEX = new DevExpress.XtraEditors.SimpleButton();
            this.btIM = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btReport = new DevExpress.XtraEditors.SimpleButton();
            this.btStav = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPZS_PP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPZS_PP});
            // 
            // dtPZS_PP
            // 
            this.dtPZS_PP.Columns.AddRange(new System.Data.DataColumn[] {
            this.Id,
            this.IdVyvoz,
            this.faktura,
            this.partNumber,
            this.mn,
            this.zmn,
            this.vmn,
            this.pc,
            this.hm,
            this.zhm,
            this.vhm,
            this.partNumber2});
            this.dtPZS_PP.TableName = "dtPZS_PP";
            // 
            // Id
            // 
            this.Id.AllowDBNull = false;
            this.Id.Caption = "Id";
            this.Id.ColumnName = "Id";
            this.Id.DataType = typeof(int);
            // 
            // IdVyvoz
            // 
            this.IdVyvoz.Caption = "IdVyvoz";
            this.IdVyvoz.ColumnName = "IdVyvoz";
            this.IdVyvoz.DataType = typeof(int);
            // 
            // faktura
            // 
            this.faktura.Caption = "faktura";
            this.faktura.ColumnName = "faktura";
            // 
            // partNumber
            // 
            this.partNumber.Caption = "partNumber";
            this.partNumber.ColumnName = "partNumber";
            // 
            // mn
            // 
            this.mn.AllowDBNull = false;
            this.mn.Caption = "mn";
            this.mn.ColumnName = "mn";
            this.mn.DataType = typeof(decimal);
            this.mn.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // zmn
            // 
            this.zmn.AllowDBNull = false;
            this.zmn.Caption = "zmn";
            this.zmn.ColumnName = "zmn";
            this.zmn.DataType = typeof(decimal);
            this.zmn.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // vmn
            // 
            this.vmn.AllowDBNull = false;
            this.vmn.Caption = "vmn";
            this.vmn.ColumnName = "vmn";
            this.vmn.DataType = typeof(decimal);
            this.vmn.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // pc
            // 
            this.pc.Caption = "pc";
            this.pc.ColumnName = "pc";
            this.pc.DataType = typeof(int);
            this.pc.DefaultValue = ((object)(0));
            // 
            // hm
            // 
            this.hm.Caption = "hm";
            this.hm.ColumnName = "hm";
            this.hm.DataType = typeof(decimal);
            this.hm.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // zhm
            // 
            this.zhm.Caption = "zhm";
            this.zhm.ColumnName = "zhm";
            this.zhm.DataType = typeof(decimal);
            this.zhm.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // vhm
            // 
            this.vhm.Caption = "vhm";
            this.vhm.ColumnName = "vhm";
            this.vhm.DataType = typeof(decimal);
            this.vhm.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // partNumber2
            // 
            this.partNumber2.Caption = "partNumber2";
            this.partNumber2.ColumnName = "partNumber2";
            // 
            // gridData
            // 
            this.gridData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridData.DataMember = "dtPZS_PP";
            this.gridData.DataSource = this.dsData;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.MainView = this.gridViewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1276, 562);
            this.gridData.TabIndex = 0;
            this.gridData.UseEmbeddedNavigator = true;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdVyvoz,
            this.colpc,
            this.colpartNumber,
            this.colpartNumber2,
            this.colmn,
            this.colzmn,
            this.colvmn});
            this.gridViewData.GridControl = this.gridData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewData.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewData.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridViewData.OptionsCustomization.AllowGroup = false;
            this.gridViewData.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewData.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewData.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewData_InitNewRow);
            this.gridViewData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewData_CellValueChanged);
            this.gridViewData.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.gridView1_RowDeleting);
            this.gridViewData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewData_ValidateRow);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 92;
            // 
            // colIdVyvoz
            // 
            this.colIdVyvoz.Caption = "Id Vývoz";
            this.colIdVyvoz.FieldName = "IdVyvoz";
            this.colIdVyvoz.Name = "colIdVyvoz";
            this.colIdVyvoz.OptionsColumn.AllowEdit = false;
            this.colIdVyvoz.OptionsColumn.AllowFocus = false;
            this.colIdVyvoz.Visible = true;
            this.colIdVyvoz.VisibleIndex = 1;
            this.colIdVyvoz.Width = 87;
            // 
            // colpc
            // 
            this.colpc.Caption = "Položka";
            this.colpc.FieldName = "pc";
            this.colpc.Name = "colpc";
            this.colpc.Visible = true;
            this.colpc.VisibleIndex = 2;
            this.colpc.Width = 48;
            // 
            // colpartNumber
            // 
            this.colpartNumber.Caption = "part Number";
            this.colpartNumber.FieldName = "partNumber";
            this.colpartNumber.Name = "colpartNumber";
            this.colpartNumber.Visible = true;
            this.colpartNumber.VisibleIndex = 3;
            this.colpartNumber.Width = 333;
            // 
            // colpartNumber2
            // 
            this.colpartNumber2.Caption = "Mj";
            this.colpartNumber2.FieldName = "partNumber2";
            this.colpartNumber2.Name = "colpartNumber2";
            this.colpartNumber2.Visible = true;
            this.colpartNumber2.VisibleIndex = 4;
            this.colpartNumber2.Width = 191;
            // 
            // colmn
            // 
            this.colmn.Caption = "Množství";
            this.colmn.FieldName = "mn";
            this.colmn.Name = "colmn";
            this.colmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colmn.Visible = true;
            this.colmn.VisibleIndex = 5;
            this.colmn.Width = 179;
            // 
            // colzmn
            // 
            this.colzmn.Caption = "Zbývá množství";
            this.colzmn.FieldName = "zmn";
            this.colzmn.Name = "colzmn";
            this.colzmn.OptionsColumn.AllowEdit = false;
            this.colzmn.OptionsColumn.AllowFocus = false;
            this.colzmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colzmn.Visible = true;
            this.colzmn.VisibleIndex = 6;
            this.colzmn.Width = 166;
            // 
            // colvmn
            // 
            this.colvmn.Caption = "Vydané množství";
            this.colvmn.FieldName = "vmn";
            this.colvmn.Name = "colvmn";
            this.colvmn.OptionsColumn.AllowEdit = false;
            this.colvmn.OptionsColumn.AllowFocus = false;
            this.colvmn.Visible = true;
            this.colvmn.VisibleIndex = 7;
            this.colvmn.Width = 155;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(1148, 570);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(116, 26);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(1012, 570);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(116, 26);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "Storno";
            // 
            // btEX
            // 
            this.btEX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEX.Location = new System.Drawing.Point(154, 570);
            this.btEX.Name = "btEX";
            this.btEX.Size = new System.Drawing.Size(54, 26);
            this.btEX.TabIndex = 3;
            this.btEX.Text = "Export";
            this.btEX.Click += new System.EventHandler(this.btEX_Click);
            // 
            // btIM
            // 
            this.btIM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btIM.Location = new System.Drawing.Point(214, 570);
            this.btIM.Name = "btIM";
            this.btIM.Size = new System.Drawing.Size(54, 26);
            this.btIM.TabIndex = 4;
            this.btIM.Text = "Import";
            this.btIM.Click += new System.EventHandler(this.btIM_Click);
            // 
            // btDel
            // 
            this.btDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDel.Location = new System.Drawing.Point(274, 570);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(54, 26);
            this.btDel.TabIndex = 5;
            this.btDel.Text = "Vymazat";
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btReport
            // 
            this.btReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btReport.Location = new System.Drawing.Point(17, 570);
            this.btReport.Name = "btReport";
            this.btReport.Size = new System.Drawing.Size(54, 26);
            this.btReport.TabIndex = 6;
            this.btReport.Text = "Tisk";
            this.btReport.Click += new System.EventHandler(this.btReport_Click);
            // 
            // btStav
            // 
            this.btStav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btStav.Location = new System.Drawing.Point(77, 570);
            this.btStav.Name = "btStav";
            this.btStav.Size = new System.Drawing.Size(54, 26);
            this.btStav.TabIndex = 7;
            this.btStav.Text = "Stav";
            this.btStav.Click += new System.EventHandler(this.btStav_Click);
            // 
            // FormPZS_PP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 606);
            this.Controls.Add(this.btStav);
            this.Controls.Add(this.btReport);
            this.Controls.Add(this.btDel);
            this.Controls.Add(this.btIM);
            this.Controls.Add(this.btEX);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gridData);
            this.Name = "FormPZS_PP";
            this.Text = "FormZaznamyTcpP";
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPZS_PP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
