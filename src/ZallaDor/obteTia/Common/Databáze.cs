/*
 * Reads and writes products, sales, activations, properties, customers and log entries in SQL
 * Server through stored procedures. Databáze holds one SqlConnection, built and test-opened in a
 * constructor. Each database method creates a SqlProcedura with a procedure name and that
 * connection, adds parameters, calls Proveď, and then reads output parameters or fills a
 * DataTable. Reads run in two steps: NačtiTabulku* returns the raw table, and the matching
 * *ZTabulky method turns its rows into typed arrays. The marker -1 and null references become
 * DBNull on the way in, and DBNull becomes -1 or an empty string on the way out. DatabázeException
 * wraps connection failures, and Vlastnost and KolekceVlastností carry product properties.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZallaDor.obteTia.Common
{
    public class Databáze
    {
        /// <summary>
        /// The one connection that every SqlProcedura of this instance receives; it is assigned
        /// once in a constructor and left closed after the connection test there.
        /// </summary>
        private SqlConnection připojení;

        public void VložProdukt(Produkt produkt)
        {
            SqlProcedura selectProc = new SqlProcedura("insertProdukt", připojení);
            selectProc.PřidejParametr("@Id", System.Data.SqlDbType.Int);
            selectProc.PřidejParametr("@Nazev", System.Data.SqlDbType.VarChar, produkt.Název);
            selectProc.PřidejParametr("@Flags", System.Data.SqlDbType.Bit, produkt.Flags);
            // -1 is the "not set" marker for the coefficient and is stored as SQL NULL. For
            // example, a coefficient of 3 is sent as 3, while -1 is sent as DBNull.
            selectProc.PřidejParametr("@KoeficientAutomatickeAktivace", System.Data.SqlDbType.Int,
                                      produkt.KoeficientAutomatickéAktivace != -1
                                          ? (object) produkt.KoeficientAutomatickéAktivace
                                          : DBNull.Value);
            // A null code is stored as SQL NULL rather than as an empty string.
            selectProc.PřidejParametr("@OchrannyKod", System.Data.SqlDbType.VarChar,
                                      (produkt.OchrannýKód != null) ? (object) produkt.OchrannýKód : DBNull.Value);
            selectProc.PřidejParametr("@Poznamka", System.Data.SqlDbType.VarChar, produkt.Poznámka);
            selectProc.Proveď();

            // The unboxing cast needs an int in the output parameter; a NULL output would make it
            // throw InvalidCastException.
            produkt.Id = (int) selectProc.NačtiParametr("@Id");
        }

        /// <summary>
        /// Sends every field together with the key. The -1 check stops an update that would be
        /// keyed by the unsaved marker.
        /// </summary>
        public void UpravProdukt(Produkt produkt)
        {
            if (produkt.Id == -1)
                throw new System.ArgumentException("Identifikátor produktu musí být nastaven, aby bylo možno produkt upravit (tzn. nesmí být -1).", "produkt.Id");

            SqlProcedura selectProc = new SqlProcedura("updateProdukt", připojení);
            selectProc.PřidejParametr("@Id", System.Data.SqlDbType.Int, produkt.Id);
            selectProc.PřidejParametr("@Nazev", System.Data.SqlDbType.VarChar, produkt.Název);
            selectProc.PřidejParametr("@Flags", System.Data.SqlDbType.Bit, produkt.Flags);
            selectProc.PřidejParametr("@KoeficientAutomatickeAktivace", System.Data.SqlDbType.Int,
                                      produkt.KoeficientAutomatickéAktivace != -1
                                          ? (object) produkt.KoeficientAutomatickéAktivace
                                          : DBNull.Value);
            selectProc.PřidejParametr("@OchrannyKod", System.Data.SqlDbType.VarChar,
                                      (produkt.OchrannýKód != null) ? (object) produkt.OchrannýKód : DBNull.Value);
            selectProc.PřidejParametr("@Poznamka", System.Data.SqlDbType.VarChar, produkt.Poznámka);
            selectProc.Proveď();
        }

        /// <summary>
        /// Refuses a product whose Id is still -1, then delegates to the int overload, which does
        /// no such check itself.
        /// </summary>
        public void VymažProdukt(Produkt produkt)
        {
            if (produkt.Id == -1)
                throw new ArgumentException("id", "Nelze smazat produkt, jehož databázový identifikátor nebyl nastaven (je -1).");

            VymažProdukt(produkt.Id);
        }

        /// <summary>
        /// Deletes by key alone and passes the given id through unchecked.
        /// </summary>
        public void VymažProdukt(int id)
        {
            SqlProcedura selectProc = new SqlProcedura("deleteProdukt", připojení);
            selectProc.PřidejParametr("@Id", System.Data.SqlDbType.Int, id);
            selectProc.Proveď();
        }

        /// <summary>
        /// Chains the two read steps: fetch every selectProdukt row, then convert the rows.
        /// </summary>
        public Produkt[] NačtiProdukty()
        {
            return NačtiProduktyZTabulky(NačtiTabulkuProduktů());
        }

        /// <summary>
        /// Converts rows from the selectProdukt table in row order, so an empty table gives an
        /// empty array. The Id, Nazev, Flags and Poznamka columns must be non-NULL, because a
        /// direct cast of DBNull throws InvalidCastException.
        /// </summary>
        public Produkt[] NačtiProduktyZTabulky(DataTable dt)
        {
            ArrayList produkty = new ArrayList();
            foreach (DataRow dr in dt.Rows)
            {
                Produkt produkt = new Produkt((int)dr["Id"], (string)dr["Nazev"], (bool)dr["Flags"]);
                // A NULL column is skipped, so the product keeps whatever value its constructor
                // gave these two fields.
                if (dr["KoeficientAutomatickeAktivace"] != DBNull.Value)
                    produkt.KoeficientAutomatickéAktivace = (int)dr["KoeficientAutomatickeAktivace"];
                if (dr["OchrannyKod"] != DBNull.Value)
                    produkt.OchrannýKód = (string)dr["OchrannyKod"];
                produkt.Poznámka = (string)dr["Poznamka"];
                produkty.Add(produkt);
            }

            // Copies the untyped ArrayList into a typed array of exactly the collected length.
            Produkt[] result = new Produkt[produkty.Count];
            for (int i = 0; i < produkty.Count; i++)
                result[i] = (Produkt)produkty[i];

            return result;
        }

        /// <summary>
        /// Runs selectProdukt with no parameters and returns the raw table for callers that want
        /// rows rather than objects.
        /// </summary>
        public DataTable NačtiTabulkuProduktů()
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectProdukt", připojení);
            selectProc.Proveď(dt);
            return dt;
        }



        /// <summary>
        /// Inserts a sale keyed by its product key, sent as a BigInt through ToLong. Nothing is
        /// read back, because the caller supplies the key.
        /// </summary>
        public void VložProdej(Prodej prodej)
        {
            SqlProcedura insertProcedura = new SqlProcedura("insertProdej", připojení);
            insertProcedura.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, prodej.ProduktovýKlíč.ToLong());
            insertProcedura.PřidejParametr("@DatumCas", System.Data.SqlDbType.DateTime, prodej.DatumČas);
            insertProcedura.PřidejParametr("@ProduktId", System.Data.SqlDbType.Int, prodej.ProduktId);
            insertProcedura.PřidejParametr("@PocetLicenci", System.Data.SqlDbType.Int, prodej.PočetLicencí);
            insertProcedura.PřidejParametr("@Poznamka", System.Data.SqlDbType.VarChar, prodej.Poznámka);
            insertProcedura.PřidejParametr("@ZakaznikId", System.Data.SqlDbType.VarChar, prodej.ZakaznikId);
            insertProcedura.Proveď();
        }

        /// <summary>
        /// Uses the same parameter set as VložProdej. The product key selects the row that
        /// updateProdej changes.
        /// </summary>
        public void UpravProdej(Prodej prodej)
        {
            SqlProcedura insertProcedura = new SqlProcedura("updateProdej", připojení);
            insertProcedura.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, prodej.ProduktovýKlíč.ToLong());
            insertProcedura.PřidejParametr("@DatumCas", System.Data.SqlDbType.DateTime, prodej.DatumČas);
            insertProcedura.PřidejParametr("@ProduktId", System.Data.SqlDbType.Int, prodej.ProduktId);
            insertProcedura.PřidejParametr("@PocetLicenci", System.Data.SqlDbType.Int, prodej.PočetLicencí);
            insertProcedura.PřidejParametr("@Poznamka", System.Data.SqlDbType.VarChar, prodej.Poznámka);
            insertProcedura.PřidejParametr("@ZakaznikId", System.Data.SqlDbType.VarChar, prodej.ZakaznikId);
            insertProcedura.Proveď();
        }

        /// <summary>
        /// Deletes by product key only; no other field of the sale is sent.
        /// </summary>
        public void VymažProdej(Prodej prodej)
        {
            VymažProdej(prodej.ProduktovýKlíč);
        }

        public void VymažProdej(ProduktovýKlíč produktovýKlíč)
        {
            SqlProcedura deleteProc = new SqlProcedura("deleteProdej", připojení);
            deleteProc.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, produktovýKlíč.ToLong());
            deleteProc.Proveď();
        }

        /// <summary>
        /// Each row must also carry a ProduktNazev column next to the sale columns, as the
        /// selectProdej tables passed in by NačtiProdeje and NačtiProdej do. A NULL ZakaznikId
        /// becomes -1.
        /// </summary>
        public Prodej[] NačtiProdejeZTabulky(DataTable dt)
        {
            ArrayList prodeje = new ArrayList();
            foreach (DataRow dr in dt.Rows)
            {
                Prodej prodej = new Prodej(new ProduktovýKlíč((long)dr["ProduktovyKlic"]), (DateTime)dr["DatumCas"],
                                 (int)dr["ProduktId"], (int)dr["PocetLicenci"]);
                prodej.ProduktNázev = (string) dr["ProduktNazev"];
                prodej.Poznámka = (string) dr["Poznamka"];
                prodej.ZakaznikId = dr["ZakaznikId"] == DBNull.Value ? -1 : (int) dr["ZakaznikId"];
                prodeje.Add(prodej);
            }

            Prodej[] result = new Prodej[prodeje.Count];
            for (int i = 0; i < prodeje.Count; i++)
                result[i] = (Prodej) prodeje[i];

            return result;
        }

        /// <summary>
        /// Each row must carry Id, ProduktId, Nazev and Hodnota. Both the selectVlastnost and the
        /// selectProdejVlastnost tables come through here, so both result sets need these columns.
        /// </summary>
        public Vlastnost[] NačtiVlastnostiZTabulky(DataTable dt)
        {
            ArrayList vlastnosti = new ArrayList();
            foreach (DataRow dr in dt.Rows)
            {
                Vlastnost vlastnost = new Vlastnost((int)dr["Id"], (int)dr["ProduktId"], (string)dr["Nazev"], (int)dr["Hodnota"]);
                vlastnosti.Add(vlastnost);
            }

            Vlastnost[] result = new Vlastnost[vlastnosti.Count];
            for (int i = 0; i < vlastnosti.Count; i++)
                result[i] = (Vlastnost)vlastnosti[i];

            return result;
        }

        /// <summary>
        /// Runs selectProdej with no filter. The same procedure serves NačtiProdej and
        /// NačtiTabulkuProdejů(int), each with a single filter parameter.
        /// </summary>
        public DataTable NačtiTabulkuProdejů()
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectProdej", připojení);
            selectProc.Proveď(dt);
            return dt;
        }

        public Prodej[] NačtiProdeje()
        {
            return NačtiProdejeZTabulky(NačtiTabulkuProdejů());
        }

        /// <summary>
        /// Runs selectProdej filtered by key and reuses the row converter. Returns the first sale,
        /// or null when no row matches.
        /// </summary>
        public Prodej NačtiProdej(ProduktovýKlíč produktovýKlíč)
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProcedura = new SqlProcedura("selectProdej", připojení);
            selectProcedura.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, produktovýKlíč.ToLong());
            selectProcedura.Proveď(dt);
            Prodej[] prodeje = NačtiProdejeZTabulky(dt);
            
            if (prodeje.Length == 0) return null;
            else return prodeje[0];
        }

        public DataTable NačtiTabulkuProdejů(int produktId)
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectProdej", připojení);
            selectProc.PřidejParametr("@ProduktId", System.Data.SqlDbType.Int, produktId);
            selectProc.Proveď(dt);
            return dt;
        }

        public Prodej[] NačtiProdeje(int produktId)
        {
            return NačtiProdejeZTabulky(NačtiTabulkuProdejů(produktId));
        }

        public void VložAktivaci(Aktivace aktivace)
        {
            SqlProcedura insertProcedura = new SqlProcedura("insertAktivace", připojení);
            insertProcedura.PřidejParametr("@Id", System.Data.SqlDbType.Int);
            insertProcedura.PřidejParametr("@ProdejProduktovyKlic", System.Data.SqlDbType.BigInt, aktivace.ProduktovýKlíč.ToLong());
            insertProcedura.PřidejParametr("@HWKlic", System.Data.SqlDbType.VarChar, aktivace.HWKlíč);
            insertProcedura.PřidejParametr("@AutomatickaAktivace", System.Data.SqlDbType.Bit, aktivace.AutomatickáAktivace);
            insertProcedura.PřidejParametr("@Uspech", System.Data.SqlDbType.Bit, aktivace.Úspěch);
            insertProcedura.PřidejParametr("@Poznamka", System.Data.SqlDbType.VarChar, aktivace.Poznámka);
            insertProcedura.Proveď();

            aktivace.Id = (int) insertProcedura.NačtiParametr("@Id");
        }

        /// <summary>
        /// The Poznamka column is not read, so loaded activations carry no note. HWKlic must be a
        /// non-NULL string for the cast to succeed.
        /// </summary>
        public Aktivace[] NačtiAktivaceZTabulky(DataTable dt)
        {
            ArrayList aktivace = new ArrayList();
            foreach (DataRow dr in dt.Rows)
            {
                Aktivace aktivace1 = new Aktivace((int)dr["Id"], (DateTime)dr["DatumCas"], new ProduktovýKlíč((long)dr["ProdejProduktovyKlic"]),
                                       (string)dr["HWKlic"], (bool)dr["AutomatickaAktivace"], (bool)dr["Uspech"]);
                aktivace.Add(aktivace1);
            }

            Aktivace[] result = new Aktivace[aktivace.Count];
            for (int i = 0; i < aktivace.Count; i++)
                result[i] = (Aktivace)aktivace[i];

            return result;
        }

        /// <summary>
        /// A null key is sent as SQL NULL instead of calling ToLong, which would throw
        /// NullReferenceException on null.
        /// </summary>
        public DataTable NačtiTabulkuAktivací(ProduktovýKlíč produktovýKlíč)
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectAktivace", připojení);
            selectProc.PřidejParametr("@ProdejProduktovyKlic", System.Data.SqlDbType.BigInt, produktovýKlíč != null ? (object) produktovýKlíč.ToLong() : DBNull.Value);
            selectProc.Proveď(dt);
            return dt;
        }

        public Aktivace[] NačtiAktivace(ProduktovýKlíč produktovýKlíč)
        {
            return NačtiAktivaceZTabulky(NačtiTabulkuAktivací(produktovýKlíč));
        }


        public void VložVlastnost(Vlastnost vlastnost)
        {
            SqlProcedura insertProcedura = new SqlProcedura("insertVlastnost", připojení);
            insertProcedura.PřidejParametr("@Id", System.Data.SqlDbType.Int);
            insertProcedura.PřidejParametr("@ProduktId", System.Data.SqlDbType.Int, vlastnost.ProduktId);
            insertProcedura.PřidejParametr("@Nazev", System.Data.SqlDbType.VarChar, vlastnost.Název);
            insertProcedura.PřidejParametr("@Hodnota", System.Data.SqlDbType.Int, vlastnost.Hodnota);
            insertProcedura.Proveď();

            vlastnost.Id = (int)insertProcedura.NačtiParametr("@Id");
        }

        /// <summary>
        /// Delegates to the int overload, so its -1 check covers both entry points.
        /// </summary>
        public void VymažVlastnost(Vlastnost vlastnost)
        {
            VymažVlastnost(vlastnost.Id);
        }

        /// <summary>
        /// -1 marks a property that was never saved, so it is rejected before any procedure runs.
        /// </summary>
        public void VymažVlastnost(int id)
        {
            if (id == -1)
                throw new System.ArgumentOutOfRangeException("id", "Nelze vymazat vlastnost, jejíž identifikátor nebyl nastaven (je -1)");

            SqlProcedura deleteProc = new SqlProcedura("deleteVlastnost", připojení);
            deleteProc.PřidejParametr("@Id", System.Data.SqlDbType.Int, id);
            deleteProc.Proveď();

        }

        /// <summary>
        /// Properties defined for a product, from selectVlastnost.
        /// </summary>
        public DataTable NačtiTabulkuVlastností(int produktId) 
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectVlastnost", připojení);
            selectProc.PřidejParametr("@ProduktId", System.Data.SqlDbType.Int, produktId);
            selectProc.Proveď(dt);
            return dt;
        }

        public Vlastnost[] NačtiVlastnosti(int produktId)
        {
            return NačtiVlastnostiZTabulky(NačtiTabulkuVlastností(produktId));
        }

        /// <summary>
        /// Properties assigned to one sale, from selectProdejVlastnost. Both overloads feed
        /// NačtiVlastnostiZTabulky.
        /// </summary>
        public DataTable NačtiTabulkuVlastností(ProduktovýKlíč produktovýKlíč)
        {
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectProdejVlastnost", připojení);
            selectProc.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, produktovýKlíč.ToLong());
            selectProc.Proveď(dt);
            return dt;
        }

        public Vlastnost[] NačtiVlastnosti(ProduktovýKlíč produktovýKlíč)
        {
            return NačtiVlastnostiZTabulky(NačtiTabulkuVlastností(produktovýKlíč));
        }

        /// <summary>
        /// Links an already saved property to a sale. The property must have gone through
        /// VložVlastnost first so that its Id is no longer -1.
        /// </summary>
        public void VložVlastnostProdeje(Prodej prodej, Vlastnost vlastnost)
        {
            if (vlastnost.Id == -1)
                throw new System.ArgumentException("vlastnost.Id", "Nelze přiřadit k prodeji vlastnost, jejíž identifikátor nebyl nastaven (je -1)");

            VložVlastnostProdeje(prodej.ProduktovýKlíč, vlastnost.Id);
        }

        /// <summary>
        /// This overload accepts any vlastnostId without the -1 check.
        /// </summary>
        public void VložVlastnostProdeje(ProduktovýKlíč klíč, int vlastnostId)
        {
            SqlProcedura insertProcedura = new SqlProcedura("insertProdejVlastnost", připojení);
            insertProcedura.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, klíč.ToLong());
            insertProcedura.PřidejParametr("@VlastnostId", System.Data.SqlDbType.Int, vlastnostId);
            insertProcedura.Proveď();
        }

        /// <summary>
        /// Mirrors VložVlastnostProdeje: checks for a saved property, then removes the link by key
        /// and property id.
        /// </summary>
        public void VymažVlastnostProdeje(Prodej prodej, Vlastnost vlastnost)
        {
            if (vlastnost.Id == -1)
                throw new System.ArgumentException("vlastnost.id", "Nelze smazat vlastnost prodeje, jejíž identifikátor nebyl nastaven (je -1)");

            VymažVlastnostProdeje(prodej.ProduktovýKlíč, vlastnost.Id);
        }

        public void VymažVlastnostProdeje(ProduktovýKlíč klíč, int vlastnostId)
        {
            SqlProcedura deleteProc = new SqlProcedura("deleteProdejVlastnost", připojení);
            deleteProc.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, klíč.ToLong());
            deleteProc.PřidejParametr("@VlastnostId", System.Data.SqlDbType.Int, vlastnostId);
            deleteProc.Proveď();
        }


        /// <summary>
        /// A null text is ignored without an error, but an empty string is still written.
        /// </summary>
        public void ZapišDoLogu(String text)
        {
            if (text == null)
                return;
            
            SqlProcedura insertProcedure = new SqlProcedura("insertLog", připojení);
            insertProcedure.PřidejParametr("@Popis", System.Data.SqlDbType.VarChar, text);
            insertProcedure.Proveď();
        }

        public int VraťPočetProduktů()
        {
            SqlProcedura selectProc = new SqlProcedura("getPocetProduktu", připojení);
            selectProc.PřidejParametr("@Pocet", System.Data.SqlDbType.Int);
            selectProc.Proveď();
            return (int)selectProc.NačtiParametr("@Pocet");
        }

        public int VraťPočetProdejů()
        {
            SqlProcedura selectProc = new SqlProcedura("getPocetProdeju", připojení);
            selectProc.PřidejParametr("@Pocet", System.Data.SqlDbType.Int);
            selectProc.Proveď();
            return (int)selectProc.NačtiParametr("@Pocet");
        }

        /// <summary>
        /// The output is declared as Int and converted by Convert.ToUInt32, which throws
        /// OverflowException for a negative value; for example, 7 becomes 7u. The uint return type
        /// is why the method is marked CLSCompliant(false).
        /// </summary>
        [CLSCompliant(false)]
        public uint VypočítejLicenčníData(long produktovýKlíč)
        {
            SqlProcedura selectProc = new SqlProcedura("getLicencniData", připojení);
            selectProc.PřidejParametr("@ProduktovyKlic", SqlDbType.BigInt, produktovýKlíč);
            selectProc.PřidejParametr("@LicencniData", System.Data.SqlDbType.Int);
            selectProc.Proveď();
            return Convert.ToUInt32(selectProc.NačtiParametr("@LicencniData"));
        }

        /// <summary>
        /// Convert.ToUInt16 throws OverflowException when the output is negative or above 65535.
        /// </summary>
        [CLSCompliant(false)]
        public ushort ZjistiPočetLicencí(long produktovýKlíč)
        {
            SqlProcedura selectProc = new SqlProcedura("getPocetLicenci", připojení);
            selectProc.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, produktovýKlíč);
            selectProc.PřidejParametr("@PocetLicenci", System.Data.SqlDbType.Int);
            selectProc.Proveď();
            return Convert.ToUInt16(selectProc.NačtiParametr("@PocetLicenci"));
        }

        /// <summary>
        /// The output is cast straight to string, so a NULL output throws InvalidCastException
        /// rather than returning null.
        /// </summary>
        public string ZjistiOchrannýKód(long produktovýKlíč)
        {
            SqlProcedura selectProc = new SqlProcedura("getOchrannyKod", připojení);
            selectProc.PřidejParametr("@ProduktovyKlic", System.Data.SqlDbType.BigInt, produktovýKlíč);
            selectProc.PřidejParametr("@OchrannyKod", 50, System.Data.SqlDbType.VarChar);
            selectProc.Proveď();
            return (string)selectProc.NačtiParametr("@OchrannyKod");
        }

        /// <summary>
        /// The Bit output is unboxed to bool, so a NULL result would throw InvalidCastException.
        /// </summary>
        public bool ExistujeProduktovýKlíč(long produktovýKlíč)
        {
            SqlProcedura selectProc = new SqlProcedura("existujeProduktovyKlic", připojení);
            selectProc.PřidejParametr("@ProduktovyKlic", SqlDbType.BigInt, produktovýKlíč);
            selectProc.PřidejParametr("@Existuje", System.Data.SqlDbType.Bit);
            selectProc.Proveď();
            return (bool)selectProc.NačtiParametr("@Existuje");
        }

        public int VraťIdZakazníka(string ico)
        {
            SqlProcedura computeProc = new SqlProcedura("getZakaznikId", this.připojení);
            computeProc.PřidejParametr("@ZakaznikIco", System.Data.SqlDbType.NVarChar, ico);
            computeProc.PřidejParametr("@ZakaznikId", System.Data.SqlDbType.Int);
            computeProc.Proveď();

            object id = computeProc.NačtiParametr("@ZakaznikId");
            if (id != DBNull.Value) return (int)id;

            else
                return -1; 
        }

        public void VložZákazníka(Zakaznik zakaznik)
        {
            SqlProcedura insertProcedura = new SqlProcedura("insertZakaznik", připojení);
            insertProcedura.PřidejParametr("@Id", System.Data.SqlDbType.Int);
            insertProcedura.PřidejParametr("@Nazev", System.Data.SqlDbType.VarChar, zakaznik.Nazev);
            insertProcedura.PřidejParametr("@Ico", System.Data.SqlDbType.VarChar, zakaznik.Ico);
            insertProcedura.PřidejParametr("@Dic", System.Data.SqlDbType.VarChar, string.IsNullOrEmpty(zakaznik.Dic) ? "-" : zakaznik.Dic);
            insertProcedura.PřidejParametr("@Ulice", System.Data.SqlDbType.VarChar, zakaznik.Ulice);
            insertProcedura.PřidejParametr("@Mesto", System.Data.SqlDbType.VarChar, zakaznik.Mesto);
            insertProcedura.PřidejParametr("@Psc", System.Data.SqlDbType.VarChar, zakaznik.Psc);
            insertProcedura.Proveď();

            zakaznik.Id = (int)insertProcedura.NačtiParametr("@Id");
        }


        /// <summary>
        /// The Id must already hold the stored customer's key. The DIČ is sent exactly as given.
        /// </summary>
        public void UpravZákazníka(Zakaznik zakaznik)
        {
            SqlProcedura insertProcedura = new SqlProcedura("UpdateZakaznik", připojení);
            insertProcedura.PřidejParametr("@Id", System.Data.SqlDbType.Int, zakaznik.Id);
            insertProcedura.PřidejParametr("@Nazev", System.Data.SqlDbType.VarChar, zakaznik.Nazev);
            insertProcedura.PřidejParametr("@Ico", System.Data.SqlDbType.VarChar, zakaznik.Ico);
            insertProcedura.PřidejParametr("@Dic", System.Data.SqlDbType.VarChar, zakaznik.Dic);
            insertProcedura.PřidejParametr("@Ulice", System.Data.SqlDbType.VarChar, zakaznik.Ulice);
            insertProcedura.PřidejParametr("@Mesto", System.Data.SqlDbType.VarChar, zakaznik.Mesto);
            insertProcedura.PřidejParametr("@Psc", System.Data.SqlDbType.VarChar, zakaznik.Psc);
            insertProcedura.Proveď();
        }

        /// <summary>
        /// Uses only the first returned row and returns null when the table is empty. NULL text
        /// columns become "" so that callers get no null strings.
        /// </summary>
        public Zakaznik NačtiZákazníka(int zakaznikId)
        {
           
            DataTable dt = new DataTable();
            SqlProcedura selectProc = new SqlProcedura("selectZakaznik", připojení);
            selectProc.PřidejParametr("@Id", System.Data.SqlDbType.Int, zakaznikId);
            selectProc.Proveď(dt);

            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                Zakaznik zakaznik = new Zakaznik  {
                    Id = (int) row["Id"],
                    Nazev = row["Nazev"] == DBNull.Value ? "" : (string) row["Nazev"],
                    Ico = row["Ico"] == DBNull.Value ? "" : (string) row["Ico"],
                    Dic = row["Dic"] == DBNull.Value ? "" : (string) row["Dic"],
                    Ulice = row["Ulice"] == DBNull.Value ? "" : (string) row["Ulice"],
                    Mesto = row["Mesto"] == DBNull.Value ? "" : (string) row["Mesto"],
                    Psc = row["PSC"] == DBNull.Value ? "" : (string) row["PSC"]
                };
                return zakaznik;
            }

            else
                return null;
     
        }

        /// <summary>
        /// Uses Windows integrated security. Opening and closing the connection at once checks
        /// reachability, so a wrong server or database fails here, wrapped in DatabázeException
        /// with the original exception inside.
        /// </summary>
        public Databáze(string DatovýZdroj, string Databáze)
        {
            this.připojení = new SqlConnection(SestavConnectionString(DatovýZdroj, Databáze, null, null));
            try
            {
                this.připojení.Open();
                this.připojení.Close();
            }
            catch (Exception ex)
            {
                throw new DatabázeException("Nepodařilo se připojit k databázi.", ex);
            }
        }

        /// <summary>
        /// Uses SQL login credentials. An empty or null Login still falls back to integrated
        /// security in SestavConnectionString.
        /// </summary>
        public Databáze(string DatovýZdroj, string Databáze, string Login, string Heslo)
        {
            this.připojení = new SqlConnection(SestavConnectionString(DatovýZdroj, Databáze, Login, Heslo));
            try
            {
                this.připojení.Open();
                this.připojení.Close();
            }
            catch (Exception ex)
            {
                throw new DatabázeException("Nepodařilo se připojit k databázi.", ex);
            }
        }

        /// <summary>
        /// Example: ("srv", "db", "u", "p") gives "Persist Security Info=False;Data
        /// Source=srv;initial catalog=db;Integrated Security=false;User ID=u;Password=p". With a
        /// null login it gives "...initial catalog=db;Integrated Security=SSPI".
        /// </summary>
        private String SestavConnectionString(String DatovýZdroj, String Databáze, string Login, string Heslo)
        {
            StringBuilder result = new StringBuilder();

            result.AppendFormat("Persist Security Info=False;Data Source={0};initial catalog={1}", DatovýZdroj, Databáze);

            if (Login != null && Login != String.Empty)
                result.AppendFormat(";Integrated Security=false;User ID={0}", Login);
            else
                result.Append(";Integrated Security=SSPI");

            // The password is appended whenever it is non-empty, whether or not a login was given.
            if (Heslo != null && Heslo != String.Empty)
                result.AppendFormat(";Password={0}", Heslo);

            return result.ToString();
        }
    }

    
    /// <summary>
    /// Wraps connection failures from the constructors, keeping the cause as innerException.
    /// </summary>
    [Serializable]
    public class DatabázeException : ApplicationException
    {
        public DatabázeException() : base() { }
        public DatabázeException(string message) : base(message) { }
        public DatabázeException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// A named integer value belonging to a product. An Id of -1 means it has not been stored yet.
    /// </summary>
    [Serializable]
    public class Vlastnost
    {
        public int Id;
        public int ProduktId;
        public string Název;
        public int Hodnota;

        /// <summary>
        /// Builds an unsaved property with Id -1; VložVlastnost later fills in the real key.
        /// </summary>
        public Vlastnost(int produktId, string název, int hodnota)
        {
            this.Id = -1;
            this.ProduktId = produktId;
            this.Název = název;
            this.Hodnota = hodnota;
        }

        /// <summary>
        /// Builds a property with a known key, as used when loading rows.
        /// </summary>
        public Vlastnost(int id, int produktId, string název, int hodnota)
        {
            this.Id = id;
            this.ProduktId = produktId;
            this.Název = název;
            this.Hodnota = hodnota;
        }

        /// <summary>
        /// Value equality over all four fields. The GetType comparison means an instance of a
        /// derived type never equals a base instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (this.GetType() != obj.GetType())
                return false;
            Vlastnost Položka = (Vlastnost) obj;

            if (!this.Id.Equals(Položka.Id)) return false;
            if (!this.ProduktId.Equals(Položka.ProduktId)) return false;
            if (!Object.Equals(this.Název, Položka.Název)) return false;
            if (!this.Hodnota.Equals(Položka.Hodnota)) return false;

            return true;
        }

        /// <summary>
        /// Hashes only Id, which stays consistent with Equals because equal objects share their Id.
        /// VložVlastnost rewrites Id, so a property hashed before it is inserted changes its hash
        /// afterwards.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }

    }

    /// <summary>
    /// A list of properties that keeps at most one property per name.
    /// </summary>
    public class KolekceVlastností : System.Collections.CollectionBase
    {

        /// <summary>
        /// Silently ignores a property whose name is already present, so the first one wins. For
        /// example, adding "A"=1 and then "A"=2 keeps 1. A null argument throws
        /// NullReferenceException when vlastnost.Název is read.
        /// </summary>
        public virtual void Add(Vlastnost vlastnost)
        {
            if (this[vlastnost.Název] == null)
                this.List.Add(vlastnost);
        }

        /// <summary>
        /// List.Remove matches by Equals, so it removes the first equal property, not only the same
        /// instance.
        /// </summary>
        public virtual void Remove(Vlastnost vlastnost)
        {
            this.List.Remove(vlastnost);
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift items that have not been visited yet;
        /// every item with the name is removed.
        /// </summary>
        public virtual void Remove(string název)
        {
            for (int i = List.Count - 1; i >= 0; i--)
            {
                if (((Vlastnost)List[i]).Název == název)
                    List.RemoveAt(i);
            }
        }

        public virtual Vlastnost this[int index]
        {
            get
            {
                return ((Vlastnost)(List[index]));
            }
        }

        /// <summary>
        /// A linear search that returns the first property whose name matches by ordinal string
        /// equality, or null when none matches.
        /// </summary>
        public virtual Vlastnost this[string název]
        {
            get
            {
                foreach (Vlastnost vlastnost in List)
                {
                    if (vlastnost.Název == název)
                        return vlastnost;
                }
                return null;
            }
        }
    }
}
