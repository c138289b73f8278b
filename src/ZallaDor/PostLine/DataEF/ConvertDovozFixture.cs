/*
 * Builds an in-memory DovozCP sample with every section filled and, on request, stores it through
 * Databáze. CreateFullSample sets the metadata, the flat head-level fields, the declaration's
 * child collections and one goods record G with its own child collections, then returns the object
 * without touching the database. CreateSample calls it, passes the result to db.VlozDovozCP and
 * returns the Id of the stored record. All date fields share TestDate and the other values are
 * fixed literals, so each call yields an object with the same content.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.PostLine.DataEF
{
    /// <summary>
    /// Vytvoří vzorový DovozCP objekt pro testování konverze.
    /// </summary>
    public static class ConvertDovozFixture
    {
        /// <summary>
        /// The one date used for every date field in the sample, so the sample's dates don't depend
        /// on when the code runs.
        /// </summary>
        public static readonly DateTime TestDate = new DateTime(2025, 6, 15, 10, 30, 0);

        /// <summary>
        /// Creates a new DovozCP on each call and caches nothing, so a caller may change the result
        /// without affecting later samples.
        /// </summary>
        public static DovozCP CreateFullSample()
        {
            // The child collections filled below (GUF, FE, CP, GH, HP, COSUP, QODROZ, DOPRPR and
            // G) are never created here, only added to, so the DovozCP constructor must already
            // have created them or the first Add would throw.
            DovozCP d = new DovozCP();

            // === Metadata ===
            d.Nazev = "Test DovozCP";
            d.VlastnikId = 8;
            d.VlastnikPracoviste = "VlastnikPracoviste";
            d.Vytvoreno = TestDate;
            d.NaposledyUpraveno = TestDate;
            d.Poznamka = "Poznamka";
            d.IdSubjektu = "IdSubjektu";
            d.CisloJednacihoPovoleni = "CisloJednacihoPovoleni";
            d.KodoveCislo = "KodoveCislo";
            d.Stav = DovozCPStav.Compiling;
            d.Status = "Status";
            d.DeklaracePodana = TestDate;
            d.GuidScenare = "GuidScenare";
            d.DeklarantGuidScenare = "DeklarantGuidScenare";
            // Previous owner and previous state repeat VlastnikId (8) and Stav (Compiling), so
            // current and previous values match in the sample.
            d.PredchoziVlastnikId = 8;
            d.PredchoziStav = DovozCPStav.Compiling;

            // === HEAD level ===
            d.H43 = 1;
            // Head identifiers are fixed literals, not generated, so repeated calls to
            // CreateSample store records carrying identical H01 and H02 values.
            d.H01 = "24CZ000000000001A0";
            d.H02 = "H02_LRN";
            d.H03A = "IM";
            d.H03B = "A";
            d.H88 = "H88_text";
            d.QH72 = 1;

            // preexpedice
            d.QPRO01 = TestDate;
            d.QREG01 = TestDate;
            d.QPRI01 = TestDate;
            d.QOPR01 = TestDate;
            d.QNOPR04 = "QNOPR04";
            d.QOD05 = "QOD05";

            // odpovednost podani
            d.QSTO02 = TestDate;
            d.QSTO07 = "QSTO07";
            d.QSTO01 = TestDate;
            d.QSTO08 = "QSTO08";

            // HL
            d.HL01 = TestDate;
            d.HL02 = TestDate;

            // QPRO
            d.QPRO02 = "QPRO02";
            d.QPRO04 = "QPRO04";

            // Guarantee LOOP + nested
            d.GU01 = "1";

            // COIMP
            d.COIMP01 = "CZ003000";

            // H48
            d.H48 = "CZ002000";

            // TCE (Exporter)
            d.TCE07 = "TCE07_EORI";
            d.TCE01 = "TCE01_name";
            d.TCE02 = "TCE02_street";
            d.TCE03 = "TCE03_postcode";
            d.TCE04 = "TCE04_city";
            d.TCE05 = "CZ";

            // TDKL / REP (Declarant)
            d.TDKL07 = "TDKL07_EORI";
            d.TDKL01 = "TDKL01_name";
            d.TDKL02 = "TDKL02_street";
            d.TDKL03 = "TDKL03_postcode";
            d.TDKL04 = "TDKL04_city";
            d.TDKL05 = "CZ";
            d.REP01 = "REP01_contactName";
            d.TDKL09 = "CZ12345678";
            d.REP07N = "REP07N_EORI";
            d.H16N = "2";
            d.REP01N = "REP01N_contactName";

            // TP (Declarant Role)
            d.TP07 = "TP07_EORI";

            // POPL
            d.POPL02 = 12345.67m;
            d.POPL05 = "POPL05_reference";
            d.POPL04 = "POPL04_account";
            d.POPL06 = "POPL06_bankCode";

            // QZP (Request)
            d.QZPO01 = TestDate;
            d.QZPO04 = "QZPO04_description";
            d.QZPO05 = TestDate;

            // QRH (Rejection)
            d.QRHU01 = TestDate;
            d.QRHU08 = 1;
            d.QRHU03 = 3;
            d.QNRHU01 = "QNRHU01_reason";
            d.QNRHU02 = "QNRHU02_desc";

            // TOP (Presentation Office)
            d.TOP01 = "TOP01_name";
            d.TOP02 = "TOP02_street";
            d.TOP03 = "TOP03_postcode";
            d.TOP04 = "TOP04_city";
            d.TOP05 = "CZ";
            d.TOP07 = "TOP07_EORI";

            // ZJP
            d.ZJP02 = "ZJP02_reference";

            // === GUF child ===
            GUF guf = new GUF();
            guf.GUF01 = "GUF01_GRN";
            guf.GUF02 = "GUF02_otherRef";
            guf.GUF03 = "GUF03_accessCode";
            guf.GUF04 = 1;
            guf.GUF05 = 5000m;
            guf.GUF08 = "CZ003000";
            guf.GUF09 = 1000m;
            // Each child record is created, filled and then added to its collection. Every
            // collection gets exactly one record, except g.GPD, which gets two.
            d.GUF.Add(guf);

            // === ODPL ===
            d.ODPL01 = "ODPL01";
            d.ODPL02 = "ODPL02";

            // === FE child ===
            FE fe = new FE();
            fe.FE01 = 12;
            fe.FE02 = "FE02_pointer";
            fe.FE03 = "FE03_reason";
            fe.FE04 = "FE04_original";
            d.FE.Add(fe);

            // === CP child ===
            CP cp = new CP();
            cp.CP01 = "CP01_MRN";
            d.CP.Add(cp);

            // === GH child ===
            GH gh = new GH();
            gh.GH01 = "12345678";
            gh.GH02 = "GH02_description";
            gh.GH03 = "GH03_rateOfYield";
            d.GH.Add(gh);

            // === HP child ===
            HP hp = new HP();
            hp.HP01 = "HP01_code";
            d.HP.Add(hp);

            // === COSUP child ===
            COSUP cosup = new COSUP();
            cosup.COSUP01 = "CZ004000";
            d.COSUP.Add(cosup);

            // === QODROZ child ===
            QODROZ qodroz = new QODROZ();
            qodroz.QODROZ01 = "QODROZ01_type";
            qodroz.QODROZ03 = "QODROZ03_path";
            qodroz.QODROZ04 = "QODROZ04_sub";
            qodroz.QODROZ05 = "QODROZ05_old";
            qodroz.QODROZ06 = "QODROZ06_new";
            d.QODROZ.Add(qodroz);

            // H06 is a head field on d itself, even though it is set between the child blocks. It
            // does not belong to the QODROZ or DOPRPR records.
            d.H06 = "H06_UCR";

            // === DOPRPR child ===
            DOPRPR doprpr = new DOPRPR();
            doprpr.DOPRPR01 = "10";
            doprpr.DOPRPR02 = "DOPRPR02_id";
            d.DOPRPR.Add(doprpr);

            // === flat HEAD-level after DOPRPR ===
            d.H09 = "DE";
            d.H04 = "CZ";
            d.H45 = 250.5m;
            d.QH68 = TestDate;
            d.H61 = "H61_qualifier";
            d.H62 = "H62_additionalId";
            d.H63 = "H63_authorisation";
            d.H17 = 3;
            d.H17H = 1;
            d.H25 = 1;

            // === TRAN (flat) ===
            d.TRAN01 = "EUR";
            d.TRAN02 = 98765.00m;
            d.TRAN03 = 25.50m;
            d.TRAN04 = 11;

            // === DODP (flat) ===
            d.DODP01 = "CIF";
            d.DODP02 = "DODP02_location";
            d.DODP03 = 1;

            // === TCR (flat) ===
            d.TCR01 = "TCR01_name";
            d.TCR02 = "TCR02_street";
            d.TCR03 = "TCR03_postcode";
            d.TCR04 = "TCR04_city";
            d.TCR05 = "DE";
            d.TCR07 = "TCR07_EORI";

            // === DV1TCR (flat) ===
            d.DV1TCR01 = "DV1TCR01_name";
            d.DV1TCR02 = "DV1TCR02_street";
            d.DV1TCR03 = "DV1TCR03_postcode";
            d.DV1TCR04 = "DV1TCR04_city";
            d.DV1TCR05 = "DE";
            d.DV1TCR07 = "DV1TCR07_EORI";

            // === G LOOP record ===
            G g = new G();
            // G01 is set to 1. This is the only goods record in the sample.
            g.G01 = 1;
            g.G04 = "G04_description";
            g.GZB01 = "12345678";
            g.GZB02 = "90";
            g.GZB03 = "GZB03";
            g.GZB04 = "GZB04";
            g.GZB05 = "GZB05";
            g.GZB06 = "GZB06";
            g.GZB07 = "GZB07";
            g.GZB08 = "GZB08";
            g.G06 = 120.0m;
            g.G08 = 100.0m;
            g.GMJ01 = "GMJ01_unit";
            g.GMJ02 = 50.0m;
            g.G13Dec = 4999.99m;
            g.GTCR07 = "GTCR07_EORI";
            g.GTCR01 = "GTCR01_name";
            g.GTCR02 = "GTCR02_street";
            g.GTCR03 = "GTCR03_postcode";
            g.GTCR04 = "GTCR04_city";
            g.GTCR05 = "DE";
            g.GTCE07 = "GTCE07_EORI";
            g.GTCE01 = "GTCE01_name";
            g.GTCE02 = "GTCE02_street";
            g.GTCE03 = "GTCE03_postcode";
            g.GTCE04 = "GTCE04_city";
            g.GTCE05 = "CZ";

            // G child: GP (Packaging)
            GP gp = new GP();
            // From here on, children go into g's own lists (GP, GPA, GPD, GSM, GPOPLV), not into
            // d. They follow the same create, fill and Add pattern as the declaration-level
            // children.
            gp.GP01 = "GP01_marks";
            gp.GP03 = "BX";
            gp.GP04 = 5;
            g.GP.Add(gp);

            // G child: GPA (PrevDoc)
            GPA gpa = new GPA();
            gpa.GPA01 = "337";
            gpa.GPA02 = "GPA02_ref";
            gpa.QGPA04 = 1;
            gpa.QGPA03 = "QGPA03_unit";
            gpa.QGPA01 = 10m;
            gpa.QGPA16 = "QGPA16_transport";
            g.GPA.Add(gpa);

            // G child: GPD (SupportingDocument)
            GPD gpd = new GPD();
            gpd.GPD01 = "N380";
            gpd.GPD02 = "GPD02_ref";
            gpd.GPD03 = "CZ";
            g.GPD.Add(gpd);

            // G child: GPD (second document)
            GPD gpd2 = new GPD();
            // A second GPD record, so g.GPD ends up with two entries, in the order they were
            // added.
            gpd2.GPD01 = "Y023";
            gpd2.GPD02 = "GPD02Y_ref";
            gpd2.GPD03 = "CZ";
            g.GPD.Add(gpd2);

            // G child: GSM
            GSM gsm = new GSM();
            gsm.GSM01 = "GSM01_text";
            gsm.GSM03 = "GSM03_code";
            g.GSM.Add(gsm);

            // G child: GPOPLV (requested taxes)
            GPOPLV v = new GPOPLV();
            v.GPOPLV01 = "B00";
            v.GPOPLV02 = 1234.56m;
            g.GPOPLV.Add(v);

            // G flat fields after LOOPs
            g.G27 = 2500;
            g.G23 = "4000";
            g.G24 = "0700";
            g.G25 = "F01";
            g.G25D = "F02";
            g.G14 = 1;
            g.G12 = "100";
            // g is attached to d.G only after all its fields and children are set.
            d.G.Add(g);

            // POPL
            d.POPL01 = "E";

            return d;
        }

        /// <summary>
        /// Vloží vzorový doklad do databáze a vrátí Id.
        /// </summary>
        public static int CreateSample(Databáze db)
        {
            // A fresh sample is built on every call, so each call stores another record with the
            // same content.
            DovozCP d = CreateFullSample();
            // The returned Id is read from the object that VlozDovozCP returns, not from d.
            return db.VlozDovozCP(d).Id;
        }
    }
}
