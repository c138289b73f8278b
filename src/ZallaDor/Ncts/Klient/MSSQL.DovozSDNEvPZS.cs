/*
 * Links documents that cite supplementary declarations (DovozSD) back to those declarations, and
 * provides a few helpers around PZS data, XML conversion and ad-hoc queries. SetDovozSD_NEv
 * gathers one triple per qualifying previous-document entry: the citing MRN, the cited SD MRN and
 * the SD item number. It first tries to append the citing MRN to that item's G_NEv list in the
 * stored DovozSD. It then stores every triple in tmpDovozSDNEv. UpdateDovozSD_NEv later replays
 * that table, grouped by SD MRN, so a link can be applied once its SD is found, and it deletes
 * staged rows whose link is already present.
 */
#pragma warning disable IDE0005
using System;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using System.Linq;
using Path = System.IO.Path;

namespace ZallaDor.Ncts.Klient
{
	public partial class MSSQL : Databáze
	{
		/// <summary>
		/// Handles four document types; any other object leaves the staging table empty, so nothing
		/// is linked or inserted. Each qualifying entry becomes its own row, and repeated entries
		/// are not merged here.
		/// </summary>
		public override void SetDovozSD_NEv(object doklad, Ciselniky cis)
		{
            // Staging table with one row per reference: the citing document's MRN, the cited SD
            // MRN, and the 1-based SD item number taken from QGPA04.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("NEvMRN", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("SD_MRN", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("SD_G01", Type.GetType("System.Int32")));

            // This connection is used only by the insert loop at the end; the lookups and saves in
            // between go through other methods.
            SqlConnection cn = new SqlConnection(ConnectionString);
            cn.Open();
            try
            {
                #region Seznam

                if (doklad is Dovoz_CP.DovozCP)
                {
                    Dovoz_CP.DovozCP doc = (Dovoz_CP.DovozCP)doklad;

                    foreach (Dovoz_CP.G g in doc.G)
                    {
                        foreach (Dovoz_CP.GPA gVP in g.GPA)
                        {
                            // All three values are required, because QGPA04 is cast to int and
                            // used as the item number.
                            if (gVP.GPA01 != null && gVP.GPA02 != null && gVP.QGPA04.IsSet)
                            {
                                // Only previous-document codes "740" and "337" create a link;
                                // entries with any other code are skipped.
                                if (gVP.GPA01 == "740" || gVP.GPA01 == "337")
                                {
                                    //poze MRN do SD
                                    DataRow dtr = dt.NewRow();
                                    dtr["NEvMRN"] = doc.H01;
                                    dtr["SD_MRN"] = gVP.GPA02;
                                    dtr["SD_G01"] = (int)gVP.QGPA04;
                                    dt.Rows.Add(dtr);
                                }
                            }
                        }
                    }
                }
                else if (doklad is Tcp.TcpVydane)
                {
                    Tcp.TcpVydane doc = (Tcp.TcpVydane)doklad;

                    foreach (Tcp.G g in doc.G)
                    {
                        foreach (Tcp.GPA gVP in g.GPA)
                        {
                            if (gVP.GPA01 != null && gVP.GPA02 != null && gVP.QGPA04.IsSet)
                            {
                                if (gVP.GPA01 == "740" || gVP.GPA01 == "337")
                                {
                                    //poze MRN do SD
                                    DataRow dtr = dt.NewRow();
                                    dtr["NEvMRN"] = doc.H01;
                                    dtr["SD_MRN"] = gVP.GPA02;
                                    dtr["SD_G01"] = (int)gVP.QGPA04;
                                    dt.Rows.Add(dtr);
                                }
                            }
                        }
                    }
                }
                else if (doklad is Dovoz_ZNH.DovozZNH)
                {
                    Dovoz_ZNH.DovozZNH doc = (Dovoz_ZNH.DovozZNH)doklad;

                    foreach (Dovoz_ZNH.G g in doc.G)
                    {
                        foreach (Dovoz_ZNH.GPA gVP in g.GPA)
                        {
                            if (gVP.GPA01 != null && gVP.GPA02 != null && gVP.QGPA04.IsSet)
                            {
                                if (gVP.GPA01 == "740" || gVP.GPA01 == "337")
                                {
                                    //poze MRN do SD
                                    DataRow dtr = dt.NewRow();
                                    dtr["NEvMRN"] = doc.H01;
                                    dtr["SD_MRN"] = gVP.GPA02;
                                    dtr["SD_G01"] = (int)gVP.QGPA04;
                                    dt.Rows.Add(dtr);
                                }
                            }
                        }
                    }
                }
                else if (doklad is Dovoz.DovozSD)
                {
                    // For a DovozSD the items live in AISD and the document's own MRN is AOSD01
                    // rather than H01; otherwise the handling matches the branches above.
                    Dovoz.DovozSD doc = (Dovoz.DovozSD)doklad;

                    foreach (Dovoz.AISD g in doc.AISD)
                    {
                        foreach (Dovoz.GPA gVP in g.GPA)
                        {
                            if (gVP.GPA01 != null && gVP.GPA02 != null && gVP.QGPA04.IsSet)
                            {
                                if (gVP.GPA01 == "740" || gVP.GPA01 == "337")
                                {
                                    //poze MRN do SD
                                    DataRow dtr = dt.NewRow();
                                    dtr["NEvMRN"] = doc.AOSD01;
                                    dtr["SD_MRN"] = gVP.GPA02;
                                    dtr["SD_G01"] = (int)gVP.QGPA04;
                                    dt.Rows.Add(dtr);
                                }
                            }
                        }
                    }
                }
                #endregion

                // First pass: write each link straight into the stored SD when that SD and item
                // can be found.
                foreach (DataRow dr in dt.Rows)
                {
                    // A failure in lookup, loading or saving for one row is swallowed, so the
                    // remaining rows are still tried and the insert loop below still runs.
                    try
                    {
                        int document = NajdiDovozSDSMrn(dr["SD_MRN"].ToString());
                        int g01 = Convert.ToInt32(dr["SD_G01"].ToString());
                        // A negative result from NajdiDovozSDSMrn is treated as "no SD with this
                        // MRN".
                        if (document >= 0)
                        {
                            ZallaDor.Ncts.Klient.Dovoz.DovozSD doc = NactiDovozSD(document, cis);
                            // The item number is 1-based. For example, g01 = 2 selects AISD[1],
                            // while g01 = 3 on an SD with two items is skipped.
                            if (g01 <= doc.AISD.Count)
                            {
                                ZallaDor.Ncts.Klient.Dovoz.AISD aisd = (ZallaDor.Ncts.Klient.Dovoz.AISD)doc.AISD[g01 - 1];
                                // This is a substring test on the whole G_NEv text, so an MRN
                                // already appearing anywhere in it is not appended again.
                                if (aisd.G_NEv == null || !aisd.G_NEv.Contains(dr["NEvMRN"].ToString()))
                                {
                                    if (aisd.G_NEv == null) { aisd.G_NEv = ""; }
                                    // A separator is added only when existing text is non-blank.
                                    // For example, null or "" becomes "B2", and "A1" becomes
                                    // "A1;B2".
                                    if (aisd.G_NEv.Trim().Length > 0) { aisd.G_NEv += ";"; }
                                    aisd.G_NEv += dr["NEvMRN"].ToString();
                                    // The SD is reloaded for every row, so a later row for the
                                    // same SD sees the links that earlier rows saved.
                                    UpravDovozSD(ref doc);
                                }
                            }
                        }
                    }
                    catch { }
                }

                // Second pass: every staged row goes into tmpDovozSDNEv, whether or not the first
                // pass linked it. UpdateDovozSD_NEv reads and prunes these rows later.
                foreach (DataRow dr in dt.Rows)
                {
                    SqlCommand command = new SqlCommand("INSERT INTO tmpDovozSDNEv (NEvMRN,SD_MRN,SD_G01) VALUES (@NEvMRN,@SD_MRN,@SD_G01)", cn);
                    command.Parameters.Add("@NEvMRN", SqlDbType.VarChar).Value = dr["NEvMRN"].ToString();
                    command.Parameters.Add("@SD_MRN", SqlDbType.VarChar).Value = dr["SD_MRN"].ToString();
                    command.Parameters.Add("@SD_G01", SqlDbType.Int).Value = (int)dr["SD_G01"];
                    ExecuteNonQueryWithDiagnostics(command);
                }
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Replays tmpDovozSDNEv. Rows whose SD is not found or whose item number is out of range
        /// stay in the table for a later run.
        /// </summary>
        public override void UpdateDovozSD_NEv(Ciselniky cis)
		{
            SqlConnection cn = new SqlConnection(ConnectionString);
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("Select * From tmpDovozSDNEv", cn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // This early return is needed because CopyToDataTable below throws on an empty
                // sequence; the finally block still closes the connection.
                if (dt.Rows.Count == 0) { return; }
                // The clone gives dtGroup the source schema, so NewRow inside the lambda has an
                // SD_MRN column. The grouping then yields one row per distinct SD_MRN, with only
                // that column filled.
                DataTable dtGroup = dt.Clone();
                dtGroup = dt.AsEnumerable().GroupBy(r => new { SD_MRN = r["SD_MRN"] }).Select(g =>
                {
                    var row = dtGroup.NewRow();
                    row["SD_MRN"] = g.Key.SD_MRN;
                    return row;
                }).CopyToDataTable();

                foreach (var mrn in dtGroup.Rows)
                {
                    string SD_MRN = ((DataRow)mrn)["SD_MRN"].ToString();
                    int sd = NajdiDovozSDSMrn(SD_MRN);
                    if (sd >= 0)
                    {
                        ZallaDor.Ncts.Klient.Dovoz.DovozSD doc = NactiDovozSD(sd, cis);

                        bool bAddNEV = false;
                        // Picks this SD's staged rows with a DataTable filter expression; single
                        // quotes are doubled so the MRN stays one string literal.
                        foreach (DataRow dr in dt.Select("SD_MRN='" + SD_MRN.Replace("'", "''") + "'"))
                        {
                            string NEvMRN = dr["NEvMRN"].ToString();
                            int SD_G01 = (int)dr["SD_G01"];
                            
                            // Accepts item numbers 1 through AISD.Count; zero or a negative value
                            // is skipped.
                            if(SD_G01 > 0 && SD_G01 <= doc.AISD.Count)
                            {
                                ZallaDor.Ncts.Klient.Dovoz.AISD aisd = (ZallaDor.Ncts.Klient.Dovoz.AISD)doc.AISD[SD_G01 - 1];
                                // A missing link is appended in memory only; the SD is saved once
                                // after all of its rows.
                                if (aisd.G_NEv == null || !aisd.G_NEv.Contains(NEvMRN))
                                {
                                    if (aisd.G_NEv == null) { aisd.G_NEv = ""; }
                                    if (aisd.G_NEv.Trim().Length > 0) { aisd.G_NEv += ";"; }
                                    aisd.G_NEv += dr["NEvMRN"].ToString();
                                    bAddNEV = true;
                                }
                                else //smaže ze zaznamů
                                {
                                    // Removes every staged row with this SD MRN and item number,
                                    // including rows for other citing MRNs on the same item. A
                                    // link appended in this run stays staged and is deleted only
                                    // on a later run, when it is found to be present.
                                    SqlCommand del = new SqlCommand("Delete From tmpDovozSDNEv Where SD_MRN=@SD_MRN and SD_G01=@SD_G01", cn);
                                    del.Parameters.Add("@SD_MRN", SqlDbType.VarChar).Value = SD_MRN;
                                    del.Parameters.Add("@SD_G01", SqlDbType.VarChar).Value = SD_G01;
                                    ExecuteNonQueryWithDiagnostics(del);
                                }
                            }
                        }

                        // Saves the SD only if at least one link was appended, so an SD whose rows
                        // were all already present is not rewritten.
                        if (bAddNEV)
                        {
                            UpravDovozSD(ref doc);
                        }
                    }
                }
            }
            finally
            {
                cn.Close();
            }
		}
		
		/// <summary>
		/// Discards everything before "&lt;NewDataSet&gt;"; input without that tag saves nothing.
		/// The parsed rows are inserted into PZS_PP under IdVyvoz = id.
		/// </summary>
		public override void PZS_PP_Insert(string xmlTable, int id)
        {
			if (xmlTable.IndexOf("<NewDataSet>") < 0) { return; }
			xmlTable = xmlTable.Substring(xmlTable.IndexOf("<NewDataSet>"));
            DataTable dt = ConvertXMLToDataTable(xmlTable);

			SqlConnection cn = new SqlConnection(ConnectionString);
            SqlDataAdapter da = new SqlDataAdapter();
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.InsertCommand = new SqlCommand("INSERT INTO PZS_PP (IdVyvoz, pc, partNumber, partNumber2, mn, zmn) VALUES (@IdVyvoz, @pc, @partNumber, @partNumber2, @mn, @zmn)", cn);
            // IdVyvoz has a fixed value for the whole batch, while the other parameters are bound
            // by name to the source columns of each row.
            da.InsertCommand.Parameters.Add("@IdVyvoz", SqlDbType.Int, 0).Value = id;
            da.InsertCommand.Parameters.Add("@pc", SqlDbType.Int, 0, "pc");
            da.InsertCommand.Parameters.Add("@partNumber", SqlDbType.NVarChar, 50, "partNumber");
            da.InsertCommand.Parameters.Add("@partNumber2", SqlDbType.NVarChar, 50, "partNumber2");
            da.InsertCommand.Parameters.Add("@mn", SqlDbType.Decimal, 0, "mn");
            da.InsertCommand.Parameters.Add("@zmn", SqlDbType.Decimal, 0, "zmn");

			cn.Open();
            SqlTransaction transaction;
			transaction = cn.BeginTransaction();
            da.InsertCommand.Transaction = transaction;
            try
            {
                // The whole batch shares one transaction. Any failure rolls back every row already
                // inserted and surfaces as an ApplicationException with a fixed message.
                da.Update(dt);
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
				throw new ApplicationException("Uložení PZS se nezdařilo !");
			}
            finally
            {
                cn.Close();
            }
		}

        /// <summary>
        /// Counts the PZS_PP rows stored for one IdVyvoz, the key written by PZS_PP_Insert.
        /// </summary>
        public override long PZS_PP_Count(int id)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("SELECT Count(*) FROM PZS_PP WHERE IdVyvoz = @Id", cn);
                cmd.Parameters.Add("@Id", SqlDbType.Int).Value = id;
                return Convert.ToInt64(ExecuteScalarWithDiagnostics(cmd));
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Counts the PZS_PV rows for one IdDovozCP.
        /// </summary>
        public override long PZS_PV_Count(int id)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("SELECT Count(*) FROM PZS_PV WHERE IdDovozCP = @Id", cn);
                cmd.Parameters.Add("@Id", SqlDbType.Int).Value = id;
                return Convert.ToInt64(ExecuteScalarWithDiagnostics(cmd));
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Writes the string through a StreamWriter and rewinds, so ReadXml starts from the first
        /// byte. It pairs with ConvertDataTableToXML, whose output carries its own schema.
        /// </summary>
        public override DataTable ConvertXMLToDataTable(string xmlStr)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(xmlStr);
            writer.Flush();
            stream.Position = 0;
            DataTable dataTable = new DataTable();
            dataTable.ReadXml(stream);
            return dataTable;
        }

        public override string ConvertDataTableToXML(DataTable dt)
        {
            MemoryStream stream = new MemoryStream();
            // WriteSchema embeds the column definitions, so ConvertXMLToDataTable can rebuild the
            // table with its types; the stream is rewound before reading.
            dt.WriteXml(stream, XmlWriteMode.WriteSchema);
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        /// <summary>
        /// Defaults to true. Only DovozSupData is checked, and it returns false only when no active
        /// DovozSD row has this id.
        /// </summary>
        public override bool DocumentExist(TypDokladu typDokladu, int id)
        {
            bool bRet = true;

            SqlConnection cn = new SqlConnection(ConnectionString);
            try
            {
                string sSQL = "";
                // For other document types sSQL stays empty and no query is run.
                if (typDokladu == TypDokladu.DovozSupData) { sSQL = "Select count(*) from DovozSD Where Aktivni=1 and id=" + id.ToString(); }

                if (sSQL.Length > 0)
                {
                    cn.Open();
                    // count(*) comes back as an int, so a direct cast is enough here.
                    int pocet = (int)ExecuteScalarWithDiagnostics(new SqlCommand(sSQL, cn));
                    if (pocet <= 0) { bRet = false; }
                }
            }
            finally
            {
                cn.Close();
            }

            return bRet;
        }

        /// <summary>
        /// Runs the given SQL text as-is with a 120-second timeout and returns all rows. The catch
        /// rethrows unchanged, and the using blocks dispose the connection, command and adapter.
        /// </summary>
        public override DataTable NactiData(string SQL)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(ConnectionString))
                {
                    cn.Open();

                    using (SqlCommand command = new SqlCommand(SQL, cn) { CommandTimeout = 120 })
                    {
                        using (SqlDataAdapter daVyvoz = new SqlDataAdapter(command))
                        {
                            daVyvoz.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return dt;
        }
    }
}
