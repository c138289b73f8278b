/*
 * Checks that pairs of MSSQL methods agree on storage: a DovozCP, a setting, a log entry or an
 * address written by one call must come back unchanged through another call or a raw query. Each
 * test makes its key or text unique with a Guid, so repeated runs against the same database find
 * only their own rows.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace PostLine.Tests
{
    /// <summary>
    /// The ADO.NET data layer (MSSQL : Databáze over the SqlClient stand-in) against the test database that
    /// db/create.sh makes: settings as the programs read them (DbSource 127.0.0.1, DbName
    /// POSTLINE, DbUserId/DbPassword postline).
    /// </summary>
    public class DataLayerSqlTests
    {
        /// <summary>
        /// A fresh MSSQL for each call, so the tests share only the database and no object state.
        /// </summary>
        static MSSQL Db() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        [Fact]
        public void DovozCP_StoredAsXml_ReadsBackWithItsFieldsAndTimes()
        {
            var db = Db();
            // The "N" format has no hyphens, so the LRN is "LRN" plus 12 hex digits, 15 characters
            // in all.
            var lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var cp = new DovozCP
            {
                VlastnikId = (CeleCislo)(long)1,
                Nazev = "Dovoz test",
                H02 = lrn,
                H43 = (CeleCislo)(long)3,
                TCR01 = "Odesílatel s.r.o.",
                Stav = DovozCPStav.Nove,
            };

            // The returned Id is the key for the read-back. Vytvoreno is not set in the
            // initializer, yet the time check below reads it from cp.
            var result = db.VlozDovozCP(cp);
            var back = db.NactiDovozCP(result.Id, null);

            Assert.Equal(result.Id, (int)back.Id);
            Assert.Equal("Dovoz test", back.Nazev);
            Assert.Equal(lrn, back.H02);
            Assert.Equal(3, (int)back.H43);
            Assert.Equal("Odesílatel s.r.o.", back.TCR01);
            Assert.Equal(DovozCPStav.Nove, back.Stav);
            // Passes when the two times differ by less than 10 ms in either direction, because
            // Math.Abs drops the sign.
            Assert.True(Math.Abs(((DateTime)cp.Vytvoreno - (DateTime)back.Vytvoreno).TotalMilliseconds) < 10);
        }

        [Fact]
        public void DovozCP_Update_ChangesTheStoredDocument()
        {
            var db = Db();
            var cp = new DovozCP { VlastnikId = (CeleCislo)(long)1, Nazev = "Před úpravou", H43 = (CeleCislo)(long)1 };
            // The result is discarded and the read below uses cp.Id, so the insert must set the Id
            // on cp itself.
            db.VlozDovozCP(cp);

            cp.Nazev = "Po úpravě";
            db.UpravDovozCP(cp);

            Assert.Equal("Po úpravě", db.NactiDovozCP((int)cp.Id, null).Nazev);
        }

        [Fact]
        public void Settings_WrittenOnceInsertThenUpdate_ReadBackTheLastValue()
        {
            var db = Db();
            var key = "Test_" + Guid.NewGuid().ToString("N");

            Assert.True(db.WriteSettings(key, "první"));
            // Both calls must report true: the first for a new key and the second for the same key
            // again.
            Assert.True(db.WriteSettings(key, "druhá"));

            Assert.Equal("druhá", db.ReadSettings(key));
            Assert.Equal("druhá", db.NactiNastaveni(key));
        }

        [Fact]
        public void Log_TopQueryListsTheNewestEntryFirst()
        {
            var db = Db();
            var first = "první " + Guid.NewGuid();
            var second = "druhý " + Guid.NewGuid();

            var id1 = db.ZapišDoLogu(-1, first);
            var id2 = db.ZapišDoLogu(1, second, 0);

            Assert.True(id2 > id1);
            var lines = db.NačtiStručněLog().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var newer = lines.FindIndex(l => l.EndsWith(second));
            var older = lines.FindIndex(l => l.EndsWith(first));
            // Newest first means the second entry has the lower index. An entry that is not found
            // gives -1, which fails older > newer.
            Assert.True(newer >= 0 && older > newer);
        }

        [Fact]
        public void Adresa_FoundByTinAndUpdated_KeepsItsContactPerson()
        {
            var db = Db();
            var tin = "CZ" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            var adresa = new Adresa { NázevJméno = "Adresát s.r.o.", TIN = tin, Osoba = "Jan Novák" };
            // ref lets the insert write the new Id into adresa; the raw query and the delete below
            // both use that Id.
            db.PřidejAdresu(ref adresa);

            var nalezená = db.NajdiAdresusTIN(tin);
            nalezená.Tel = "123456789";
            db.UpravAdresu(nalezená);

            // Reads straight from the table, so the update, made with only Tel changed, must have
            // kept Osoba. Id is an int, so concatenating it needs no quoting.
            Assert.Equal("Jan Novák", db.NactiData("SELECT Osoba FROM Adresar WHERE Id = " + adresa.Id).Rows[0][0]);
            // Runs only when the assert passed; a failing run leaves the row in the table.
            db.SmažAdresu(adresa.Id);
        }
    }
}
