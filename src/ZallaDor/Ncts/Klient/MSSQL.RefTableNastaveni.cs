/*
 * Maintains RefTable, a search index over customs documents in SQL Server, and provides several
 * settings and lookup queries. UpdateRefTable deletes every index row of one document, keyed by
 * its Id and TypDokladu, then writes one row per non-empty reference value, each tagged with a
 * numeric TypReference code. RefillRefTable reloads the documents changed in a date range and
 * passes each one through UpdateRefTable, using a marker row to show whether a full pass finished.
 * SelectInRefTable builds WHERE fragments that search by those same TypReference codes, so the
 * codes written and the codes queried must stay in step. Most of the other methods open a
 * connection for one query and close it in a finally block.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using ZallaDor.Common;
using ZallaDor.Ncts;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Vyvoz;
using GC = System.GC;

namespace ZallaDor.Ncts.Klient
{
    public partial class MSSQL : Databáze

    {
        /// <summary>
        /// Rebuilds the RefTable rows of one document on a single connection. The runtime type of
        /// doklad selects the branch: DovozCP, TcpVydane, DovozSD or VyvozData. Any other object
        /// matches no branch, so the method only opens and closes the connection. Each branch sets
        /// typRef from TypDokladu, deletes the old rows for that Id and typRef, and then inserts
        /// one row for each reference that passes its check. Per-item rows also pass g.G01 or
        /// AISD01 so that a hit can be traced back to an item.
        /// </summary>
        public override void UpdateRefTable(object doklad)
        {
            if (!RefTableEnabled) return;// Pokud je false dojde k navratu bez RefTable
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            try
            {

            string Ref = "";
            int typRef = -1;

            if (doklad is Dovoz_CP.DovozCP)
            {
                Dovoz_CP.DovozCP dovozCP = (Dovoz_CP.DovozCP)doklad;


                typRef = (int)TypDokladu.DovozCP;

                // This list of states controls only two things: the H06 row with code 101, and the
                // per-item document references with code 1. Every other code in this branch is
                // written whatever the document state is.
                ArrayList povolene = new ArrayList() { (int)DovozCPStav.Propusteno, (int)DovozCPStav.Propusten, (int)DovozCPStav.StorniProDohleduVystav, (int)DovozCPStav.Vystaveno, (int)DovozCPStav.VolnyObeh, (int)DovozCPStav.ObehDokoncen, (int)DovozCPStav.Prerusen, (int)DovozCPStav.Storno, (int)DovozCPStav.UkonceníStorno };
                // The delete runs before any insert and without a condition. Calling the method
                // again replaces the rows instead of adding duplicates. A document whose values
                // have since become empty, or whose state has left the allowed list, also loses
                // its old rows.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("Delete From RefTable Where Id=" + dovozCP.Id.ToString() + " and TypDokladu=" + typRef.ToString(), conn));

                //package: 13.1.0.1, ARC
                if (!string.IsNullOrEmpty(dovozCP.H06) && povolene.Contains((int)dovozCP.Stav))
                {
                    Ref = dovozCP.H06;
                    // The check is Length > 12, but the cut keeps 11 characters. A 20-character
                    // H06 is stored as its first 11 characters, a 12-character one is stored
                    // whole, and one of 11 or fewer is unchanged.
                    if (Ref.Length > 12)
                        Ref = Ref.Substring(0, 11);
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(101, typRef, dovozCP.Id, Ref), conn));
                }

                //package: 13.1.8.1, AAR, G, 9, TIN
                if (!string.IsNullOrEmpty(dovozCP.TCR07))
                {
                    Ref = dovozCP.TCR07;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(301, typRef, dovozCP.Id, Ref), conn));
                }

                //package: 13.1.3.6
                if (!string.IsNullOrEmpty(dovozCP.DODP01))
                {
                    Ref = dovozCP.DODP01;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(304, typRef, dovozCP.Id, Ref), conn));
                }

                //package: 13.1.8.12 
                if (!string.IsNullOrEmpty(dovozCP.TCE07))
                {
                    Ref = dovozCP.TCE07;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(307, typRef, dovozCP.Id, Ref), conn));
                }

                //package: 13.1.5.1, 15, N02, ZJP
                if (!string.IsNullOrEmpty(dovozCP.ZJP02))
                {
                    Ref = dovozCP.ZJP02;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(309, typRef, dovozCP.Id, Ref), conn));
                }

                //package: 13.1.0.6 
                if (!string.IsNullOrEmpty(dovozCP.H03B))
                {
                    Ref = dovozCP.H03B;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(310, typRef, dovozCP.Id, Ref), conn));
                }


                // The per-item codes 302, 303, 305 and 308 use the same numbers as the VyvozData
                // branch, so one filter in SelectInRefTable finds import and export documents
                // alike.
                foreach (Dovoz_CP.G g in dovozCP.G)
                {

                    //package:13.1.3.2 G25
                    if (!string.IsNullOrEmpty(g.G23))
                    {
                        Ref = g.G23;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(302, typRef, dovozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package:13.1.3.1 G24
                    if (!string.IsNullOrEmpty(g.G24))
                    {
                        Ref = g.G24;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(303, typRef, dovozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package: 13.1.4.15 CommodityCode
                    if (!string.IsNullOrEmpty(g.GZB01))
                    {
                        Ref = g.GZB01;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(305, typRef, dovozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package: 13.1.4.15 Consing n
                    if (!string.IsNullOrEmpty(g.GZB02))
                    {
                        Ref = g.GZB02;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(308, typRef, dovozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package: 13.1.7.1, 13, DocumentType, AD.01=,02,06,07,08,09, 905,950,955,956, DocumentReferenceNumber,
                    foreach (Dovoz_CP.GPA gpa in g.GPA)
                    {
                        // Document references use TypReference 1. They are written only when the
                        // state is in povolene or is one of the two synchronous-communication
                        // states, which povolene does not hold. Each reference row also carries
                        // the item number, GPA00 and PC2.
                        if (!string.IsNullOrEmpty(gpa.GPA02))
                            if (povolene.Contains((int)dovozCP.Stav) || dovozCP.Stav == DovozCPStav.VystavenoSynchronniKomunikace || dovozCP.Stav == DovozCPStav.VystavenoSynchronniKomunikaceStorno)
                            {
                                Ref = gpa.GPA02;


                                // When QGPA04 has no value, -1 is passed in its place. For
                                // example, an unset QGPA04 gives PC2 = -1, and a set value of 3
                                // gives 3.
                                int PC2 = gpa.QGPA04.IsSet ? (int)gpa.QGPA04 : -1;
                                ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(1, typRef, dovozCP.Id, Ref, (int)g.G01, (int)gpa.GPA00, PC2), conn));
                            }
                    }
                }
            }
            else if (doklad is Tcp.TcpVydane)
            {
                Tcp.TcpVydane tcp = (Tcp.TcpVydane)doklad;
                typRef = (int)TypDokladu.Tcp;//==0
                ArrayList povolene = new ArrayList() { (int)Tcp.TcpVydaneStav.DovozVykázán, (int)Tcp.TcpVydaneStav.DovozVykázánPoKontrole, (int)Tcp.TcpVydaneStav.Kontrolován, (int)Tcp.TcpVydaneStav.DovozSložen, (int)Tcp.TcpVydaneStav.ObehDokončen, (int)Tcp.TcpVydaneStav.StornoProclení, (int)Tcp.TcpVydaneStav.ProcleníStorno, (int)Tcp.TcpVydaneStav.Uvolněn };
                // Only rows with TypDokladu equal to the Tcp value are removed, so rows of other
                // document types that share this numeric Id stay in place.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("Delete From RefTable Where Id=" + tcp.Id.ToString() + " and TypDokladu=" + typRef.ToString(), conn));

                //package: 13.1.8.1, AAR, G, 9, TIN
                if (!string.IsNullOrEmpty(tcp.TCR07))
                {
                    Ref = tcp.TCR07;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(301, typRef, tcp.Id, Ref), conn));
                }
                // Poznamka is indexed under code 102 only when the Tcp state is in this branch's
                // list. It is cut in the same way as H06 in the DovozCP branch: any value longer
                // than 12 characters keeps its first 11.
                if ((!string.IsNullOrEmpty(tcp.Poznamka)) && (povolene.Contains((int)tcp.Stav)))
                {
                    Ref = tcp.Poznamka;
                    if (Ref.Length > 12)
                        Ref = Ref.Substring(0, 11);
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(102, typRef, tcp.Id, Ref), conn));
                }

                foreach (Tcp.G g in tcp.G)
                {
                    // G02 is stored under code 305, the code the other branches use for the
                    // commodity code. A ZbozovyKod filter in SelectInRefTable therefore matches
                    // Tcp documents by their G02.
                    if (!string.IsNullOrEmpty(g.G02))
                    {
                        Ref = g.G02;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(305, typRef, tcp.Id, Ref, (int)g.G01), conn));
                    }

                    //package: 13.1.7.1, 13, DocumentType, AD.01=,02,06,07,08,09, 905,950,955,956, DocumentReferenceNumber,
                    foreach (Tcp.GPA gpa in g.GPA)
                    {
                        // The same state list also gates the document references here. Unlike the
                        // DovozCP branch, there are no extra synchronous states.
                        if (!string.IsNullOrEmpty(gpa.GPA02))
                            if (povolene.Contains((int)tcp.Stav))
                            {
                                Ref = gpa.GPA02;
                                int PC2 = gpa.QGPA04.IsSet ? (int)gpa.QGPA04 : -1;
                                // This passes -1 in the position where the other branches pass
                                // gpa.GPA00.
                                ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(1, typRef, tcp.Id, Ref, (int)g.G01, -1, PC2), conn));
                            }
                    }
                }
            }



            else if (doklad is Dovoz.DovozSD)
            {
                Dovoz.DovozSD dovozSD = (Dovoz.DovozSD)doklad;

                typRef = (int)TypDokladu.DovozSD;

                // DovozSD uses no state list, so every value below is indexed in any state.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("Delete From RefTable Where Id=" + dovozSD.Id.ToString() + " and TypDokladu=" + typRef.ToString(), conn));

                //package: 13.1.8.1, AAR, G, 9, TIN
                if (!string.IsNullOrEmpty(dovozSD.TSD07))
                {
                    Ref = dovozSD.TSD07;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(301, typRef, dovozSD.Id, Ref), conn));
                }

                // Each AISD row writes code 103 and code 311 even when the value is empty. It
                // writes code 306 only when G44 is non-empty. A non-empty G44 therefore appears
                // twice, under 103 and under 306, and only 306 can be searched through the
                // CisloZasilky filter.
                foreach (Dovoz.AISD aisd in dovozSD.AISD)
                {
                    //Package: 13.1.4.5
                    //Vždycky vkládat, to je číslo seznamu
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(103, typRef, dovozSD.Id, aisd.G44, (int)aisd.AISD01), conn));
                    //package: 13.1.4.1.20
                    if (!string.IsNullOrEmpty(aisd.G44))
                    {
                        Ref = aisd.G44;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(306, typRef, dovozSD.Id, Ref, (int)aisd.AISD01), conn));
                    }
                    //package: 13.1.4.1.7
                    //Vždycky vkládat, to je datum fa
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(311, typRef, dovozSD.Id, aisd.AISD04, (int)aisd.AISD01), conn));

                }

            }
            else if (doklad is Vyvoz.VyvozData)//CAV
            {
                Vyvoz.VyvozData vyvozCP = (Vyvoz.VyvozData)doklad;

                typRef = (int)TypDokladu.VyvozCP;//==2
                ArrayList povolene = new ArrayList();
                povolene.Add((int)VyvozCPStav.Propusten);
                povolene.Add((int)VyvozCPStav.Vystaveno);
                // As in the other branches, the delete is limited to this document's Id and the
                // VyvozCP type value.
                ExecuteNonQueryWithDiagnostics(new SqlCommand("Delete From RefTable Where Id=" + vyvozCP.Id.ToString() + " and TypDokladu=" + typRef.ToString(), conn));

                //13.1.8.1, AAR, G, 11, TIN
                if (!string.IsNullOrEmpty(vyvozCP.TE07))
                {
                    Ref = vyvozCP.TE07;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(301, typRef, vyvozCP.Id, Ref), conn));
                }

                //package: 13.1.3.6
                if (!string.IsNullOrEmpty(vyvozCP.DODP01))
                {
                    Ref = vyvozCP.DODP01;
                    ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(304, typRef, vyvozCP.Id, Ref), conn));
                }

                foreach (Vyvoz.G g in vyvozCP.G)
                {

                    //package:13.1.3.2 G25
                    if (!string.IsNullOrEmpty(g.G23))
                    {
                        Ref = g.G23;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(302, typRef, vyvozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package:13.1.3.1 G24
                    if (!string.IsNullOrEmpty(g.G24))
                    {
                        Ref = g.G24;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(303, typRef, vyvozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package: 13.1.4.15 CommodityCode
                    if (!string.IsNullOrEmpty(g.GZB01))
                    {
                        Ref = g.GZB01;
                        ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(305, typRef, vyvozCP.Id, Ref, (int)g.G01), conn));
                    }

                    //package: 13.1.7.1, 13, DocumentType, AD.01=,02,06,07,08,09, 905,950,955,956, DocumentReferenceNumber,
                    foreach (Vyvoz.GPA gpa in g.GPA)
                    {
                        // In this branch, document references are written whenever GPA02 is
                        // non-empty, whatever the state of the export document.
                        if (!string.IsNullOrEmpty(gpa.GPA02))
                        {
                            Ref = gpa.GPA02;
                            int PC2 = gpa.QGPA04.IsSet ? (int)gpa.QGPA04 : -1;
                            ExecuteNonQueryWithDiagnostics(new SqlCommand(InsertInToRefTableSQL(1, typRef, vyvozCP.Id, Ref, (int)g.G01, (int)gpa.GPA00, PC2), conn));
                        }
                    }
                }
            }
            }
            finally
            {
                // Closing in finally releases the connection even when a delete or insert throws.
                // The exception still reaches the caller; RefillRefTable catches it and logs it
                // per document.
                conn.Close();
            }
            GC.Collect();
        }


        /// <summary>
        /// Rebuilds the index for every DovozCP, TcpVydane, DovozSD and Vyvoz document whose
        /// NaposledyUpraveno falls in the range. A missing bound means no limit on that side. The
        /// marker row with TypReference 999 is deleted first and inserted again only after all four
        /// loops have finished, so its presence shows that the last refill ran to the end.
        /// </summary>
        public override void RefillRefTable(DateTime? dateFrom = null, DateTime? dateTo = null)
        {

            // A missing lower bound becomes SqlDateTime.MinValue, which is 1753-01-01, the
            // earliest value a SQL Server datetime can hold. It is used instead of
            // DateTime.MinValue, which that column type cannot store.
            if (dateFrom == null)
                dateFrom = SqlDateTime.MinValue.Value;
            if (dateTo == null)
                dateTo = DateTime.MaxValue;
            // With the default bounds the filter becomes NaposledyUpraveno >= '17530101' and
            // NaposledyUpraveno <= '99991231 23:59:59.997'. The .997 ending is the last moment of
            // the day that a SQL Server datetime can represent, so the whole end day is included.
            string filtr = " Where (NaposledyUpraveno >='" + dateFrom.Value.ToString("yyyyMMdd") + "')and(NaposledyUpraveno <='" + dateTo.Value.ToString("yyyyMMdd '23:59:59.997'") + "')";

            // The code lists are loaded once and passed to every document loader below, so they
            // are not read again for each document.
            Ciselniky C = NačtiČíselníky();
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            // The marker delete gets a 600-second timeout, while the other commands here keep the
            // default timeout.
            ExecuteNonQueryWithDiagnostics(new SqlCommand("Delete From RefTable where TypReference=999", conn) { CommandTimeout = 600 });


            DataTable Seznam = new DataTable();
            // Each document is loaded and indexed inside its own try block. A document that fails
            // to load or index is logged with its Id and the loop moves on, so one broken record
            // does not stop the refill.
            foreach (DataRow Id in NactiSeznamId("Select Id From DovozCP " + filtr).Rows)
            {
                try
                {
                    UpdateRefTable(NactiDovozCP((int)Id[0], C));
                }
                catch (Exception e)
                {
                    Log.Write("Create RefTable DovozCP id=" + Id[0].ToString() + "\r\n" + e.ToString());
                }
                GC.Collect();
            }

            foreach (DataRow Id in NactiSeznamId("Select Id From TcpVydane " + filtr).Rows)
            {
                try
                {
                    UpdateRefTable(NačtiTcpVydané((int)Id[0], C));
                }
                catch (Exception e)
                {
                    Log.Write("Create RefTable TcpV id=" + Id[0].ToString() + "\r\n" + e.ToString());
                }
                GC.Collect();
            }

            foreach (DataRow Id in NactiSeznamId("Select Id From DovozSD " + filtr).Rows)
            {
                try
                {
                    UpdateRefTable(NactiDovozSD((int)Id[0], C));
                }
                catch (Exception e)
                {
                    Log.Write("Create RefTable DovozSD id=" + Id[0].ToString() + "\r\n" + e.ToString());
                }
                GC.Collect();
            }

            foreach (DataRow Id in NactiSeznamId("Select Id From Vyvoz " + filtr).Rows)
            {
                try
                {
                    UpdateRefTable(NačtiVyvoz((int)Id[0], C));
                }
                catch (Exception e)
                {
                    Log.Write("Create RefTable VyvozCP id=" + Id[0].ToString() + "\r\n" + e.ToString());
                }
                GC.Collect();
            }

            // This row uses -1 for TypDokladu, Id and PC0 to PC2, so it never matches a real
            // document's Id and TypDokladu.
            ExecuteNonQueryWithDiagnostics(new SqlCommand("INSERT INTO RefTable (TypReference,TypDokladu,[Id],Reference,PC0,PC1,PC2)Values(999,-1,-1,'OK',-1,-1,-1)", conn));

        }

        /// <summary>
        /// Returns the Hodnota stored for one key in the Nastaveni table, using a parameterized
        /// query. A null key is sent as an empty string. The result of ExecuteScalarWithDiagnostics
        /// is cast straight to string.
        /// </summary>
        public override string NactiNastaveni(string klic)
        {
            SqlConnection speřipojení = new SqlConnection(ConnectionString);
            
                SqlCommand příkaz = new SqlCommand("SELECT Hodnota FROM Nastaveni WHERE Klic = @Klic", speřipojení);
                příkaz.Parameters.AddWithValue("@Klic", klic ?? "");
                try
                {
                    speřipojení.Open();
                    return (string)ExecuteScalarWithDiagnostics(příkaz);
                }
                finally
                {
                    speřipojení.Close();
                }
        }

        /// <summary>
        /// Saves a setting as an upsert done in two steps. First it reads the key; if no row comes
        /// back it runs an INSERT, otherwise an UPDATE. A null key or a null value is stored as an
        /// empty string.
        /// </summary>
        public override void UlozNastaveni(string klic, string hodnota)
        {
            SqlConnection speřipojení = new SqlConnection(ConnectionString);
            
                SqlCommand příkaz = new SqlCommand("SELECT Hodnota FROM Nastaveni WHERE Klic = @Klic", speřipojení);
                příkaz.Parameters.AddWithValue("@Klic", klic ?? "");
                try
                {
                    speřipojení.Open();
                    SqlDataAdapter provozní = new SqlDataAdapter();
                    provozní.SelectCommand = příkaz;
                    DataTable FirmaNastaveni = new DataTable();
                    provozní.Fill(FirmaNastaveni);
                    if (FirmaNastaveni.Rows.Count == 0)
                    {
                        // The command is replaced here, so the parameters are added again on the
                        // new object below; the parameters of the SELECT do not carry over.
                        příkaz = new SqlCommand("INSERT INTO Nastaveni (Klic,Hodnota) Values (@Klic,@Hodnota);", speřipojení);
                    }
                    else
                    {
                        příkaz = new SqlCommand("Update Nastaveni Set Hodnota=@Hodnota Where Klic= @Klic;", speřipojení);
                    }
                    příkaz.Parameters.AddWithValue("@Klic", klic ?? "");
                    příkaz.Parameters.AddWithValue("@Hodnota", hodnota ?? "");
                    ExecuteScalarWithDiagnostics(příkaz);
                }
                finally
                {
                    speřipojení.Close();
                }
        }


        /// <summary>
        /// Returns the MRN values of Vystup records that match the name, are active, have StavId
        /// below 30, and were changed within the last 31 days. In SQL Server, GetDate()-31
        /// subtracts days from the current datetime.
        /// </summary>
        public override DataTable NajdiVystupMRNPodleNazvu(String nazev)
        {

            DataTable SeznamMRN = new DataTable();
            // The MRN column is declared before Fill is called. With MissingSchemaAction.Error, a
            // result column that the table does not already have makes Fill throw, so the query
            // may return only MRN.
            SeznamMRN.Columns.Add("MRN", System.Type.GetType("System.String"));
            String SQLprikaz = "Select MRN From Vystup  Where (Nazev=@Nazev)and(StavId<30)and(NaposledyUpraveno>(GetDate()-31))and(Aktivni=1)";


            SqlConnection sqlConn = new SqlConnection(ConnectionString);
            try
            {
                sqlConn.Open();
                SqlDataAdapter psDataAdapter = new SqlDataAdapter();
                psDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                psDataAdapter.SelectCommand = new SqlCommand(SQLprikaz, sqlConn);
                psDataAdapter.SelectCommand.Parameters.AddWithValue("@Nazev", nazev ?? "");
                psDataAdapter.Fill(SeznamMRN);
            }
            finally
            {
                sqlConn.Close();
            }

            return SeznamMRN;
        }

        /// <summary>
        /// Turns the filled fields of filtr into subqueries against RefTable, one for each field,
        /// limited to the given document type and joined with AND. Each field maps to a fixed
        /// TypReference code (301 to 311) that matches the codes UpdateRefTable writes. In each
        /// value, * becomes the SQL wildcard % and apostrophes are doubled. For example, a Tin of
        /// CZ12* produces Reference LIKE 'CZ12%'. A value with no * matches only exactly.
        /// </summary>
        private string SelectInRefTable(TypDokladu typDokladu, Filtr filtr)
        {
            SeznamŘetězců Podminky = new SeznamŘetězců();
            string typDokladuString = ((int)typDokladu).ToString();
            if (filtr.Tin != null && filtr.Tin != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=301 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.Tin.Replace('*', '%').Replace("'", "''"), typDokladuString));

            // Some fields are tested with IsNullOrEmpty and others with null and Empty compared
            // separately. Both forms skip null and empty strings in the same way.
            if (!string.IsNullOrEmpty(filtr.RezimG23))
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=302 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.RezimG23.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (!string.IsNullOrEmpty(filtr.PredchoziRezim))
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=303 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.PredchoziRezim.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (!string.IsNullOrEmpty(filtr.DodaciPodminka))
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=304 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.DodaciPodminka.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (!string.IsNullOrEmpty(filtr.ZbozovyKod))
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=305 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.ZbozovyKod.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (filtr.CisloZasilky != null && filtr.CisloZasilky != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=306 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.CisloZasilky.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (filtr.TinPrijemce != null && filtr.TinPrijemce != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=307 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.TinPrijemce.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (filtr.TaricKod != null && filtr.TaricKod != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=308 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.TaricKod.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (filtr.ZJP02 != null && filtr.ZJP02 != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=309 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.ZJP02.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (filtr.H03B != null && filtr.H03B != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=310 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.H03B.Replace('*', '%').Replace("'", "''"), typDokladuString));

            if (filtr.AISD04 != null && filtr.AISD04 != string.Empty)
                Podminky.Add(string.Format("(id in (Select Id From RefTable Where TypReference=311 and TypDokladu={1} and Reference LIKE '{0}'))", filtr.AISD04.Replace('*', '%').Replace("'", "''"), typDokladuString));

            // When no filter field is set, the method returns an empty string rather than an empty
            // condition, so the caller can tell that there is nothing to add.
            if (Podminky.Count == 0)
                return "";

            return Podminky.ToString(" AND ");
        }

        /// <summary>
        /// Returns the server's ProductVersion property as text, or an empty string when the query
        /// returns no row.
        /// </summary>
        public override string SQLServerProductVersion()
        {

            DataTable SQLVersion = new DataTable();
            SQLVersion.Columns.Add("Version", Type.GetType("System.String"));
            // SERVERPROPERTY returns sql_variant, so it is converted to nvarchar to match the
            // string column that is declared before Fill.
            String SQLprikaz = "Select convert(nvarchar,SERVERPROPERTY('ProductVersion')) as Version";

            SqlConnection sqlConn = new SqlConnection(ConnectionString);
            try
            {
                sqlConn.Open();
                SqlDataAdapter psDataAdapter = new SqlDataAdapter();
                psDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                psDataAdapter.SelectCommand = new SqlCommand(SQLprikaz, sqlConn);
                psDataAdapter.Fill(SQLVersion);
            }
            finally
            {
                sqlConn.Close();
            }
            if (SQLVersion.Rows.Count <= 0)
                return "";

            return SQLVersion.Rows[0][0].ToString();
        }


        /// <summary>
        /// Returns the NaposledyUpraveno value of one document. The switch maps the document type
        /// to a table name. Types that get no table name, including VyvozCP and Na, skip the query
        /// and return default(DateTime), which is DateTime.MinValue. The same value is returned
        /// when no row has that Id.
        /// </summary>
        public override DateTime NactiNaposledyUpraveno(TypDokladu typDokladu, int id)
        {
            DateTime NaposledyUpraveno = new DateTime();
            string NazevTabulky = "";
            switch (typDokladu)
            {
                case TypDokladu.DovozCP:
                    NazevTabulky = "DovozCP";
                    break;
                case TypDokladu.DovozESD:
                    NazevTabulky = "DovozESD";
                    break;
                case TypDokladu.DovozSD:
                    NazevTabulky = "DovozSD";
                    break;
                case TypDokladu.DovozSVP:
                    NazevTabulky = "DovozSVP";
                    break;
                case TypDokladu.ETDO:
                    NazevTabulky = "ETDO";
                    break;
                case TypDokladu.ETDU:
                    NazevTabulky = "ETDU";
                    break;
                case TypDokladu.DovozZNH:
                    NazevTabulky = "DovozZNH";
                    break;
                case TypDokladu.VyvozCP:
                    break;
                case TypDokladu.Na:
                    break;
            }
            if (NazevTabulky.Length > 0)
            {
                // The table name is chosen only from the fixed names in the switch above, and id
                // is an int, so the text of this statement is limited to those inputs.
                String SQLprikaz = "Select NaposledyUpraveno From " + NazevTabulky + " Where [Id]=" + id.ToString() + ";";


                SqlConnection sqlConn = new SqlConnection(ConnectionString);

                DataTable SeznamId = new DataTable();
                SeznamId.Columns.Add("NaposledyUpraveno", Type.GetType("System.DateTime"));
                try
                {
                    sqlConn.Open();
                    SqlDataAdapter psDataAdapter = new SqlDataAdapter();
                    psDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                    psDataAdapter.SelectCommand = new SqlCommand(SQLprikaz, sqlConn);
                    psDataAdapter.Fill(SeznamId);
                }
                finally
                {
                    sqlConn.Close();
                }
                if (SeznamId.Rows.Count > 0)
                    NaposledyUpraveno = (DateTime)SeznamId.Rows[0][0];
            }

            return NaposledyUpraveno;
        }



        /// <summary>
        /// Lists the Id and Info of active documents in the table named by modul, sorted by
        /// NaposledyUpraveno. modul and stavovyFiltr are put into the statement as they are, so
        /// stavovyFiltr must be a complete SQL condition. The date range covers the whole of both
        /// days, from midnight on datumOd to 23:59:59.999 on datumDo.
        /// </summary>
        public override DataTable NajdiDoklady(String modul, String stavovyFiltr, DateTime datumOd, DateTime datumDo)
        {
            String SQLprikaz = string.Format("SELECT Id, Info FROM {0} WHERE ({1}) and Aktivni=1 and vytvoreno >= '{2}' and vytvoreno <= '{3}' Order by NaposledyUpraveno", modul, stavovyFiltr, datumOd.ToString("yyyyMMdd 00:00:00.0"), datumDo.ToString("yyyyMMdd 23:59:59.999"));


            return NactiSeznamIdInfo(SQLprikaz);
        }

        /// <summary>
        /// Načte z databáze všechny elementy a přidá ke každému z nich Id
        /// </summary>
        /// <param name="SQL">SQL Príkaz na načtení dat</param>
        /// <returns>Tabulka se sloupci Id a Info</returns>
        public DataTable NactiSeznamIdInfo(String SQL)
        {
            // Both columns are declared before Fill. With MissingSchemaAction.Error, the SQL
            // passed in must return only Id and Info, or Fill throws.
            DataTable SeznamIdInfo = new DataTable();
            SeznamIdInfo.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            SeznamIdInfo.Columns.Add(new DataColumn("Info", Type.GetType("System.String")));
            SqlConnection sqlConn = new SqlConnection(ConnectionString);
            try
            {
                sqlConn.Open();
                SqlDataAdapter psDataAdapter = new SqlDataAdapter();
                psDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;
                psDataAdapter.SelectCommand = new SqlCommand(SQL, sqlConn);
                psDataAdapter.Fill(SeznamIdInfo);
            }
            finally
            {
                sqlConn.Close();
            }


            return SeznamIdInfo;
        }

        /// <summary>
        /// Writes the attachment count for one document. The document type chooses the table and
        /// the column: older tables use PocetPriloh, newer ones use Metadata_PocetPriloh. Some
        /// pairs of types share a table; VVyvoz and DVyvozCP both write to VVyvoz, for example. A
        /// type not listed leaves ParamSQL empty, and no update is run.
        /// </summary>
        public override void NastavPocetPriloh(int Id, TypDokladu typDokladu, int pocetPriloh)
        {

            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();

            String ParamSQL = "";
            switch (typDokladu)
            {
                case TypDokladu.DovozCP:
                    ParamSQL = "UPDATE DovozCP SET PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
                case TypDokladu.VyvozCP:
                    ParamSQL = "UPDATE Vyvoz SET PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
                case TypDokladu.DDovozCP:
                    ParamSQL = "UPDATE DDovozCP SET Metadata_PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
                case TypDokladu.DDovozZNH:
                    ParamSQL = "UPDATE DDovozZNH SET Metadata_PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
                case TypDokladu.VVyvoz:
                case TypDokladu.DVyvozCP:
                    ParamSQL = "UPDATE VVyvoz SET Metadata_PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
                case TypDokladu.TcpP:
                case TypDokladu.DPrujezdTranzit:
                    ParamSQL = "UPDATE TcpP SET Metadata_PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
                case TypDokladu.TcpV:
                case TypDokladu.DovozTranzit:
                    ParamSQL = "UPDATE TcpV SET Metadata_PocetPriloh = @PocetPriloh  WHERE Id = @Id";
                    break;
            }
            if (ParamSQL == "")
                return;

            SqlCommand cmd = new SqlCommand(ParamSQL, conn);
            // The parameters are given as SqlDbType.Int, so they are sent as int and are not
            // inferred from the value.
            cmd.Parameters.Add("@PocetPriloh", SqlDbType.Int).Value = pocetPriloh;
            cmd.Parameters.Add("@Id", SqlDbType.Int).Value = Id;

            // If the connection is not open, it is closed and an ApplicationException is thrown,
            // so the caller learns that the update did not run.
            if (conn.State == ConnectionState.Open)
                ExecuteNonQueryWithDiagnostics(cmd);
            else
            {
                conn.Close();
                throw new ApplicationException("Nelze provést dotaz - spojení je uzavřeno.");
            }
            conn.Close();
        }


        /// <param name="userId">Id uživatele ktery je vlastníkem dokumentu</param>
        /// <param name="stav">-1 všechny stavy</param>
        /// <returns>TypDokladu - Id</returns>
        public override DataTable GetDocumentsToAutoSend(int userId, TypDokladu typDokladu, int stav)
        {
            // Builds a table of Id and TypDokladu for documents of one owner that are waiting to
            // be sent automatically. Only two cases add rows: a DovozCP in state Nove and a
            // DovozCP in state Utrzek. Any other combination of type and state returns the table
            // with its two columns and no rows, and the value -1 for stav is not handled.
            DataTable doklady = new DataTable();
            doklady.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
            doklady.Columns.Add(new DataColumn("TypDokladu", Type.GetType("System.Int32")));
            if ((typDokladu == TypDokladu.DovozCP) && (stav == (int)DovozCPStav.Nove))
            {
                // New documents are chosen only if they are active, have non-empty Info, belong to
                // userId, and have PredchoziStavId equal to 0, meaning they have not yet moved
                // from another state.
                foreach (DataRow řádek in NactiSeznamId("Select Id From DovozCP Where len(info)>0 and Aktivni=1 and VlastnikId=" + userId.ToString() + " and StavId=" + stav.ToString() + " and PredchoziStavId=0").Rows)
                {
                    DataRow NovýŘádek = doklady.NewRow();
                    NovýŘádek["Id"] = řádek["Id"];
                    NovýŘádek["TypDokladu"] = typDokladu;
                    doklady.Rows.Add(NovýŘádek);
                }
            }
            if ((typDokladu == TypDokladu.DovozCP) && (stav == (int)DovozCPStav.Utrzek)) //staré chová pouze pro utržek 
            {
                // Utrzek documents are chosen only if they were released within the last three
                // days, counted back from the server's current time with DATEADD.
                foreach (DataRow řádek in NactiSeznamId("Select Id From DovozCP Where Aktivni=1 and VlastnikId=" + userId.ToString() + " and StavId=" + stav.ToString() + " and Propusteno>DATEADD(day,-3,GETDATE())").Rows)
                {
                    DataRow NovýŘádek = doklady.NewRow();
                    NovýŘádek["Id"] = řádek["Id"];
                    NovýŘádek["TypDokladu"] = typDokladu;
                    doklady.Rows.Add(NovýŘádek);
                }
            }

            return doklady;
        }
    }

}
