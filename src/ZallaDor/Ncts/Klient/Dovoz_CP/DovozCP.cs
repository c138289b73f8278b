#region Using

using DokladyCommon;
using ZallaDor.Ncts.Klient.Export;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;

#endregion Using

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// Declaration data model: loads from and writes to XML, renders HTML through XSLT templates,
    /// and computes VAT per goods item (G) as a "B00" line in GIMPOPLV.
    /// </summary>
    public class DovozCP : Doklad
    {
        #region Properties

        /* Property pro převzaté (systémové) podobjekty oBjekty */

        /// <summary>
        /// Title
        /// </summary>
        public String Nazev;

        /// <summary>
        /// buď Uid, nebo číslo
        /// </summary>
        public String PrijatyDoklad;

        /// <summary>
        /// Stored as the top-level GuidScenare element and read back as plain text. Nothing else in
        /// this class reads or changes it.
        /// </summary>
        public String GuidScenare;

        /// <summary>
        /// Stored as the top-level DeklarantGuidScenare element as plain text, next to GuidScenare.
        /// It is kept separately and never derived from it.
        /// </summary>
        public String DeklarantGuidScenare;

        /// <summary>
        /// ID položky ve WCF
        /// </summary>
        public ZallaDor.Common.CeleCislo Id;

        /// <summary>
        /// ID aktuálního vlastníka
        /// </summary>
        public ZallaDor.Common.CeleCislo VlastnikId;

        /// <summary>
        /// ID pracoviště aktuálního vlastníka
        /// </summary>
        public String VlastnikPracoviste;

        /// <summary>
        /// ID předchozího vlastníka
        /// </summary>
        public ZallaDor.Common.CeleCislo PredchoziVlastnikId;

        /// <summary>
        /// Datum a čas vytvoření
        /// </summary>
        public ZallaDor.Common.DatumCas Vytvoreno;

        /// <summary>
        /// Datum a čas poslední úpravy
        /// </summary>
        public ZallaDor.Common.DatumCas NaposledyUpraveno;

        /// <summary>
        /// Datum a čas když byla deklarace podaná
        /// </summary>
        public ZallaDor.Common.DatumCas DeklaracePodana;

        /// <summary>
        /// Unikátní identifikátor subjektu
        /// </summary>
        public String IdSubjektu;

        /* Dictionaries */

        public String CisloJednacihoPovoleni; // hlavička CJP A01 DocNumberHeader5

        /// <summary>
        /// Written to and read from the top-level KodoveCislo element as text, not inside the H
        /// header group, so its XML path has no group prefix.
        /// </summary>
        public String KodoveCislo; // hlavička AP A06 (čart codeString Of declarant)

        /// <summary>
        /// Set only by the constructors that take Ciselniky, and by Parse. It is never written to
        /// or read from XML, so a document rebuilt from XML alone has it null.
        /// </summary>
        public Ciselniky ciselniky;

        /// <summary>
        /// Kept as the top-level Poznamka element, as free text with no parsing or length check in
        /// this class.
        /// </summary>
        public String Poznamka; // hlavička JS A05          PreviousDocument 0,1 / PreviousDocument / ReferencedDocument AT (DocTncp)

        /// <summary>
        /// Serialized by enum name and restored with Enum.Parse, so renaming a DovozCPStav member
        /// breaks loading of documents saved under the old name.
        /// </summary>
        public DovozCPStav Stav;

        /// <summary>
        /// Same storage rule as Stav: written by enum name under PredchoziStav, and restored to
        /// value 0 when the element is missing.
        /// </summary>
        public DovozCPStav PredchoziStav;

        /// <summary>
        /// Top-level Vymer element, stored as text. The header group H in the XML does not contain
        /// it.
        /// </summary>
        public String Vymer; // hlavička A14 // DocNumberHeaderA >AssessmentRequestClaim >ID

        /// <summary>
        /// Top-level PrijmovyDoklad element, as text. It is separate from the H header fields
        /// despite the header note in its comment.
        /// </summary>
        public String PrijmovyDoklad; // hlavička E01 (TIN of the trader) v SS

        /// <summary>
        /// A CeleCislo kept as the top-level SkutecnyPrijemce element and read back with
        /// GetNodeAsCeleCislo, so the element must hold a whole number.
        /// </summary>
        public ZallaDor.Common.CeleCislo SkutecnyPrijemce; // hlavička A15  // DocNumberHeaderA > AgentAuthorising > PID

        /// <summary>
        /// Kód stav deklarace pro Status v xml
        /// </summary>
        public String Status;

        /// <summary>
        /// Written at the top level as QH16, not under the H group where QH72 and QH57 go, and read
        /// back from that top-level path.
        /// </summary>
        public ZallaDor.Common.CeleCislo QH16; // [12N] serial number PACKAGE

        /// <summary>
        /// Top-level ServerImportDPH element, read back as a CeleCislo. No VAT code in this class
        /// reads it.
        /// </summary>
        public ZallaDor.Common.CeleCislo ServerImportDPH; // Server, na ktéém se má DPH importovat

        /// <summary>
        /// [1-FT] Dopravní prostředek jako silniční vozidlo
        /// </summary>
        public String TCE_EOT01A;

        /// <summary>
        /// [1-17ONA] Regisctrační značka přepravního prostředku (země)
        /// </summary>
        public String TCE_EOT06;

        /// <summary>
        /// [D 8D DATE] datum registrace přepravního prostředku (země)
        /// </summary>
        public ZallaDor.Common.Datum TCE_EOREG02;

        public ZallaDor.Common.CeleCislo DopravneCR; // vyberu z H

        /// <summary>
        /// Top-level UcetniIdentifikace element as text, written right after the DopravaCR element.
        /// </summary>
        public String UcetniIdentifikace; // [35AN] VATRegNo

        /// <summary>
        /// Written and read under the H group as H/QH72, as a CeleCislo.
        /// </summary>
        public ZallaDor.Common.CeleCislo QH72; // [6N ] total number of Items (MJ)

        /// <summary>
        /// H group text field H/H02. It is copied through unchanged; CalculateDPH does not look at
        /// it.
        /// </summary>
        public String H02; // 01CE 9AN type of declaration IM/EX

        public String H03A; // 10AND convCoeficient

        public String H06; // [3N ] total number of packages PACKAGE

        public String H09; // [3A ] rodné číslo / datum narození + místo narození osoby, která přebírá zboží

        public String H16N; // [2A] UN VATRegNo VAT AutoAssesment 1-VAT pilt, 2-Autoassesment

        public ZallaDor.Common.CeleCislo H43; // [3N ] total number of Containers PACKAGE

        /// <summary>
        /// Can be loaded from H/H44 or recomputed by SetH44 from the GP lines. SetH44 overwrites
        /// whatever was loaded, and ToXml writes the current value as it stands.
        /// </summary>
        public ZallaDor.Common.CeleCislo H44; // [35N ] total number of additional codes ADDITIONALCODES (SummaryCount+TotalCount)

        /// <summary>
        /// Decimal stored in H/H45 and read with GetNodeAsDesetinneCislo.
        /// </summary>
        public ZallaDor.Common.DesetinneCislo H45; // 22N currencyRate

        /// <summary>
        /// [1 debit credit] debit credit
        /// </summary>
        public String H88;

        public String H01; // [1AN] device

        public String TRAN01; // [17AN] typeOfLocation T_DocHeaderLocation invoiceNumber

        public ZallaDor.Common.DesetinneCislo TRAN02; // [35N2] invoiceAmount T_HeaderMonetarySum invoiceAmount

        public ZallaDor.Common.DesetinneCislo TRAN03; // [4N] invoiceAmount T_HeaderMonetarySum value

        public ZallaDor.Common.CeleCislo TRAN04; // [1N] invoiceAmount T_HeaderMonetarySum fractionDigitsNumeric

        public String QH57; // [ABC 3A] currencyCode SalesAgreedValue (KAP UfG)

        public ZallaDor.Common.Datum QH68; // [8N] shipment Date

        public String H03B; // [3A] currency at valuation SalesInvoiceCurrency

        public String H04; // [17N2] valuation amount for B (CP) in the currency

        /// <summary>
        /// Whole number under H/H17. H17H and H25 next to it are CeleCislo as well, and they are
        /// read back the same way.
        /// </summary>
        public ZallaDor.Common.CeleCislo H17; // [11N] gross mass GrossMass

        public ZallaDor.Common.CeleCislo H17H; // [5AN] gross mass unit GrossMass

        public ZallaDor.Common.CeleCislo H25; // [5AN] gross mass unit GrossMass

        public String H48; // [16AN] VATRegNo

        public ZallaDor.Common.CeleCislo H49; // [ 9ND ]

        public String H61;

        public String H62; // [70AN]

        public String H63; // [35AN] identity And denomination of authorised representative of the office of destination - id/main

        public ZallaDor.Common.CeleCislo H65; // [11N] identity of means of transport on departure

        public String H78; // [ DEC ]

        public ZallaDor.Common.CeleCislo H86; // type of means of transport on departure

        public String H79; // [ 17AN ] Country of means of transport on crossing the frontier

        /// <summary>
        /// Timestamp under H/H69, written in the "yyyyMMdd HHmmss" pattern.
        /// </summary>
        public ZallaDor.Common.DatumCas H69; // presentation time ( 14 N ) Existuje i v TCR > TCR05

        /// <summary>
        /// Timestamp under H/H05, written in the same "yyyyMMdd HHmmss" pattern as H69.
        /// </summary>
        public ZallaDor.Common.DatumCas H05; // registration Date and time ( 14 N ) Existuje i v TCR > TCR02

        public ZallaDor.Common.DesetinneCislo H07; // Kurz pro přepočet měny

        /// <summary>
        /// Decimal under H/H08, written after H07 and read back with GetNodeAsDesetinneCislo.
        /// </summary>
        public ZallaDor.Common.DesetinneCislo H08; // [16N] valuation amount for B (CP) [18N] amountDeclaredCurrency AmountDeclared v xml

        public ZallaDor.Common.CeleCislo QH41; // [3N] Number Of Supplementary Units MJZ

        /// <summary>
        /// First of the TDKL group, all written under the TDKL element; TDKL08 is the only whole
        /// number among them.
        /// </summary>
        public String TDKL01; // Naposledy kopírovaný objekt v client stanici // tyto fieldy v 3.2, 3.3 nejsou povinné

        public String TDKL02; // zdroj: pohled client pro deklaraci 2.0 // FormOfPaymentCode v xml

        public String TDKL03;

        public String TDKL04;

        public String TDKL05;

        public String TDKL07;

        public ZallaDor.Common.CeleCislo TDKL08;

        public String TDKL09;

        public String REP01;

        public String REP02;

        public String REP07N; // [ 1 A2 ] availabilityCode DispatchPermitister DocIDRec

        public String REP01N; // [ 3 A2 ] description DispatchPermitister DocIDRec

        public String REP02N; // [ 1 A2 ] statusCode DispatchPermitister DocIDRec

        public String REP03N; // [ 3 A2 ] description DispatchPermitister DocIDRec

        public String REP04N; // [ 1 A2 ] availabilityCode DispatchPermitister DocIDIss

        public String REP05N; // [ 3 A2 ] description DispatchPermitister DocIDIss

        public String COIMP01;

        /// <summary>
        /// pro REM identifikace type AT z SS, [AN..17] Taky se to mohlo nazývat TCE02, ale to vzadu používá pro jinej element
        /// </summary>
        public String TCE07;

        /// <summary>
        /// pro ostatní nemohla byt nazva TCE07, protoze to je zase pouzivane jinde;
        /// </summary>
        public String TCE08;

        /// <summary>
        ///  pro REM jméno platnosti GuaranteeRef > TCE01 [AN..35]
        /// </summary>
        public String TCE01;

        /// <summary>
        /// typ platnosti [kód 1 nebo 2]
        /// </summary>
        public String TCE02;

        public String TCE03;

        public String TCE04;

        public String TCE05;

        /// <summary>
        /// Holds GUF records. ToXml writes each one under GU/GUF, and FromXml appends one per
        /// GU/GUF element found. Since ArrayList is untyped, the foreach loops cast each entry to
        /// GUF, and an entry of another type throws InvalidCastException there.
        /// </summary>
        public ArrayList GUF = new ArrayList();

        /// <summary>
        /// referenční datum a čas vzniku splatné dluhu KdoMu (FD) [D 8D + T 6T]
        /// </summary>
        public String GU01;

        /// <summary>
        /// Goods items, each a G object. SetH44, CalculateDPH, GetSumDPH, GetSumDPHBase and
        /// ExistingDPH all walk this list. ToXml and FromXml keep its order through the position of
        /// each G element.
        /// </summary>
        public ArrayList G = new ArrayList();

        /// <summary>
        /// Třída cla alfabeticky [1A3] Moc k ničemu ve 2.0
        /// </summary>
        public String POPL01;

        /// <summary>
        /// Třída cla numericky [2N] nemám ve 2.0
        /// </summary>
        public ZallaDor.Common.DesetinneCislo POPL02;

        public ZallaDor.Common.DesetinneCislo POPL03;

        public String POPL04;

        public String POPL05;

        public String POPL06;

        /// <summary>
        /// GH records, serialized under RHU/QRHU/GH with three text fields each.
        /// </summary>
        public ArrayList GH = new ArrayList();

        /// <summary>
        /// HP records, serialized under RHU/QRHU/HP with the single field HP01.
        /// </summary>
        public ArrayList HP = new ArrayList();

        /// <summary>
        /// COSUP records under RHU/QRHU/COSUP, one text field each.
        /// </summary>
        public ArrayList COSUP = new ArrayList();

        /// <summary>
        /// DOPRPR records, serialized as repeated top-level DOPRPR elements with two text fields
        /// each.
        /// </summary>
        public ArrayList DOPRPR = new ArrayList();

        /// <summary>
        /// Timestamp written as QPOD/QPOD01 in the "yyyyMMdd HHmmss" pattern.
        /// </summary>
        public ZallaDor.Common.DatumCas QPOD01;

        /// <summary>
        /// Dátum a čas vzniku ND
        /// </summary>
        public ZallaDor.Common.DatumCas QNOPR01;

        /// <summary>
        /// Jmeno uctovatele, ktery ND odeslal
        /// </summary>
        public String QNOPR04;

        /// <summary>
        /// Datum a cas odeslani ND
        /// </summary>
        public ZallaDor.Common.DatumCas QNOPR09;

        /// <summary>
        /// Linka (2A) Declaration In Customs Office KtereClo
        /// </summary>
        public String CCR01;

        /// <summary>
        /// Stanice (4A) Declaration In Customs Office KtereCislo
        /// </summary>
        public String CCR02;

        public String COCON01;

        public ZallaDor.Common.DatumCas QSTO02;

        public String QSTO07;

        public ZallaDor.Common.DatumCas QSTO09;

        public ZallaDor.Common.DatumCas QSTO01;

        public String QSTO08;

        public ZallaDor.Common.DatumCas QSTO10;

        public String QSTO11;

        public String TOP01;

        public String TOP02;

        public String TOP03;

        public String TOP04;

        public String TOP05;

        public String TOP07;

        public String TMAN01;

        public String TMAN02;

        public String TMAN03;

        public String TMAN04;

        public String TMAN05;

        public String TMAN07;

        public String QNRHU01;

        public String QNRHU02;

        public String QZRHU01;

        public String QZRHU02;

        /// <summary>
        /// Timestamp under RHU/QRHU/QRHU01, the only timestamp in the QRHU block.
        /// </summary>
        public ZallaDor.Common.DatumCas QRHU01;

        public ZallaDor.Common.CeleCislo QRHU03; // [1N] Prefix rezervačního čísla

        public ZallaDor.Common.CeleCislo QRHU04; // [6N] Rezervační číslo - číslo RO (přiděleno od ENS)

        public ZallaDor.Common.CeleCislo QRHU05; // [11N] Počet položek

        public ZallaDor.Common.CeleCislo QRHU06; // [35N] Celková hrubá hmotnost v kilogramech

        public String QRHU07; // [3A] Typ balení

        public ZallaDor.Common.CeleCislo QRHU08; // [6N] celkový počet balení

        public String QRHU09; // [2A] Akceptace RO

        public String RHU01; // Kód CRMS [3AN] OOVTi - 01/99/98

        public String RHU02; // Referenční číslo CRMS [17AN]

        public String RHU03; // [3AN] Pořadí element required

        public ZallaDor.Common.CeleCislo RHU04; // [ 4N ] poradi prvku

        /// <summary>
        /// Date only; written as RHU/RHU06 in the "yyyyMMdd" pattern, so any time part is not kept.
        /// </summary>
        public ZallaDor.Common.Datum RHU06; // RHU v xml RHU06

        public String RHU07; // Kód země celního úřadu CRMS (max 02)

        public String RHU08; // Kód pracoviště celního úřadu CRMS [6A]

        public ZallaDor.Common.Datum RHU09; // CRMS Datum 8D

        public ZallaDor.Common.Datum RHU10; // PCRMS Datum 8D

        public ZallaDor.Common.Datum RHU11; // DRMS Datum 8D

        public ZallaDor.Common.CeleCislo RHU15; // conditional Number Of Supplementary Units MJZ

        /// <summary>
        /// TCR01 to TCR07 are kept under the TCR element as text. The DV1TCR fields further down
        /// use a separate DV1TCR element.
        /// </summary>
        public String TCR01;

        public String TCR02;

        public String TCR03;

        public String TCR04;

        public String TCR05;

        public String TCR07;

        public String DODP01;

        public String DODP02;

        public ZallaDor.Common.CeleCislo DODP03;

        public String ZJP01;

        public String ZJP02;

        public String ODPL01;

        public String ODPL02;

        public ZallaDor.Common.Datum ODPL03;

        public String QPRO02;

        public ZallaDor.Common.DatumCas QPRO01;

        public String QPRO04;

        public ZallaDor.Common.DatumCas QPRO05;

        public ZallaDor.Common.DatumCas QREG01;

        public ZallaDor.Common.DatumCas QOPR01;

        public String QOPR04;

        public ZallaDor.Common.DatumCas QOPR10;

        public String QOPR11;

        public ZallaDor.Common.DatumCas QDNCP01;

        public String QDNCP04;

        public ZallaDor.Common.DatumCas QDNCP09;

        public ZallaDor.Common.DatumCas QDJZCP01;

        public String QDJZCP04;

        public ZallaDor.Common.DatumCas QDJZCP09;

        /// <summary>
        /// Datum vyprseni lhuty pro podani vyrozumeni o podani ncp
        /// </summary>
        public ZallaDor.Common.DatumCas QVYR01;

        public ZallaDor.Common.DatumCas QNPRI01;

        public String QNPRI04;

        public ZallaDor.Common.DatumCas QPRI01;

        public ZallaDor.Common.DatumCas QPRI05;

        public ZallaDor.Common.DatumCas QNCP01;

        /// <summary>
        /// číslo pobočky
        /// </summary>
        public String QNCP04;

        /// <summary>
        /// datum [T] prihlaseni
        /// </summary>
        public ZallaDor.Common.Datum QNCP06;

        public ZallaDor.Common.DatumCas QJZCP01;

        public String QJZCP04;

        /// <summary>
        /// datum [T] prihlaseni
        /// </summary>
        public ZallaDor.Common.Datum QJZCP06;

        /// <summary>
        /// FE records, serialized as repeated top-level FE elements. FE01 is read as a CeleCislo
        /// and FE02 to FE04 as text.
        /// </summary>
        public ArrayList FE = new ArrayList();

        /// <summary>
        /// PV records, each with its own list of PPV rows and a PV02 timestamp. They are written
        /// and read as top-level PV elements.
        /// </summary>
        public ArrayList PV = new ArrayList();

        public ZallaDor.Common.DatumCas QZPO01;

        /// <summary>
        /// číslo pobočky
        /// </summary>
        public String QZPO04;

        /// <summary>
        /// datum osvědčení
        /// </summary>
        public ZallaDor.Common.Datum QZPO05;

        public ZallaDor.Common.DatumCas QPNCP01;

        /// <summary>
        /// číslo povolení
        /// </summary>
        public String QPNCP04;

        public ZallaDor.Common.DatumCas QPJZCP01;

        /// <summary>
        /// číslo povolení
        /// </summary>
        public String QPJZCP04;

        /// <summary>
        /// QODROZ records, serialized inside the QOD element as QOD/QODROZ with six fields each.
        /// </summary>
        public ArrayList QODROZ = new ArrayList();

        public ZallaDor.Common.DatumCas QOD01;

        public String QOD05;

        public String CO01;

        /// <summary>
        /// HCO records, each holding GCO records that in turn hold GPA records. They are stored as
        /// top-level HCO elements.
        /// </summary>
        public ArrayList HCO = new ArrayList();

        public String QVYCS06;

        public ZallaDor.Common.DatumCas QVYCS01;

        public ZallaDor.Common.CeleCislo QVYCS04;

        public ZallaDor.Common.DatumCas QVYCS05;

        public ZallaDor.Common.DatumCas QVYCS02;

        public String QMA06;

        public String QMA07;

        public String QMA08;

        public ZallaDor.Common.DatumCas QMA01;

        public ZallaDor.Common.CeleCislo QMA04;

        public ZallaDor.Common.DatumCas QMA05;

        public ZallaDor.Common.DatumCas QMA02;

        public ZallaDor.Common.DatumCas VYZ01;

        public String VYZ02;

        public String VYZ03;

        public ZallaDor.Common.DatumCas QZJZCP01;

        /// <summary>
        /// číslo pobočky
        /// </summary>
        public String QZJZCP04;

        public ZallaDor.Common.DatumCas QZNCP01;

        /// <summary>
        /// číslo pobočky
        /// </summary>
        public String QZNCP04;

        /// <summary>
        /// datum vyrovnani dluhu u spolehlivého příjemce
        /// </summary>
        public ZallaDor.Common.DatumCas QDORU01;

        /// <summary>
        /// CP records under HL/CP. HL01 and HL02 sit in the same HL element.
        /// </summary>
        public ArrayList CP = new ArrayList();

        /// <summary>
        /// První datum pro uložení zboží [D 8D]
        /// </summary>
        public ZallaDor.Common.Datum HL01;

        /// <summary>
        /// Druhé datum pro uložení zboží [D 8D]
        /// </summary>
        public ZallaDor.Common.Datum HL02;

        public String TP07;

        public ZallaDor.Common.DatumCas QDORZP01;

        public String QDORZP04;

        /// <summary>
        /// DV1 group fields. All of them live under the DV1 element; DV17A to DV19B are whole
        /// numbers and DV111BExchangeRate is a decimal.
        /// </summary>
        public String DV104;

        public String DV105;

        public ZallaDor.Common.CeleCislo DV17A;

        public ZallaDor.Common.CeleCislo DV17B;

        public ZallaDor.Common.CeleCislo DV17C;

        public ZallaDor.Common.CeleCislo DV18A;

        public ZallaDor.Common.CeleCislo DV18B;

        public ZallaDor.Common.CeleCislo DV19A;

        public ZallaDor.Common.CeleCislo DV19B;

        public String DV110BUser;

        public String DV110BFunction;

        public ZallaDor.Common.DesetinneCislo DV111BExchangeRate;

        /// <summary>
        /// DV1TCR fields are text under their own DV1TCR element, separate from the TCR group.
        /// </summary>
        public String DV1TCR01;

        public String DV1TCR02;

        public String DV1TCR03;

        public String DV1TCR04;

        public String DV1TCR05;

        public String DV1TCR07;

        /// <summary>
        /// VYCS records, each with an Id, its own Stav of type VMCSStav and a list of GVYCS rows,
        /// stored as top-level VYCS elements.
        /// </summary>
        public ArrayList VYCS = new ArrayList();

        /// <summary>
        /// MACS records, shaped like VYCS but with QMA fields and GMACS rows, stored as top-level
        /// MACS elements.
        /// </summary>
        public ArrayList MACS = new ArrayList();

        /// <summary>
        /// QVYH and QZAM are the last groups written by ToXml and the last scalar fields read by
        /// FromXml before the DV1 and VYCS blocks.
        /// </summary>
        public ZallaDor.Common.DatumCas QVYH01;

        public String QVYH03;

        public String QVYH04;

        public ZallaDor.Common.DatumCas QZAM01;

        public String QZAM03;

        public String QZAM04;

        #endregion Properties

        #region DPH

        /// <summary>
        /// Sjednocení typu dokladu z XML pro Validátory
        /// </summary>
        public override TypDokladu TypDokladu
        {
            // Every instance of this class reports itself as an import for the validators.
            get { return TypDokladu.Dovoz; }
        }

        // H44 obsahuje počet: položky VL, VO, VR a VY po jedné, ostatní součet GP04 a GP05
        public void SetH44()
        {
            // Reset to zero first so that calling this again recounts from scratch instead of
            // adding onto the previous total.
            H44 = (ZallaDor.Common.CeleCislo)0L;
            // The header total is rebuilt only by this method. ToXml writes H44 as it stands, so
            // code that changes GP lines must call SetH44 before serializing to get a current
            // count. With no items or no GP lines, H44 stays 0.
            foreach (G g in G)
            {
                // GP lines are visited per item; lines are never shared between items, so each
                // line is counted once.
                foreach (GP gp in g.GP)
                {
                    // Items with codes VL, VO, VR and VY count as exactly one each, whatever their
                    // GP04 and GP05 hold.
                    if (gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY")
                    {
                        H44++;
                        // Skipping the rest keeps GP04 and GP05 of these four codes out of the
                        // sum.
                        continue;
                    }
                    // For every other code, GP04 and GP05 are added only when set. Example: one VL
                    // item plus one item with GP04 = 3 and GP05 = 2 gives H44 = 1 + 3 + 2 = 6.
                    if (gp.GP04.IsSet) H44 = (ZallaDor.Common.CeleCislo)(long)((int)H44 + (int)gp.GP04);
                    // Each addition goes through int: the running total and the GP value are cast
                    // to int, added, widened to long and cast back to CeleCislo. Example: a line
                    // with only GP04 = 2 set adds 2, and its unset GP05 adds nothing.
                    if (gp.GP05.IsSet) H44 = (ZallaDor.Common.CeleCislo)(long)((int)H44 + (int)gp.GP05);
                }
            }
        }

        #endregion DPH

        #region Konstruktory a destruktory

        /// <summary>
        /// Leaves ciselniky null; all ArrayList fields are already created by their initializers,
        /// so the instance is ready to be filled by hand.
        /// </summary>
        public DovozCP()
        {
        }

        /// <summary>
        /// Konstruktor Deklarace Import CP.
        /// </summary>
        public DovozCP(Ciselniky ciselniky)
        {
            // Stores the code tables only; no XML is loaded, so all fields keep their defaults
            // until set.
            this.ciselniky = ciselniky;
        }

        /// <summary>
        /// Vytvori dokument a načte do něj z XML
        /// </summary>
        public DovozCP(Ciselniky ciselniky, XmlDocument xml)
        {
            // ciselniky is stored before FromXml runs, so the reference is already in place while
            // the fields are loaded.
            this.ciselniky = ciselniky;
            // FromXml appends to the collections, so it relies on them being freshly created and
            // empty.
            FromXml(xml);
        }

        /// <summary>
        /// Vytvori nezavislý dokument a načte do něj z XML
        /// </summary>
        public DovozCP(XmlDocument xml)
        {
            // Here ciselniky stays null; code that uses it must handle that for documents built
            // this way.
            FromXml(xml);
        }

        #endregion Konstruktory a destruktory

        #region Metody pro tvorbu a čtení XML

        /// <summary>
        /// Zrobí z aktuálni instance XmlDocument
        /// </summary>
        public System.Xml.XmlDocument ToXml(string RootElementName)
        {
            SimpleXmlDocument x = new SimpleXmlDocument(RootElementName);

            // Stav and PredchoziStav are always written, even at their default value; FromXml
            // parses them back by enum name.
            x.SetNode("Stav", Stav.ToString());
            x.SetNode("PredchoziStav", PredchoziStav.ToString());

            // Each path here must match the path FromXml reads, character for character. The
            // reader looks up every value by its path, so renaming an element on only one side
            // makes that value disappear on reload.
            x.SetNodeIfNotEmpty("/Nazev", Nazev);
            x.SetNodeIfNotEmpty("/PrijatyDoklad", PrijatyDoklad);
            x.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
            x.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);

            // Id, VlastnikId and PredchoziVlastnikId are CeleCislo, so the CeleCislo overload of
            // SetNodeIfNotEmpty handles them; FromXml reads them back with GetNodeAsCeleCislo.
            x.SetNodeIfNotEmpty("/Id", Id);
            x.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
            x.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
            x.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
            // Vytvoreno and DeklaracePodana get no format string, so their text comes from the
            // helper's default for DatumCas. FromXml reads all three timestamps with
            // GetNodeAsDatumCas.
            x.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
            // Only this timestamp keeps fractions down to ten-millionths of a second; the other
            // timestamps are written to whole seconds.
            x.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
            x.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
            x.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);

            x.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
            x.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
            x.SetNodeIfNotEmpty("/Poznamka", Poznamka);
            x.SetNodeIfNotEmpty("/Vymer", Vymer);
            x.SetNodeIfNotEmpty("/PrijmovyDoklad", PrijmovyDoklad);
            x.SetNodeIfNotEmpty("/SkutecnyPrijemce", SkutecnyPrijemce);
            x.SetNodeIfNotEmpty("/Status", Status);
            x.SetNodeIfNotEmpty("/QH16", QH16);
            x.SetNodeIfNotEmpty("/ServerImportDPH", ServerImportDPH);
            // The TCE group is written in two runs: the vehicle fields here and TCE07 to TCE05
            // further down. Both runs use the TCE path prefix, and the reader finds each field by
            // its full path whatever the order.
            x.SetNodeIfNotEmpty("/TCE/TCE_EOT01A", TCE_EOT01A);
            x.SetNodeIfNotEmpty("/TCE/TCE_EOT06", TCE_EOT06);
            x.SetNodeIfNotEmpty("/TCE/TCE_EOREG02", TCE_EOREG02, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/DopravaCR", DopravneCR);
            x.SetNodeIfNotEmpty("/UcetniIdentifikace", UcetniIdentifikace);
            // Header group H: each field goes through the overload that matches its type. QH68 is
            // a date in "yyyyMMdd", while H69 and H05 also carry the time in "yyyyMMdd HHmmss".
            x.SetNodeIfNotEmpty("/H/QH72", QH72);
            x.SetNodeIfNotEmpty("/H/H02", H02);
            x.SetNodeIfNotEmpty("/H/H03A", H03A);
            x.SetNodeIfNotEmpty("/H/H06", H06);
            x.SetNodeIfNotEmpty("/H/H09", H09);
            x.SetNodeIfNotEmpty("/H/H16N", H16N);
            x.SetNodeIfNotEmpty("/H/H43", H43);
            x.SetNodeIfNotEmpty("/H/H44", H44);
            x.SetNodeIfNotEmpty("/H/H45", H45);

            x.SetNodeIfNotEmpty("/H/H88", H88);
            x.SetNodeIfNotEmpty("/H/H01", H01);
            x.SetNodeIfNotEmpty("/H/QH57", QH57);
            x.SetNodeIfNotEmpty("/H/QH68", QH68, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/H/H03B", H03B);
            x.SetNodeIfNotEmpty("/H/H04", H04);
            x.SetNodeIfNotEmpty("/H/H17", H17);
            x.SetNodeIfNotEmpty("/H/H17H", H17H);
            x.SetNodeIfNotEmpty("/H/H25", H25);
            x.SetNodeIfNotEmpty("/H/H48", H48);
            x.SetNodeIfNotEmpty("/H/H49", H49);
            x.SetNodeIfNotEmpty("/H/H61", H61);
            x.SetNodeIfNotEmpty("/H/H62", H62);
            x.SetNodeIfNotEmpty("/H/H63", H63);
            x.SetNodeIfNotEmpty("/H/H65", H65);
            x.SetNodeIfNotEmpty("/H/H78", H78);
            x.SetNodeIfNotEmpty("/H/H86", H86);
            x.SetNodeIfNotEmpty("/H/H79", H79);
            x.SetNodeIfNotEmpty("/H/H69", H69, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/H/QH41", QH41);

            x.SetNodeIfNotEmpty("/H/H05", H05, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/H/H07", H07);
            x.SetNodeIfNotEmpty("/H/H08", H08);

            // TDKL fields are text except TDKL08, which is a CeleCislo; FromXml uses the matching
            // readers for each.
            x.SetNodeIfNotEmpty("/TDKL/TDKL01", TDKL01);
            x.SetNodeIfNotEmpty("/TDKL/TDKL02", TDKL02);
            x.SetNodeIfNotEmpty("/TDKL/TDKL03", TDKL03);
            x.SetNodeIfNotEmpty("/TDKL/TDKL04", TDKL04);
            x.SetNodeIfNotEmpty("/TDKL/TDKL05", TDKL05);
            x.SetNodeIfNotEmpty("/TDKL/TDKL07", TDKL07);
            x.SetNodeIfNotEmpty("/TDKL/TDKL08", TDKL08);
            x.SetNodeIfNotEmpty("/TDKL/TDKL09", TDKL09);
            // REP01 and REP02 come first, then the N-suffixed REP fields. The order within the
            // group does not matter for reading, since each is looked up by its own path.
            x.SetNodeIfNotEmpty("/REP/REP01", REP01);
            x.SetNodeIfNotEmpty("/REP/REP02", REP02);
            x.SetNodeIfNotEmpty("/REP/REP07N", REP07N);
            x.SetNodeIfNotEmpty("/REP/REP01N", REP01N);
            x.SetNodeIfNotEmpty("/REP/REP02N", REP02N);
            x.SetNodeIfNotEmpty("/REP/REP03N", REP03N);
            x.SetNodeIfNotEmpty("/REP/REP04N", REP04N);
            x.SetNodeIfNotEmpty("/REP/REP05N", REP05N);
            // COIMP01 has its own one-field COIMP element.
            x.SetNodeIfNotEmpty("/COIMP/COIMP01", COIMP01);
            x.SetNodeIfNotEmpty("/TCE/TCE07", TCE07);
            x.SetNodeIfNotEmpty("/TCE/TCE08", TCE08);
            x.SetNodeIfNotEmpty("/TCE/TCE01", TCE01);
            x.SetNodeIfNotEmpty("/TCE/TCE02", TCE02);
            x.SetNodeIfNotEmpty("/TCE/TCE03", TCE03);
            x.SetNodeIfNotEmpty("/TCE/TCE04", TCE04);
            x.SetNodeIfNotEmpty("/TCE/TCE05", TCE05);

            // TRAN02 and TRAN03 are decimals and TRAN04 is a whole number. Swapping a field's type
            // here without doing the same in FromXml would make the reader parse the text with the
            // wrong reader.
            x.SetNodeIfNotEmpty("/TRAN/TRAN01", TRAN01);
            x.SetNodeIfNotEmpty("/TRAN/TRAN02", TRAN02);
            x.SetNodeIfNotEmpty("/TRAN/TRAN03", TRAN03);
            x.SetNodeIfNotEmpty("/TRAN/TRAN04", TRAN04);

            // Each repeated group is written as its element path with an empty value, then its
            // child fields. The children use the same path as the group, so they must follow that
            // call within the same iteration; keep this order when adding fields.
            foreach (GUF guf in GUF)
            {
                // Example: two GUF entries give two passes through this block, and FromXml then
                // finds GUF[1] and GUF[2] under GU and rebuilds the same two records in the same
                // order.
                x.SetNodeIfNotEmpty("/GU/GUF", "");
                x.SetNodeIfNotEmpty("/GU/GUF/GUF01", guf.GUF01);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF01Z", guf.GUF01Z);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF02", guf.GUF02);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF02VS", guf.GUF02VS);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF03", guf.GUF03);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF04", guf.GUF04);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF05", guf.GUF05);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF08", guf.GUF08);
                x.SetNodeIfNotEmpty("/GU/GUF/GUF09", guf.GUF09);
            }
            // GU01 is a single field of the GU element, written after all the GUF records.
            x.SetNodeIfNotEmpty("/GU/GU01", GU01);

            // POPL group: POPL02 and POPL03 are decimals, the rest are text.
            x.SetNodeIfNotEmpty("/POPL/POPL01", POPL01);
            x.SetNodeIfNotEmpty("/POPL/POPL02", POPL02);
            x.SetNodeIfNotEmpty("/POPL/POPL03", POPL03);
            x.SetNodeIfNotEmpty("/POPL/POPL04", POPL04);
            x.SetNodeIfNotEmpty("/POPL/POPL05", POPL05);
            x.SetNodeIfNotEmpty("/POPL/POPL06", POPL06);
            // Goods items are written in list order; FromXml reads them back by position, so the
            // order survives a round trip.
            foreach (G g in G)
            {
                x.SetNodeIfNotEmpty("/G", "");
                // GZB01 to GZB08 form the item's GZB block. GZB05 also selects the VAT rate in
                // CalculateDPH, so its exact text matters beyond display.
                x.SetNodeIfNotEmpty("/G/GZB/GZB01", g.GZB01);
                x.SetNodeIfNotEmpty("/G/GZB/GZB02", g.GZB02);
                x.SetNodeIfNotEmpty("/G/GZB/GZB03", g.GZB03);
                x.SetNodeIfNotEmpty("/G/GZB/GZB04", g.GZB04);
                x.SetNodeIfNotEmpty("/G/GZB/GZB05", g.GZB05);
                x.SetNodeIfNotEmpty("/G/GZB/GZB06", g.GZB06);
                x.SetNodeIfNotEmpty("/G/GZB/GZB07", g.GZB07);
                x.SetNodeIfNotEmpty("/G/GZB/GZB08", g.GZB08);
                // GP lines feed SetH44: GP03 decides whether a line counts as one or contributes
                // GP04 plus GP05.
                foreach (GP gp in g.GP)
                {
                    x.SetNodeIfNotEmpty("/G/GP", "");
                    x.SetNodeIfNotEmpty("/G/GP/GP01", gp.GP01);
                    x.SetNodeIfNotEmpty("/G/GP/GP03", gp.GP03);
                    x.SetNodeIfNotEmpty("/G/GP/GP04", gp.GP04);
                    x.SetNodeIfNotEmpty("/G/GP/GP05", gp.GP05);
                }
                // Inside each GPA, the QGPAP rows are written before the GPA's own fields. The GV
                // and GPAGMJ sub-blocks with their repeating GVMJD and GPAGMJD rows follow.
                foreach (GPA gpa in g.GPA)
                {
                    x.SetNodeIfNotEmpty("/G/GPA", "");
                    foreach (QGPAP qgpap in gpa.QGPAP)
                    {
                        x.SetNodeIfNotEmpty("/G/GPA/QGPAP", "");
                        x.SetNodeIfNotEmpty("/G/GPA/QGPAP/QGPAP01", qgpap.QGPAP01);
                        x.SetNodeIfNotEmpty("/G/GPA/QGPAP/QGPAP02", qgpap.QGPAP02);
                        x.SetNodeIfNotEmpty("/G/GPA/QGPAP/QGPAP03", qgpap.QGPAP03);
                    }
                    x.SetNodeIfNotEmpty("/G/GPA/GPA00", gpa.GPA00);
                    x.SetNodeIfNotEmpty("/G/GPA/GPA01", gpa.GPA01);
                    x.SetNodeIfNotEmpty("/G/GPA/GPA02", gpa.GPA02);
                    x.SetNodeIfNotEmpty("/G/GPA/GPA03", gpa.GPA03);
                    x.SetNodeIfNotEmpty("/G/GPA/GPA04", gpa.GPA04);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA02", gpa.QGPA02, "yyyyMMdd");
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA04", gpa.QGPA04);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA05", gpa.QGPA05);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA06", gpa.QGPA06);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA16", gpa.QGPA16);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA17", gpa.QGPA17);
                    x.SetNodeIfNotEmpty("/G/GPA/GPAMP/GPAMP01", gpa.GPAMP01);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB01", gpa.GVZB01);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB02", gpa.GVZB02);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB03", gpa.GVZB03);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB04", gpa.GVZB04);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB05", gpa.GVZB05);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB06", gpa.GVZB06);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB07", gpa.GVZB07);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVZB/GVZB08", gpa.GVZB08);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJ/GVMJ01", gpa.GVMJ01);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJ/GVMJ02", gpa.GVMJ02);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJ/GVMJ03", gpa.GVMJ03);
                    // GVMJD rows belong to the current GPA and sit under its GV element, so
                    // FromXml counts them per GPA by position.
                    foreach (GVMJD gvmjd in gpa.GVMJD)
                    {
                        x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJD", "");
                        x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJD/GVMJD01", gvmjd.GVMJD01);
                        x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJD/GVMJD02", gvmjd.GVMJD02);
                        x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJD/GVMJD03", gvmjd.GVMJD03);
                        x.SetNodeIfNotEmpty("/G/GPA/GV/GVMJD/GVMJD04", gvmjd.GVMJD04);
                    }
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GV08", gpa.GV08);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GV12", gpa.GV12);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GV21", gpa.GV21);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GV38", gpa.GV38);
                    x.SetNodeIfNotEmpty("/G/GPA/GV/GV39", gpa.GV39);
                    x.SetNodeIfNotEmpty("/G/GPA/GPAGMJ/GPAGMJ01", gpa.GPAGMJ01);
                    x.SetNodeIfNotEmpty("/G/GPA/GPAGMJ/GPAGMJ02", gpa.GPAGMJ02);
                    x.SetNodeIfNotEmpty("/G/GPA/GPAGMJ/GPAGMJ03", gpa.GPAGMJ03);
                    foreach (GPAGMJD gpagmjd in gpa.GPAGMJD)
                    {
                        x.SetNodeIfNotEmpty("/G/GPA/GPAGMJD", "");
                        x.SetNodeIfNotEmpty("/G/GPA/GPAGMJD/GPAGMJD01", gpagmjd.GPAGMJD01);
                        x.SetNodeIfNotEmpty("/G/GPA/GPAGMJD/GPAGMJD02", gpagmjd.GPAGMJD02);
                        x.SetNodeIfNotEmpty("/G/GPA/GPAGMJD/GPAGMJD03", gpagmjd.GPAGMJD03);
                        x.SetNodeIfNotEmpty("/G/GPA/GPAGMJD/GPAGMJD04", gpagmjd.GPAGMJD04);
                    }
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA01", gpa.QGPA01);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA03", gpa.QGPA03);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA07", gpa.QGPA07);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA08", gpa.QGPA08);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA15", gpa.QGPA15);
                }
                // GPD records: the GPDMJO pair and the scalar GPD fields come first, then the GPDH
                // rows, then GPD10.
                foreach (GPD gpd in g.GPD)
                {
                    x.SetNodeIfNotEmpty("/G/GPD", "");
                    x.SetNodeIfNotEmpty("/G/GPD/GPDMJO/GPDMJO01", gpd.GPDMJO01);
                    x.SetNodeIfNotEmpty("/G/GPD/GPDMJO/GPDMJO02", gpd.GPDMJO02);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD00", gpd.GPD00);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD01", gpd.GPD01);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD02", gpd.GPD02);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD03", gpd.GPD03);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD04", gpd.GPD04);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD09", gpd.GPD09);
                    x.SetNodeIfNotEmpty("/G/GPD/GPD11", gpd.GPD11);

                    // Each GPDH row carries a number, a text value, a file path and a file number.
                    // The path is stored as given; nothing here checks that the file exists.
                    foreach (GPDH gpdh in gpd.GPDH)
                    {
                        x.SetNodeIfNotEmpty("/G/GPD/GPDH", "");
                        x.SetNodeIfNotEmpty("/G/GPD/GPDH/GPDH01", gpdh.GPDH01);
                        x.SetNodeIfNotEmpty("/G/GPD/GPDH/GPDH02", gpdh.GPDH02);
                        x.SetNodeIfNotEmpty("/G/GPD/GPDH/GPDH_FILEPATH", gpdh.GPDH_FILEPATH);
                        x.SetNodeIfNotEmpty("/G/GPD/GPDH/GPDH_FILENUMBER", gpdh.GPDH_FILENUMBER);
                    }
                    x.SetNodeIfNotEmpty("/G/GPD/GPD10", gpd.GPD10);
                }
                // GTCE07 and GTCE08 are written twice in this block.
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE07", g.GTCE07);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE08", g.GTCE08);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE01", g.GTCE01);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE02", g.GTCE02);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE03", g.GTCE03);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE04", g.GTCE04);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE05", g.GTCE05);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE07", g.GTCE07);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE08", g.GTCE08);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE_EOT01A", g.GTCE_EOT01A);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE_EOT06", g.GTCE_EOT06);
                x.SetNodeIfNotEmpty("/G/GTCE/GTCE_EOREG02", g.GTCE_EOREG02, "yyyyMMdd");
                // GJPOPL rows: a code and a decimal amount per row.
                foreach (GJPOPL gjpopl in g.GJPOPL)
                {
                    x.SetNodeIfNotEmpty("/G/GJPOPL", "");
                    x.SetNodeIfNotEmpty("/G/GJPOPL/GJPOPL01", gjpopl.GJPOPL01);
                    x.SetNodeIfNotEmpty("/G/GJPOPL/GJPOPL02", gjpopl.GJPOPL02);
                }
                // GMJ holds a unit code, a decimal quantity and a second code; the GMJD rows after
                // it repeat that shape with one extra text field.
                x.SetNodeIfNotEmpty("/G/GMJ/GMJ01", g.GMJ01);
                x.SetNodeIfNotEmpty("/G/GMJ/GMJ02", g.GMJ02);
                x.SetNodeIfNotEmpty("/G/GMJ/GMJ03", g.GMJ03);
                foreach (GMJD gmjd in g.GMJD)
                {
                    x.SetNodeIfNotEmpty("/G/GMJD", "");
                    x.SetNodeIfNotEmpty("/G/GMJD/GMJD01", gmjd.GMJD01);
                    x.SetNodeIfNotEmpty("/G/GMJD/GMJD02", gmjd.GMJD02);
                    x.SetNodeIfNotEmpty("/G/GMJD/GMJD03", gmjd.GMJD03);
                    x.SetNodeIfNotEmpty("/G/GMJD/GMJD04", gmjd.GMJD04);
                }
                // G27, G38 and G39 among these scalar fields form the VAT base in CalculateDPH, so
                // their types (CeleCislo) and meaning must stay in step with that method.
                x.SetNodeIfNotEmpty("/G/G01", g.G01);
                x.SetNodeIfNotEmpty("/G/G04", g.G04);
                x.SetNodeIfNotEmpty("/G/G06", g.G06);
                x.SetNodeIfNotEmpty("/G/G08", g.G08);
                x.SetNodeIfNotEmpty("/G/G12", g.G12);
                x.SetNodeIfNotEmpty("/G/G13", g.G13);
                x.SetNodeIfNotEmpty("/G/G14", g.G14);
                x.SetNodeIfNotEmpty("/G/G21", g.G21);
                x.SetNodeIfNotEmpty("/G/G25", g.G25);
                x.SetNodeIfNotEmpty("/G/G25D", g.G25D);
                x.SetNodeIfNotEmpty("/G/G27", g.G27);
                x.SetNodeIfNotEmpty("/G/G38", g.G38);
                x.SetNodeIfNotEmpty("/G/G39", g.G39);
                x.SetNodeIfNotEmpty("/G/G41", g.G41);
                x.SetNodeIfNotEmpty("/G/G42", g.G42);
                // GC rows hold a single text code each.
                foreach (GC gc in g.GC)
                {
                    x.SetNodeIfNotEmpty("/G/GC", "");
                    x.SetNodeIfNotEmpty("/G/GC/GC01", gc.GC01);
                }
                foreach (GSM gsm in g.GSM)
                {
                    x.SetNodeIfNotEmpty("/G/GSM", "");
                    x.SetNodeIfNotEmpty("/G/GSM/GSM01", gsm.GSM01);
                    x.SetNodeIfNotEmpty("/G/GSM/GSM03", gsm.GSM03);
                }
                x.SetNodeIfNotEmpty("/G/GTCR/GTCR01", g.GTCR01);
                x.SetNodeIfNotEmpty("/G/GTCR/GTCR02", g.GTCR02);
                x.SetNodeIfNotEmpty("/G/GTCR/GTCR03", g.GTCR03);
                x.SetNodeIfNotEmpty("/G/GTCR/GTCR04", g.GTCR04);
                x.SetNodeIfNotEmpty("/G/GTCR/GTCR05", g.GTCR05);
                x.SetNodeIfNotEmpty("/G/GTCR/GTCR07", g.GTCR07);
                // GCHM rows hold two text values each.
                foreach (GCHM gchm in g.GCHM)
                {
                    x.SetNodeIfNotEmpty("/G/GCHM", "");
                    x.SetNodeIfNotEmpty("/G/GCHM/GCHM01", gchm.GCHM01);
                    x.SetNodeIfNotEmpty("/G/GCHM/GCHM02", gchm.GCHM02);
                }
                x.SetNodeIfNotEmpty("/G/GKV/GKV01", g.GKV01);
                x.SetNodeIfNotEmpty("/G/GKV/GKV02", g.GKV02);
                x.SetNodeIfNotEmpty("/G/GKV/GKV03", g.GKV03);
                x.SetNodeIfNotEmpty("/G/GKV/GKV04", g.GKV04);
                // GVOZ rows are written after GKV here but read before GJPOPL in FromXml. Either
                // order works, since rows are found by path and position.
                foreach (GVOZ gvoz in g.GVOZ)
                {
                    x.SetNodeIfNotEmpty("/G/GVOZ", "");
                    x.SetNodeIfNotEmpty("/G/GVOZ/GVOZ01", gvoz.GVOZ01);
                    x.SetNodeIfNotEmpty("/G/GVOZ/GVOZ02", gvoz.GVOZ02);
                    x.SetNodeIfNotEmpty("/G/GVOZ/GVOZ03", gvoz.GVOZ03);
                }
                x.SetNodeIfNotEmpty("/G/GMP/GMP01", g.GMP01);
                x.SetNodeIfNotEmpty("/G/GMJZ/GMJZ01", g.GMJZ01);
                x.SetNodeIfNotEmpty("/G/GMJZ/GMJZ02", g.GMJZ02);
                x.SetNodeIfNotEmpty("/G/GPZSCLO/GPZSCLO01", g.GPZSCLO01);
                x.SetNodeIfNotEmpty("/G/GPZSCLO/GPZSCLO02", g.GPZSCLO02);
                x.SetNodeIfNotEmpty("/G/G09", g.G09);
                x.SetNodeIfNotEmpty("/G/G09Q", g.G09Q);
                x.SetNodeIfNotEmpty("/G/G15N", g.G15N);
                x.SetNodeIfNotEmpty("/G/G16N", g.G16N);
                x.SetNodeIfNotEmpty("/G/G17N", g.G17N);
                x.SetNodeIfNotEmpty("/G/G23", g.G23);
                x.SetNodeIfNotEmpty("/G/G24", g.G24);
                x.SetNodeIfNotEmpty("/G/G34", g.G34);
                x.SetNodeIfNotEmpty("/G/G35", g.G35);
                x.SetNodeIfNotEmpty("/G/G36", g.G36);
                x.SetNodeIfNotEmpty("/G/G43", g.G43);
                x.SetNodeIfNotEmpty("/G/G45", g.G45);
                // GPOPL01 and GPOPL02 come first, then the GPOPLV and GPOPLL rows, then GPOPL04.
                // All of them go under the item's GPOPL element.
                x.SetNodeIfNotEmpty("/G/GPOPL/GPOPL01", g.GPOPL01);
                x.SetNodeIfNotEmpty("/G/GPOPL/GPOPL02", g.GPOPL02);
                foreach (GPOPLV gpoplv in g.GPOPLV)
                {
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLV", "");
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLV/GPOPLV01", gpoplv.GPOPLV01);
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLV/GPOPLV02", gpoplv.GPOPLV02);
                }
                foreach (GPOPLL gpopll in g.GPOPLL)
                {
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL", "");
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL01", gpopll.GPOPLL01);
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL02", gpopll.GPOPLL02);
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL03", gpopll.GPOPLL03);
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL04", gpopll.GPOPLL04);
                    x.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL05", gpopll.GPOPLL05);
                }
                x.SetNodeIfNotEmpty("/G/GPOPL/GPOPL04", g.GPOPL04);
                // Includes any B00 VAT line added by CalculateDPH. VAT computed before ToXml is
                // therefore saved with the item, and a later CalculateDPH on the reloaded document
                // does nothing.
                foreach (GIMPOPLV gimpoplv in g.GIMPOPLV)
                {
                    x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPLV", "");
                    x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPLV/GIMPOPLV01", gimpoplv.GIMPOPLV01);
                    x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPLV/GIMPOPLV02", gimpoplv.GIMPOPLV02);
                    x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPLV/GIMPOPLV03", gimpoplv.GIMPOPLV03);
                    x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPLV/GIMPOPLV04", gimpoplv.GIMPOPLV04);
                    x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPLV/GIMPOPLV05", gimpoplv.GIMPOPLV05);
                }
                x.SetNodeIfNotEmpty("/G/GIMPOPL/GIMPOPL02", g.GIMPOPL02);
                // GEXPOPLV rows have the same five-field shape as GIMPOPLV: code, decimal, text,
                // decimal, decimal. They sit under their own GEXPOPL element.
                foreach (GEXPOPLV gexpoplv in g.GEXPOPLV)
                {
                    x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPLV", "");
                    x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPLV/GEXPOPLV01", gexpoplv.GEXPOPLV01);
                    x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPLV/GEXPOPLV02", gexpoplv.GEXPOPLV02);
                    x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPLV/GEXPOPLV03", gexpoplv.GEXPOPLV03);
                    x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPLV/GEXPOPLV04", gexpoplv.GEXPOPLV04);
                    x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPLV/GEXPOPLV05", gexpoplv.GEXPOPLV05);
                }
                x.SetNodeIfNotEmpty("/G/GEXPOPL/GEXPOPL02", g.GEXPOPL02);
                x.SetNodeIfNotEmpty("/G/GMJO/GMJO01", g.GMJO01);
                x.SetNodeIfNotEmpty("/G/GMJO/GMJO02", g.GMJO02);
                x.SetNodeIfNotEmpty("/G/GMJO/GMJO05", g.GMJO05);
                x.SetNodeIfNotEmpty("/G/GZBMA/GZBMA01", g.GZBMA01);
                x.SetNodeIfNotEmpty("/G/GZBMA/GZBMA02", g.GZBMA02);
                x.SetNodeIfNotEmpty("/G/G51", g.G51);

                // The GDV1 block has 22 fields, all read back as DesetinneCislo. Adding one needs
                // a matching line in the FromXml G loop.
                x.SetNodeIfNotEmpty("/G/GDV1/GDV111A", g.GDV111A);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV111B", g.GDV111B);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV112", g.GDV112);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV113A", g.GDV113A);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV113B", g.GDV113B);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV113C", g.GDV113C);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV114A", g.GDV114A);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV114B", g.GDV114B);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV114C", g.GDV114C);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV114D", g.GDV114D);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV115", g.GDV115);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV116", g.GDV116);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV117A", g.GDV117A);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV117B", g.GDV117B);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV117C", g.GDV117C);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV118", g.GDV118);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV119", g.GDV119);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV120", g.GDV120);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV121", g.GDV121);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV122", g.GDV122);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV123", g.GDV123);
                x.SetNodeIfNotEmpty("/G/GDV1/GDV124", g.GDV124);

                // Written last in the item. It is part of the default VAT base in CalculateDPH, so
                // it has to round-trip for VAT to be recomputed the same way.
                x.SetNodeIfNotEmpty("/G/DOPRAVNE_CZ", g.DOPRAVNE_CZ);
            }
            // QPRO is written both here and after PV, with the same values.
            x.SetNodeIfNotEmpty("/QPOD/QPOD01", QPOD01, "yyyyMMdd HHmmss");
            // QNOPR timestamps use "yyyyMMdd HHmmss"; QNOPR04 is text between them.
            x.SetNodeIfNotEmpty("/QNOPR/QNOPR01", QNOPR01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QNOPR/QNOPR04", QNOPR04);
            x.SetNodeIfNotEmpty("/QNOPR/QNOPR09", QNOPR09, "yyyyMMdd HHmmss");
            // CCR01 and CCR02 are text fields of the CCR element.
            x.SetNodeIfNotEmpty("/CCR/CCR01", CCR01);
            x.SetNodeIfNotEmpty("/CCR/CCR02", CCR02);
            x.SetNodeIfNotEmpty("/COCON/COCON01", COCON01);
            // QSTO has four timestamps in "yyyyMMdd HHmmss" and three text fields, in a mixed
            // order that the reader does not depend on.
            x.SetNodeIfNotEmpty("/QSTO/QSTO02", QSTO02, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QSTO/QSTO07", QSTO07);
            x.SetNodeIfNotEmpty("/QSTO/QSTO09", QSTO09, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QSTO/QSTO01", QSTO01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QSTO/QSTO08", QSTO08);
            x.SetNodeIfNotEmpty("/QSTO/QSTO10", QSTO10, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QSTO/QSTO11", QSTO11);
            // GH, HP, TOP, TMAN, COSUP and the QNRHU/QZRHU pairs all go under RHU/QRHU. The RHU
            // fields themselves follow after the QRHU block.
            foreach (GH gh in GH)
            {
                x.SetNodeIfNotEmpty("/RHU/QRHU/GH", "");
                x.SetNodeIfNotEmpty("/RHU/QRHU/GH/GH01", gh.GH01);
                x.SetNodeIfNotEmpty("/RHU/QRHU/GH/GH02", gh.GH02);
                x.SetNodeIfNotEmpty("/RHU/QRHU/GH/GH03", gh.GH03);
            }

            foreach (HP hp in HP)
            {
                x.SetNodeIfNotEmpty("/RHU/QRHU/HP", "");
                x.SetNodeIfNotEmpty("/RHU/QRHU/HP/HP01", hp.HP01);
            }
            // TOP and TMAN are fixed text fields, not repeating rows, so each appears once under
            // RHU/QRHU.
            x.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP01", TOP01);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP02", TOP02);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP03", TOP03);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP04", TOP04);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP05", TOP05);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TOP/TOP07", TOP07);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN01", TMAN01);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN02", TMAN02);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN03", TMAN03);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN04", TMAN04);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN05", TMAN05);
            x.SetNodeIfNotEmpty("/RHU/QRHU/TMAN/TMAN07", TMAN07);
            // COSUP records under RHU/QRHU: one text field per record.
            foreach (COSUP cosup in COSUP)
            {
                x.SetNodeIfNotEmpty("/RHU/QRHU/COSUP", "");
                x.SetNodeIfNotEmpty("/RHU/QRHU/COSUP/COSUP01", cosup.COSUP01);
            }
            x.SetNodeIfNotEmpty("/RHU/QRHU/QNRHU/QNRHU01", QNRHU01);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QNRHU/QNRHU02", QNRHU02);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QZRHU/QZRHU01", QZRHU01);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QZRHU/QZRHU02", QZRHU02);
            // QRHU01 is a timestamp; QRHU03 to QRHU09 mix whole numbers and text, each read back
            // with the matching reader.
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU01", QRHU01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU03", QRHU03);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU04", QRHU04);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU05", QRHU05);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU06", QRHU06);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU07", QRHU07);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU08", QRHU08);
            x.SetNodeIfNotEmpty("/RHU/QRHU/QRHU09", QRHU09);
            // RHU06 is written after RHU08 but before RHU09. All four RHU dates use "yyyyMMdd", so
            // their time of day is not kept.
            x.SetNodeIfNotEmpty("/RHU/RHU01", RHU01);
            x.SetNodeIfNotEmpty("/RHU/RHU02", RHU02);
            x.SetNodeIfNotEmpty("/RHU/RHU03", RHU03);
            x.SetNodeIfNotEmpty("/RHU/RHU04", RHU04);
            x.SetNodeIfNotEmpty("/RHU/RHU07", RHU07);
            x.SetNodeIfNotEmpty("/RHU/RHU08", RHU08);
            x.SetNodeIfNotEmpty("/RHU/RHU06", RHU06, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/RHU/RHU09", RHU09, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/RHU/RHU10", RHU10, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/RHU/RHU11", RHU11, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/RHU/RHU15", RHU15);
            // DOPRPR is written at the top level, outside RHU, as repeated DOPRPR elements.
            foreach (DOPRPR d in DOPRPR)
            {
                x.SetNodeIfNotEmpty("/DOPRPR", "");
                x.SetNodeIfNotEmpty("/DOPRPR/DOPRPR01", d.DOPRPR01);
                x.SetNodeIfNotEmpty("/DOPRPR/DOPRPR02", d.DOPRPR02);
            }
            // TCR fields are all text, including TCR02 and TCR05, which are kept as strings here
            // and not as timestamps.
            x.SetNodeIfNotEmpty("/TCR/TCR01", TCR01);
            x.SetNodeIfNotEmpty("/TCR/TCR02", TCR02);
            x.SetNodeIfNotEmpty("/TCR/TCR03", TCR03);
            x.SetNodeIfNotEmpty("/TCR/TCR04", TCR04);
            x.SetNodeIfNotEmpty("/TCR/TCR05", TCR05);
            x.SetNodeIfNotEmpty("/TCR/TCR07", TCR07);
            // DODP03 is the only whole number in the DODP, ZJP and ODPL groups; ODPL03 is a date
            // in "yyyyMMdd".
            x.SetNodeIfNotEmpty("/DODP/DODP01", DODP01);
            x.SetNodeIfNotEmpty("/DODP/DODP02", DODP02);
            x.SetNodeIfNotEmpty("/DODP/DODP03", DODP03);
            x.SetNodeIfNotEmpty("/ZJP/ZJP01", ZJP01);
            x.SetNodeIfNotEmpty("/ZJP/ZJP02", ZJP02);
            x.SetNodeIfNotEmpty("/ODPL/ODPL01", ODPL01);
            x.SetNodeIfNotEmpty("/ODPL/ODPL02", ODPL02);
            x.SetNodeIfNotEmpty("/ODPL/ODPL03", ODPL03, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/QPRO/QPRO02", QPRO02);
            x.SetNodeIfNotEmpty("/QPRO/QPRO01", QPRO01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QPRO/QPRO04", QPRO04);
            x.SetNodeIfNotEmpty("/QPRO/QPRO05", QPRO05, "yyyyMMdd HHmmss");
            // From QREG to QNPRI, each group has a timestamp in "yyyyMMdd HHmmss" plus text fields
            // where present.
            x.SetNodeIfNotEmpty("/QREG/QREG01", QREG01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QOPR/QOPR01", QOPR01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QOPR/QOPR04", QOPR04);
            x.SetNodeIfNotEmpty("/QOPR/QOPR10", QOPR10, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QOPR/QOPR11", QOPR11);
            x.SetNodeIfNotEmpty("/QDNCP/QDNCP01", QDNCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QDNCP/QDNCP04", QDNCP04);
            x.SetNodeIfNotEmpty("/QDNCP/QDNCP09", QDNCP09, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QDJZCP/QDJZCP01", QDJZCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QDJZCP/QDJZCP04", QDJZCP04);
            x.SetNodeIfNotEmpty("/QDJZCP/QDJZCP09", QDJZCP09, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QVYR/QVYR01", QVYR01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QNPRI/QNPRI01", QNPRI01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QNPRI/QNPRI04", QNPRI04);
            // FE records are written between QNPRI and QPRI; FromXml reads them at the same point,
            // though the order is not needed for reading.
            foreach (FE fe in FE)
            {
                x.SetNodeIfNotEmpty("/FE", "");
                x.SetNodeIfNotEmpty("/FE/FE01", fe.FE01);
                x.SetNodeIfNotEmpty("/FE/FE02", fe.FE02);
                x.SetNodeIfNotEmpty("/FE/FE03", fe.FE03);
                x.SetNodeIfNotEmpty("/FE/FE04", fe.FE04);
            }
            // QNCP06 and QJZCP06 are dates only ("yyyyMMdd"), while the 01 fields of these groups
            // keep the time.
            x.SetNodeIfNotEmpty("/QPRI/QPRI01", QPRI01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QPRI/QPRI05", QPRI05, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QNCP/QNCP01", QNCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QNCP/QNCP04", QNCP04);
            x.SetNodeIfNotEmpty("/QNCP/QNCP06", QNCP06, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/QJZCP/QJZCP01", QJZCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QJZCP/QJZCP04", QJZCP04);
            x.SetNodeIfNotEmpty("/QJZCP/QJZCP06", QJZCP06, "yyyyMMdd");
            // Each PV writes its PPV rows first and then its own PV02 timestamp. PPV06 is a date
            // and the other PPV fields mix text and numbers.
            foreach (PV pv in PV)
            {
                x.SetNodeIfNotEmpty("/PV", "");
                foreach (PPV ppv in pv.PPV)
                {
                    x.SetNodeIfNotEmpty("/PV/PPV", "");
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV02", ppv.PPV02);
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV03", ppv.PPV03);
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV04", ppv.PPV04);
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV05", ppv.PPV05);
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV06", ppv.PPV06, "yyyyMMdd");
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV11", ppv.PPV11);
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV12", ppv.PPV12);
                    x.SetNodeIfNotEmpty("/PV/PPV/PPV13", ppv.PPV13);
                }
                x.SetNodeIfNotEmpty("/PV/PV02", pv.PV02, "yyyyMMdd HHmmss");
            }
            // QPRO is written a second time here, with the same values as earlier.
            x.SetNodeIfNotEmpty("/QPRO/QPRO01", QPRO01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QPRO/QPRO02", QPRO02);
            x.SetNodeIfNotEmpty("/QPRO/QPRO04", QPRO04);
            x.SetNodeIfNotEmpty("/QPRO/QPRO05", QPRO05, "yyyyMMdd HHmmss");
            // QZPO05 is date-only. The QPNCP and QPJZCP groups each pair a timestamp with a text
            // number.
            x.SetNodeIfNotEmpty("/QZPO/QZPO01", QZPO01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QZPO/QZPO04", QZPO04);
            x.SetNodeIfNotEmpty("/QZPO/QZPO05", QZPO05, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/QPNCP/QPNCP01", QPNCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QPNCP/QPNCP04", QPNCP04);
            x.SetNodeIfNotEmpty("/QPJZCP/QPJZCP01", QPJZCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QPJZCP/QPJZCP04", QPJZCP04);
            // QODROZ rows come before the QOD group's own QOD01 and QOD05 fields.
            foreach (QODROZ qodroz in QODROZ)
            {
                x.SetNodeIfNotEmpty("/QOD/QODROZ", "");
                x.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ01", qodroz.QODROZ01);
                x.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ02", qodroz.QODROZ02);
                x.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ03", qodroz.QODROZ03);
                x.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ04", qodroz.QODROZ04);
                x.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ05", qodroz.QODROZ05);
                x.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ06", qodroz.QODROZ06);
            }
            x.SetNodeIfNotEmpty("/QOD/QOD01", QOD01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QOD/QOD05", QOD05);
            x.SetNodeIfNotEmpty("/CO/CO01", CO01);
            // Three levels: HCO, then its GCO records, then their GPA records with QGPAP and
            // GPAGMJD rows. Each level is rebuilt by position in FromXml.
            foreach (HCO hco in HCO)
            {
                x.SetNodeIfNotEmpty("/HCO", "");
                foreach (GCO gco in hco.GCO)
                {
                    x.SetNodeIfNotEmpty("/HCO/GCO", "");
                    // A GCO writes only GZB01 and GZB02 of the GZB block, unlike a goods item G,
                    // which writes all eight.
                    x.SetNodeIfNotEmpty("/HCO/GCO/GZB/GZB01", gco.GZB01);
                    x.SetNodeIfNotEmpty("/HCO/GCO/GZB/GZB02", gco.GZB02);
                    // A GPA under HCO/GCO writes a different set of fields from a GPA under G: no
                    // GPA01, GPA04, GV or QGPA02 here, but GPA05 to GPA07 are included.
                    foreach (GPA gpa in gco.GPA)
                    {
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA", "");
                        foreach (QGPAP qgpap in gpa.QGPAP)
                        {
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP", "");
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP/QGPAP01", qgpap.QGPAP01);
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP/QGPAP02", qgpap.QGPAP02);
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPAP/QGPAP03", qgpap.QGPAP03);
                        }
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAMP/GPAMP01", gpa.GPAMP01);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJ/GPAGMJ01", gpa.GPAGMJ01);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJ/GPAGMJ02", gpa.GPAGMJ02);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJ/GPAGMJ03", gpa.GPAGMJ03);
                        foreach (GPAGMJD gpagmjd in gpa.GPAGMJD)
                        {
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD", "");
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD01", gpagmjd.GPAGMJD01);
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD02", gpagmjd.GPAGMJD02);
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD03", gpagmjd.GPAGMJD03);
                            x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPAGMJD/GPAGMJD04", gpagmjd.GPAGMJD04);
                        }
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA00", gpa.GPA00);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA02", gpa.GPA02);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA03", gpa.GPA03);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA01", gpa.QGPA01);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA03", gpa.QGPA03);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA04", gpa.QGPA04);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA05", gpa.QGPA05);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA06", gpa.QGPA06);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA07", gpa.QGPA07);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA15", gpa.QGPA15);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA05", gpa.GPA05);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA06", gpa.GPA06);
                        x.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA07", gpa.GPA07);
                    }
                    // GCO01 is a whole number and G24 is text; both follow the GCO's GPA records.
                    x.SetNodeIfNotEmpty("/HCO/GCO/GCO01", gco.GCO01);
                    x.SetNodeIfNotEmpty("/HCO/GCO/G24", gco.G24);
                }
                // HCO11 is a date in "yyyyMMdd"; HCO00 and HCO12 are whole numbers.
                x.SetNodeIfNotEmpty("/HCO/HCO00", hco.HCO00);
                x.SetNodeIfNotEmpty("/HCO/HCO01", hco.HCO01);
                x.SetNodeIfNotEmpty("/HCO/HCO09", hco.HCO09);
                x.SetNodeIfNotEmpty("/HCO/HCO10", hco.HCO10);
                x.SetNodeIfNotEmpty("/HCO/HCO11", hco.HCO11, "yyyyMMdd");
                x.SetNodeIfNotEmpty("/HCO/HCO12", hco.HCO12);
            }
            // QVYCS04 is a whole number among timestamps; QVYCS06 is text. These document-level
            // QVYCS fields are separate from the per-record ones under VYCS.
            x.SetNodeIfNotEmpty("/QVYCS/QVYCS06", QVYCS06);
            x.SetNodeIfNotEmpty("/QVYCS/QVYCS01", QVYCS01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QVYCS/QVYCS04", QVYCS04);
            x.SetNodeIfNotEmpty("/QVYCS/QVYCS05", QVYCS05, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QVYCS/QVYCS02", QVYCS02, "yyyyMMdd HHmmss");
            // Document-level QMA fields; each MACS record carries its own QMA fields as well.
            x.SetNodeIfNotEmpty("/QMA/QMA06", QMA06);
            x.SetNodeIfNotEmpty("/QMA/QMA07", QMA07);
            x.SetNodeIfNotEmpty("/QMA/QMA08", QMA08);
            x.SetNodeIfNotEmpty("/QMA/QMA01", QMA01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QMA/QMA04", QMA04);
            x.SetNodeIfNotEmpty("/QMA/QMA05", QMA05, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QMA/QMA02", QMA02, "yyyyMMdd HHmmss");
            // VYZ01 is a timestamp and VYZ02 and VYZ03 are text.
            x.SetNodeIfNotEmpty("/VYZ/VYZ01", VYZ01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/VYZ/VYZ02", VYZ02);
            x.SetNodeIfNotEmpty("/VYZ/VYZ03", VYZ03);
            x.SetNodeIfNotEmpty("/QZNCP/QZNCP01", QZNCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QZNCP/QZNCP04", QZNCP04);
            x.SetNodeIfNotEmpty("/QZJZCP/QZJZCP01", QZJZCP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QZJZCP/QZJZCP04", QZJZCP04);
            x.SetNodeIfNotEmpty("/QDORU/QDORU01", QDORU01, "yyyyMMdd HHmmss");
            // CP records and the two HL dates all go under the HL element; the dates keep no time.
            foreach (CP cp in CP)
            {
                x.SetNodeIfNotEmpty("/HL/CP", "");
                x.SetNodeIfNotEmpty("/HL/CP/CP01", cp.CP01);
            }
            x.SetNodeIfNotEmpty("/HL/HL01", HL01, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/HL/HL02", HL02, "yyyyMMdd");
            x.SetNodeIfNotEmpty("/TP/TP07", TP07);
            x.SetNodeIfNotEmpty("/QDORZP/QDORZP01", QDORZP01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QDORZP/QDORZP04", QDORZP04);
            // The DV1 group has text, whole-number and decimal fields side by side; FromXml reads
            // each with its own reader.
            x.SetNodeIfNotEmpty("/DV1/DV104", DV104);
            x.SetNodeIfNotEmpty("/DV1/DV105", DV105);
            x.SetNodeIfNotEmpty("/DV1/DV17A", DV17A);
            x.SetNodeIfNotEmpty("/DV1/DV17B", DV17B);
            x.SetNodeIfNotEmpty("/DV1/DV17C", DV17C);
            x.SetNodeIfNotEmpty("/DV1/DV18A", DV18A);
            x.SetNodeIfNotEmpty("/DV1/DV18B", DV18B);
            x.SetNodeIfNotEmpty("/DV1/DV19A", DV19A);
            x.SetNodeIfNotEmpty("/DV1/DV19B", DV19B);
            x.SetNodeIfNotEmpty("/DV1/DV110BUser", DV110BUser);
            x.SetNodeIfNotEmpty("/DV1/DV110BFunction", DV110BFunction);
            x.SetNodeIfNotEmpty("/DV1/DV111BExchangeRate", DV111BExchangeRate);
            // DV1TCR fields are text under their own DV1TCR element.
            x.SetNodeIfNotEmpty("/DV1TCR/DV1TCR01", DV1TCR01);
            x.SetNodeIfNotEmpty("/DV1TCR/DV1TCR02", DV1TCR02);
            x.SetNodeIfNotEmpty("/DV1TCR/DV1TCR03", DV1TCR03);
            x.SetNodeIfNotEmpty("/DV1TCR/DV1TCR04", DV1TCR04);
            x.SetNodeIfNotEmpty("/DV1TCR/DV1TCR05", DV1TCR05);
            x.SetNodeIfNotEmpty("/DV1TCR/DV1TCR07", DV1TCR07);
            foreach (VYCS vycs in VYCS)
            {
                x.SetNodeIfNotEmpty("/VYCS", "");
                // VYCS and MACS entries carry their own Stav, stored by enum name like the
                // document's Stav.
                x.SetNodeIfNotEmpty("/VYCS/Id", vycs.Id);
                x.SetNodeIfNotEmpty("/VYCS/QVYCS02", vycs.QVYCS02);
                x.SetNodeIfNotEmpty("/VYCS/Stav", vycs.Stav.ToString());
                x.SetNodeIfNotEmpty("/VYCS/Nazev", vycs.Nazev);
                x.SetNodeIfNotEmpty("/VYCS/QVYCS06", vycs.QVYCS06);
                x.SetNodeIfNotEmpty("/VYCS/QVYCS01", vycs.QVYCS01, "yyyyMMdd HHmmss");
                x.SetNodeIfNotEmpty("/VYCS/QVYCS04", vycs.QVYCS04);
                x.SetNodeIfNotEmpty("/VYCS/QVYCS05", vycs.QVYCS05, "yyyyMMdd HHmmss");

                // GVYCS rows: G01 as a whole number and GMJ02 and GMJZ02 as decimals.
                foreach (GVYCS gvycs in vycs.GVYCS)
                {
                    x.SetNodeIfNotEmpty("/VYCS/GVYCS", "");
                    x.SetNodeIfNotEmpty("/VYCS/GVYCS/G01", gvycs.G01);
                    x.SetNodeIfNotEmpty("/VYCS/GVYCS/GMJ02", gvycs.GMJ02);
                    x.SetNodeIfNotEmpty("/VYCS/GVYCS/GMJZ02", gvycs.GMJZ02);
                }
            }

            foreach (MACS macs in MACS)
            {
                x.SetNodeIfNotEmpty("/MACS", "");
                x.SetNodeIfNotEmpty("/MACS/Id", macs.Id);
                x.SetNodeIfNotEmpty("/MACS/QMA02", macs.QMA02);
                x.SetNodeIfNotEmpty("/MACS/QMA05", macs.QMA05, "yyyyMMdd HHmmss");
                x.SetNodeIfNotEmpty("/MACS/Stav", macs.Stav.ToString());
                x.SetNodeIfNotEmpty("/MACS/Nazev", macs.Nazev);
                x.SetNodeIfNotEmpty("/MACS/QMA06", macs.QMA06);
                x.SetNodeIfNotEmpty("/MACS/QMA07", macs.QMA07);
                x.SetNodeIfNotEmpty("/MACS/QMA08", macs.QMA08);
                x.SetNodeIfNotEmpty("/MACS/QMA01", macs.QMA01, "yyyyMMdd HHmmss");
                x.SetNodeIfNotEmpty("/MACS/QMA04", macs.QMA04);

                // GMACS rows extend the GVYCS shape with GZBMA01, GZBMA02 and G51.
                foreach (GMACS gmacs in macs.GMACS)
                {
                    x.SetNodeIfNotEmpty("/MACS/GMACS", "");
                    x.SetNodeIfNotEmpty("/MACS/GMACS/G01", gmacs.G01);
                    x.SetNodeIfNotEmpty("/MACS/GMACS/GMJ02", gmacs.GMJ02);
                    x.SetNodeIfNotEmpty("/MACS/GMACS/GMJZ02", gmacs.GMJZ02);
                    x.SetNodeIfNotEmpty("/MACS/GMACS/GZBMA01", gmacs.GZBMA01);
                    x.SetNodeIfNotEmpty("/MACS/GMACS/GZBMA02", gmacs.GZBMA02);
                    x.SetNodeIfNotEmpty("/MACS/GMACS/G51", gmacs.G51);
                }
            }
            // QVYH and QZAM close the document; each pairs a timestamp with two text fields.
            x.SetNodeIfNotEmpty("/QVYH/QVYH01", QVYH01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QVYH/QVYH03", QVYH03);
            x.SetNodeIfNotEmpty("/QVYH/QVYH04", QVYH04);
            x.SetNodeIfNotEmpty("/QZAM/QZAM01", QZAM01, "yyyyMMdd HHmmss");
            x.SetNodeIfNotEmpty("/QZAM/QZAM03", QZAM03);
            x.SetNodeIfNotEmpty("/QZAM/QZAM04", QZAM04);

            // The SimpleXmlDocument is returned as an XmlDocument. ToString and SaveToFile use its
            // OuterXml or DocumentElement, and Transform passes it straight to the XSLT.
            return x;
        }

        /// <summary>
        /// Načte instanci z XmlDocument
        /// </summary>
        protected void FromXml(XmlDocument xml)
        {
            SimpleXmlDocumentReader x = new SimpleXmlDocumentReader(xml);

            // A missing Stav element gives the enum value 0. Text that is not a DovozCPStav name
            // makes Enum.Parse throw, so loading fails.
            Stav = (DovozCPStav)(x.SelectSingleNode("/*/Stav") is var s && s != null ? Enum.Parse(typeof(DovozCPStav), s.InnerText) : 0);
            // Same rule as Stav: a missing PredchoziStav gives 0, and text that is not a member
            // name or number makes Enum.Parse throw.
            PredchoziStav = (DovozCPStav)(x.SelectSingleNode("/*/PredchoziStav") is var ps && ps != null ? Enum.Parse(typeof(DovozCPStav), ps.InnerText) : 0);

            // Scalar fields are simply assigned. Unlike the collections, they are overwritten
            // rather than appended to, so only the lists depend on the instance being fresh.
            Nazev = x.GetNodeAsString("/*/Nazev");
            PrijatyDoklad = x.GetNodeAsString("/*/PrijatyDoklad");
            GuidScenare = x.GetNodeAsString("/*/GuidScenare");
            DeklarantGuidScenare = x.GetNodeAsString("/*/DeklarantGuidScenare");
            // Read with GetNodeAsCeleCislo to match the CeleCislo overload used when writing.
            Id = x.GetNodeAsCeleCislo("/*/Id");
            VlastnikId = x.GetNodeAsCeleCislo("/*/VlastnikId");
            VlastnikPracoviste = x.GetNodeAsString("/*/VlastnikPracoviste");
            PredchoziVlastnikId = x.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
            // All three bookkeeping timestamps use GetNodeAsDatumCas, including NaposledyUpraveno,
            // which ToXml writes with fractional seconds.
            Vytvoreno = x.GetNodeAsDatumCas("/*/Vytvoreno");
            NaposledyUpraveno = x.GetNodeAsDatumCas("/*/NaposledyUpraveno");
            DeklaracePodana = x.GetNodeAsDatumCas("/*/DeklaracePodana");

            IdSubjektu = x.GetNodeAsString("/*/IdSubjektu");

            CisloJednacihoPovoleni = x.GetNodeAsString("/*/CisloJednacihoPovoleni"); // hlavička CJP A01 DocNumberHeader5 >ID when Type==305
            KodoveCislo = x.GetNodeAsString("/*/KodoveCislo"); // hlavička AP A06 (čart codeString Of declarant)

            Poznamka = x.GetNodeAsString("/*/Poznamka"); // hlavička JS A05          PreviousDocument 0,1 / PreviousDocument / ReferencedDocument AT (DocTncp)

            Vymer = x.GetNodeAsString("/*/Vymer"); // hlavička A14 // DocNumberHeaderA >AssessmentRequestClaim >ID

            PrijmovyDoklad = x.GetNodeAsString("/*/PrijmovyDoklad"); // hlavička E01 (TIN of the trader) v SS

            SkutecnyPrijemce = x.GetNodeAsCeleCislo("/*/SkutecnyPrijemce"); // hlavička A15  // DocNumberHeaderA > AgentAuthorising > PID

            Status = x.GetNodeAsString("/*/Status");
            QH16 = x.GetNodeAsCeleCislo("/*/QH16");
            ServerImportDPH = x.GetNodeAsCeleCislo("/*/ServerImportDPH");
            // TCE vehicle fields are read from the TCE element; TCE_EOREG02 is a date only.
            TCE_EOT01A = x.GetNodeAsString("/*/TCE/TCE_EOT01A");
            TCE_EOT06 = x.GetNodeAsString("/*/TCE/TCE_EOT06");
            TCE_EOREG02 = x.GetNodeAsDatum("/*/TCE/TCE_EOREG02");
            // The field is DopravneCR but the element is named DopravaCR; ToXml uses the same
            // element name.
            DopravneCR = x.GetNodeAsCeleCislo("/*/DopravaCR");
            UcetniIdentifikace = x.GetNodeAsString("/*/UcetniIdentifikace");
            // Header group H: each field uses the reader matching its declared type, so the XML
            // text must parse as that type.
            QH72 = x.GetNodeAsCeleCislo("/*/H/QH72");
            H02 = x.GetNodeAsString("/*/H/H02");
            H03A = x.GetNodeAsString("/*/H/H03A");
            H06 = x.GetNodeAsString("/*/H/H06");
            H09 = x.GetNodeAsString("/*/H/H09");
            H16N = x.GetNodeAsString("/*/H/H16N");
            H43 = x.GetNodeAsCeleCislo("/*/H/H43");
            H44 = x.GetNodeAsCeleCislo("/*/H/H44");
            H45 = x.GetNodeAsDesetinneCislo("/*/H/H45");

            H88 = x.GetNodeAsString("/*/H/H88");
            H01 = x.GetNodeAsString("/*/H/H01");
            QH57 = x.GetNodeAsString("/*/H/QH57");
            QH68 = x.GetNodeAsDatum("/*/H/QH68");
            H03B = x.GetNodeAsString("/*/H/H03B");
            H04 = x.GetNodeAsString("/*/H/H04");
            H17 = x.GetNodeAsCeleCislo("/*/H/H17");
            H17H = x.GetNodeAsCeleCislo("/*/H/H17H");
            H25 = x.GetNodeAsCeleCislo("/*/H/H25");
            H48 = x.GetNodeAsString("/*/H/H48");
            H49 = x.GetNodeAsCeleCislo("/*/H/H49");
            H61 = x.GetNodeAsString("/*/H/H61");
            H62 = x.GetNodeAsString("/*/H/H62");
            H63 = x.GetNodeAsString("/*/H/H63");
            H65 = x.GetNodeAsCeleCislo("/*/H/H65");
            H78 = x.GetNodeAsString("/*/H/H78");
            H86 = x.GetNodeAsCeleCislo("/*/H/H86");
            H79 = x.GetNodeAsString("/*/H/H79");
            H69 = x.GetNodeAsDatumCas("/*/H/H69");
            H05 = x.GetNodeAsDatumCas("/*/H/H05");
            H07 = x.GetNodeAsDesetinneCislo("/*/H/H07");
            H08 = x.GetNodeAsDesetinneCislo("/*/H/H08");
            QH41 = x.GetNodeAsCeleCislo("/*/H/QH41");

            // TDKL group; TDKL08 is the only whole number.
            TDKL01 = x.GetNodeAsString("/*/TDKL/TDKL01");
            TDKL02 = x.GetNodeAsString("/*/TDKL/TDKL02");
            TDKL03 = x.GetNodeAsString("/*/TDKL/TDKL03");
            TDKL04 = x.GetNodeAsString("/*/TDKL/TDKL04");
            TDKL05 = x.GetNodeAsString("/*/TDKL/TDKL05");
            TDKL07 = x.GetNodeAsString("/*/TDKL/TDKL07");
            TDKL08 = x.GetNodeAsCeleCislo("/*/TDKL/TDKL08");
            TDKL09 = x.GetNodeAsString("/*/TDKL/TDKL09");
            REP01 = x.GetNodeAsString("/*/REP/REP01");
            REP02 = x.GetNodeAsString("/*/REP/REP02");
            REP07N = x.GetNodeAsString("/*/REP/REP07N");
            REP01N = x.GetNodeAsString("/*/REP/REP01N");
            REP02N = x.GetNodeAsString("/*/REP/REP02N");
            REP03N = x.GetNodeAsString("/*/REP/REP03N");
            REP04N = x.GetNodeAsString("/*/REP/REP04N");
            REP05N = x.GetNodeAsString("/*/REP/REP05N");
            COIMP01 = x.GetNodeAsString("/*/COIMP/COIMP01");
            TCE07 = x.GetNodeAsString("/*/TCE/TCE07");
            TCE08 = x.GetNodeAsString("/*/TCE/TCE08");
            TCE01 = x.GetNodeAsString("/*/TCE/TCE01");
            TCE02 = x.GetNodeAsString("/*/TCE/TCE02");
            TCE03 = x.GetNodeAsString("/*/TCE/TCE03");
            TCE04 = x.GetNodeAsString("/*/TCE/TCE04");
            TCE05 = x.GetNodeAsString("/*/TCE/TCE05");

            // TRAN group: two decimals and one whole number, matching how ToXml wrote them.
            TRAN01 = x.GetNodeAsString("/*/TRAN/TRAN01");
            TRAN02 = x.GetNodeAsDesetinneCislo("/*/TRAN/TRAN02");
            TRAN03 = x.GetNodeAsDesetinneCislo("/*/TRAN/TRAN03");
            TRAN04 = x.GetNodeAsCeleCislo("/*/TRAN/TRAN04");

            // XPath positions start at 1, so the loop runs from 1 to Count inclusive. The count is
            // taken again on every pass.
            for (var i = 1; i <= x.SelectNodes("/*/GU/GUF").Count; i++)
            {
                GUF.Add(new GUF(
                  x.GetNodeAsString("/*/GU/GUF[" + i + "]/GUF01"),
                  x.GetNodeAsString("/*/GU/GUF[" + i + "]/GUF01Z"),
                  x.GetNodeAsString("/*/GU/GUF[" + i + "]/GUF02"),
                  x.GetNodeAsString("/*/GU/GUF[" + i + "]/GUF02VS"),
                  x.GetNodeAsString("/*/GU/GUF[" + i + "]/GUF03"),
                  x.GetNodeAsCeleCislo("/*/GU/GUF[" + i + "]/GUF04"),
                  x.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i + "]/GUF05"),
                  x.GetNodeAsString("/*/GU/GUF[" + i + "]/GUF08"),
                  x.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i + "]/GUF09")
                ));
            }

            // GU01 is read after the GUF loop, but as a plain path lookup, so the order is not
            // required.
            GU01 = x.GetNodeAsString("/*/GU/GU01");
            POPL01 = x.GetNodeAsString("/*/POPL/POPL01");
            POPL02 = x.GetNodeAsDesetinneCislo("/*/POPL/POPL02");
            POPL03 = x.GetNodeAsDesetinneCislo("/*/POPL/POPL03");
            POPL04 = x.GetNodeAsString("/*/POPL/POPL04");
            POPL05 = x.GetNodeAsString("/*/POPL/POPL05");
            POPL06 = x.GetNodeAsString("/*/POPL/POPL06");

            // The item is added to the list before it is filled, so a failure partway through
            // leaves a partly read item in G.
            for (var i = 1; i <= x.SelectNodes("/*/G").Count; i++)
            {
                G g = new G();
                G.Add(g);

                // GZB05 read here is what CalculateDPH later uses to choose the VAT rate.
                g.GZB01 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB01");
                g.GZB02 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB02");
                g.GZB03 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB03");
                g.GZB04 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB04");
                g.GZB05 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB05");
                g.GZB06 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB06");
                g.GZB07 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB07");
                g.GZB08 = x.GetNodeAsString("/*/G[" + i + "]/GZB/GZB08");

                // Cykl pro položku produktu
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GP").Count; j++)
                {
                    // GP values go into the GP constructor positionally: GP01, GP03, GP04, GP05.
                    g.GP.Add(new GP(
                      x.GetNodeAsString("/*/G[" + i + "]/GP[" + j + "]/GP01"),
                      x.GetNodeAsString("/*/G[" + i + "]/GP[" + j + "]/GP03"),
                      x.GetNodeAsCeleCislo("/*/G[" + i + "]/GP[" + j + "]/GP04"),
                      x.GetNodeAsCeleCislo("/*/G[" + i + "]/GP[" + j + "]/GP05")
                    ));
                }

                // A GPA under G reads GV, QGPA02, QGPA16 and QGPA17; the GPA under HCO/GCO reads
                // GPA05 to GPA07 instead. The two shapes share one class.
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GPA").Count; j++)
                {
                    // The GPA is added to the item before its fields are set, like G and GPD, so
                    // it is in the list even if a later read throws.
                    GPA gpa = new GPA();
                    g.GPA.Add(gpa);

                    for (var k = 1; k <= x.SelectNodes("/*/G[" + i + "]/GPA[" + j + "]/QGPAP").Count; k++)
                    {
                        gpa.QGPAP.Add(new QGPAP(
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/QGPAP[" + k + "]/QGPAP01"),
                          x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPAP[" + k + "]/QGPAP02"),
                          x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPAP[" + k + "]/QGPAP03")));
                    }

                    // Scalar GPA fields under G; QGPA02 is read as a date to match the "yyyyMMdd"
                    // it was written in.
                    gpa.GPA00 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/GPA00");
                    gpa.GPA01 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPA01");
                    gpa.GPA02 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPA02");
                    gpa.GPA03 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPA03");
                    gpa.GPA04 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPA04");
                    gpa.QGPA02 = x.GetNodeAsDatum("/*/G[" + i + "]/GPA[" + j + "]/QGPA02");
                    gpa.QGPA04 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPA04");
                    gpa.QGPA05 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPA05");
                    gpa.QGPA06 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPA06");
                    gpa.QGPA16 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/QGPA16");
                    gpa.QGPA17 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPA17");
                    gpa.GPAMP01 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPAMP/GPAMP01");
                    gpa.GVZB01 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB01");
                    gpa.GVZB02 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB02");
                    gpa.GVZB03 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB03");
                    gpa.GVZB04 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB04");
                    gpa.GVZB05 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB05");
                    gpa.GVZB06 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB06");
                    gpa.GVZB07 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB07");
                    gpa.GVZB08 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVZB/GVZB08");
                    gpa.GVMJ01 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJ/GVMJ01");
                    gpa.GVMJ02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJ/GVMJ02");
                    gpa.GVMJ03 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJ/GVMJ03");

                    // GVMJD rows are counted under this GPA's GV element only.
                    for (var k = 1; k <= x.SelectNodes("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJD").Count; k++)
                    {
                        gpa.GVMJD.Add(new GVMJD(
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJD[" + k + "]/GVMJD01"),
                          x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJD[" + k + "]/GVMJD02"),
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJD[" + k + "]/GVMJD03"),
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GVMJD[" + k + "]/GVMJD04")));
                    }

                    // GV08 is a decimal and GV38 and GV39 are whole numbers.
                    gpa.GV08 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/GV/GV08");
                    gpa.GV12 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GV12");
                    gpa.GV21 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GV/GV21");
                    gpa.GV38 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/GV/GV38");
                    gpa.GV39 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/GV/GV39");
                    gpa.GPAGMJ01 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJ/GPAGMJ01");
                    gpa.GPAGMJ02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJ/GPAGMJ02");
                    gpa.GPAGMJ03 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJ/GPAGMJ03");

                    for (var k = 1; k <= x.SelectNodes("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJD").Count; k++)
                    {
                        gpa.GPAGMJD.Add(new GPAGMJD(
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJD[" + k + "]/GPAGMJD01"),
                          x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJD[" + k + "]/GPAGMJD02"),
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJD[" + k + "]/GPAGMJD03"),
                          x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/GPAGMJD[" + k + "]/GPAGMJD04")));
                    }

                    // The last GPA fields under G; GPA05 to GPA07 are left unset here.
                    gpa.QGPA01 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPA01");
                    gpa.QGPA03 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/QGPA03");
                    gpa.QGPA07 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/QGPA07");
                    gpa.QGPA08 = x.GetNodeAsString("/*/G[" + i + "]/GPA[" + j + "]/QGPA08");
                    gpa.QGPA15 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPA[" + j + "]/QGPA15");
                }

                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GPD").Count; j++)
                {
                    GPD gpd = new GPD();
                    g.GPD.Add(gpd);

                    gpd.GPDMJO01 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPDMJO/GPDMJO01");
                    gpd.GPDMJO02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPD[" + j + "]/GPDMJO/GPDMJO02");
                    gpd.GPD00 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPD[" + j + "]/GPD00");
                    gpd.GPD01 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPD01");
                    gpd.GPD02 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPD02");
                    gpd.GPD03 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPD03");
                    gpd.GPD04 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPD04");
                    gpd.GPD09 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPD[" + j + "]/GPD09");
                    gpd.GPD11 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPD11");

                    // GPDH rows go into the GPDH constructor in the order number, text, file path,
                    // file number.
                    for (var k = 1; k <= x.SelectNodes("/*/G[" + i + "]/GPD[" + j + "]/GPDH").Count; k++)
                    {
                        gpd.GPDH.Add(new GPDH(
                          x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPD[" + j + "]/GPDH[" + k + "]/GPDH01"),
                          x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPDH[" + k + "]/GPDH02"),
                          x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPDH[" + k + "]/GPDH_FILEPATH"),
                          x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPD[" + j + "]/GPDH[" + k + "]/GPDH_FILENUMBER")));
                    }

                    gpd.GPD10 = x.GetNodeAsString("/*/G[" + i + "]/GPD[" + j + "]/GPD10");
                }

                // GTCE07 and GTCE08 are read once each, although ToXml writes them twice; a single
                // lookup by path takes the first match.
                g.GTCE07 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE07");
                g.GTCE08 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE08");
                g.GTCE01 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE01");
                g.GTCE02 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE02");
                g.GTCE03 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE03");
                g.GTCE04 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE04");
                g.GTCE05 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE05");

                // GVOZ rows: three text values each.
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GVOZ").Count; j++)
                {
                    g.GVOZ.Add(new GVOZ(
                      x.GetNodeAsString("/*/G[" + i + "]/GVOZ[" + j + "]/GVOZ01"),
                      x.GetNodeAsString("/*/G[" + i + "]/GVOZ[" + j + "]/GVOZ02"),
                      x.GetNodeAsString("/*/G[" + i + "]/GVOZ[" + j + "]/GVOZ03")));
                }

                // GJPOPL rows: a code and a decimal amount.
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GJPOPL").Count; j++)
                {
                    g.GJPOPL.Add(new GJPOPL(
                      x.GetNodeAsString("/*/G[" + i + "]/GJPOPL[" + j + "]/GJPOPL01"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GJPOPL[" + j + "]/GJPOPL02")));
                }

                // GMJ fields, followed by the repeating GMJD rows of the same item.
                g.GMJ01 = x.GetNodeAsString("/*/G[" + i + "]/GMJ/GMJ01");
                g.GMJ02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GMJ/GMJ02");
                g.GMJ03 = x.GetNodeAsString("/*/G[" + i + "]/GMJ/GMJ03");

                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GMJD").Count; j++)
                {
                    g.GMJD.Add(new GMJD(
                      x.GetNodeAsString("/*/G[" + i + "]/GMJD[" + j + "]/GMJD01"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GMJD[" + j + "]/GMJD02"),
                      x.GetNodeAsString("/*/G[" + i + "]/GMJD[" + j + "]/GMJD03"),
                      x.GetNodeAsString("/*/G[" + i + "]/GMJD[" + j + "]/GMJD04")));
                }

                // G27, G38 and G39 read here feed the VAT base in CalculateDPH.
                g.G01 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G01");
                g.G04 = x.GetNodeAsString("/*/G[" + i + "]/G04");
                g.G06 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G06");
                g.G08 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G08");
                g.G12 = x.GetNodeAsString("/*/G[" + i + "]/G12");
                g.G13 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G13");
                g.G14 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G14");
                g.G21 = x.GetNodeAsString("/*/G[" + i + "]/G21");
                g.G25 = x.GetNodeAsString("/*/G[" + i + "]/G25");
                g.G25D = x.GetNodeAsString("/*/G[" + i + "]/G25D");
                g.G27 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G27");
                g.G38 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G38");
                g.G39 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G39");
                g.G41 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G41");
                g.G42 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G42");

                // GC rows take a single code each.
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GC").Count; j++)
                {
                    g.GC.Add(new GC(x.GetNodeAsString("/*/G[" + i + "]/GC[" + j + "]/GC01")));
                }

                // GSM rows take GSM01 and GSM03.
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GSM").Count; j++)
                {
                    g.GSM.Add(new GSM(
                      x.GetNodeAsString("/*/G[" + i + "]/GSM[" + j + "]/GSM01"),
                      x.GetNodeAsString("/*/G[" + i + "]/GSM[" + j + "]/GSM03")));
                }

                // GTCR fields are text under the item's GTCR element.
                g.GTCR01 = x.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR01");
                g.GTCR02 = x.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR02");
                g.GTCR03 = x.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR03");
                g.GTCR04 = x.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR04");
                g.GTCR05 = x.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR05");
                g.GTCR07 = x.GetNodeAsString("/*/G[" + i + "]/GTCR/GTCR07");

                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GCHM").Count; j++)
                {
                    g.GCHM.Add(new GCHM(
                      x.GetNodeAsString("/*/G[" + i + "]/GCHM[" + j + "]/GCHM01"),
                      x.GetNodeAsString("/*/G[" + i + "]/GCHM[" + j + "]/GCHM02")));
                }

                // GKV02 and GMJZ02 are decimals; GPZSCLO01 and GPZSCLO02 are whole numbers.
                g.GKV01 = x.GetNodeAsString("/*/G[" + i + "]/GKV/GKV01");
                g.GKV02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GKV/GKV02");
                g.GKV03 = x.GetNodeAsString("/*/G[" + i + "]/GKV/GKV03");
                g.GKV04 = x.GetNodeAsString("/*/G[" + i + "]/GKV/GKV04");
                g.GMP01 = x.GetNodeAsString("/*/G[" + i + "]/GMP/GMP01");
                g.GMJZ01 = x.GetNodeAsString("/*/G[" + i + "]/GMJZ/GMJZ01");
                g.GMJZ02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GMJZ/GMJZ02");
                g.GPZSCLO01 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPZSCLO/GPZSCLO01");
                g.GPZSCLO02 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/GPZSCLO/GPZSCLO02");
                g.G09 = x.GetNodeAsString("/*/G[" + i + "]/G09");
                g.G09Q = x.GetNodeAsString("/*/G[" + i + "]/G09Q");
                g.G15N = x.GetNodeAsString("/*/G[" + i + "]/G15N");
                g.G16N = x.GetNodeAsString("/*/G[" + i + "]/G16N");
                g.G17N = x.GetNodeAsString("/*/G[" + i + "]/G17N");
                g.G23 = x.GetNodeAsString("/*/G[" + i + "]/G23");
                g.G24 = x.GetNodeAsString("/*/G[" + i + "]/G24");
                g.G34 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G34");
                g.G35 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G35");
                g.G36 = x.GetNodeAsString("/*/G[" + i + "]/G36");
                g.G43 = x.GetNodeAsString("/*/G[" + i + "]/G43");
                g.G45 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G45");
                g.GPOPL01 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPL01");
                g.GPOPL02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPL02");

                // GPOPLV and GPOPLL rows are both under the item's GPOPL element and are counted
                // separately.
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GPOPL/GPOPLV").Count; j++)
                {
                    g.GPOPLV.Add(new GPOPLV(
                      x.GetNodeAsString("/*/G[" + i + "]/GPOPL/GPOPLV[" + j + "]/GPOPLV01"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPLV[" + j + "]/GPOPLV02")));
                }
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GPOPL/GPOPLL").Count; j++)
                {
                    g.GPOPLL.Add(new GPOPLL(
                      x.GetNodeAsString("/*/G[" + i + "]/GPOPL/GPOPLL[" + j + "]/GPOPLL01"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPLL[" + j + "]/GPOPLL02"),
                      x.GetNodeAsString("/*/G[" + i + "]/GPOPL/GPOPLL[" + j + "]/GPOPLL03"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPLL[" + j + "]/GPOPLL04"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPLL[" + j + "]/GPOPLL05")));
                }
                // GPOPL04 is read after the rows, though it is a separate path lookup.
                g.GPOPL04 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GPOPL/GPOPL04");

                // Cykl konkrétných cel
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GIMPOPL/GIMPOPLV").Count; j++)
                {
                    // B00 VAT lines saved from an earlier CalculateDPH come back here, which later
                    // makes ExistingDPH return true for this document.
                    g.GIMPOPLV.Add(new GIMPOPLV(
                      x.GetNodeAsString("/*/G[" + i + "]/GIMPOPL/GIMPOPLV[" + j + "]/GIMPOPLV01"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GIMPOPL/GIMPOPLV[" + j + "]/GIMPOPLV02"),
                      x.GetNodeAsString("/*/G[" + i + "]/GIMPOPL/GIMPOPLV[" + j + "]/GIMPOPLV03"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GIMPOPL/GIMPOPLV[" + j + "]/GIMPOPLV04"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GIMPOPL/GIMPOPLV[" + j + "]/GIMPOPLV05")));
                }
                // GIMPOPL02 is the group's single decimal outside the rows.
                g.GIMPOPL02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GIMPOPL/GIMPOPL02");

                // Cykl cel vyvozovaných
                for (var j = 1; j <= x.SelectNodes("/*/G[" + i + "]/GEXPOPL/GEXPOPLV").Count; j++)
                {
                    // GEXPOPLV rows use the same five-value constructor shape as GIMPOPLV.
                    g.GEXPOPLV.Add(new GEXPOPLV(
                      x.GetNodeAsString("/*/G[" + i + "]/GEXPOPL/GEXPOPLV[" + j + "]/GEXPOPLV01"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GEXPOPL/GEXPOPLV[" + j + "]/GEXPOPLV02"),
                      x.GetNodeAsString("/*/G[" + i + "]/GEXPOPL/GEXPOPLV[" + j + "]/GEXPOPLV03"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GEXPOPL/GEXPOPLV[" + j + "]/GEXPOPLV04"),
                      x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GEXPOPL/GEXPOPLV[" + j + "]/GEXPOPLV05")));
                }
                g.GEXPOPL02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GEXPOPL/GEXPOPL02");

                // GMJO02 and GMJO05 are decimals; G51 is a whole number.
                g.GMJO01 = x.GetNodeAsString("/*/G[" + i + "]/GMJO/GMJO01");
                g.GMJO02 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GMJO/GMJO02");
                g.GMJO05 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GMJO/GMJO05");
                g.GZBMA01 = x.GetNodeAsString("/*/G[" + i + "]/GZBMA/GZBMA01");
                g.GZBMA02 = x.GetNodeAsString("/*/G[" + i + "]/GZBMA/GZBMA02");
                g.G51 = x.GetNodeAsCeleCislo("/*/G[" + i + "]/G51");

                // The 22 GDV1 fields are all decimals, matching the GDV1 block written by ToXml.
                g.GDV111A = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV111A");
                g.GDV111B = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV111B");
                g.GDV112 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV112");
                g.GDV113A = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV113A");
                g.GDV113B = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV113B");
                g.GDV113C = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV113C");
                g.GDV114A = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV114A");
                g.GDV114B = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV114B");
                g.GDV114C = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV114C");
                g.GDV114D = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV114D");
                g.GDV115 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV115");
                g.GDV116 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV116");
                g.GDV117A = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV117A");
                g.GDV117B = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV117B");
                g.GDV117C = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV117C");
                g.GDV118 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV118");
                g.GDV119 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV119");
                g.GDV120 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV120");
                g.GDV121 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV121");
                g.GDV122 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV122");
                g.GDV123 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV123");
                g.GDV124 = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GDV1/GDV124");

                // DOPRAVNE_CZ is part of the default VAT base in CalculateDPH.
                g.DOPRAVNE_CZ = x.GetNodeAsDesetinneCislo("/*/G[" + i + "]/DOPRAVNE_CZ");

                // The item's vehicle fields are read last, although ToXml writes them inside the
                // GTCE block; lookup by path makes this order irrelevant.
                g.GTCE_EOT01A = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE_EOT01A");
                g.GTCE_EOT06 = x.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE_EOT06");
                g.GTCE_EOREG02 = x.GetNodeAsDatum("/*/G[" + i + "]/GTCE/GTCE_EOREG02");
            }

            // Back at the document level after the goods loop: QPOD, QNOPR, CCR, COCON and QSTO
            // scalars.
            QPOD01 = x.GetNodeAsDatumCas("/*/QPOD/QPOD01");
            QNOPR01 = x.GetNodeAsDatumCas("/*/QNOPR/QNOPR01");
            QNOPR04 = x.GetNodeAsString("/*/QNOPR/QNOPR04");
            QNOPR09 = x.GetNodeAsDatumCas("/*/QNOPR/QNOPR09");
            CCR01 = x.GetNodeAsString("/*/CCR/CCR01");
            CCR02 = x.GetNodeAsString("/*/CCR/CCR02");
            COCON01 = x.GetNodeAsString("/*/COCON/COCON01");
            QSTO02 = x.GetNodeAsDatumCas("/*/QSTO/QSTO02");
            QSTO07 = x.GetNodeAsString("/*/QSTO/QSTO07");
            QSTO09 = x.GetNodeAsDatumCas("/*/QSTO/QSTO09");
            QSTO01 = x.GetNodeAsDatumCas("/*/QSTO/QSTO01");
            QSTO08 = x.GetNodeAsString("/*/QSTO/QSTO08");
            QSTO10 = x.GetNodeAsDatumCas("/*/QSTO/QSTO10");
            QSTO11 = x.GetNodeAsString("/*/QSTO/QSTO11");
            // GH rows under RHU/QRHU, three text values each, added in document order.
            for (var i = 1; i <= x.SelectNodes("/*/RHU/QRHU/GH").Count; i++)
            {
                GH.Add(new GH(
                  x.GetNodeAsString("/*/RHU/QRHU/GH[" + i + "]/GH01"),
                  x.GetNodeAsString("/*/RHU/QRHU/GH[" + i + "]/GH02"),
                  x.GetNodeAsString("/*/RHU/QRHU/GH[" + i + "]/GH03")));
            }

            for (var i = 1; i <= x.SelectNodes("/*/RHU/QRHU/HP").Count; i++)
            {
                HP.Add(new HP(x.GetNodeAsString("/*/RHU/QRHU/HP[" + i + "]/HP01")));
            }
            // TOP and TMAN are single text fields under RHU/QRHU.
            TOP01 = x.GetNodeAsString("/*/RHU/QRHU/TOP/TOP01");
            TOP02 = x.GetNodeAsString("/*/RHU/QRHU/TOP/TOP02");
            TOP03 = x.GetNodeAsString("/*/RHU/QRHU/TOP/TOP03");
            TOP04 = x.GetNodeAsString("/*/RHU/QRHU/TOP/TOP04");
            TOP05 = x.GetNodeAsString("/*/RHU/QRHU/TOP/TOP05");
            TOP07 = x.GetNodeAsString("/*/RHU/QRHU/TOP/TOP07");
            TMAN01 = x.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN01");
            TMAN02 = x.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN02");
            TMAN03 = x.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN03");
            TMAN04 = x.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN04");
            TMAN05 = x.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN05");
            TMAN07 = x.GetNodeAsString("/*/RHU/QRHU/TMAN/TMAN07");
            for (var i = 1; i <= x.SelectNodes("/*/RHU/QRHU/COSUP").Count; i++)
            {
                COSUP.Add(new COSUP(x.GetNodeAsString("/*/RHU/QRHU/COSUP[" + i + "]/COSUP01")));
            }
            QNRHU01 = x.GetNodeAsString("/*/RHU/QRHU/QNRHU/QNRHU01");
            QNRHU02 = x.GetNodeAsString("/*/RHU/QRHU/QNRHU/QNRHU02");
            QZRHU01 = x.GetNodeAsString("/*/RHU/QRHU/QZRHU/QZRHU01");
            QZRHU02 = x.GetNodeAsString("/*/RHU/QRHU/QZRHU/QZRHU02");
            // QRHU scalar fields: one timestamp, then a mix of whole numbers and text.
            QRHU01 = x.GetNodeAsDatumCas("/*/RHU/QRHU/QRHU01");
            QRHU03 = x.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU03");
            QRHU04 = x.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU04");
            QRHU05 = x.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU05");
            QRHU06 = x.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU06");
            QRHU07 = x.GetNodeAsString("/*/RHU/QRHU/QRHU07");
            QRHU08 = x.GetNodeAsCeleCislo("/*/RHU/QRHU/QRHU08");
            QRHU09 = x.GetNodeAsString("/*/RHU/QRHU/QRHU09");
            // The RHU fields themselves; the four dates are read with GetNodeAsDatum.
            RHU01 = x.GetNodeAsString("/*/RHU/RHU01");
            RHU02 = x.GetNodeAsString("/*/RHU/RHU02");
            RHU03 = x.GetNodeAsString("/*/RHU/RHU03");
            RHU04 = x.GetNodeAsCeleCislo("/*/RHU/RHU04");
            RHU07 = x.GetNodeAsString("/*/RHU/RHU07");
            RHU08 = x.GetNodeAsString("/*/RHU/RHU08");
            RHU06 = x.GetNodeAsDatum("/*/RHU/RHU06");
            RHU09 = x.GetNodeAsDatum("/*/RHU/RHU09");
            RHU10 = x.GetNodeAsDatum("/*/RHU/RHU10");
            RHU11 = x.GetNodeAsDatum("/*/RHU/RHU11");
            RHU15 = x.GetNodeAsCeleCislo("/*/RHU/RHU15");
            // DOPRPR rows are top-level elements, read with two text values each.
            for (var i = 1; i <= x.SelectNodes("/*/DOPRPR").Count; i++)
            {
                DOPRPR.Add(new DOPRPR(
                  x.GetNodeAsString("/*/DOPRPR[" + i + "]/DOPRPR01"),
                  x.GetNodeAsString("/*/DOPRPR[" + i + "]/DOPRPR02")));
            }
            // TCR, DODP, ZJP and ODPL scalar fields; DODP03 is the only whole number and ODPL03
            // the only date.
            TCR01 = x.GetNodeAsString("/*/TCR/TCR01");
            TCR02 = x.GetNodeAsString("/*/TCR/TCR02");
            TCR03 = x.GetNodeAsString("/*/TCR/TCR03");
            TCR04 = x.GetNodeAsString("/*/TCR/TCR04");
            TCR05 = x.GetNodeAsString("/*/TCR/TCR05");
            TCR07 = x.GetNodeAsString("/*/TCR/TCR07");
            DODP01 = x.GetNodeAsString("/*/DODP/DODP01");
            DODP02 = x.GetNodeAsString("/*/DODP/DODP02");
            DODP03 = x.GetNodeAsCeleCislo("/*/DODP/DODP03");
            ZJP01 = x.GetNodeAsString("/*/ZJP/ZJP01");
            ZJP02 = x.GetNodeAsString("/*/ZJP/ZJP02");
            ODPL01 = x.GetNodeAsString("/*/ODPL/ODPL01");
            ODPL02 = x.GetNodeAsString("/*/ODPL/ODPL02");
            ODPL03 = x.GetNodeAsDatum("/*/ODPL/ODPL03");
            // QPRO is read once by path. Since ToXml writes it twice with the same values, this
            // lookup sees the first copy.
            QPRO02 = x.GetNodeAsString("/*/QPRO/QPRO02");
            QPRO01 = x.GetNodeAsDatumCas("/*/QPRO/QPRO01");
            QPRO04 = x.GetNodeAsString("/*/QPRO/QPRO04");
            QPRO05 = x.GetNodeAsDatumCas("/*/QPRO/QPRO05");
            QREG01 = x.GetNodeAsDatumCas("/*/QREG/QREG01");
            QOPR01 = x.GetNodeAsDatumCas("/*/QOPR/QOPR01");
            QOPR04 = x.GetNodeAsString("/*/QOPR/QOPR04");
            QOPR10 = x.GetNodeAsDatumCas("/*/QOPR/QOPR10");
            QOPR11 = x.GetNodeAsString("/*/QOPR/QOPR11");
            QDNCP01 = x.GetNodeAsDatumCas("/*/QDNCP/QDNCP01");
            QDNCP04 = x.GetNodeAsString("/*/QDNCP/QDNCP04");
            QDNCP09 = x.GetNodeAsDatumCas("/*/QDNCP/QDNCP09");
            QDJZCP01 = x.GetNodeAsDatumCas("/*/QDJZCP/QDJZCP01");
            QDJZCP04 = x.GetNodeAsString("/*/QDJZCP/QDJZCP04");
            QDJZCP09 = x.GetNodeAsDatumCas("/*/QDJZCP/QDJZCP09");
            QVYR01 = x.GetNodeAsDatumCas("/*/QVYR/QVYR01");
            QNPRI01 = x.GetNodeAsDatumCas("/*/QNPRI/QNPRI01");
            QNPRI04 = x.GetNodeAsString("/*/QNPRI/QNPRI04");
            // FE rows: FE01 as a whole number, the rest as text.
            for (var i = 1; i <= x.SelectNodes("/*/FE").Count; i++)
            {
                FE.Add(new FE(
                  x.GetNodeAsCeleCislo("/*/FE[" + i + "]/FE01"),
                  x.GetNodeAsString("/*/FE[" + i + "]/FE02"),
                  x.GetNodeAsString("/*/FE[" + i + "]/FE03"),
                  x.GetNodeAsString("/*/FE[" + i + "]/FE04")));
            }
            // QNCP06 and QJZCP06 are read as dates, matching their "yyyyMMdd" format.
            QPRI01 = x.GetNodeAsDatumCas("/*/QPRI/QPRI01");
            QPRI05 = x.GetNodeAsDatumCas("/*/QPRI/QPRI05");
            QNCP01 = x.GetNodeAsDatumCas("/*/QNCP/QNCP01");
            QNCP04 = x.GetNodeAsString("/*/QNCP/QNCP04");
            QNCP06 = x.GetNodeAsDatum("/*/QNCP/QNCP06");
            QJZCP01 = x.GetNodeAsDatumCas("/*/QJZCP/QJZCP01");
            QJZCP04 = x.GetNodeAsString("/*/QJZCP/QJZCP04");
            QJZCP06 = x.GetNodeAsDatum("/*/QJZCP/QJZCP06");
            // Each PV is added before its PPV rows and PV02 are read, following the same pattern
            // as G.
            for (var i = 1; i <= x.SelectNodes("/*/PV").Count; i++)
            {
                PV pv = new PV();
                PV.Add(pv);
                for (var j = 1; j <= x.SelectNodes("/*/PV[" + i + "]/PPV").Count; j++)
                {
                    pv.PPV.Add(new PPV(
                      x.GetNodeAsString("/*/PV[" + i + "]/PPV[" + j + "]/PPV02"),
                      x.GetNodeAsDesetinneCislo("/*/PV[" + i + "]/PPV[" + j + "]/PPV03"),
                      x.GetNodeAsString("/*/PV[" + i + "]/PPV[" + j + "]/PPV04"),
                      x.GetNodeAsCeleCislo("/*/PV[" + i + "]/PPV[" + j + "]/PPV05"),
                      x.GetNodeAsDatum("/*/PV[" + i + "]/PPV[" + j + "]/PPV06"),
                      x.GetNodeAsString("/*/PV[" + i + "]/PPV[" + j + "]/PPV11"),
                      x.GetNodeAsString("/*/PV[" + i + "]/PPV[" + j + "]/PPV12"),
                      x.GetNodeAsString("/*/PV[" + i + "]/PPV[" + j + "]/PPV13")));
                }
                // PV02 is read after the rows but by its own path, so the order is not needed.
                pv.PV02 = x.GetNodeAsDatumCas("/*/PV[" + i + "]/PV02");
            }
            // QZPO05 is a date; the QPNCP and QPJZCP groups pair a timestamp with text.
            QZPO01 = x.GetNodeAsDatumCas("/*/QZPO/QZPO01");
            QZPO04 = x.GetNodeAsString("/*/QZPO/QZPO04");
            QZPO05 = x.GetNodeAsDatum("/*/QZPO/QZPO05");
            QPNCP01 = x.GetNodeAsDatumCas("/*/QPNCP/QPNCP01");
            QPNCP04 = x.GetNodeAsString("/*/QPNCP/QPNCP04");
            QPJZCP01 = x.GetNodeAsDatumCas("/*/QPJZCP/QPJZCP01");
            QPJZCP04 = x.GetNodeAsString("/*/QPJZCP/QPJZCP04");
            // QODROZ rows: QODROZ02 is a whole number, the others are text.
            for (var i = 1; i <= x.SelectNodes("/*/QOD/QODROZ").Count; i++)
            {
                QODROZ.Add(new QODROZ(
                  x.GetNodeAsString("/*/QOD/QODROZ[" + i + "]/QODROZ01"),
                  x.GetNodeAsCeleCislo("/*/QOD/QODROZ[" + i + "]/QODROZ02"),
                  x.GetNodeAsString("/*/QOD/QODROZ[" + i + "]/QODROZ03"),
                  x.GetNodeAsString("/*/QOD/QODROZ[" + i + "]/QODROZ04"),
                  x.GetNodeAsString("/*/QOD/QODROZ[" + i + "]/QODROZ05"),
                  x.GetNodeAsString("/*/QOD/QODROZ[" + i + "]/QODROZ06")));
            }
            QOD01 = x.GetNodeAsDatumCas("/*/QOD/QOD01");
            QOD05 = x.GetNodeAsString("/*/QOD/QOD05");
            CO01 = x.GetNodeAsString("/*/CO/CO01");
            for (var i = 1; i <= x.SelectNodes("/*/HCO").Count; i++)
            {
                HCO hco = new HCO();
                HCO.Add(hco);
                for (var j = 1; j <= x.SelectNodes("/*/HCO[" + i + "]/GCO").Count; j++)
                {
                    GCO gco = new GCO();
                    hco.GCO.Add(gco);
                    // A GCO carries only GZB01 and GZB02.
                    gco.GZB01 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GZB/GZB01");
                    gco.GZB02 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GZB/GZB02");
                    // GPA records under a GCO are filled with the HCO/GCO field set, so their GV
                    // fields, QGPA02 and GPA01 stay unset.
                    for (var k = 1; k <= x.SelectNodes("/*/HCO[" + i + "]/GCO[" + j + "]/GPA").Count; k++)
                    {
                        GPA gpa = new GPA();
                        gco.GPA.Add(gpa);
                        for (var l = 1; l <= x.SelectNodes("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPAP").Count; l++)
                        {
                            gpa.QGPAP.Add(new QGPAP(
                              x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPAP[" + l + "]/QGPAP01"),
                              x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPAP[" + l + "]/QGPAP02"),
                              x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPAP[" + l + "]/QGPAP03")));
                        }
                        gpa.GPAMP01 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAMP/GPAMP01");
                        gpa.GPAGMJ01 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJ/GPAGMJ01");
                        gpa.GPAGMJ02 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJ/GPAGMJ02");
                        gpa.GPAGMJ03 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJ/GPAGMJ03");
                        for (var l = 1; l <= x.SelectNodes("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJD").Count; l++)
                        {
                            gpa.GPAGMJD.Add(new GPAGMJD(
                              x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJD[" + l + "]/GPAGMJD01"),
                              x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJD[" + l + "]/GPAGMJD02"),
                              x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJD[" + l + "]/GPAGMJD03"),
                              x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPAGMJD[" + l + "]/GPAGMJD04")));
                        }
                        // GPA05 to GPA07 are read as decimals here, and only under HCO/GCO.
                        gpa.GPA00 = x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPA00");
                        gpa.GPA02 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPA02");
                        gpa.GPA03 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPA03");
                        gpa.QGPA01 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA01");
                        gpa.QGPA03 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA03");
                        gpa.QGPA04 = x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA04");
                        gpa.QGPA05 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA05");
                        gpa.QGPA06 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA06");
                        gpa.QGPA07 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA07");
                        gpa.QGPA15 = x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/QGPA15");
                        gpa.GPA05 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPA05");
                        gpa.GPA06 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPA06");
                        gpa.GPA07 = x.GetNodeAsDesetinneCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GPA[" + k + "]/GPA07");
                    }
                    // GCO01 is a whole number and G24 is text.
                    gco.GCO01 = x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/GCO[" + j + "]/GCO01");
                    gco.G24 = x.GetNodeAsString("/*/HCO[" + i + "]/GCO[" + j + "]/G24");
                }
                // HCO11 is read as a date and HCO12 as a whole number.
                hco.HCO00 = x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/HCO00");
                hco.HCO01 = x.GetNodeAsString("/*/HCO[" + i + "]/HCO01");
                hco.HCO09 = x.GetNodeAsString("/*/HCO[" + i + "]/HCO09");
                hco.HCO10 = x.GetNodeAsString("/*/HCO[" + i + "]/HCO10");
                hco.HCO11 = x.GetNodeAsDatum("/*/HCO[" + i + "]/HCO11");
                hco.HCO12 = x.GetNodeAsCeleCislo("/*/HCO[" + i + "]/HCO12");
            }
            // Document-level QVYCS and QMA fields, separate from those inside each VYCS and MACS
            // record.
            QVYCS06 = x.GetNodeAsString("/*/QVYCS/QVYCS06");
            QVYCS01 = x.GetNodeAsDatumCas("/*/QVYCS/QVYCS01");
            QVYCS04 = x.GetNodeAsCeleCislo("/*/QVYCS/QVYCS04");
            QVYCS05 = x.GetNodeAsDatumCas("/*/QVYCS/QVYCS05");
            QVYCS02 = x.GetNodeAsDatumCas("/*/QVYCS/QVYCS02");
            QMA06 = x.GetNodeAsString("/*/QMA/QMA06");
            QMA07 = x.GetNodeAsString("/*/QMA/QMA07");
            QMA08 = x.GetNodeAsString("/*/QMA/QMA08");
            QMA01 = x.GetNodeAsDatumCas("/*/QMA/QMA01");
            QMA04 = x.GetNodeAsCeleCislo("/*/QMA/QMA04");
            QMA05 = x.GetNodeAsDatumCas("/*/QMA/QMA05");
            QMA02 = x.GetNodeAsDatumCas("/*/QMA/QMA02");
            // VYZ, QZNCP, QZJZCP and QDORU scalar fields.
            VYZ01 = x.GetNodeAsDatumCas("/*/VYZ/VYZ01");
            VYZ02 = x.GetNodeAsString("/*/VYZ/VYZ02");
            VYZ03 = x.GetNodeAsString("/*/VYZ/VYZ03");
            QZNCP01 = x.GetNodeAsDatumCas("/*/QZNCP/QZNCP01");
            QZNCP04 = x.GetNodeAsString("/*/QZNCP/QZNCP04");
            QZJZCP01 = x.GetNodeAsDatumCas("/*/QZJZCP/QZJZCP01");
            QZJZCP04 = x.GetNodeAsString("/*/QZJZCP/QZJZCP04");
            QDORU01 = x.GetNodeAsDatumCas("/*/QDORU/QDORU01");
            // CP rows under HL, one code each, added in document order.
            for (var i = 1; i <= x.SelectNodes("/*/HL/CP").Count; i++)
            {
                CP.Add(new CP(x.GetNodeAsString("/*/HL/CP[" + i + "]/CP01")));
            }
            // HL01 and HL02 are read as dates, matching the "yyyyMMdd" they were written in.
            HL01 = x.GetNodeAsDatum("/*/HL/HL01");
            HL02 = x.GetNodeAsDatum("/*/HL/HL02");
            TP07 = x.GetNodeAsString("/*/TP/TP07");
            QDORZP01 = x.GetNodeAsDatumCas("/*/QDORZP/QDORZP01");
            QDORZP04 = x.GetNodeAsString("/*/QDORZP/QDORZP04");
            // QVYH and QZAM are read here, before the DV1 block, although ToXml writes them last.
            QVYH01 = x.GetNodeAsDatumCas("/*/QVYH/QVYH01");
            QVYH03 = x.GetNodeAsString("/*/QVYH/QVYH03");
            QVYH04 = x.GetNodeAsString("/*/QVYH/QVYH04");
            QZAM01 = x.GetNodeAsDatumCas("/*/QZAM/QZAM01");
            QZAM03 = x.GetNodeAsString("/*/QZAM/QZAM03");
            QZAM04 = x.GetNodeAsString("/*/QZAM/QZAM04");
            // QDORZP01 and QDORZP04 are read twice; the second read gives the same result.
            QDORZP01 = x.GetNodeAsDatumCas("/*/QDORZP/QDORZP01");
            QDORZP04 = x.GetNodeAsString("/*/QDORZP/QDORZP04");
            // DV1 group: text, whole numbers and a decimal exchange rate, each with its own
            // reader.
            DV104 = x.GetNodeAsString("/*/DV1/DV104");
            DV105 = x.GetNodeAsString("/*/DV1/DV105");
            DV17A = x.GetNodeAsCeleCislo("/*/DV1/DV17A");
            DV17B = x.GetNodeAsCeleCislo("/*/DV1/DV17B");
            DV17C = x.GetNodeAsCeleCislo("/*/DV1/DV17C");
            DV18A = x.GetNodeAsCeleCislo("/*/DV1/DV18A");
            DV18B = x.GetNodeAsCeleCislo("/*/DV1/DV18B");
            DV19A = x.GetNodeAsCeleCislo("/*/DV1/DV19A");
            DV19B = x.GetNodeAsCeleCislo("/*/DV1/DV19B");
            DV110BUser = x.GetNodeAsString("/*/DV1/DV110BUser");
            DV110BFunction = x.GetNodeAsString("/*/DV1/DV110BFunction");
            DV111BExchangeRate = x.GetNodeAsDesetinneCislo("/*/DV1/DV111BExchangeRate");
            // DV1TCR fields are text under their own element.
            DV1TCR01 = x.GetNodeAsString("/*/DV1TCR/DV1TCR01");
            DV1TCR02 = x.GetNodeAsString("/*/DV1TCR/DV1TCR02");
            DV1TCR03 = x.GetNodeAsString("/*/DV1TCR/DV1TCR03");
            DV1TCR04 = x.GetNodeAsString("/*/DV1TCR/DV1TCR04");
            DV1TCR05 = x.GetNodeAsString("/*/DV1TCR/DV1TCR05");
            DV1TCR07 = x.GetNodeAsString("/*/DV1TCR/DV1TCR07");

            for (var i = 1; i <= x.SelectNodes("/*/VYCS").Count; i++)
            {
                VYCS vycs = new VYCS();
                VYCS.Add(vycs);
                // vycs.Id is read as a whole number; ToXml writes it through the CeleCislo
                // overload.
                vycs.Id = x.GetNodeAsCeleCislo("/*/VYCS[" + i + "]/Id");
                vycs.QVYCS02 = x.GetNodeAsString("/*/VYCS[" + i + "]/QVYCS02");
                // A missing Stav gives VMCSStav value 0. An unknown name throws.
                vycs.Stav = (VMCSStav)(x.SelectSingleNode("/*/VYCS[" + i + "]/Stav") is var s1 && s1 != null ? Enum.Parse(typeof(VMCSStav), s1.InnerText) : 0);
                vycs.Nazev = x.GetNodeAsString("/*/VYCS[" + i + "]/Nazev");
                vycs.QVYCS06 = x.GetNodeAsString("/*/VYCS[" + i + "]/QVYCS06");
                vycs.QVYCS01 = x.GetNodeAsDatumCas("/*/VYCS[" + i + "]/QVYCS01");
                vycs.QVYCS04 = x.GetNodeAsCeleCislo("/*/VYCS[" + i + "]/QVYCS04");
                vycs.QVYCS05 = x.GetNodeAsDatumCas("/*/VYCS[" + i + "]/QVYCS05");

                // GVYCS rows go into the constructor in the order G01, GMJ02, GMJZ02.
                for (var j = 1; j <= x.SelectNodes("/*/VYCS[" + i + "]/GVYCS").Count; j++)
                {
                    vycs.GVYCS.Add(new GVYCS(
                      x.GetNodeAsCeleCislo("/*/VYCS[" + i + "]/GVYCS[" + j + "]/G01"),
                      x.GetNodeAsDesetinneCislo("/*/VYCS[" + i + "]/GVYCS[" + j + "]/GMJ02"),
                      x.GetNodeAsDesetinneCislo("/*/VYCS[" + i + "]/GVYCS[" + j + "]/GMJZ02")));
                }
            }
            // MACS records are read the same way as VYCS, with their own Stav and GMACS rows.
            for (var i = 1; i <= x.SelectNodes("/*/MACS").Count; i++)
            {
                MACS macs = new MACS();
                MACS.Add(macs);
                macs.Id = x.GetNodeAsCeleCislo("/*/MACS[" + i + "]/Id");
                macs.QMA02 = x.GetNodeAsString("/*/MACS[" + i + "]/QMA02");
                macs.QMA05 = x.GetNodeAsDatumCas("/*/MACS[" + i + "]/QMA05");
                // Same Stav rule as VYCS: a missing element gives 0, and an unknown name throws
                // and stops loading.
                macs.Stav = (VMCSStav)(x.SelectSingleNode("/*/MACS[" + i + "]/Stav") is var s1 && s1 != null ? Enum.Parse(typeof(VMCSStav), s1.InnerText) : 0);
                macs.Nazev = x.GetNodeAsString("/*/MACS[" + i + "]/Nazev");
                macs.QMA06 = x.GetNodeAsString("/*/MACS[" + i + "]/QMA06");
                macs.QMA07 = x.GetNodeAsString("/*/MACS[" + i + "]/QMA07");
                macs.QMA08 = x.GetNodeAsString("/*/MACS[" + i + "]/QMA08");
                macs.QMA01 = x.GetNodeAsDatumCas("/*/MACS[" + i + "]/QMA01");
                macs.QMA04 = x.GetNodeAsCeleCislo("/*/MACS[" + i + "]/QMA04");

                // GMACS rows go into the constructor positionally: G01, GMJ02, GMJZ02, GZBMA01,
                // GZBMA02, G51.
                for (var j = 1; j <= x.SelectNodes("/*/MACS[" + i + "]/GMACS").Count; j++)
                {
                    macs.GMACS.Add(new GMACS(
                      x.GetNodeAsCeleCislo("/*/MACS[" + i + "]/GMACS[" + j + "]/G01"),
                      x.GetNodeAsDesetinneCislo("/*/MACS[" + i + "]/GMACS[" + j + "]/GMJ02"),
                      x.GetNodeAsDesetinneCislo("/*/MACS[" + i + "]/GMACS[" + j + "]/GMJZ02"),
                      x.GetNodeAsString("/*/MACS[" + i + "]/GMACS[" + j + "]/GZBMA01"),
                      x.GetNodeAsString("/*/MACS[" + i + "]/GMACS[" + j + "]/GZBMA02"),
                      x.GetNodeAsCeleCislo("/*/MACS[" + i + "]/GMACS[" + j + "]/G51")));
                }
            }
        }

        /// <summary>
        /// Transformuje instanci, přidá XSLT Css a upraví HTML
        /// </summary>
        /// <param name="názevŠablony"></param>
        /// <returns></returns>
        public string Transform(String názevŠablony)
        {
            // XslTransform loads the template from an XmlDocument and writes its output into the
            // StringBuilder below.
            XslTransform transformace = new XslTransform();
            // Collects the transform's text output, which is returned as the method's result.
            StringBuilder sb = new StringBuilder();
            String sablona;
            // Declared outside the try so that the catch block can release it if loading fails
            // partway.
            ResourceManager resourceManager = null;
            try
            {
                // The templates are loaded from Templates.dll in the directory of this assembly,
                // from the resource set "Templates.templates".
                resourceManager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
                // The resource key is the template name followed by ".xsl". A missing key returns
                // null, which is reported as an empty template.
                sablona = resourceManager.GetString(názevŠablony + ".xsl");
                // Example: Transform("X") looks up the resource "X.xsl". If it is absent or empty,
                // this check throws, and the catch below wraps the error with the template name.
                if (sablona == null || sablona.Length == 0)
                {
                    throw new ApplicationException("Šablona je prázdná.");
                }
                // The template text is parsed as XML first; a malformed template throws here and
                // is reported through the same catch.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(sablona);
                // The template is passed in as an XmlDocument, so it must be well-formed XML or
                // LoadXml throws before any transform runs.
                transformace.Load(doc, null, null);

                // The transform always runs over a document with the root "root", so templates
                // must match that root name.
                transformace.Transform(ToXml("root"), null, new StringWriter(sb), null);
                // Resources are released on success here and again in the catch block, so both
                // paths free them.
                if (resourceManager != null)
                {
                    resourceManager.ReleaseAllResources();
                }
                // The output is the transform result as text, usually HTML for these templates.
                return (sb.ToString());
            }
            catch (Exception e)
            {
                // Releases the resource set on every failure as well, including the empty-template
                // case thrown inside the try.
                if (resourceManager != null)
                {
                    resourceManager.ReleaseAllResources();
                }
                // Every failure, including an empty template, is rethrown as ApplicationException
                // naming the template, with the original exception text appended.
                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'." + '\n' + e.ToString());
            }
        }

        /// <summary>
        /// Přetížená metoda ToString
        /// </summary>
        public override string ToString()
        {
            // Serializes the whole document on every call, so it is costly for large declarations.
            return this.ToXml("root").OuterXml;
        }

        /// <summary>
        /// Uloží do souboru v ISO-8859-2
        /// </summary>
        public void SaveToFile(String Path, String RootElementName)
        {
            // Vyrobíme XML dokument
            XmlDocument doc = new XmlDocument();

            // Nahrajeme do XML dokumentu naši instancí
            doc.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);

            // Přidáme hlavičku XML s kódováním ISO-8859-2
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
            // Inserting before the root element places the declaration first. XmlDocument.Save
            // then writes the file in the declared ISO-8859-2 encoding.
            doc.InsertBefore(xmldecl, doc.DocumentElement);

            // Ulož samotný dokument
            doc.Save(Path);
        }

        /// <summary>
        /// Uloží do souboru v ISO-8859-2 s RootElementem root
        /// </summary>
        public void SaveToFile(String Path)
        {
            // Uses "root" as the root name, the same root that Transform and ToString produce.
            SaveToFile(Path, "root");
        }

        /// <summary>
        /// Any text before the first '&lt;' is removed before parsing; the document is then loaded
        /// through FromXml with the given ciselniky.
        /// </summary>
        public static DovozCP Parse(Ciselniky ciselniky, string Zdroj)
        {
            // Strips any leading text before the first '<', so leading characters do not stop
            // LoadXml from parsing the document.
            Zdroj = EnsureCorrectXmlStart(Zdroj);
            // A plain XmlDocument is used here; the SimpleXmlDocumentReader wrapping happens
            // inside FromXml.
            XmlDocument doc = new XmlDocument();
            // Malformed XML throws XmlException here, before any DovozCP is created.
            doc.LoadXml(Zdroj);
            // Goes through the constructor that stores ciselniky and then runs FromXml on the new,
            // empty instance.
            return new DovozCP(ciselniky, doc);
        }

        /// <summary>
        /// Drops everything before the first '&lt;', such as whitespace or a byte-order mark.
        /// Example: "xy&lt;root/&gt;" becomes "&lt;root/&gt;". With no '&lt;' at all the input is
        /// returned unchanged, and LoadXml then fails on it.
        /// </summary>
        protected static string EnsureCorrectXmlStart(string input)
        {
            // A null input throws here.
            if (input.StartsWith("<")) return input;
            // IndexOf returns -1 when the text contains no '<'.
            int start = input.IndexOf("<");
            // A value of -1 means there is nothing to cut to, so the input is passed on as it is.
            if (start <= 0) return input;
            // Removes the characters before the '<'. Example: start = 2 for "xy<a/>" removes "xy".
            return input.Remove(0, start);
        }

        #endregion Metody pro tvorbu a čtení XML

        #region Dokdy nám to budou z clienta používat?

        /// <summary>
        /// Dopočte DPH
        /// </summary>
        /// <param name="G38base">Brát jako základ pro DPH položku G38 místo ceny (méně dopravného)?</param>
        public void CalculateDPH(bool G38base = false)
        {
            // If any item already has a "B00" line, nothing is calculated for the whole document,
            // including items without one. This stops the VAT line from being added twice.
            if (ExistingDPH()) return;

            // Example with G38base false: G27 = 1000, G39 = 200, DOPRAVNE_CZ = 50.5 and one
            // existing line with GIMPOPLV05 = 120 give a base of 1370.5. GZB05 = "X" gives rate
            // 21, and 1370.5 × 21 / 100 = 287.805, which rounds to 287.81.
            foreach (G g in G)
            {
                // The default base is G27 + G39 + DOPRAVNE_CZ, with any unset field counted as 0.
                decimal ZakladPro = (g.G27.IsSet ? (decimal)(long)g.G27 : 0)
                                    + (g.G39.IsSet ? (decimal)(long)g.G39 : 0)
                                    + (g.DOPRAVNE_CZ.IsSet ? (decimal)g.DOPRAVNE_CZ : 0);

                if (G38base)
                {
                    // When G38base is true, the base is G38 + G39 instead, and DOPRAVNE_CZ is left
                    // out.
                    ZakladPro = (g.G38.IsSet ? (decimal)(long)g.G38 : 0) + (g.G39.IsSet ? (decimal)(long)g.G39 : 0);
                }

                // The amounts (GIMPOPLV05) of all lines already on the item are added to the base.
                // The new B00 line is only appended after this loop, so it never counts toward its
                // own base.
                foreach (GIMPOPLV gimpoplv in g.GIMPOPLV)
                {
                    // Existing lines on the item add their GIMPOPLV05 amounts, so duty or other
                    // charges already calculated count toward the VAT base.
                    ZakladPro += (decimal)gimpoplv.GIMPOPLV05;
                }

                // The new line sets only GIMPOPLV01, 02, 04 and 05; GIMPOPLV03 stays at its
                // default.
                GIMPOPLV b00 = new GIMPOPLV();
                // The "B00" code is what GetSumDPH, GetSumDPHBase and ExistingDPH look for, so it
                // must stay exactly this string.
                b00.GIMPOPLV01 = "B00";
                // GIMPOPLV02 stores the base, which GetSumDPHBase later totals.
                b00.GIMPOPLV02 = (ZallaDor.Common.DesetinneCislo)ZakladPro;
                // Rates by GZB05: codes R201 to R206 get 10, other codes starting with R0 get 12,
                // any other code starting with R gets 15. A null, empty or non-R code gets 21.
                if (g.GZB05 != null && g.GZB05.Length > 0 && g.GZB05.Substring(0, 1) == "R")
                {
                    // The comparisons are exact and case-sensitive: "R201" gets 10, while "r201"
                    // fails the 'R' test above and gets 21.
                    if (g.GZB05 == "R201" || g.GZB05 == "R202" || g.GZB05 == "R203" || g.GZB05 == "R204" || g.GZB05 == "R205" || g.GZB05 == "R206")
                    {
                        // Example: GZB05 = "R203" gives rate 10, so a base of 500 gives 50.00.
                        b00.GIMPOPLV04 = (ZallaDor.Common.DesetinneCislo)10m;
                    } else if (g.GZB05.StartsWith("R0")){
                        // Example: "R0" or "R045" gets 12. "R207" is not in the list and does not
                        // start with "R0", so it falls to 15.
                        b00.GIMPOPLV04 = (ZallaDor.Common.DesetinneCislo)12m;
                    } else
                    {
                        // Any other code starting with 'R', such as "R2" or "R9", gets 15.
                        b00.GIMPOPLV04 = (ZallaDor.Common.DesetinneCislo)15m;
                    }
                }
                else
                {
                    // Example: GZB05 null, "" or "A100" gives rate 21.
                    b00.GIMPOPLV04 = (ZallaDor.Common.DesetinneCislo)21m;
                }
                // VAT = base × rate / 100. Example: base 1000, rate 21 gives 210.
                b00.GIMPOPLV05 = (ZallaDor.Common.DesetinneCislo)((decimal)b00.GIMPOPLV02 * (decimal)b00.GIMPOPLV04 / 100);
                // Rounded to 2 places with halves away from zero. Example: 12.345 becomes 12.35,
                // and -12.345 becomes -12.35.
                b00.GIMPOPLV05 = (ZallaDor.Common.DesetinneCislo)Math.Round((decimal)b00.GIMPOPLV05, 2, MidpointRounding.AwayFromZero);

                // Appending only after the inner loop keeps the new line out of this item's base.
                // ExistingDPH now returns true, so a second CalculateDPH call does nothing.
                g.GIMPOPLV.Add(b00);
            }
        }

        /// <summary>
        /// Sums the VAT amounts (GIMPOPLV05) of "B00" lines only; unset amounts are skipped. With
        /// no items or no B00 lines the result is 0.
        /// </summary>
        public decimal GetSumDPH()
        {
            // Starts at 0, so a document with no items, no lines or no B00 lines returns 0.
            decimal soucet;
            soucet = 0;
            // Visits every line of every item. Only lines whose code is exactly "B00" are counted.
            foreach (G g in G)
            {
                foreach (GIMPOPLV gimpoplv in g.GIMPOPLV)
                {
                    // The comparison is ordinal and case-sensitive, so "b00" or "B00 " is not
                    // counted.
                    if (gimpoplv.GIMPOPLV01 != null && gimpoplv.GIMPOPLV01 == "B00")
                    {
                        if (gimpoplv.GIMPOPLV05.IsSet) soucet += (decimal)gimpoplv.GIMPOPLV05;
                    }
                }
            }
            // Example: two items with B00 amounts 210.00 and 50.00 give 260.00.
            return soucet;
        }

        /// <summary>
        /// Sums the VAT bases (GIMPOPLV02) of "B00" lines only. This is the same filter as
        /// GetSumDPH, so both totals describe the same lines.
        /// </summary>
        public decimal GetSumDPHBase()
        {
            // Starts at 0; with no B00 lines the total base is 0.
            decimal soucet;
            soucet = 0;
            foreach (G g in G)
            {
                foreach (GIMPOPLV gimpoplv in g.GIMPOPLV)
                {
                    if (gimpoplv.GIMPOPLV01 != null && gimpoplv.GIMPOPLV01 == "B00")
                    {
                        // Skips B00 lines whose base is unset, just as GetSumDPH skips unset
                        // amounts.
                        if (gimpoplv.GIMPOPLV02.IsSet) soucet += (decimal)gimpoplv.GIMPOPLV02;
                    }
                }
            }
            // Example: two B00 lines with bases 1000 and 500 give 1500.
            return soucet;
        }

        /// <summary>
        /// True as soon as any item has a "B00" line; CalculateDPH uses it to skip the whole
        /// document.
        /// </summary>
        private bool ExistingDPH()
        {
            // Starts false, so a document with no items or no lines reports that no VAT exists.
            bool back = false;
            foreach (G g in G)
            {
                foreach (GIMPOPLV gimpoplv in g.GIMPOPLV)
                {
                    if (gimpoplv.GIMPOPLV01 != null && gimpoplv.GIMPOPLV01 == "B00")
                    {
                        // Once set, the flag stays true; the rest of the loop does not change the
                        // result.
                        back = true;
                    }
                }
            }
            // True means at least one B00 line is present anywhere in the document.
            return back;
        }

        #endregion Dokdy nám to budou z clienta používat?
    }
}
