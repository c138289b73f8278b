/*
 * Tests the EF Core data layer directly, with no forms. Each Context call points DatabaseRef.db at
 * the test database and takes a new PostLineContext from Queries.GetNewDbContext. Each document is
 * written with Queries.DocAdd in one context and read back in a fresh one, so the reads come from
 * the database and not from entities the first context tracks. NewNumber gives unique MRN and LRN
 * values, keeping each test's rows apart from rows left by earlier runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace PostLine.Tests
{
    /// <summary>
    /// The EF Core data layer (PostLineContext and Queries of part 062) against the test database that db/create.sh
    /// makes. The context finds the database as the programs join it: through
    /// DatabaseRef.db, the MSSQL made from the settings (DbSource 127.0.0.1, DbName POSTLINE, DbUserId/DbPassword postline).
    /// </summary>
    public class DataLayerEfTests
    {
        /// <summary>
        /// Sets the static DatabaseRef.db before every context, so no test depends on another test
        /// having set it.
        /// </summary>
        static PostLineContext Context()
        {
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            return Queries.GetNewDbContext();
        }

        /// <summary>
        /// The prefix plus the first 14 hex characters of a new GUID, upper-cased; "26CZ" gives an
        /// 18-character number.
        /// </summary>
        static string NewNumber(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();

        [Fact]
        public void TcpV_SavedThroughDocAdd_IsFoundByMrnAndReadBackWithItsChildren()
        {
            string mrn = NewNumber("26CZ"), lrn = NewNumber("LRN");
            var tcpV = new TcpV { TransitOperation_MRN = mrn, TransitOperation_LRN = lrn, Metadata_Nazev = "Tranzit test", Metadata_Aktivni = true };
            var equipment = new TransportEquipment { sequenceNumber = 1, containerIdentificationNumber = "MSCU1234565", numberOfSeals = 1 };
            equipment.Seal.Add(new Seal { sequenceNumber = 1, identifier = "PL-0001" });
            tcpV.Consignment_TransportEquipment.Add(equipment);

            int id;
            using (var dc = Context())
                id = Queries.DocAdd(tcpV, TypDokladu.Tcp, dc, identityInsert: false);

            using (var dc = Context())
            {
                // The overload without a context must also find the document by its MRN.
                Guid? uuid = Queries.TcpVGetUUIdByMrn(mrn);
                Assert.Equal(tcpV.UUID, uuid);
                // An MRN nothing was stored under gives Guid.Empty, not null.
                Assert.Equal(Guid.Empty, Queries.TcpVGetUUIdByMrn(NewNumber("26CZ"), dc));

                // The whole document through GetTcpVDocument (its JSON, GZip'd), as the forms and handlers load it.
                TcpV back = Queries.TcpVGet(uuid.Value, dc);
                Assert.Equal(id, back.ID);
                // With identityInsert false, DocAdd returns the ID the database assigned, which
                // these tests expect to be at least 10000000.
                Assert.True(back.ID >= 10000000);
                Assert.Equal(lrn, back.TransitOperation_LRN);
                Assert.Equal("Tranzit test", back.Metadata_Nazev);
                var backEquipment = back.Consignment_TransportEquipment.Single();
                Assert.Equal("MSCU1234565", backEquipment.containerIdentificationNumber);
                Assert.Equal("PL-0001", backEquipment.Seal.Single().identifier);
                // An unknown UUID gives null.
                Assert.Null(Queries.TcpVGet(Guid.NewGuid(), dc));
            }
        }

        [Fact]
        public void DocAdd_WithIdentityInsert_KeepsTheDocumentsOwnId()
        {
            // Random.Next(99999999) returns 0 to 99999998, so givenId falls between 900000000 and
            // 999999998.
            int givenId = 900000000 + new Random().Next(99999999);
            var tcpV = new TcpV { ID = givenId, TransitOperation_LRN = NewNumber("LRN"), Metadata_Aktivni = true };

            using (var dc = Context())
                Assert.Equal(givenId, Queries.DocAdd(tcpV, TypDokladu.Tcp, dc));

            using (var dc = Context())
                Assert.Equal(tcpV.UUID, dc.TcpV.Where(t => t.ID == givenId).Select(t => t.UUID).Single());
        }

        [Fact]
        public async Task FindTcpVUUID_WithoutStoredMrn_FallsBackToTheLrn()
        {
            string lrn = NewNumber("LRN");
            // Stored with an LRN and no MRN.
            var tcpV = new TcpV { TransitOperation_LRN = lrn, Metadata_Aktivni = true };
            using (var dc = Context())
                Queries.DocAdd(tcpV, TypDokladu.Tcp, dc, identityInsert: false);

            using (var dc = Context())
            {
                // A first reply of the customs office carries the new MRN, which no stored document has yet.
                Assert.Equal(tcpV.UUID, await Queries.FindTcpVUUIDAsync(lrn, NewNumber("26CZ"), dc));
                // A null MRN also falls back to the LRN.
                Assert.Equal(tcpV.UUID, Queries.FindTcpVUUID(lrn, null, dc));
                // When neither the LRN nor the MRN matches a stored document, the result is
                // Guid.Empty.
                Assert.Equal(Guid.Empty, Queries.FindTcpVUUID(NewNumber("LRN"), NewNumber("26CZ"), dc));
            }
        }
    }
}
