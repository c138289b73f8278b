/*
 * Static SQL Server data layer for Intrastat declarations, with lookup lists held in memory. Init
 * builds ConnectionString for the named database, adds the partner_DIC column to IS_P when it is
 * absent, and loads the shared DataSet icis through FillCis; the other members read
 * ConnectionString and icis, so Init must succeed first. A declaration is one IS_H header row plus
 * IS_P item rows: the Fill methods load them, UpdateIS saves both in one transaction and DelIS
 * removes them. GetExchangeRate reads rates from the Klist or KlistCNB tables in icis, and
 * UpdateKlistCNB rebuilds KlistCNB from downloaded yearly text. CheckIS validates items against
 * code lists filtered for the period, while rowCounter, rowChanged and DoEvents calls report
 * progress and keep the UI responsive.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace ZallaDor.Intrastat
{
    public static class IntrastatDb
    {
        /// <summary>
        /// Base address for the yearly rate text; UpdateKlistCNB appends a four-digit year to it.
        /// </summary>
        public const string KlistCNBUrl = "http://www.cnb.cz/cs/financni_trhy/devizovy_trh/kurzy_devizoveho_trhu/rok.txt?rok=";

        /// <summary>
        /// Set by Init; an empty value means Init failed or has not run, and FillListIntrastat then
        /// returns an empty table.
        /// </summary>
        public static string ConnectionString = "";
        /// <summary>
        /// The unchanged connection string given to Init; FillCis reads the country, commodity and
        /// other code lists through it, not through ConnectionString.
        /// </summary>
        public static string PLCS = "";
        /// <summary>
        /// Progress counters shared by UpdateIS, UpdateKlistCNB and CheckIS. rowChanged holds the
        /// expected total and rowCounter the work done so far; each of these operations resets them
        /// when it starts.
        /// </summary>
        public static long rowCounter = 0;
        public static long rowChanged = 0;
        /// <summary>
        /// Captured from the current thread's culture when the type is initialized. FormatPrice
        /// maps both '.' and ',' to it, so decimal.TryParse under that culture accepts either;
        /// under a ',' culture "12.50" becomes "12,50".
        /// </summary>
        public static char decSep = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

        /// <summary>
        /// Maps commodity code KN to unit MJ_I for one period; SetCodeDictionaries refills it and
        /// CheckIS looks up Nom in it.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> dictNomMj = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Null until Init reaches FillCis; GetExchangeRate, CheckIS and the dictionary methods
        /// look up its tables by name.
        /// </summary>
        public static DataSet icis = null;

        /// <summary>
        /// Replaces the value between "initial catalog" and the next ';' with DbName, then sets the
        /// connection timeout value to 2, searching in lower case but keeping the original casing.
        /// For "Data Source=s;Initial Catalog=A;Connection Timeout=30;" and DbName "B", the result
        /// is "Data Source=s;Initial Catalog=B;Connection Timeout=2;". If either key is missing, or
        /// is not followed by ';', IndexOf returns -1 and Substring throws. The catch then clears
        /// ConnectionString and returns false.
        /// </summary>
        public static bool Init(string PL_CS, string DbName)
        {
            PLCS = PL_CS;
            SqlConnection cn = null;
            try
            {
                int pos;
                pos = PL_CS.ToLower().IndexOf("initial catalog");
                pos = PL_CS.IndexOf("=", pos) + 1;
                int pos2;
                pos2 = PL_CS.IndexOf(";", pos);
                PL_CS = PL_CS.Substring(0, pos) + DbName + PL_CS.Substring(pos2);

                pos = PL_CS.ToLower().IndexOf("connection timeout");
                pos = PL_CS.IndexOf("=", pos) + 1;
                pos2 = PL_CS.IndexOf(";", pos);
                IntrastatDb.ConnectionString = PL_CS.Substring(0, pos) + "2" + PL_CS.Substring(pos2);
                cn = new SqlConnection(ConnectionString);
            }
            catch
            {
                IntrastatDb.ConnectionString = "";
                return false;
            }
            // Adds the partner_DIC column only when COL_LENGTH reports it missing, so later
            // queries and checks that read it can rely on it; any failure clears ConnectionString
            // and returns false.
            try
            {
                cn.Open();
                new SqlCommand(@"IF COL_LENGTH('IS_P','partner_DIC') IS NULL
                            BEGIN
                                ALTER TABLE IS_P ADD  [partner_DIC] [nvarchar](25) NULL
                            END", cn).ExecuteNonQuery();
            }
            catch
            {
                IntrastatDb.ConnectionString = "";
                return false;
            }
            finally
            {
                cn.Close();
            }
            // Runs outside both try blocks, so a failing code-list query throws out of Init with
            // ConnectionString already set.
            FillCis();
            return true;
        }

        /// <summary>
        /// Rebuilds icis from scratch. It adds three fixed lookup tables, then the Klist,
        /// profil_kurzu and KlistCNB tables through ReFillKlist, then nine code lists read through
        /// PLCS. The table names are the keys that GetExchangeRate, SetCodeDictionaries and CheckIS
        /// use later. The adapter opens and closes the closed connection itself on each Fill.
        /// </summary>
        static void FillCis()
        {
            icis = new DataSet();
            //Typ
            DataTable dt = new DataTable("Typ");
            dt.Columns.Add(new DataColumn("Typ", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Popis", System.Type.GetType("System.String")));

            dt.Rows.Add(new object[] { "P", "Přijetí - dovoz" });
            dt.Rows.Add(new object[] { "O", "Odeslání - vývoz" });
            icis.Tables.Add(dt);
            //Druh
            dt = new DataTable("Druh");
            dt.Columns.Add(new DataColumn("Druh", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Popis", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Popis2", System.Type.GetType("System.String")));
            // The empty code is the regular kind; FillListIntrastat maps the same codes to labels
            // and also handles 'X', which has no row here.
            dt.Rows.Add(new object[] { "", "Běžné", "BĚŽNÝ VÝKAZ" });
            dt.Rows.Add(new object[] { "N", "Negativní", "NEGATIVNÍ VÝKAZ" });
            dt.Rows.Add(new object[] { "O", "Opravné", "OPRAVNÝ VÝKAZ" });
            dt.Rows.Add(new object[] { "P", "Jednorázové", "JEDNORÁZOVÝ VÝKAZ" });
            icis.Tables.Add(dt);
            //Typ kurzu
            dt = new DataTable("Typ_kurzu");
            dt.Columns.Add(new DataColumn("Typ_kurzu", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Popis", System.Type.GetType("System.String")));
            // These three values are matched literally by the switch in GetExchangeRate, so they
            // must stay identical to its case labels.
            dt.Rows.Add(new object[] { "kurzy", "Použít číselník kurzů" });
            dt.Rows.Add(new object[] { "zadat", "Zadat při vyplňování" });
            dt.Rows.Add(new object[] { "ČNB", "Použít kurzy ČNB" });
            icis.Tables.Add(dt);

            // Must come after icis is created, because ReFillKlist removes from and adds to that
            // DataSet.
            ReFillKlist();

            SqlConnection cn = new SqlConnection(PLCS);
            SqlDataAdapter da = new SqlDataAdapter("", cn);
            //Země
            dt = new DataTable("zeme");
            da.SelectCommand.CommandText = "Select * From cs_zeme_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Země EU
            dt = new DataTable("zeme_eu");
            // Only rows with EU='1'; CheckIS checks stat_1 against this list and stat_2 against
            // the full zeme list.
            da.SelectCommand.CommandText = "Select * From cs_zeme where EU='1'";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Komoditní kód
            dt = new DataTable("kn_i");
            da.SelectCommand.CommandText = "Select * From cs_kn_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Dodací podmínky
            dt = new DataTable("dodp_i");
            da.SelectCommand.CommandText = "Select * From cs_dodp_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Druh dopravy
            dt = new DataTable("drudo_i");
            da.SelectCommand.CommandText = "Select * From cs_drudo_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Transakce
            dt = new DataTable("trans_i");
            da.SelectCommand.CommandText = "Select * From cs_trans_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Zvláštní pohyb
            dt = new DataTable("pohyb_i");
            da.SelectCommand.CommandText = "Select * From cs_pohyb_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Statistické znaky
            dt = new DataTable("stazna_i");
            da.SelectCommand.CommandText = "Select * From cs_stazna_i";
            da.Fill(dt);
            icis.Tables.Add(dt);
            //Měna
            dt = new DataTable("mena");
            da.SelectCommand.CommandText = "Select * From cs_mena";
            da.Fill(dt);
            icis.Tables.Add(dt);
        }

        /// <summary>
        /// Joins zj_dic, obdobi, typ and profil of the header with '_'. A null profil leaves a
        /// trailing underscore: "X1", "2403", "O" and null give "X1_2403_O_". A missing header row
        /// or column is rethrown as a general Exception with a Czech message.
        /// </summary>
        public static string GetFileName(int id)
        {
            DataTable IS_H = new DataTable();
            FillIS_H(id, IS_H);
            string ret = "";
            try
            {
                ret = IS_H.Rows[0]["zj_dic"]?.ToString() + "_" +
                      IS_H.Rows[0]["obdobi"]?.ToString() + "_" +
                      IS_H.Rows[0]["typ"]?.ToString() + "_" +
                      (IS_H.Rows[0]["profil"] != DBNull.Value ? IS_H.Rows[0]["profil"] : "")?.ToString();
            }
            catch
            {
                throw new Exception("Nelze sestavit název dávky !");
            }
            return ret;
        }

        /// <summary>
        /// Walks the tables backwards so that RemoveAt does not shift the indexes still to be
        /// visited. It then reloads the Klist, profil_kurzu and KlistCNB tables through
        /// ConnectionString.
        /// </summary>
        public static void ReFillKlist()
        {
            for (int i = icis.Tables.Count - 1; i >= 0; i--)
            {
                if (icis.Tables[i].TableName == "Klist") icis.Tables.RemoveAt(i);
                else if (icis.Tables[i].TableName == "profil_kurzu") icis.Tables.RemoveAt(i);
                else if (icis.Tables[i].TableName == "KlistCNB") icis.Tables.RemoveAt(i);

            }
            SqlConnection cn = new SqlConnection(ConnectionString);
            try
            {
                DataTable dt;
                cn.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand("SELECT * FROM Klist", cn);
                dt = new DataTable();
                da.Fill(dt);
                dt.TableName = "Klist";
                icis.Tables.Add(dt);

                // The column is added first so that profil_kurzu keeps its schema when Klist is
                // empty; CopyToDataTable would throw on an empty sequence. Otherwise each distinct
                // profil, with null values grouped together, becomes one row. Klist profils "A",
                // "A" and "" give the rows "A" and "".
                DataTable dt2 = new DataTable();
                dt2.Columns.Add(new DataColumn("profil_kurzu", System.Type.GetType("System.String")));
                if (dt.Rows.Count > 0)
                {
                    dt2 = dt.AsEnumerable().GroupBy(r => new { prof = r["profil"] }).Select(g =>
                    {
                        DataRow row = dt2.NewRow();
                        row["profil_kurzu"] = g.Key.prof;
                        return row;
                    }).CopyToDataTable();
                }
                dt2.TableName = "profil_kurzu";
                icis.Tables.Add(dt2);

                dt = new DataTable();
                da.SelectCommand = new SqlCommand("SELECT * FROM KlistCNB", cn);
                da.Fill(dt);
                dt.TableName = "KlistCNB";
                icis.Tables.Add(dt);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Lists the headers, with Czech labels for typ and druh computed in SQL. An id that is
        /// null or negative returns every header; otherwise only that Id_IS_H is returned.
        /// </summary>
        public static DataTable FillListIntrastat(int? id = null)
        {
            DataTable dt = new DataTable();
            if (IntrastatDb.ConnectionString == "")
                return dt;
            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            try
            {
                cn.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                string SQ = @"SELECT Id_IS_H as Id, profil
                            , case druh when 'X' then '' else case typ when 'P' then 'Přijetí' when 'O' then 'Odeslání' when 'F' then 'Profil' end end as typ2
                            , case  when druh IS NULL then 'Běžné' else case druh when '' then 'Běžné' when 'N' then 'Negativní' when 'X' then 'P/O Negativní' when 'O' then 'Opravné' when 'P' then 'Jednorázové' end end as druh2
                            , obdobi, pozn, s_pc, s_fakt, s_stat, s_hm, s_mn, XMLSloucene FROM IS_H";
                if (id != null && id >= 0)
                    SQ += " Where Id_IS_H=" + id.ToString();
                da.SelectCommand = new SqlCommand(SQ, cn);
                da.Fill(dt);
                // Indexes 2 and 3 are typ2 and druh2 by SELECT order, so reordering the selected
                // columns breaks this. Two label spellings are replaced with the accented forms
                // that FillCis uses.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[2] != DBNull.Value && (string)dr[2] == "Prijetí")
                        dr[2] = "Přijetí";
                    if (dr[3] != DBNull.Value && (string)dr[3] == "Bežné")
                        dr[3] = "Běžné";
                }
            }
            finally
            {
                cn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Fills the caller's table with the header of the given Id; Fill adds to whatever rows the
        /// table already holds.
        /// </summary>
        public static void FillIS_H(int Id, DataTable dtIS_H)
        {
            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            try
            {
                cn.Open();
                string SQ = "SELECT * FROM IS_H Where Id_IS_H=" + Id.ToString();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand(SQ, cn);
                da.Fill(dtIS_H);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Fills the caller's table with every item of the given header Id; Fill adds to whatever
        /// rows the table already holds.
        /// </summary>
        public static void FillIS_P(int Id, DataTable dtIS_P)
        {
            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            try
            {
                cn.Open();
                string SQ = "SELECT * FROM IS_P Where Id_IS_H=" + Id.ToString();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand(SQ, cn);
                da.Fill(dtIS_P);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// The select matches key -1, so it returns no rows and serves only to give
        /// SqlCommandBuilder the schema; the table needs a primary key or generating the update and
        /// delete commands throws. OverwriteChanges puts only the key in their WHERE clauses. The
        /// insert gets "SELECT key = SCOPE_IDENTITY()" appended, and FirstReturnedRecord writes the
        /// new identity back into the row, which is how UpdateIS learns the new id_IS_H.
        /// </summary>
        public static SqlDataAdapter GetAdapter(string tableName, string keyName, SqlConnection con)
        {
            SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("SELECT * FROM " + tableName + " Where " + keyName + "=-1", con));
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommandBuilder cmb = new SqlCommandBuilder(da);
            cmb.ConflictOption = ConflictOption.OverwriteChanges;
            da.UpdateCommand = cmb.GetUpdateCommand();
            da.DeleteCommand = cmb.GetDeleteCommand();
            SqlCommand ic = cmb.GetInsertCommand();
            ic.CommandText += "; SELECT " + keyName + " = SCOPE_IDENTITY()";
            da.InsertCommand = new SqlCommand("", con);
            da.InsertCommand.CommandText = ic.CommandText;
            
            // The parameters are cleared from the builder's command before being added, because a
            // SqlParameter can belong to only one collection at a time.
            SqlParameter[] sqlps = new SqlParameter[cmb.GetInsertCommand().Parameters.Count];
            cmb.GetInsertCommand().Parameters.CopyTo(sqlps, 0);
            cmb.GetInsertCommand().Parameters.Clear();
            for (int i = 0; i < sqlps.Length; i++)
            {
                da.InsertCommand.Parameters.Add(sqlps[i]);
            }
            da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            return da;
        }

        /// <summary>
        /// Counts item rows as the adapter saves them. Every 100th row it pumps pending window
        /// messages, so the UI thread stays responsive during long saves.
        /// </summary>
        static void da_P_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            rowCounter++;
            if (rowCounter % 100 == 0)
                System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Saves the header first, so that a new header has its identity before the items are
        /// stored. Only Rows[0] of dtIS_H is used for the id. Both updates run in one transaction,
        /// and the commit happens only after the items are saved.
        /// </summary>
        public static void UpdateIS(DataTable dtIS_H, DataTable dtIS_P)
        {
            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            SqlDataAdapter daH = GetAdapter("IS_H", "id_IS_H", cn);
            SqlDataAdapter daP = GetAdapter("IS_P", "id_IS_P", cn);
            daP.RowUpdated += new SqlRowUpdatedEventHandler(da_P_RowUpdated);
            
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            daH.InsertCommand.Transaction = t;
            daH.DeleteCommand.Transaction = t;
            daH.UpdateCommand.Transaction = t;
            daP.InsertCommand.Transaction = t;
            daP.DeleteCommand.Transaction = t;
            daP.UpdateCommand.Transaction = t;
            // Commits any pending edit on the header row, so the adapter sees it as modified.
            dtIS_H.Rows[0].EndEdit();
            daH.Update(dtIS_H);
            Int32 id = (Int32)dtIS_H.Rows[0]["id_IS_H"];
            // Only current items with no header id, the new items of a new header, get the id;
            // existing items keep theirs.
            foreach (DataRow dr in dtIS_P.Select("id_IS_H is null", "", DataViewRowState.CurrentRows))
            {
                dr["id_IS_H"] = id;
            }
            rowChanged = 0;
            rowCounter = 0;
            // rowChanged becomes the number of added, modified or deleted items, the total for the
            // progress count; GetChanges returns null when nothing changed.
            DataTable changes = dtIS_P.GetChanges();
            if (changes != null) rowChanged = changes.Rows.Count;
            daP.Update(dtIS_P);
            t.Commit();
            cn.Close();
            rowChanged = 0;
            rowCounter = 0;
        }

        /// <summary>
        /// Deletes the items before the header, which keeps the order valid if IS_P references
        /// IS_H.
        /// </summary>
        public static void DelIS(int id)
        {
            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            try
            {
                cn.Open();
                SqlCommand cm = new SqlCommand();
                cm = new SqlCommand("Delete IS_P Where Id_IS_H=" + id.ToString(), cn);
                cm.ExecuteNonQuery();
                cm = new SqlCommand("Delete IS_H Where Id_IS_H=" + id.ToString(), cn);
                cm.ExecuteNonQuery();
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// True when either table has any added, modified or deleted row.
        /// </summary>
        public static bool ISChanged(DataTable dtIS_H, DataTable dtIS_P)
        {
            if (dtIS_H.GetChanges() != null) return true;
            if (dtIS_P.GetChanges() != null) return true;
            return false;
        }



        /// <summary>
        /// Compares cells as trimmed text, with DBNull counted as empty: DBNull equals "" and "  ",
        /// and "A " equals "A".
        /// </summary>
        public static bool IsCellEQ(object c1, object c2)
        {
            string s1 = c1 != DBNull.Value ? c1.ToString().Trim() : "";
            string s2 = c2 != DBNull.Value ? c2.ToString().Trim() : "";
            return (s1 == s2);
        }

        /// <summary>
        /// With sum true, items sharing partner_DIC, nom, stat_1, stat_2, transakce, dod_podm,
        /// druh_dop, zvl_poh and stat_znak get the same SPc, numbered from 1 in sort order. The
        /// sort makes equal keys adjacent, since only neighbours are compared. Rows (A,pc1),
        /// (B,pc2) and (A,pc3) sort as A1, A3, B2 and get SPc 1, 1 and 2. With sum false, SPc
        /// copies Pc.
        /// </summary>
        public static void SetSPc(DataTable dtIS_P, bool sum)
        {
            if (sum)
            {
                DataRow drPrev = null;
                int num = 0;
                foreach (DataRow drCurr in dtIS_P.Select("", "partner_DIC,nom,stat_1,stat_2,transakce,dod_podm,druh_dop,zvl_poh,stat_znak,pc", DataViewRowState.CurrentRows))
                {
                    int pc;
                    // The first row, or any key column differing from the row that opened the
                    // current group, starts a new group.
                    if (num == 0 ||
                    !IsCellEQ(drCurr["partner_DIC"], drPrev["partner_DIC"]) ||
                    !IsCellEQ(drCurr["nom"], drPrev["nom"]) ||
                    !IsCellEQ(drCurr["stat_1"], drPrev["stat_1"]) ||
                    !IsCellEQ(drCurr["stat_2"], drPrev["stat_2"]) ||
                    !IsCellEQ(drCurr["transakce"], drPrev["transakce"]) ||
                    !IsCellEQ(drCurr["dod_podm"], drPrev["dod_podm"]) ||
                    !IsCellEQ(drCurr["druh_dop"], drPrev["druh_dop"]) ||
                    !IsCellEQ(drCurr["zvl_poh"], drPrev["zvl_poh"]) ||
                    !IsCellEQ(drCurr["stat_znak"], drPrev["stat_znak"])
                    )
                    {
                        pc = (int)drCurr["pc"];
                        num++;
                        drPrev = drCurr;
                    }
                    // Writes only when the value differs, so rows are not marked modified
                    // needlessly; the cast requires SPc to hold an Int32.
                    if (drCurr["SPc"] == DBNull.Value || (int)drCurr["SPc"] != num)
                        drCurr["SPc"] = num;
                }
            }
            else
            {
                foreach (DataRow dr in dtIS_P.Select("", "Pc", DataViewRowState.CurrentRows))
                {
                    // Compares as trimmed text, so SPc and Pc may hold different types.
                    if (!IsCellEQ(dr["SPc"], dr["Pc"]))
                        dr["SPc"] = dr["Pc"];
                }
            }
        }

        /// <summary>
        /// Null profil values are stored as "", which the profil='...' filter in GetExchangeRate
        /// can match. The adapter takes its schema from a zero-row select, so Klist must carry the
        /// table's key for updates and deletes to be generated. The adapter opens and closes the
        /// connection itself.
        /// </summary>
        public static void UpdateKlist(DataTable Klist)
        {
            foreach (DataRow dr in Klist.Rows)
            {
                if (dr["profil"] == DBNull.Value)
                {
                    dr["profil"] = "";
                }
            }

            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("SELECT TOP(0) * FROM Klist", cn));
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommandBuilder cmb = new SqlCommandBuilder(da);
            cmb.ConflictOption = ConflictOption.OverwriteChanges;
            da.UpdateCommand = cmb.GetUpdateCommand();
            da.DeleteCommand = cmb.GetDeleteCommand();
            da.InsertCommand = cmb.GetInsertCommand();
            da.Update(Klist);
        }

        /// <summary>
        /// Deletes every KlistCNB row and inserts the rates for the current and previous year in
        /// one transaction. The commit comes only after both years are stored. If a download, parse
        /// or insert throws, closing the connection in finally rolls the transaction back and the
        /// old rates stay.
        /// </summary>
        public static void UpdateKlistCNB()
        {
            SqlConnection cn = new SqlConnection(IntrastatDb.ConnectionString);
            try
            {
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            SqlCommand cm = new SqlCommand("Delete FROM KlistCNB", cn);
            cm.Transaction = t;
            cm.ExecuteNonQuery();
            // For a run in year Y, Y is fetched first and then Y-1.
            string[] posYears = { DateTime.Today.Year.ToString(), DateTime.Today.AddYears(-1).Year.ToString() };
            rowChanged = 0;
            rowCounter = 0;
            foreach (string sy in posYears)
            {
                string cnbStr = "";
                using (WebClient client = new WebClient())
                {
                    // The proxy is set only when the config file exists: the system default for
                    // win, the configured proxy for proxy, and no proxy otherwise. Without the
                    // file, WebClient keeps its default proxy.
                    string appPath = ZallaDor.Common.MeltaRexLicenseManager.Static.AppConfigPath;
                    if (File.Exists(appPath))
                    {
                        ZallaDor.Common.AppConfig appConfig = new ZallaDor.Common.AppConfig(appPath);
                        if (appConfig != null && appConfig.ConnectionType == ZallaDor.Common.AppConfig.ConnectionTypes.win)
                        {
                            client.Proxy = WebProxy.GetDefaultProxy();
                        }
                        else if (appConfig != null && appConfig.ConnectionType == ZallaDor.Common.AppConfig.ConnectionTypes.proxy)
                        {
                            client.Proxy = ZallaDor.Common.HttpsClient.GetWebProxy(ref appConfig);
                        }
                        else
                        {
                            client.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                        }
                    }
                    cnbStr = client.DownloadString(KlistCNBUrl + sy);
                }
                // Splits on any of the three line-ending forms, so the text parses whatever line
                // endings it uses.
                string[] lines = Regex.Split(cnbStr, "\r\n|\r|\n");
                ArrayList lm = new ArrayList();
                ArrayList ln = new ArrayList();
                // Adds this year's line count minus one to the progress total, and pumps window
                // messages every 10 lines.
                rowChanged += lines.Count() - 1;
                for (int i = 0; i < lines.Count(); i++)
                {
                    if (rowCounter % 10 == 0)
                        System.Windows.Forms.Application.DoEvents();
                    rowCounter++;
                    if (lines[i].Trim() == "")
                        continue;
                    string[] words = lines[i].Split('|');
                    string dat = words[0];
                    // A header line starts with "Datum" in any case. Each field with a space is
                    // split into count and currency code; the date field gets count 0. "Datum|1
                    // AAA|100 BBB" gives ln [0,"1","100"] and lm ["Datum","AAA","BBB"]. The lists
                    // are cleared at each header, so data lines use the latest header's columns.
                    if (dat.ToUpper() == "DATUM")
                    {
                        lm.Clear(); ln.Clear();
                        foreach (string s in words)
                        {
                            string[] smn = s.Split(' ');
                            if (smn.Count() >1)
                            {
                                ln.Add(smn[0]);
                                lm.Add(smn[1]);
                            }
                            else
                            {
                                ln.Add(0);
                                lm.Add(smn[0]);
                            }
                        }
                        continue;
                    }
                    // Rearranges a first field of the form dd.mm.yyyy into yyyy-mm-dd, the form
                    // GetExchangeRate filters with.
                    dat = dat.Substring(6, 4) + "-" + dat.Substring(3, 2) + "-" + dat.Substring(0, 2);
                    // Column x pairs with header entry x, and a data line with more fields than
                    // the last header makes lm[x] throw. The comma is replaced by a dot in each
                    // rate before the server converts the text.
                    for (int x = 1; x < words.Count(); x++)
                    {
                        cm.Parameters.Clear();
                        cm.CommandText = "INSERT INTO KlistCNB (datum,mena,pocet,kurz) Values(@datum,@mena,@pocet,@kurz)";
                        cm.Parameters.AddWithValue("@datum", dat);
                        cm.Parameters.AddWithValue("@mena", lm[x]?.ToString() ?? "");
                        cm.Parameters.AddWithValue("@pocet", ln[x]?.ToString());
                        cm.Parameters.AddWithValue("@kurz", words[x].Replace(',', '.'));
                        cm.ExecuteNonQuery();
                    }
                }
            }
            t.Commit();
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Returns null for non-strings. Otherwise it trims, upper-cases and maps both '.' and ','
        /// to decSep: under a '.' culture " 1,5 " becomes "1.5". A value with both separators, such
        /// as "1.234,5", ends with two separators and later fails to parse.
        /// </summary>
        public static string FormatPrice(object value)
        {
            if (!(value is string))
                return null;
            string s = (string)value;
            if (s == null)
                return null;

            s = s.Trim().ToUpper();

            s = s.Replace('.', decSep);
            s = s.Replace(',', decSep);

            return s;
        }

        /// <summary>
        /// Non-strings, DBNull included, become ""; strings are trimmed.
        /// </summary>
        static private string ObjectToNotNullString(object o)
        {
            if (!(o is string) || (string)o == null)
                return "";
            return ((string)o).Trim();
        }
        /// <summary>
        /// Returns the rate for one unit of currency, or 0 when no rate is found. The currency is
        /// the last three characters of value, which must sort between "AAA" and "ZZZ": "xx ABC"
        /// yields "ABC".
        /// </summary>
        public static decimal GetExchangeRate(object value, object typ_kurzu, object datum = null, object profil = null, object kurz = null)
        {
            decimal ret = 0;
            string m = ObjectToNotNullString(value);
            if (m.Length < 3)
                return ret;
            string mm = m.Substring(m.Length - 3, 3);
            if (mm.CompareTo("AAA") < 0 || mm.CompareTo("ZZZ") > 0)
                return ret;
            switch (ObjectToNotNullString(typ_kurzu))
            {
                // A null kurz converts to 0, and an unconvertible kurz keeps the default of 1.
                case "zadat":
                    decimal zk = 1;
                    try
                    {
                        zk = Convert.ToDecimal(kurz);
                    }
                    catch
                    {

                    }
                    ret = zk;
                    break;
                // Uses the first Klist row matching the currency and profile; with an empty
                // profile, rows whose profil is null also match. The rate is kurz divided by
                // pocet: kurz 3.5 with pocet 100 gives 0.035. A failed conversion or a non-Int32
                // pocet leaves 0.
                case "kurzy":
                    string p = ObjectToNotNullString(profil);
                    string f = "(mena = '" + mm + "' and profil='" + p + "')";
                    if (p == "") f += " or profil is null";
                    DataRow[] drs = icis.Tables["Klist"].Select(f);
                    if (drs.Count() > 0)
                    {
                        try
                        {
                            ret = Convert.ToDecimal(drs[0]["kurz"]) / (int)drs[0]["pocet"];
                        }
                        catch
                        {

                        }
                    }
                    break;
                // Needs a DateTime, matched exactly on the yyyy-MM-dd date. No earlier day is
                // tried, so a date without a KlistCNB row returns 0.
                case "ČNB":
                    if (datum == null || !(datum is DateTime))
                        break;
                    string ladnow = ((DateTime)datum).ToString("yyyy-MM-dd");
                    string filt = "mena = '" + mm + "' and datum='" + ladnow + "'";
                    DataRow[] drsCNB = icis.Tables["KlistCNB"].Select(filt);
                    if (drsCNB.Count() > 0)
                    {
                        try
                        {
                            ret = Convert.ToDecimal(drsCNB[0]["kurz"]) / (int)drsCNB[0]["pocet"];
                        }
                        catch
                        {

                        }
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Converts value to a number, multiplies it by kurz and rounds up to frac decimals; a
        /// negative frac skips the rounding. Trailing non-digits are stripped before parsing. Under
        /// a '.' culture, with kurz 2 and frac 1, "12,34 x" becomes "12.34", then 24.68, rounded up
        /// to 24.7. An unparseable kurz counts as 0, and Ceiling rounds negatives toward zero.
        /// </summary>
        public static decimal FVal(object value, object kurz, int frac)
        {
            decimal d = 0;
            if (!(value is string))
                return d;

            string s = FormatPrice(ObjectToNotNullString(value));
            decimal kurzd = 0;
            if (!(kurz is decimal) && !(kurz is string) && !(kurz is double))
                return d;
            decimal.TryParse(kurz.ToString(), out kurzd);

            while (s.Length > 0 && (s[s.Length - 1] == ' ' || (s[s.Length - 1] < '0' || s[s.Length - 1] > '9')))
                s = s.Substring(0, s.Length - 1);
            bool b = decimal.TryParse(s, out d);

            if (!b)
                return d;
            d = d * kurzd;
            if (frac < 0)
                return d;
            d = (Decimal.Ceiling(d * (decimal)Math.Pow(10, frac)) / (decimal)Math.Pow(10, frac));

            return d;
        }

        /// <summary>
        /// Returns a new KN-to-MJ_I dictionary for the rows passing the filter; Add throws if the
        /// filter leaves any KN twice.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNomMjDict(string filter)
        {
            System.Collections.Generic.Dictionary<string, string> retList = new System.Collections.Generic.Dictionary<string, string>();
            retList.Clear();
            DataRow[] drs = icis.Tables["kn_i"].Select(filter);
            foreach (DataRow dr in drs)
            {
                retList.Add(dr["KN"].ToString(), dr["MJ_I"].ToString());
            }
            return retList;
        }

        /// <summary>
        /// Same lookup as GetNomMjDict, but it refills the shared dictNomMj that CheckIS reads; a
        /// duplicate KN throws here too.
        /// </summary>
        internal static void SetCodeDictionaries(string filter)
        {
            dictNomMj.Clear();
            DataRow[] drs = icis.Tables["kn_i"].Select(filter);
            foreach (DataRow dr in drs)
            {
                dictNomMj.Add(dr["KN"].ToString(), dr["MJ_I"].ToString());
            }
        }

        /// <summary>
        /// Splits a freight count across items in proportion to listBase: each item first gets 1
        /// while freight lasts, then its floored share of the rest, and any remainder goes one each
        /// to the earliest items. [1,3] with 10 gives [1,1], then shares 2 and 6, so [3,7]. [1,1,1]
        /// with 5 gives [1,1,1], zero shares, then [2,2,1]. It returns null for freight 0 or less,
        /// or when listBase sums to 0.
        /// </summary>
        internal static System.Collections.Generic.List<decimal> CountFreight(System.Collections.Generic.List<decimal> listBase, decimal freight)
        {
            if (freight <= 0) return null;
            System.Collections.Generic.List<decimal> retList = new System.Collections.Generic.List<decimal>();
            decimal mm = 0;
            for (int i = 0; i < listBase.Count; i++)
            {
                if (freight > 0)
                {
                    retList.Add(1);
                    freight--;
                }
                else
                    retList.Add(0);
                mm += listBase[i];
            }
            if (mm == 0) return null;
            long il = 0;
            for (int i = 0; i < listBase.Count; i++)
            {
                long l = 0;
                if (freight > 0)
                    l += (long)Decimal.Floor(listBase[i] / mm * freight);
                il += l;
                retList[i] += l;
            }
            freight -= il;
            for (int i = 0; i < listBase.Count; i++)
            {
                if (freight > 0)
                {
                    freight -= 1;
                    retList[i] += 1;
                }
            }
            return retList;
        }

        /// <summary>
        /// Reads obdobi as YYMM, with the year taken as 2000 plus YY. It builds a filter for rows
        /// whose validity overlaps that month: OD before the first day of the next month and DO on
        /// or after the first day of the month. AddMonths carries month 12 into January of the next
        /// year. A null, short, non-numeric or out-of-range value gives "".
        /// </summary>
        public static string GetObdobiFilter(string obdobi = null)
        {
            string ret = "";
            if (obdobi != null)
            {
                int year = 0;
                int month = 0;
                try
                {
                    year = 2000 + Convert.ToInt32(obdobi.Substring(0, 2));
                    month = Convert.ToInt32(obdobi.Substring(2, 2));
                    DateTime dt = new DateTime(year, month, 1);
                    ret = "OD < '" + dt.AddMonths(1).ToString("yyyy-MM-dd") + "' and DO >= '" + dt.ToString("yyyy-MM-dd") + "'";
                }
                catch
                {
                }
            }
            return ret;
        }

        /// <summary>
        /// Joins the trimmed string values of column colIndex, one per line, appending the
        /// addColIndex value straight after when it is given; non-string cells such as DBNull are
        /// skipped. Rows "AB" and "CD" give "AB", newline, "CD", newline. CheckIS searches these
        /// texts with IndexOf.
        /// </summary>
        static string GetDataRowsColAsText(int colIndex, DataRow[] drs, int addColIndex = -1)
        {
            string ret = "";
            foreach (DataRow dr in drs)
            {
                if (dr[colIndex] is string)
                {
                    ret = ret + dr[colIndex].ToString().Trim();
                    if (addColIndex >= 0 && dr[colIndex] is string)
                        ret = ret + dr[addColIndex].ToString().Trim();
                    ret = ret + Environment.NewLine;
                }
            }
            return ret;
        }

        /// <summary>
        /// The text must parse as a decimal under the current culture, and values of 1 or more must
        /// be whole: 0.4 and 2 pass, 1.5 fails.
        /// </summary>
        static bool CheckISWeight(String weigth)
        {
            decimal d = 0;
            if (!decimal.TryParse(weigth, out d)) return false;
            if (d >= 1 && decimal.Ceiling(d) - d != 0) return false;

            return true;
        }

        /// <summary>
        /// The same whole-number rule as the weight, plus unit rules: "ZZZ" requires 0 and "GRM"
        /// requires at least 1. CheckIS calls it first with an empty unit, then with the row's Mj.
        /// </summary>
        static bool CheckISQuantity(String quantity, String mj)
        {
            decimal d = 0;
            if (!decimal.TryParse(quantity, out d)) return false;
            if (d >= 1 && decimal.Ceiling(d) - d != 0) return false;
            if (mj == "ZZZ" && d != 0) return false;
            if (mj == "GRM" && d < 1) return false;
            return true;
        }

        /// <summary>
        /// The text must parse as a long: "-3" passes and "12.5" fails.
        /// </summary>
        static bool CheckISPrice(String price)
        {
            long d = 0;
            if (!long.TryParse(price, out d)) return false;
            return true;
        }

        /// <summary>
        /// The header checks return a single message at once: obdobi must be 4 characters giving a
        /// valid filter, and zj_dic and typ must not be empty. Each current item is then checked in
        /// pc order, and every message for a row is collected on one line. An empty result means no
        /// errors were found.
        /// </summary>
        internal static string CheckIS(DataTable dtIS_H, DataTable dtIS_P)
        {
            rowChanged = dtIS_P.Rows.Count;
            rowCounter = 0;
            StringBuilder errorStringBuilder = new StringBuilder();
            if (dtIS_H.Rows[0]["obdobi"] == DBNull.Value || dtIS_H.Rows[0]["obdobi"].ToString().Trim().Length != 4)
                return "Chybně zadané období !!!";

            string obd = GetObdobiFilter(dtIS_H.Rows[0]["obdobi"].ToString().Trim());
            if (obd == "")
                return "Chybně zadané období !!!";

            if (dtIS_H.Rows[0]["zj_dic"] == DBNull.Value || dtIS_H.Rows[0]["zj_dic"].ToString().Trim().Length == 0)
                return "DIČ zpravodajské jednotky nesmí být prázdné !!!";

            if (dtIS_H.Rows[0]["typ"] == DBNull.Value || dtIS_H.Rows[0]["typ"].ToString().Trim().Length == 0)
                return "Typ (Odeslání/Přijetí) nesmí být prázdný !!!";

            SetCodeDictionaries(obd);

            string stateEUList = GetDataRowsColAsText(0, icis.Tables["zeme_eu"].Select(obd));
            string stateList = GetDataRowsColAsText(0, icis.Tables["zeme"].Select(obd));
            // Only single-character delivery-term and transport codes count; obd cannot be empty
            // here, so the joined filter is valid.
            string termsOfDeliveryList = GetDataRowsColAsText(0, icis.Tables["dodp_i"].Select(obd + " and len(DODP) = 1"));
            string TypeOfTransportList = GetDataRowsColAsText(0, icis.Tables["drudo_i"].Select(obd + " and len(DRUDO) = 1"));
            string typeOfTransactionList = GetDataRowsColAsText(0, icis.Tables["trans_i"].Select(obd));
            string typeOfMovementList = GetDataRowsColAsText(0, icis.Tables["pohyb_i"].Select(obd));
            // The leading newline puts a line break before every entry, so the search for newline
            // plus nom tells whether a commodity starts an entry; nom followed by Stat_Znak is
            // then looked up as the combined text.
            string statisticList = Environment.NewLine + GetDataRowsColAsText(0, icis.Tables["stazna_i"].Select(obd), 1);

            foreach (DataRow dr in dtIS_P.Select("", "pc", DataViewRowState.CurrentRows))
            {
                if (rowCounter % 10 == 0)
                    System.Windows.Forms.Application.DoEvents();
                rowCounter++;

                string err4buf = "";

                // For typ "O" a partner VAT number is required and must not start with "CZ".
                if (dtIS_H.Rows[0]["typ"].ToString() == "O")
                {
                    if (dr["partner_DIC"] == DBNull.Value || dr["partner_DIC"].ToString().Trim() == "")
                    {
                        err4buf += " DIČ partnera prázdné! ";
                    }
                    else if (dr["partner_DIC"].ToString().Length > 1 && dr["partner_DIC"].ToString().Substring(0, 2) == "CZ")
                    {
                        err4buf += " DIČ partnera nesmí začínat CZ! ";
                    }
                }

                if (dr["stat_1"] == DBNull.Value || dr["stat_1"].ToString().Trim() == "")
                {
                    err4buf += " Stát určení/odeslání prázdný! ";
                }
                else
                {
                    if (stateEUList.IndexOf(dr["stat_1"].ToString().Trim()) < 0)
                        err4buf += " Stát určení/odeslání není v číselníku! ";
                }
                // A row whose trimmed Nom equals 99500000 skips the checks of stat_2, transakce,
                // druh_dop and dod_podm.
                if (dr["Nom"] == DBNull.Value
                    || dr["Nom"].ToString().Trim() != "99500000")
                {
                    if (dr["stat_2"] == DBNull.Value || dr["stat_2"].ToString().Trim() == "")
                    {
                        err4buf += " Země původu prázdná! ";
                    }
                    else
                    {
                        if (stateList.IndexOf(dr["stat_2"].ToString().Trim()) < 0)
                            err4buf += " Země původu není v číselníku! ";
                    }
                    if (dr["transakce"] == DBNull.Value || dr["transakce"].ToString().Trim() == "")
                    {
                        err4buf += " Transakce prázdná! ";
                    }
                    else
                    {
                        if (typeOfTransactionList.IndexOf(dr["transakce"].ToString().Trim()) < 0)
                            err4buf += " Transakce není v číselníku! ";
                    }
                    if (dr["druh_dop"] == DBNull.Value ||
                        dr["druh_dop"].ToString().Trim() == "")
                    {
                        err4buf += " Druh dopravy prázdný! ";
                    }
                    else
                    {
                        if (TypeOfTransportList.IndexOf(dr["druh_dop"].ToString().Trim()) < 0)
                            err4buf += " Druh dopravy není v číselníku! ";
                    }
                    if (dr["dod_podm"] == DBNull.Value || dr["dod_podm"].ToString().Trim() == "")
                    {
                        err4buf += " Dodací podmínky prázdné! ";
                    }
                    else
                    {
                        if (termsOfDeliveryList.IndexOf(dr["dod_podm"].ToString().Trim()) < 0)
                            err4buf += " Dodací podmínky nejsou v číselníku! ";
                    }
                }
                if (dr["Zvl_Poh"] == DBNull.Value || dr["Zvl_Poh"].ToString().Trim() == "")
                {
                    err4buf += " Zvláštní pohyb prázdný! ";
                }
                else
                {
                    if (typeOfMovementList.IndexOf(dr["Zvl_Poh"].ToString().Trim()) < 0)
                        err4buf += " Zvláštní pohyb není v číselníku! ";
                }
                if (dr["Nom"] == DBNull.Value || dr["Nom"].ToString().Trim() == "")
                {
                    err4buf += " Sazebníkový kód zboží prázdný! ";
                }
                else
                {
                    if (!dictNomMj.ContainsKey(dr["Nom"].ToString().Trim()))
                        err4buf += " Sazebníkový kód zboží není v číselníku! ";
                    else
                    {
                        if (statisticList.IndexOf(Environment.NewLine + dr["nom"].ToString().Trim()) >= 0)
                        {
                            if (dr["Stat_Znak"] == DBNull.Value || dr["Stat_Znak"].ToString().Trim() == "")
                            {
                                err4buf += " Statistický znak prázdný! ";
                            }
                            else
                            {
                                if (statisticList.IndexOf(dr["Nom"].ToString().Trim() + dr["Stat_Znak"].ToString().Trim()) < 0)
                                    err4buf += " Statistický znak není v číselníku! ";
                            }
                        }
                    }
                }
                if (dr["hm"] == DBNull.Value || dr["hm"].ToString().Trim() == "")
                {
                    err4buf += " Hmotnost je prázdná! ";
                }
                else
                {
                    if (!CheckISWeight(dr["hm"].ToString().Trim()))
                    {
                        err4buf += " Hmotnost je chybná! ";
                    }
                }
                if (dr["mn"] == DBNull.Value || dr["mn"].ToString().Trim() == "")
                {
                    err4buf += " Množství je prázdné! ";
                }
                else
                {
                    if (!CheckISQuantity(dr["mn"].ToString().Trim(), ""))
                    {
                        err4buf += " Množství je chybné! ";
                    }
                    else
                    {

                        // A missing Mj reports the quantity as wrong for an empty unit.
                        if (dr["Mj"] == DBNull.Value || !CheckISQuantity(dr["mn"].ToString().Trim(), dr["Mj"].ToString()))
                        {
                            err4buf += " Množství je chybné pro jednotku " + dr["Mj"].ToString() + " ! ";
                        }
                    }
                }
                if (dr["fakt"] == DBNull.Value || dr["fakt"].ToString().Trim() == "")
                {
                    err4buf += " Fakturovaná hodnota je prázdná! ";
                }
                else
                {
                    if (!CheckISPrice(dr["fakt"].ToString().Trim()))
                    {
                        err4buf += " Fakturovaná hodnota je chybná! ";
                    }
                }
                // A non-empty partner VAT number is checked for format whatever the typ.
                if (dr["partner_DIC"] != DBNull.Value && dr["partner_DIC"].ToString().Trim() != "" && !CheckVATNumber(dr["partner_DIC"].ToString().Trim()))
                {
                    err4buf += " Chybné DIČ partnera! ";
                }
                if (err4buf != "")
                {
                    // Prefixes ten spaces and keeps the last nine characters, so pc is
                    // right-aligned: pc 42 becomes seven spaces and "42". A pc longer than nine
                    // digits keeps only its last nine.
                    string buf = dr["pc"] != DBNull.Value ? dr["pc"].ToString() : "";
                    buf = "          " + buf;
                    buf = buf.Substring(buf.Length - 9);
                    errorStringBuilder.AppendLine("Řádek " + buf + ": " + err4buf);
                }

            }
            return errorStringBuilder.ToString();
        }
        /// <summary>
        /// The x option ignores the pattern's spaces, line breaks and # comments, and i makes it
        /// case-insensitive, so "de123456789" matches like "DE123456789". Anchors require the whole
        /// string to fit one alternative: "DE12345678" fails.
        /// </summary>
        internal static bool CheckVATNumber(string VATNumber)
        {
            Regex r = new Regex(@"(?xi)^(
                (AT)U[0-9]{8} |                              # Austria
                (BE)[0-1][0-9]{9} |                          # Belgium
                (BG)[0-9]{9,10} |                            # Bulgaria
                (HR)[0-9]{11} |                              # Croatia
                (CY)[0-9]{8}[A-Z] |                          # Cyprus
                (CZ)[0-9]{8,10} |                            # Czech Republic
                (DE)[0-9]{9} |                               # Germany
                (DK)[0-9]{8} |                               # Denmark
                (EE)[0-9]{9} |                               # Estonia
                (EL)[0-9]{9} |                               # Greece
                (ES)[A-Z][0-9]{7}(?:[0-9]|[A-Z]) |           # Spain
                (FI)[0-9]{8} |                               # Finland
                (FR)[0-9A-Z]{2}[0-9]{9} |                    # France
                (GB)([0-9]{9}([0-9]{3})?|[A-Z]{2}[0-9]{3}) | # United Kingdom
                (HU)[0-9]{8} |                               # Hungary
                (IE)[0-9]{7}[A-Z]{1,2}   |                   # Ireland
                (IE)[0-9][A-Z][0-9]{5}[A-Z] |                # Ireland (2)
                (IT)[0-9]{11} |                              # Italy
                (LT)([0-9]{9}|[0-9]{12}) |                   # Lithuania
                (LU)[0-9]{8} |                               # Luxembourg
                (LV)[0-9]{11} |                              # Latvia
                (MT)[0-9]{8} |                               # Malta
                (NL)[0-9]{9}B[0-9]{2} |                      # Netherlands
                (PL)[0-9]{10} |                              # Poland
                (PT)[0-9]{9} |                               # Portugal
                (RO)[0-9]{2,10} |                            # Romania
                (SE)[0-9]{12} |                              # Sweden
                (SI)[0-9]{8} |                               # Slovenia
                (SK)[0-9]{10} |                              # Slovakia
                QV123                                        # QV123
                )$
            ");
            return r.IsMatch(VATNumber);
        }


    }
}
