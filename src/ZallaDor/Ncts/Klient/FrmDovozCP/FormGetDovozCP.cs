/*
 * Shows a dialog that lists consignments from a SQL Server import table so one can be chosen, then
 * fills the shared dovoz object from the chosen consignment's rows. The constructor reads the
 * connection settings, sets the default start date and runs the first query. OK reads the focused
 * grid row and passes its two keys to SetData. SetData copies header fields from the first row and
 * rebuilds the dovoz.G item list. It converts amounts with a rate taken from the cis code tables.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormGetDovozCP : Form
    {
        /// <summary>
        /// dovoz is written in place by SetData, so the caller sees the result through its own
        /// reference; cis is read as a DataSet holding the kurz and polsa tables.
        /// </summary>
        public ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz;
        string dbCS;
        Ciselniky cis;

        /// <summary>
        /// Order matters: the config must load before dbCS is built, and InitializeComponent must
        /// create deDateFrom and dtImportedData before LoadData uses them. With maxDaysSearchLimit
        /// 30, the list starts 30 days before today.
        /// </summary>
        public FormGetDovozCP(ref ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovoz, ref Ciselniky cis)
        {
            this.dovoz = dovoz;
            this.cis = cis;

            DataImportPELVAVIO_Config config = new DataImportPELVAVIO_Config();
            config.Load();
            dbCS = dbConnectionString(config.DbSource, config.DbName, config.DbUserId, config.DbPassword, 30);            
            InitializeComponent();
            deDateFrom.DateTime = DateTime.Today.AddDays(-1 * config.maxDaysSearchLimit);
            LoadData();
        }

        /// <summary>
        /// With UserId empty the result ends in Integrated Security=SSPI; otherwise it adds User
        /// ID. A Password is appended whenever it is non-empty. For example, srv, db, empty user
        /// and timeout 30 give Connection Timeout=30;Data Source=srv;initial catalog=db;Integrated
        /// Security=SSPI.
        /// </summary>
        private string dbConnectionString(string DatovýZdroj,
            string JménoDatabáze, string UserId,
            string Password, int Timeout)
        {
            string Rslt;

            Rslt = string.Format(
                "Persist Security Info=False;Connection Timeout={0};Data Source={1};initial catalog={2}",
                Timeout, DatovýZdroj, JménoDatabáze);

            if (UserId != null && UserId != "")
                Rslt = Rslt + ";Integrated Security=false;User ID=" + UserId;
            else
                Rslt = Rslt + ";Integrated Security=SSPI";

            if (Password != null && Password != "")
                Rslt = Rslt + ";Password=" + Password;

            return Rslt;
        }

        private void LoadData()
        {
            SqlConnection conn = new SqlConnection(dbCS);
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter();
            string sqlquery;

            // GROUP BY over the four shown columns collapses the many item rows of a consignment
            // into one list row.
            sqlquery = @"SELECT [CON-ID], [CON-BUL-ID-CON-ORIG], [SEN-NM], [REC-NM]
                        FROM [EsusImportBridge].[dbo].[MDBCondata]
                        WHERE ([CON-CREATE-DATE]>=@DateFrom) AND ([CON-ID] like @CON_ID)
                        GROUP BY [CON-ID],[CON-BUL-ID-CON-ORIG], [SEN-NM], [REC-NM] ";
            da.SelectCommand = new SqlCommand(sqlquery, conn);

            // The consignment number is used as a prefix match: H06 of ABC gives ABC%, and a null
            // H06 gives %, which matches any row.
            da.SelectCommand.Parameters.Add("@CON_ID", SqlDbType.VarChar).Value = (dovoz.H06==null?"":dovoz.H06.Trim()) + "%";
            // The date is sent as eight-digit year, month, day text, leaving SQL Server to compare
            // it with CON-CREATE-DATE.
            da.SelectCommand.Parameters.Add("@DateFrom", SqlDbType.VarChar).Value = deDateFrom.DateTime.ToString("yyyyMMdd");

            // Clearing first keeps rows from an earlier refresh from staying in the bound table.
            dtImportedData.Clear();            
            da.Fill(dtImportedData);
            conn.Close();            
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// btOK has DialogResult OK, so the dialog closes after this handler even when no row is
        /// focused and dovoz is left unchanged.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            string cpl;
            string kdo;

            DataRow focusedRow = gwImportedData.GetDataRow(gwImportedData.FocusedRowHandle);
            if (focusedRow == null)
                return;

            cpl = (string)focusedRow["CON-ID"];
            kdo = (string)focusedRow["CON-BUL-ID-CON-ORIG"];
                  
            SetData(cpl, kdo);
        }

        private void SetData(string cpl, string kdo)
        {
            SqlConnection conn = new SqlConnection(dbCS);
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter();
            string sqlquery;
            ZallaDor.Ncts.Klient.Dovoz_CP.G a_G;
            int GSeq;
            System.Data.DataRow[] rows;    
            System.Data.DataSet dataSet;


            sqlquery = @"SELECT *
                        FROM [EsusImportBridge].[dbo].[MDBCondata]
                        WHERE ([CON-BUL-ID-CON-ORIG]=@CON_BUL_ID_CON_ORIG) AND ([CON-ID] = @CON_ID)
                        ORDER BY [CNA-CON-SEQ-ID]";
            da.SelectCommand = new SqlCommand(sqlquery, conn);

            da.SelectCommand.Parameters.Add("@CON_ID", SqlDbType.VarChar).Value = cpl;
            da.SelectCommand.Parameters.Add("@CON_BUL_ID_CON_ORIG", SqlDbType.VarChar).Value = kdo;

            DataTable tbl = new DataTable();
            int r;

            da.Fill(tbl);            
            conn.Close();
            // A consignment with no rows leaves dovoz untouched.
            if (tbl.Rows.Count == 0)
                return;

            System.Data.DataRow row01;
            row01 = tbl.Rows[0];

            // Header fields come from the first row only; the decimal cast requires a non-null
            // value.
            dovoz.TRAN02 = (decimal)row01["CON-VAL-OF-GOODS-AM"];
            dovoz.TRAN01 = row01["CNA-CUY-ID-AM"].ToString();        
            dovoz.DODP01 = row01["CON-CUST-DELIV-CD"].ToString();
            dovoz.DODP02 = row01["CON-CUST-DELIV-CITY-NM"].ToString();
            dovoz.TCR02  = (row01["SEN-ADDR-1-DS"].ToString() + " " + 
                           row01["SEN-ADDR-2-DS"].ToString() + " " + 
                           row01["SEN-ADDR-3-DS"].ToString()).Trim();
            dovoz.TCR04 = row01["SEN-CITY-NM"].ToString();
            dovoz.TCR05 = row01["SEN-COU-ID"].ToString();
            dovoz.TCR01 = row01["SEN-NM"].ToString();
            dovoz.TCR03 = row01["SEN-PCODE-CD"].ToString();

            dovoz.TCE02 = (row01["REC-ADDR-1-DS"].ToString() + " " +
                           row01["REC-ADDR-2-DS"].ToString() + " " +
                           row01["REC-ADDR-3-DS"].ToString()).Trim();
            dovoz.TCE04 = row01["REC-CITY-NM"].ToString();
            dovoz.TCE05 = row01["REC-COU-ID"].ToString();
            dovoz.TCE01 = row01["REC-NM"].ToString();
            dovoz.TCE03 = row01["REC-PCODE-CD"].ToString();
            dovoz.TCE08 = row01["REC-VAT-ID"].ToString();

            // Both parts of the rate default to 1, so for CZK or a currency missing from kurz, the
            // amounts pass through unchanged.
            ZallaDor.Common.DesetinneCislo CNBR_celkem = 1;
            ZallaDor.Common.DesetinneCislo CNBR_pocet_ze_zaznamu = 1;

            dovoz.TRAN03.UnSet();
            if (dovoz.TRAN01 != "CZK")
            {
                dataSet = cis;
                // Single quotes are doubled so the currency code stays a literal inside the
                // DataTable filter expression.
                rows = dataSet.Tables["kurz"].Select("MENA = '" + (dovoz.TRAN01 + "").Replace("'", "''") + "'");
                if (rows.Length != 0)
                {
                    // If a conversion fails, the part keeps its earlier value and the division
                    // still runs.
                    try
                    {
                        CNBR_celkem = rows[0]["KURZ"].ToString();
                        CNBR_pocet_ze_zaznamu = rows[0]["POCET"].ToString();
                    }
                    catch
                    {
                    }

                    // TRAN03 is the rate per currency unit: KURZ 300 with POCET 100 gives 3.
                    dovoz.TRAN03 = (ZallaDor.Common.DesetinneCislo)((decimal)CNBR_celkem / (decimal)CNBR_pocet_ze_zaznamu);
                }
            }

            // The sentinel differs from any real sequence id, so the first row is always added.
            GSeq = -999999;
            dovoz.G.Clear();

            r = 0;
            foreach (System.Data.DataRow row02 in tbl.Rows)
            {
                a_G = new ZallaDor.Ncts.Klient.Dovoz_CP.G();
                a_G.G01 = r + 1;
                // The article amount is converted and rounded up: 10.2 at a rate of 25.3 is
                // 258.06, stored as 259.
                a_G.G13 = (long)decimal.Ceiling((decimal)row02["CNA-ART-AM"] * ((decimal)CNBR_celkem / (decimal)CNBR_pocet_ze_zaznamu));
                a_G.G06 = (decimal)row02["CNA-GROSS-WT"];
                a_G.G21 = row02["CNA-ORIG-COU-ID"].ToString();
                // The first four characters are split into two 2-character codes: 4000 gives 40
                // and 00; a code shorter than 2 leaves both unset.
                if (row02["CNA-PROC-CD-1"].ToString().Length >= 2)
                    a_G.G23 = row02["CNA-PROC-CD-1"].ToString().Substring(0, 2);
                if (row02["CNA-PROC-CD-1"].ToString().Length >= 4)
                    a_G.G24 = row02["CNA-PROC-CD-1"].ToString().Substring(2, 2);
                a_G.G25 = row02["CNA-PROC-CD-2"].ToString();                         
                // The tariff code is split into its first 8 and next 2 characters, for example
                // 8471300000 into 84713000 and 00.
                if (row02["CNA-TF-ID"].ToString().Length >= 8)
                    a_G.GZB01 = row02["CNA-TF-ID"].ToString().Substring(0, 8);
                if (row02["CNA-TF-ID"].ToString().Length >= 10)
                    a_G.GZB02 = row02["CNA-TF-ID"].ToString().Substring(8, 2);
                a_G.G04 = row02["ADS-DS"].ToString();
                // A matching polsa entry appends its POPIS to the description on a new line.
                rows = cis.Tables["polsa"].Select("POLSA = '" + (a_G.GZB01 + a_G.GZB02).Replace("'", "''") + "'");
                if (rows.Length != 0)
                    a_G.G04 = a_G.G04 + System.Environment.NewLine + rows[0]["POPIS"].ToString();
                
                // Rows arrive ordered by CNA-CON-SEQ-ID, so rows sharing a sequence id are
                // adjacent. Only the first of each run is added, and r counts only added items.
                if (GSeq != (int)row02["CNA-CON-SEQ-ID"])
                {
                    r++;
                    dovoz.G.Add(a_G);
                    GSeq = (int)row02["CNA-CON-SEQ-ID"];
                }
            }
        }    
    }
}
