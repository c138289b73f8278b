/*
 * Builds a filled DovozZNH sample covering the fields that ConvertZNH.ToEFC reads, and can store
 * it through Databáze. CreateFullSample sets the metadata, import-operation, office, party,
 * consignment, guarantee and request fields, then adds one goods record with one child of each
 * kind. CreateSample stores it under the ZNH document type and returns the new Id.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;

namespace ZallaDor.PostLine.DataEF
{
    public static class ConvertZNHFixture
    {
        /// <summary>
        /// Shared by every date field, so each mapped date can be checked against one known value.
        /// </summary>
        public static readonly DateTime TestDate = new DateTime(2025, 6, 15, 10, 30, 0);

        /// <summary>
        /// Vrátí plně vyplněný vzorový DovozZNH objekt.
        /// Pokrývá VŠECHNA pole, včetně null.
        /// </summary>
        public static DovozZNH CreateFullSample()
        {
            // A new object on each call, so a caller may change it without affecting later
            // samples.
            DovozZNH d = new DovozZNH();

            // Metadata
            d.Nazev = "Test DovozZNH";
            d.VlastnikId = 8;
            d.VlastnikPracoviste = "VlastnikPracoviste";
            d.Vytvoreno = TestDate;
            d.NaposledyUpraveno = TestDate;
            d.Poznamka = "Poznamka";
            d.IdSubjektu = "IdSubjektu";
            // Status is explicitly null, so ToEFC's Metadata_Status comes out null.
            d.Status = null;
            d.DeklaracePodana = TestDate;
            d.GuidScenare = "GuidScenare";
            d.DeklarantGuidScenare = "DeklarantGuidScenare";
            d.PrijmovyDoklad = "PrijmovyDoklad";

            // ImportOperation
            d.H01 = "24CZ000000000001A0";
            d.H02 = "LRN001";
            d.H03B = "A";
            d.H88 = "text";
            d.QPRO01 = TestDate;
            d.QPRO02 = "P1";
            d.QPRO05 = TestDate;
            d.QPRI01 = TestDate;
            d.QOD01 = TestDate;
            d.QOD05 = "oprv";
            // QOD01 and QDORZP01 share TestDate, so ToEFC's decisionDate is TestDate whichever of
            // the two it keeps.
            d.QDORZP01 = TestDate;
            d.QDORZP04 = "zpochyb";

            // CustomsOffice
            d.COIMP01 = "CZ003000";
            d.H78 = "CZ002000";

            // Value
            d.POPL01 = "E";
            d.POPL02 = 12345.67m;
            d.POPL03 = 9876.54m;
            d.POPL04 = "123456/0300";
            d.POPL05 = "VS123456";
            d.POPL06 = "0300";
            d.POPL09 = 30;

            // Importer
            d.TCE07 = "CZ123456789";
            d.TCE01 = "TCE01name";
            d.TCE02 = "TCE02street";
            d.TCE03 = "60200";
            d.TCE04 = "Brno";
            d.TCE05 = "CZ";

            // Declarant
            d.TDKL07 = "CZ987654321";
            d.TDKL01 = "TDKL01name";
            d.TDKL09 = "CZ12345678";
            d.TDKL02 = "TDKL02street";
            d.TDKL03 = "60200";
            d.TDKL04 = "Praha";
            d.TDKL05 = "CZ";
            d.REP01 = "Kontakt Testovaci";
            d.TDKL14 = "+420123456789";
            d.TDKL15 = "test@company.example";

            // Representative
            d.REP07N = "CZ111222333";
            // ToEFC parses this string into Representative_status 2.
            d.H16N = "2";
            d.REP01N = "Zastupce sro";
            d.REP11 = "+420999888777";
            d.REP12 = "rep@company.example";

            // Consignment/GoodsShipment
            d.TCR01 = "TCR01name";
            d.TCR02 = "TCR02street";
            d.TCR03 = "10000";
            d.TCR04 = "Berlin";
            d.TCR05 = "DE";
            d.H06 = "UCR001";
            d.H45 = 250.5m;
            d.H62 = "CZ003000";
            d.H63 = "AUTH001";

            // Guarantee (flat fields in DovozZNH)
            d.GU01 = "1";
            // GU01 together with GUF01 and GUF03 makes ToEFC build one Guarantee holding one
            // GuaranteeReference.
            d.GUF01 = "GRN001";
            d.GUF03 = "ACC01";

            // Request
            d.QZPO01 = TestDate;
            d.QZPO04 = "Duvod zpochybneni";
            d.QZPO05 = TestDate;

            // G record
            G g1 = new G();
            g1.G01 = 1;
            g1.G04 = "Popis zbozi";
            // An eight-digit code, which ToEFC splits into "123456" and "78".
            g1.GZB01 = "12345678";
            g1.GZB05 = "S400";
            g1.G_GrossMass = 120.0m;
            g1.GHZ01 = "EUR";
            g1.GHZ02 = 4999.99m;
            g1.GVV01 = "EUR";
            g1.GVV02 = 250.00m;
            g1.G25 = "4000";
            g1.G25D = "0000";
            // Child: GPA (PrevDoc)
            GPA gpa1 = new GPA();
            gpa1.GPA01 = "N355";
            gpa1.GPA02 = "GPA02ref";
            gpa1.QGPA16 = "TRDOC001";
            gpa1.QGPA04 = 1;
            gpa1.QGPA17 = 2;
            g1.GPA.Add(gpa1);
            // Child: GPD (SupportingDocument)
            GPD gpd1 = new GPD();
            gpd1.GPD01 = "N380";
            gpd1.GPD02 = "FAK001";
            g1.GPD.Add(gpd1);
            // Child: GPOPLV (Taxes)
            GPOPLV opl1 = new GPOPLV();
            opl1.GPOPLV01 = "A00";
            opl1.GPOPLV02 = 1234.56m;
            g1.GPOPLV.Add(opl1);
            // Child: GPOPLL (Required Taxes)
            GPOPLL gpopl1 = new GPOPLL();
            // This entry is numbered after the GPOPLV entry, so ToEFC gives A00 sequence 1 and B00
            // sequence 2.
            gpopl1.GPOPLL01 = "B00";
            gpopl1.GPOPLL05 = 567.89m;
            g1.GPOPLL.Add(gpopl1);
            // g1 is the only goods record, so ToEFC yields a single item with goodsItemNumber 1.
            d.G.Add(g1);

            return d;
        }

        public static int CreateSample(Databáze db)
        {
            // Declared as object because VlozDoklad takes the document by ref, and a ref argument
            // must be a variable of exactly the parameter's type.
            object doklad = CreateFullSample();
            return db.VlozDoklad(ref doklad, TypDokladu.DovoznacleniZNH).Id;
        }
    }
}
