/*
 * Holds one user's client settings and converts them to and from an XML document whose root
 * element is UživatelskéNastavení. The settings are language, GRN, skin and style, the Zástupce…
 * contact strings, fifteen EUR1HB strings, several boolean switches, message-filter criteria, grid
 * and form layouts, and main-window geometry. Loading runs Parse(string), then LoadXml, then the
 * XmlDocument constructor, which copies each child element it finds into its backing field and
 * leaves the field initializer in place for any element that is absent. Saving runs ToXml, or
 * ToString, which returns ToXml's OuterXml, and writes each persisted value as one child element
 * in a fixed order. The order does not matter on read, because every value is looked up by its own
 * XPath. The Filtr and FiltrZprav properties pack groups of fields into fresh objects on read and
 * unpack them on write.
 */
using System;
using System.IO;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Uloží a načte uživatelská nastavení ze stream.
    /// </summary>
    [Serializable]
    public class UživatelskéNastavení
    {
        /// <summary>
        /// Standardní uživatelské nastavení.
        /// </summary>
        public static readonly UživatelskéNastavení StandardníNastavení;
        /// <summary>
        /// Statický konstruktor.
        /// </summary>
        static UživatelskéNastavení()
        {
            // Built with the parameterless constructor, so it carries the field initializer
            // values. The boolean switches that have no initializer (VyvozKopirovatDoNovePolozky,
            // ProvadeniBradatiaValidaci and the rest) are therefore false here. The XML
            // constructor instead sets two of them to true when their elements are absent.
            // readonly fixes only the reference, so any code that sets a property on this instance
            // changes it for every other user of StandardníNastavení.
            StandardníNastavení = new UživatelskéNastavení();
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="x">XML s uživatelským nastavením.</param>
        public UživatelskéNastavení(XmlDocument x)
        {
            if (x.SelectSingleNode("/UživatelskéNastavení") == null)
                throw new ApplicationException("Vstupní parametr neobsahuje uživatelské nastavení.");
            
            // Each if below assigns and tests xn in one expression, so a node found for one
            // setting never leaks into the next lookup. Field initializers run before this body,
            // so a setting whose element is absent simply keeps its declared default, for example
            // Jazyk stays "CS" and LayoutVersion stays -1.
            XmlNode xn;

			// String settings are read with InnerText. ToXml writes these same values with
			// InnerText.
			if ((xn = x.SelectSingleNode("/*/Jazyk")) != null)
				_jazyk = xn.InnerText;

            // An element that is present but empty, such as <GRN/>, gives an empty string rather
            // than null, because InnerText of an element without text children is empty.
            if ((xn = x.SelectSingleNode("/*/GRN")) != null)
                _grn = xn.InnerText;

            // Skin and Styl are copied verbatim, with no check against a list of known values;
            // whatever text was saved comes back.
            if ((xn = x.SelectSingleNode("/*/Skin")) != null)
                _skin = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/Styl")) != null)
                _styl = xn.InnerText;

            // The nine Zástupce… strings are independent of one another; any subset may be
            // present, and each absent one stays string.Empty.
            if ((xn = x.SelectSingleNode("/*/ZástupceJméno")) != null)
                _zástupceJméno = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupcePostavení")) != null)
                _zástupcePostavení = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupceNázev")) != null)
                _zástupceNázev = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupceUlice")) != null)
                _zástupceUlice = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupcePSČ")) != null)
                _zástupcePSČ = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupceMěsto")) != null)
                _zástupceMěsto = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupceStát")) != null)
                _zástupceStát = xn.InnerText;

            // ZástupceTIN is stored as free text, so leading zeros or letters survive the round
            // trip unchanged.
            if ((xn = x.SelectSingleNode("/*/ZástupceTIN")) != null)
                _zástupceTIN = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupceTelefon")) != null)
                _zástupceTelefon = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/ZástupceEmail")) != null)
                _zástupceEmail = xn.InnerText;

            // The EUR1HB values are public fields rather than properties and are assigned
            // directly. The three blocks 0001–0005, 0101–0105 and 0201–0205 are all read the same
            // way, and each absent element keeps string.Empty.
            if ((xn = x.SelectSingleNode("/*/EUR1HB0001")) != null)
                EUR1HB0001 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0002")) != null)
                EUR1HB0002 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0003")) != null)
                EUR1HB0003 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0004")) != null)
                EUR1HB0004 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0005")) != null)
                EUR1HB0005 = xn.InnerText;

            // Second block of five EUR1HB strings, read exactly like the first.
            if ((xn = x.SelectSingleNode("/*/EUR1HB0101")) != null)
                EUR1HB0101 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0102")) != null)
                EUR1HB0102 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0103")) != null)
                EUR1HB0103 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0104")) != null)
                EUR1HB0104 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0105")) != null)
                EUR1HB0105 = xn.InnerText;

            // Third block of five EUR1HB strings; ToXml writes all fifteen in the same sequence
            // they are read here.
            if ((xn = x.SelectSingleNode("/*/EUR1HB0201")) != null)
                EUR1HB0201 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0202")) != null)
                EUR1HB0202 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0203")) != null)
                EUR1HB0203 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0204")) != null)
                EUR1HB0204 = xn.InnerText;

            if ((xn = x.SelectSingleNode("/*/EUR1HB0205")) != null)
                EUR1HB0205 = xn.InnerText;

            // Convert.ToBoolean accepts "True" or "False" in any letter case with surrounding
            // white space, which matches bool.ToString as written by ToXml. Text such as "1", "0"
            // or an empty element throws FormatException, and that aborts the whole constructor.
            // The explicit else is needed because this public field has no initializer; an absent
            // element gives true here, unlike the parameterless constructor, which leaves it
            // false.
            if ((xn = x.SelectSingleNode("/*/VyvozKopirovatDoNovePolozky")) != null)
                VyvozKopirovatDoNovePolozky = Convert.ToBoolean(xn.InnerXml);
            else
                VyvozKopirovatDoNovePolozky = true;

            // Same pattern as above: present text must be a boolean literal, and an absent element
            // gives true.
            if ((xn = x.SelectSingleNode("/*/ProvadeniBradatiaValidaci")) != null)
                ProvadeniBradatiaValidaci = Convert.ToBoolean(xn.InnerXml);
            else
                ProvadeniBradatiaValidaci = true;

            // An absent element gives false, which is also what the field would hold without the
            // else. A present element must still parse as "True" or "False".
            if ((xn = x.SelectSingleNode("/*/NevalidovatPredOdeslanim")) != null)
                NevalidovatPredOdeslanim = Convert.ToBoolean(xn.InnerXml);
            else
                NevalidovatPredOdeslanim = false;

            // DocAutoSend is read independently of DocAutoSend_PotvrzeniVymeru; saving one never
            // changes the other.
            if ((xn = x.SelectSingleNode("/*/DocAutoSend")) != null)
                DocAutoSend = Convert.ToBoolean(xn.InnerXml);
            else
                DocAutoSend = false;

            // Compact form of the same rule. Because && short-circuits, Convert.ToBoolean runs
            // only when the node was found, so an absent element yields false instead of a
            // NullReferenceException. The assignment to xn happens before xn.InnerXml is read,
            // because C# evaluates operands left to right.
            AddToTaricHistory = (xn = x.SelectSingleNode("/*/AddToTaricHistory")) != null && Convert.ToBoolean(xn.InnerXml);
            // Same short-circuit pattern: absent gives false, and present text must be "True" or
            // "False" in any case.
            ManualAdditionsAndDeductions = (xn = x.SelectSingleNode("/*/ManualAdditionsAndDeductions")) != null && Convert.ToBoolean(xn.InnerXml);
            // Same short-circuit pattern as the two lines above; an empty <AutoSetExchangeRate/>
            // element throws FormatException rather than giving false.
            AutoSetExchangeRate = (xn = x.SelectSingleNode("/*/AutoSetExchangeRate")) != null && Convert.ToBoolean(xn.InnerXml);

            // Read separately from DocAutoSend, with its own element and an absent default of
            // false.
            if ((xn = x.SelectSingleNode("/*/DocAutoSend_PotvrzeniVymeru")) != null)
                DocAutoSend_PotvrzeniVymeru = Convert.ToBoolean(xn.InnerXml);
            else
                DocAutoSend_PotvrzeniVymeru = false;


            // Convert.ToDecimal parses with the current culture, and ToXml writes with
            // decimal.ToString, which also uses the current culture. Round trips therefore hold
            // when the culture is the same: 12.5 saved under cs-CZ is "12,5" and reads back as
            // 12.5 under cs-CZ. When the element is absent, the initializer value of 30 stays.
            if ((xn = x.SelectSingleNode("/*/DovozSDProcentoZajisteni")) != null)
                DovozSDProcentoZajisteni = Convert.ToDecimal(xn.InnerXml);

            #region Nastavení filtru zpráv
            //Aktivní
            if ((xn = x.SelectSingleNode("/*/FiltrAktivní")) != null)
                _filtrAktivní = xn.InnerXml == "1" ? true : false;

            //Vlastník
            if ((xn = x.SelectSingleNode("/*/FiltrVlastník")) != null)
                _filtrVlastník = (FiltrVlastník)Enum.Parse(typeof(FiltrVlastník), xn.InnerXml);

            //Stav.
            if ((xn = x.SelectSingleNode("/*/FiltrStav")) != null)
                _filtrStav = (FiltrStav)Enum.Parse(typeof(FiltrStav), xn.InnerXml);

            //Režim.
            if ((xn = x.SelectSingleNode("/*/FiltrRežim")) != null)
                _filtrRežim = (FiltrRežim)Enum.Parse(typeof(FiltrRežim), xn.InnerXml);

            //Odesilatel.
            if ((xn = x.SelectSingleNode("/*/FiltrOdesilatel")) != null)
                _filtrOdesilatel  = xn.InnerText;

            //Příjemce.
            if ((xn = x.SelectSingleNode("/*/FiltrPříjemce")) != null)
                _filtrPříjemce  = xn.InnerText;

            //MRN.
            if ((xn = x.SelectSingleNode("/*/FiltrMrn")) != null)
                _filtrMrn = xn.InnerText;
            // _filtrTin and the field below have no public property of their own. They are
            // reachable only through the Filtr property, yet unlike most Filtr criteria they are
            // persisted.
            if ((xn = x.SelectSingleNode("/*/FiltrTin")) != null)
                _filtrTin = xn.InnerText;
            // Stored and read under the XML name FiltrTinPrijemce. Any rename of the element must
            // match the name ToXml writes, or saved values are silently dropped on load.
            if ((xn = x.SelectSingleNode("/*/FiltrTinPrijemce")) != null)
                _filtrTinPrijemce = xn.InnerText;

            //Poznámka.
            if ((xn = x.SelectSingleNode("/*/FiltrPoznámka")) != null)
                _filtrPoznámka  = xn.InnerText;

            //Vytvořeno mladší než.
            if ((xn = x.SelectSingleNode("/*/FiltrVytvořeníMladšíNež")) != null)
                _filtrVytvořeníMladšíNež = xn.InnerText;

            //Vytvořeno starší než.
            if ((xn = x.SelectSingleNode("/*/FiltrVytvořeníStaršíNež")) != null)
                _filtrVytvořeníStaršíNež = xn.InnerText;

            //Úprava mladší než.
            if ((xn = x.SelectSingleNode("/*/FiltrÚpravaMladšíNež")) != null)
                _filtrÚpravaMladšíNež = xn.InnerText;

            //Úprava starší než.
            if ((xn = x.SelectSingleNode("/*/FiltrÚpravaStaršíNež")) != null)
                _filtrÚpravaStaršíNež = xn.InnerText;

            //ZNH. Vytvořeno mladší než.
            if ((xn = x.SelectSingleNode("/*/ZNHFiltrVytvořeníMladšíNež")) != null)
                _znhFiltrVytvořeníMladšíNež = xn.InnerText;

            //ZNH. Úprava mladší než.
            if ((xn = x.SelectSingleNode("/*/ZNHFiltrÚpravaMladšíNež")) != null)
                _znhFiltrÚpravaMladšíNež = xn.InnerText;

            #region Filtr zpráv v Přijaté
            // The element name FiltrZpravDlePoctuDni differs from the field name
            // _filtrZpravFiltrovatDlePoctuDni, so only the XML name links this read to ToXml. When
            // absent, the field initializer of true stays.
            if ((xn = x.SelectSingleNode("/*/FiltrZpravDlePoctuDni")) != null)
                _filtrZpravFiltrovatDlePoctuDni= Convert.ToBoolean(xn.InnerXml);
            // Convert.ToInt32 throws FormatException for empty or non-numeric text and
            // OverflowException for values outside int range, for example "3000000000". Either
            // error aborts the constructor. When the element is absent, the value stays 100.
            if ((xn = x.SelectSingleNode("/*/FiltrZpravMaxPocetDni")) != null)
                _filtrZpravMaxPocetDni = Convert.ToInt32(xn.InnerXml);
            // Absent gives true from the field initializer; present text must be "True" or
            // "False".
            if ((xn = x.SelectSingleNode("/*/FiltrZpravNacitatVcetnePrectenychZprav")) != null)
                _filtrZpravNacitatVcetnePrectenychZprav = Convert.ToBoolean(xn.InnerXml);
            #endregion
      
            #endregion

            #region Nastavení celních skladů
            //Sazba celního dluhu.
            if ((xn = x.SelectSingleNode("/*/SazbaCelníhoDluhu")) != null)
                _sazbaCelníhoDluhu = xn.InnerText;
            #endregion

            // LayoutVersion is parsed as an int with the same failure modes as the other integers.
            // The layout reads that follow use InnerXml, not InnerText, so a layout saved as
            // nested markup comes back as that markup string rather than as its concatenated text.
            // ToXml writes layouts through InnerXml as well, which keeps the two sides symmetric.
            if ((xn = x.SelectSingleNode("/*/LayoutVersion")) != null)
                _layoutVersion = Convert.ToInt32(xn.InnerXml);

            //Layout GridTcpV.
            if ((xn = x.SelectSingleNode("/*/GridTcpVLayout")) != null)
                _gridTcpVLayout = xn.InnerXml;

            //Layout gridTcpV_v2.
            if ((xn = x.SelectSingleNode("/*/GridTcpV_v2Layout")) != null)
                _gridTcpV_v2Layout = xn.InnerXml;

            //Layout GridTcpP.
            if ((xn = x.SelectSingleNode("/*/GridTcpPLayout")) != null)
                _gridTcpPLayout = xn.InnerXml;

            //Layout gridTcpP_v2.
            if ((xn = x.SelectSingleNode("/*/GridTcpP_v2Layout")) != null)
                _gridTcpP_v2Layout = xn.InnerXml;

            //Layout SeznamZpráv.
            if ((xn = x.SelectSingleNode("/*/SeznamZprávLayout")) != null)
                _seznamZprávLayout = xn.InnerXml;

            //Layout GridVyvoz.
            if ((xn = x.SelectSingleNode("/*/GridVyvozLayout")) != null)
                _gridVyvozLayout = xn.InnerXml;

            //Layout GridVyvoz_v2.
            if ((xn = x.SelectSingleNode("/*/GridVyvoz_v2Layout")) != null)
                _gridVyvoz_v2Layout = xn.InnerXml;

            //Layout GridDovozCP.
            if ((xn = x.SelectSingleNode("/*/GridDovozCPLayout")) != null)
                _gridDovozCpLayout = xn.InnerXml;

            //Layout GridVystup.
            if ((xn = x.SelectSingleNode("/*/GridVystupLayout")) != null)
                _gridVystupLayout = xn.InnerXml;

            //Layout GridVystup_v2.
            if ((xn = x.SelectSingleNode("/*/GridVystup_v2Layout")) != null)
                _gridVystup_v2Layout = xn.InnerXml;

            //Layout GridDovozPN.
            if ((xn = x.SelectSingleNode("/*/GridDovozPNLayout")) != null)
                _gridDovozPNLayout = xn.InnerXml;

            //Layout GridDovozDU.
            if ((xn = x.SelectSingleNode("/*/GridDovozDULayout")) != null)
                _gridDovozDULayout = xn.InnerXml;

            //Layout GridDovozZNH_v2.
            if ((xn = x.SelectSingleNode("/*/GridDovozZNH_v2Layout")) != null)
                _gridDovozZNH_v2Layout = xn.InnerXml;

            //Layout GridDovozCP_v2.
            if ((xn = x.SelectSingleNode("/*/GridDovozCP_v2Layout")) != null)
                _gridDovozCP_v2Layout = xn.InnerXml;

            //Layout GridDovozESD.
            if ((xn = x.SelectSingleNode("/*/GridDovozESDLayout")) != null)
                _gridDovozESDLayout = xn.InnerXml;

            //Layout GridETDO.
            if ((xn = x.SelectSingleNode("/*/GridETDOLayout")) != null)
                _gridETDOLayout = xn.InnerXml;

            //Layout GridETDU.
            if ((xn = x.SelectSingleNode("/*/GridETDULayout")) != null)
                _gridETDULayout = xn.InnerXml;

            //Layout GridETDO_v2.
            if ((xn = x.SelectSingleNode("/*/GridETDO_v2Layout")) != null)
                _gridETDO_v2Layout = xn.InnerXml;

            //Layout GridETDU_v2.
            if ((xn = x.SelectSingleNode("/*/GridETDU_v2Layout")) != null)
                _gridETDU_v2Layout = xn.InnerXml;

            //Layout GridDovozZNH.
            if ((xn = x.SelectSingleNode("/*/GridDovozZNHLayout")) != null)
                _gridDovozZNHLayout = xn.InnerXml;

            //Layout GridIntrastat.
            if ((xn = x.SelectSingleNode("/*/GridIntrastatLayout")) != null)
                _gridIntrastatLayout = xn.InnerXml;

            //Layout FormDovozCP.
            if ((xn = x.SelectSingleNode("/*/FormDovozCPLayout")) != null)
                _FormDovozCPLayout = xn.InnerXml;

            //Layout GridIntrastatIS_P.
            if ((xn = x.SelectSingleNode("/*/GridIntrastatIS_PLayout")) != null)
                _gridIntrastatISPLayout = xn.InnerXml;

            //Maximalizován formulář GridIntrastat.
            if ((xn = x.SelectSingleNode("/*/FormIntrastatMaximalizován")) != null)
                _formIntrastatMaximalizován = xn.InnerXml == "1" ? true : false;

            //Layout GridManifest.
            if ((xn = x.SelectSingleNode("/*/GridManifestLayout")) != null)
                _gridManifestLayout = xn.InnerXml;

            //Layout GridManifest_v2.
            if ((xn = x.SelectSingleNode("/*/GridManifest_v2Layout")) != null)
                _gridManifest_v2Layout = xn.InnerXml;

            //Layout GridDovozSVP.
            if ((xn = x.SelectSingleNode("/*/GridDovozSVPLayout")) != null)
                _gridDovozSVPLayout = xn.InnerXml;

            //Layout GridDovozSD.
            if ((xn = x.SelectSingleNode("/*/GridDovozSDLayout")) != null)
                _gridDovozSDLayout = xn.InnerXml;

            // Read like the other layouts through InnerXml; its place in this sequence has no
            // effect, because each lookup is by name.
            if ((xn = x.SelectSingleNode("/*/GridCmrLayout")) != null)
                _gridCmrLayout = xn.InnerXml;

            //Layout GridZarukyDotaz.
            if ((xn = x.SelectSingleNode("/*/GridZarukyDotazLayout")) != null)
                _gridZarukyDotazLayout = xn.InnerXml;

            //Layout GridZarukyRegKod.
            if ((xn = x.SelectSingleNode("/*/GridZarukyRegKodLayout")) != null)
                _gridZarukyRegKodLayout = xn.InnerXml;

            //Layout GridEur1.
            if ((xn = x.SelectSingleNode("/*/GridEur1Layout")) != null)
                _gridEur1Layout = xn.InnerXml;

            //Layout GridVystupEXS.
            if ((xn = x.SelectSingleNode("/*/GridVystupEXSLayout")) != null)
                _gridVystupEXSLayout = xn.InnerXml;

            //Layout GridVystupEXS_v2.
            if ((xn = x.SelectSingleNode("/*/GridVystupEXS_v2Layout")) != null)
                _gridVystupEXS_v2Layout = xn.InnerXml;

            //Číslo aktivní záložky.
            if ((xn = x.SelectSingleNode("/*/ČísloAktivníZáložky")) != null)
                _čísloAktivníZáložky = Convert.ToInt32(xn.InnerXml);

            //Hlavní formulář: Poloha X.
            if ((xn = x.SelectSingleNode("/*/HlavníFormulářPoziceX")) != null)
                _hlavníFormulářPoziceX = Convert.ToInt32(xn.InnerXml);

            //Hlavní formulář: Poloha Y.
            if ((xn = x.SelectSingleNode("/*/HlavníFormulářPoziceY")) != null)
                _hlavníFormulářPoziceY = Convert.ToInt32(xn.InnerXml);

            //Hlavní formulář: šířka.
            if ((xn = x.SelectSingleNode("/*/HlavníFormulářŠířka")) != null)
                _hlavníFormulářŠířka = Convert.ToInt32(xn.InnerXml);

            //Hlavní formulář: výška.
            if ((xn = x.SelectSingleNode("/*/HlavníFormulářVýška")) != null)
                _hlavníFormulářVýška = Convert.ToInt32(xn.InnerXml);

            //Hlavní formulář je maximalizován.
            if ((xn = x.SelectSingleNode("/*/HlavníFormulářMaximalizován")) != null)
                _hlavníFormulářMaximalizován = xn.InnerXml == "1" ? true : false;
		}



        /// <summary>
        /// Načte uživatelské nastavení z XML řetězce.
        /// </summary>
        public static UživatelskéNastavení Parse(string s)
        {
            // A fresh document is created per call, so Parse holds no state between calls. LoadXml
            // throws XmlException for text that is not well-formed XML. The constructor then
            // applies its own root-name check and throws ApplicationException for a well-formed
            // document with a different root.
            XmlDocument document = new XmlDocument();
            document.LoadXml(s);
            // Parse(settings.ToString()) rebuilds every value that ToXml writes. The Filtr
            // criteria that ToXml does not write, the UCR strings and _ShowDeleted come back at
            // their initializers or null.
            return new UživatelskéNastavení(document);
        }

        /// <summary>
        /// Leaves every field at its initializer. The public boolean switches without initializers
        /// stay false, and DovozSDProcentoZajisteni stays 30. The static constructor uses this to
        /// build StandardníNastavení.
        /// </summary>
        public UživatelskéNastavení()
        {

        }

        /// <summary>
        /// Vrátí XmlDocument s uživatelským nastavením.
        /// </summary>
        /// <returns>XMLDocument s uživatelským nastavením.</returns>
        public XmlDocument ToXml()
        {
            // Each call builds a new, independent document, so the caller may modify or save the
            // result without affecting this object. A later change to a property is not reflected
            // in a document already returned.
            XmlDocument document = new XmlDocument();

            // Creates the root element that every following AppendChild targets through
            // DocumentElement. Its name must stay UživatelskéNastavení, or the XML constructor
            // rejects the output.
            document.LoadXml("<UživatelskéNastavení/>");

            XmlNode xmlElement;

            // The InnerText setter escapes characters such as & and <, so any plain string is
            // stored as text and reads back unchanged through InnerText in the constructor.
            xmlElement = document.CreateElement("Jazyk");
            xmlElement.InnerText = _jazyk;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("GRN");
            xmlElement.InnerText = _grn;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("Skin");
            xmlElement.InnerText = _skin;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("Styl");
            xmlElement.InnerText = _styl;
            document.DocumentElement.AppendChild(xmlElement);

            // The Zástupce… strings are written unconditionally, so a saved document holds all
            // nine elements even when they are empty.
            xmlElement = document.CreateElement("ZástupceJméno");
            xmlElement.InnerText = _zástupceJméno;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupcePostavení");
            xmlElement.InnerText = _zástupcePostavení;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceNázev");
            xmlElement.InnerText = _zástupceNázev;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceUlice");
            xmlElement.InnerText = _zástupceUlice;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupcePSČ");
            xmlElement.InnerText = _zástupcePSČ;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceMěsto");
            xmlElement.InnerText = _zástupceMěsto;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceStát");
            xmlElement.InnerText = _zástupceStát;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceTIN");
            xmlElement.InnerText = _zástupceTIN;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceTelefon");
            xmlElement.InnerText = _zástupceTelefon;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ZástupceEmail");
            xmlElement.InnerText = _zástupceEmail;
            document.DocumentElement.AppendChild(xmlElement);

            // All fifteen EUR1HB elements are written in the order the constructor reads them.
            // Empty values produce empty elements, which read back as empty strings.
            xmlElement = document.CreateElement("EUR1HB0001");
            xmlElement.InnerText = EUR1HB0001;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0002");
            xmlElement.InnerText = EUR1HB0002;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0003");
            xmlElement.InnerText = EUR1HB0003;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0004");
            xmlElement.InnerText = EUR1HB0004;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0005");
            xmlElement.InnerText = EUR1HB0005;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0101");
            xmlElement.InnerText = EUR1HB0101;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0102");
            xmlElement.InnerText = EUR1HB0102;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0103");
            xmlElement.InnerText = EUR1HB0103;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0104");
            xmlElement.InnerText = EUR1HB0104;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0105");
            xmlElement.InnerText = EUR1HB0105;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0201");
            xmlElement.InnerText = EUR1HB0201;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0202");
            xmlElement.InnerText = EUR1HB0202;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0203");
            xmlElement.InnerText = EUR1HB0203;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0204");
            xmlElement.InnerText = EUR1HB0204;
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("EUR1HB0205");
            xmlElement.InnerText = EUR1HB0205;
            document.DocumentElement.AppendChild(xmlElement);

            // bool.ToString produces "True" or "False", exactly the forms Convert.ToBoolean
            // accepts on read. Because every switch is written, a saved document always contains
            // them. The constructor's absent-element defaults, such as true for this one,
            // therefore apply only to documents lacking the element.
            xmlElement = document.CreateElement("VyvozKopirovatDoNovePolozky");
            xmlElement.InnerText = VyvozKopirovatDoNovePolozky.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            // Written as "True" or "False"; because it is always present after a save, reloading
            // never falls back to the absent-element default of true.
            xmlElement = document.CreateElement("ProvadeniBradatiaValidaci");
            xmlElement.InnerText = ProvadeniBradatiaValidaci.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("NevalidovatPredOdeslanim");
            xmlElement.InnerText = NevalidovatPredOdeslanim.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            // DocAutoSend and DocAutoSend_PotvrzeniVymeru each get their own element, matching
            // their separate reads.
            xmlElement = document.CreateElement("DocAutoSend");
            xmlElement.InnerText = DocAutoSend.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            // The three switches read with the short-circuit form are still written
            // unconditionally as "True" or "False".
            xmlElement = document.CreateElement("AddToTaricHistory");
            xmlElement.InnerText = AddToTaricHistory.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("ManualAdditionsAndDeductions");
            xmlElement.InnerText = ManualAdditionsAndDeductions.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("AutoSetExchangeRate");
            xmlElement.InnerText = AutoSetExchangeRate.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("DocAutoSend_PotvrzeniVymeru");
            xmlElement.InnerText = DocAutoSend_PotvrzeniVymeru.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("DovozSDProcentoZajisteni");
            // decimal.ToString uses the current culture; the default 30 is written as "30", and a
            // fractional value uses that culture's decimal separator.
            xmlElement.InnerText = DovozSDProcentoZajisteni.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            #region Filtr 
            //Aktivní
            xmlElement = document.CreateElement("FiltrAktivní");
            // FiltrAktivní uses "1" or "0" rather than True or False. The reader compares the text
            // to "1", so only "1" restores true and any other text gives false. Changing this
            // format requires the matching change in the constructor.
            xmlElement.InnerText = _filtrAktivní ? "1" : "0";
            document.DocumentElement.AppendChild(xmlElement);

            //Vlastník
            xmlElement = document.CreateElement("FiltrVlastník");
            // Enum.ToString writes the member name, which Enum.Parse turns back into the value on
            // load. Renaming an enum member makes older saved files throw ArgumentException on
            // load. An unnamed numeric value is written as digits, which Enum.Parse also accepts.
            xmlElement.InnerText = _filtrVlastník.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Stav.
            xmlElement = document.CreateElement("FiltrStav");
            // Same name-based round trip as FiltrVlastník, using the FiltrStav enum.
            xmlElement.InnerText = _filtrStav.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Režim.
            xmlElement = document.CreateElement("FiltrRežim");
            // Same name-based round trip, using the FiltrRežim enum.
            xmlElement.InnerText = _filtrRežim.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Odesilatel.
            xmlElement = document.CreateElement("FiltrOdesilatel");
            // Free-text filter values are written with InnerText and read back with InnerText, so
            // reserved XML characters in them are escaped and restored.
            xmlElement.InnerText = _filtrOdesilatel;
            document.DocumentElement.AppendChild(xmlElement);

            //Příjemce.
            xmlElement = document.CreateElement("FiltrPříjemce");
            xmlElement.InnerText = _filtrPříjemce;
            document.DocumentElement.AppendChild(xmlElement);

            //MRN.
            xmlElement = document.CreateElement("FiltrMrn");
            xmlElement.InnerText = _filtrMrn;
            // This line both finishes the FiltrMrn element and creates the FiltrTin element that
            // the next two lines fill and append.
            document.DocumentElement.AppendChild(xmlElement); xmlElement = document.CreateElement("FiltrTin");
            xmlElement.InnerText = _filtrTin;
            document.DocumentElement.AppendChild(xmlElement);
            // FiltrTinPrijemce is written under the same element name the constructor looks up.
            xmlElement = document.CreateElement("FiltrTinPrijemce");
            xmlElement.InnerText = _filtrTinPrijemce;
            document.DocumentElement.AppendChild(xmlElement); ;


            //Poznámka.
            xmlElement = document.CreateElement("FiltrPoznámka");
            xmlElement.InnerText = _filtrPoznámka;
            document.DocumentElement.AppendChild(xmlElement);

            //Vytvořeno mladší než.
            xmlElement = document.CreateElement("FiltrVytvořeníMladšíNež");
            // The date-like filter values are strings and are written verbatim. Nothing here
            // parses or checks them as dates.
            xmlElement.InnerText = _filtrVytvořeníMladšíNež;
            document.DocumentElement.AppendChild(xmlElement);

            //Vytvořeno starší než.
            xmlElement = document.CreateElement("FiltrVytvořeníStaršíNež");
            xmlElement.InnerText = _filtrVytvořeníStaršíNež;
            document.DocumentElement.AppendChild(xmlElement);

            //Úprava mladší než.
            xmlElement = document.CreateElement("FiltrÚpravaMladšíNež");
            xmlElement.InnerText = _filtrÚpravaMladšíNež;
            document.DocumentElement.AppendChild(xmlElement);

            //Úprava starší než.
            xmlElement = document.CreateElement("FiltrÚpravaStaršíNež");
            xmlElement.InnerText = _filtrÚpravaStaršíNež;
            document.DocumentElement.AppendChild(xmlElement);

            //ZNH. Vytvořeno mladší než.
            xmlElement = document.CreateElement("ZNHFiltrVytvořeníMladšíNež");
            // The two ZNH values are separate from the general created and modified bounds and
            // have their own elements.
            xmlElement.InnerText = _znhFiltrVytvořeníMladšíNež;
            document.DocumentElement.AppendChild(xmlElement);

            //ZNH. Úprava mladší než.
            xmlElement = document.CreateElement("ZNHFiltrÚpravaMladšíNež");
            xmlElement.InnerText = _znhFiltrÚpravaMladšíNež;
            document.DocumentElement.AppendChild(xmlElement);


            #region Filtr zpráv v Přijaté
            xmlElement = document.CreateElement("FiltrZpravDlePoctuDni");
            // The in-memory field _filtrZpravFiltrovatDlePoctuDni is saved under the shorter name
            // FiltrZpravDlePoctuDni, the name the constructor reads.
            xmlElement.InnerText = _filtrZpravFiltrovatDlePoctuDni.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("FiltrZpravMaxPocetDni");
            // int.ToString writes plain digits, so the default 100 becomes "100" and parses back
            // with Convert.ToInt32.
            xmlElement.InnerText = _filtrZpravMaxPocetDni.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            xmlElement = document.CreateElement("FiltrZpravNacitatVcetnePrectenychZprav");
            xmlElement.InnerText = _filtrZpravNacitatVcetnePrectenychZprav.ToString();
            document.DocumentElement.AppendChild(xmlElement);
            #endregion
            
		#endregion

            #region Nastavení celních skladů
            //Sazba celního dluhu.
            xmlElement = document.CreateElement("SazbaCelníhoDluhu");
            // The rate is kept and written as a string, not a number, so whatever text was entered
            // is stored unchanged.
            xmlElement.InnerText = _sazbaCelníhoDluhu;
            document.DocumentElement.AppendChild(xmlElement);
            #endregion

            //Layout version.
            xmlElement = document.CreateElement("LayoutVersion");
            // The default -1 is written as "-1" and read back as -1, so an untouched LayoutVersion
            // survives a round trip.
            xmlElement.InnerText = _layoutVersion.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridTcpV.
            xmlElement = document.CreateElement("GridTcpVLayout");
            // The InnerXml setter parses the string as markup and inserts the resulting nodes. A
            // layout string that is not a well-formed XML fragment therefore makes ToXml throw
            // XmlException. The empty default produces an empty element, and the constructor reads
            // the markup back with InnerXml.
            xmlElement.InnerXml = _gridTcpVLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout gridTcpV_v2.
            xmlElement = document.CreateElement("GridTcpV_v2Layout");
            // Each _v2 layout is a separate element and field, independent of the layout without
            // the suffix.
            xmlElement.InnerXml = _gridTcpV_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridTcpP.
            xmlElement = document.CreateElement("GridTcpPLayout");
            xmlElement.InnerXml = _gridTcpPLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout gridTcpP_v2.
            xmlElement = document.CreateElement("GridTcpP_v2Layout");
            xmlElement.InnerXml = _gridTcpP_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout SeznamZpráv.
            xmlElement = document.CreateElement("SeznamZprávLayout");
            // Same markup rule applies: SeznamZprávLayout must be empty or well-formed XML
            // content.
            xmlElement.InnerXml = _seznamZprávLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridVyvoz.
            xmlElement = document.CreateElement("GridVyvozLayout");
            xmlElement.InnerXml = _gridVyvozLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridVyvoz_v2.
            xmlElement = document.CreateElement("GridVyvoz_v2Layout");
            xmlElement.InnerXml = _gridVyvoz_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozCP.
            xmlElement = document.CreateElement("GridDovozCPLayout");
            // The field behind GridDovozCPLayout is spelled _gridDovozCpLayout, while the XML name
            // keeps "CP". Only the element name ties this write to the read.
            xmlElement.InnerXml = _gridDovozCpLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridVystup.
            xmlElement = document.CreateElement("GridVystupLayout");
            xmlElement.InnerXml = _gridVystupLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridVystup_v2.
            xmlElement = document.CreateElement("GridVystup_v2Layout");
            xmlElement.InnerXml = _gridVystup_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozPN.
            xmlElement = document.CreateElement("GridDovozPNLayout");
            xmlElement.InnerXml = _gridDovozPNLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozDU.
            xmlElement = document.CreateElement("GridDovozDULayout");
            xmlElement.InnerXml = _gridDovozDULayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozZNH_v2.
            xmlElement = document.CreateElement("GridDovozZNH_v2Layout");
            xmlElement.InnerXml = _gridDovozZNH_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozCP_v2.
            xmlElement = document.CreateElement("GridDovozCP_v2Layout");
            xmlElement.InnerXml = _gridDovozCP_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozESD.
            xmlElement = document.CreateElement("GridDovozESDLayout");
            xmlElement.InnerXml = _gridDovozESDLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridETDO.
            xmlElement = document.CreateElement("GridETDOLayout");
            xmlElement.InnerXml = _gridETDOLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridETDU.
            xmlElement = document.CreateElement("GridETDULayout");
            xmlElement.InnerXml = _gridETDULayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridETDO_v2.
            xmlElement = document.CreateElement("GridETDO_v2Layout");
            xmlElement.InnerXml = _gridETDO_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridETDU_v2.
            xmlElement = document.CreateElement("GridETDU_v2Layout");
            xmlElement.InnerXml = _gridETDU_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozZNH.
            xmlElement = document.CreateElement("GridDovozZNHLayout");
            xmlElement.InnerXml = _gridDovozZNHLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridIntrastat.
            xmlElement = document.CreateElement("GridIntrastatLayout");
            xmlElement.InnerXml = _gridIntrastatLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout FormDovozCP.
            xmlElement = document.CreateElement("FormDovozCPLayout");
            // The backing field _FormDovozCPLayout is written under FormDovozCPLayout, the same
            // name the constructor uses.
            xmlElement.InnerXml = _FormDovozCPLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridIntrastatIS_P.
            xmlElement = document.CreateElement("GridIntrastatIS_PLayout");
            // GridIntrastatISPLayout is saved under the element name GridIntrastatIS_PLayout, with
            // an underscore the property name lacks.
            xmlElement.InnerXml = _gridIntrastatISPLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Maximalizován formulář GridIntrastat.
            xmlElement = document.CreateElement("FormIntrastatMaximalizován");
            // Written through InnerXml, but "1" and "0" contain no markup, so the result matches
            // InnerText. The reader treats only "1" as true.
            xmlElement.InnerXml = _formIntrastatMaximalizován ?  "1" : "0";
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridManifest.
            xmlElement = document.CreateElement("GridManifestLayout");
            xmlElement.InnerXml = _gridManifestLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridManifest_v2.
            xmlElement = document.CreateElement("GridManifest_v2Layout");
            xmlElement.InnerXml = _gridManifest_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozSVP.
            xmlElement = document.CreateElement("GridDovozSVPLayout");
            xmlElement.InnerXml = _gridDovozSVPLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridDovozSD.
            xmlElement = document.CreateElement("GridDovozSDLayout");
            xmlElement.InnerXml = _gridDovozSDLayout;
            document.DocumentElement.AppendChild(xmlElement);

            // GridCmrLayout follows the same InnerXml rule as the other layouts.
            xmlElement = document.CreateElement("GridCmrLayout");
            xmlElement.InnerXml = _gridCmrLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridZarukyDotaz.
            xmlElement = document.CreateElement("GridZarukyDotazLayout");
            xmlElement.InnerXml = _gridZarukyDotazLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridZarukyRegKod.
            xmlElement = document.CreateElement("GridZarukyRegKodLayout");
            xmlElement.InnerXml = _gridZarukyRegKodLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridEur1.
            xmlElement = document.CreateElement("GridEur1Layout");
            xmlElement.InnerXml = _gridEur1Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridVystupEXS.
            xmlElement = document.CreateElement("GridVystupEXSLayout");
            xmlElement.InnerXml = _gridVystupEXSLayout;
            document.DocumentElement.AppendChild(xmlElement);

            //Layout GridVystupEXS_v2.
            xmlElement = document.CreateElement("GridVystupEXS_v2Layout");
            xmlElement.InnerXml = _gridVystupEXS_v2Layout;
            document.DocumentElement.AppendChild(xmlElement);

            //Číslo aktivní záložky.
            xmlElement = document.CreateElement("ČísloAktivníZáložky");
            // The default -1 is written when no tab number was ever set, and it reads back as -1.
            xmlElement.InnerText = _čísloAktivníZáložky.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Hlavní formulář: Poloha X.
            xmlElement = document.CreateElement("HlavníFormulářPoziceX");
            // Window position and size are plain ints; their -1 defaults are written as "-1" and
            // restored unchanged.
            xmlElement.InnerText = _hlavníFormulářPoziceX.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Hlavní formulář: Poloha Y.
            xmlElement = document.CreateElement("HlavníFormulářPoziceY");
            xmlElement.InnerText = _hlavníFormulářPoziceY.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Hlavní formulář: Šířka.
            xmlElement = document.CreateElement("HlavníFormulářŠířka");
            xmlElement.InnerText = _hlavníFormulářŠířka.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Hlavní formulář: Výška.
            xmlElement = document.CreateElement("HlavníFormulářVýška");
            xmlElement.InnerText = _hlavníFormulářVýška.ToString();
            document.DocumentElement.AppendChild(xmlElement);

            //Hlavní formulář Maximalizován.
            xmlElement = document.CreateElement("HlavníFormulářMaximalizován");
            // Like the other maximized flag, this uses "1" or "0", and the reader restores true
            // only for "1".
            xmlElement.InnerText = _hlavníFormulářMaximalizován ? "1" : "0";
            document.DocumentElement.AppendChild(xmlElement);

            // The returned document contains no elements for the Filtr criteria without
            // persistence, the UCR strings or _ShowDeleted. Those values exist only in memory.
            return document;
        }

        /// <summary>
        /// Převeze XmlDocument na string.
        /// </summary>
        public override string ToString()
        {
            // Returns the whole settings document as XML text, the form Parse accepts.
            // Concatenating or formatting this object as a string therefore yields that full XML.
            return this.ToXml().OuterXml;
        }

        /// <summary>
        /// Převede string na stream.
        /// </summary>
        /// <param name="s">String.</param>
        /// <returns>Vrací stream s textem.</returns>
        public static Stream StreamFromString(String s)
        {
            // An expandable MemoryStream, so it grows to hold any length of string.
            MemoryStream file = new MemoryStream();
            // StreamWriter(Stream) encodes as UTF-8 without a byte order mark. StringFromStream's
            // StreamReader falls back to UTF-8 when no mark is present, so the two helpers pair
            // up.
            StreamWriter sw = new StreamWriter(file);
            sw.Write(s);
            // Flush moves the characters buffered in the writer into the MemoryStream; without it
            // the stream could still be empty when returned.
            sw.Flush();
            // Rewinds so that a reader given the stream starts at the first byte instead of at the
            // end, where writing left the position.
            file.Position = 0;
            // The caller owns the returned stream. The writer is not disposed, because disposing
            // it would also close the MemoryStream being returned.
            return file;
        }

        /// <summary>
        /// Převede stream na string.
        /// </summary>
        /// <param name="stream">Zdrojový stream.</param>
        /// <returns>Vrací text ze streamu.</returns>
        public static String StringFromStream(MemoryStream stream)
        {
            // Seeks to the start, so the whole content is read regardless of where the stream's
            // position was left, for example directly after StreamFromString or after an earlier
            // read.
            stream.Seek(0, SeekOrigin.Begin);
            // StreamReader honours a byte order mark if present and otherwise decodes as UTF-8.
            // The reader is not disposed, since disposing it would close the caller's stream.
            StreamReader sr = new StreamReader(stream);
            // ReadToEnd leaves the position at the end, so a second call reads the whole text
            // again only because of the Seek above.
            return sr.ReadToEnd();
        }


		/// <summary>
		/// Načtený jazyk.
		/// </summary>
		public string Jazyk
		{
			get { return _jazyk; }
			set { _jazyk = value; }
		}
		/// <summary>
		/// Default language code when the loaded document has no Jazyk element.
		/// </summary>
		private string _jazyk = "CS";


        /// <summary>
        /// GRN pro NCTS.
        /// </summary>
        public string GRN
        {
            get { return _grn; }
            set { _grn = value; }
        }
        /// <summary>
        /// Starts empty; the XML constructor overwrites it only when a GRN element exists.
        /// </summary>
        private string _grn = string.Empty;


        /// <summary>
        /// Skin.
        /// </summary>
        public string Skin
        {
            get { return _skin; }
            set { _skin = value; }
        }
        /// <summary>
        /// Default skin when none was saved.
        /// </summary>
        private string _skin = "Blue";

        /// <summary>
        /// Styl vzhledu.
        /// </summary>
        public string Styl
        {
            get { return _styl; }
            set { _styl = value; }
        }
        /// <summary>
        /// Default style when none was saved.
        /// </summary>
        private string _styl = "Skin";

        
        /// <summary>
        /// Zástupce: Jméno.
        /// </summary>
        public string ZástupceJméno
        {
            get { return _zástupceJméno; }
            set { _zástupceJméno = value; }
        }
        /// <summary>
        /// All Zástupce… fields start empty rather than null, so ToXml writes empty elements for
        /// them on a fresh instance.
        /// </summary>
        private string _zástupceJméno = string.Empty;


        /// <summary>
        /// Zástupce: Postavení.
        /// </summary>
        public string ZástupcePostavení
        {
            get { return _zástupcePostavení; }
            set { _zástupcePostavení = value; }
        }
        private string _zástupcePostavení = string.Empty;


        /// <summary>
        /// Zástupce: Název.
        /// </summary>
        public string ZástupceNázev
        {
            get { return _zástupceNázev; }
            set { _zástupceNázev = value; }
        }
        private string _zástupceNázev = string.Empty;

        /// <summary>
        /// Zástupce: Ulice.
        /// </summary>
        public string ZástupceUlice
        {
            get { return _zástupceUlice; }
            set { _zástupceUlice = value; }
        }
        private string _zástupceUlice = string.Empty;

        /// <summary>
        /// Zástupce: PSČ.
        /// </summary>
        public string ZástupcePSČ
        {
            get { return _zástupcePSČ; }
            set { _zástupcePSČ = value; }
        }
        private string _zástupcePSČ = string.Empty;

        /// <summary>
        /// Zástupce: Město.
        /// </summary>
        public string ZástupceMěsto
        {
            get { return _zástupceMěsto; }
            set { _zástupceMěsto = value; }
        }
        private string _zástupceMěsto = string.Empty;

        /// <summary>
        /// Zástupce: Stát.
        /// </summary>
        public string ZástupceStát
        {
            get { return _zástupceStát; }
            set { _zástupceStát = value; }
        }
        private string _zástupceStát = string.Empty;

        /// <summary>
        /// Zástupce: TIN.
        /// </summary>
        public string ZástupceTIN
        {
            get { return _zástupceTIN; }
            set { _zástupceTIN = value; }
        }
        private string _zástupceTIN = string.Empty;

        /// <summary>
        /// Zástupce: telefon.
        /// </summary>
        public string ZástupceTelefon
        {
            get { return _zástupceTelefon; }
            set { _zástupceTelefon = value; }
        }
        private string _zástupceTelefon = string.Empty;

        /// <summary>
        /// Zástupce: email.
        /// </summary>
        public string ZástupceEmail
        {
            get { return _zástupceEmail; }
            set { _zástupceEmail = value; }
        }
        private string _zástupceEmail = string.Empty;

        /// <summary>
        /// Plain public fields read and written directly by the XML constructor and ToXml. Starting
        /// them at string.Empty means a fresh instance writes fifteen empty EUR1HB elements rather
        /// than null content.
        /// </summary>
        public string EUR1HB0001 = string.Empty;
        public string EUR1HB0002 = string.Empty;
        public string EUR1HB0003 = string.Empty;
        public string EUR1HB0004 = string.Empty;
        public string EUR1HB0005 = string.Empty;
        /// <summary>
        /// Second block of five, handled the same way as the first.
        /// </summary>
        public string EUR1HB0101 = string.Empty;
        public string EUR1HB0102 = string.Empty;
        public string EUR1HB0103 = string.Empty;
        public string EUR1HB0104 = string.Empty;
        public string EUR1HB0105 = string.Empty;
        /// <summary>
        /// Third block of five, handled the same way as the first.
        /// </summary>
        public string EUR1HB0201 = string.Empty;
        public string EUR1HB0202 = string.Empty;
        public string EUR1HB0203 = string.Empty;
        public string EUR1HB0204 = string.Empty;
        public string EUR1HB0205 = string.Empty;

        /// <summary>
        /// Který způsob kopírování bude prodefaultováný v hlavním okně NCTS klienta.
        /// </summary>
        public Boolean VyvozKopirovatDoNovePolozky;

        /// <summary>
        /// Bude se provádět NCTS validace.
        /// Každá vyvozka bude XSD validaci jako kdyby ji posílal na server klient.
        /// </summary>
        public Boolean ProvadeniBradatiaValidaci;

        /// <summary>
        /// NCTS si před odesláním bude každou vyvozku XSD validovat. Vyvozka by při této validaci neměla být změněna.
        /// </summary>
        public Boolean NevalidovatPredOdeslanim;

        /// <summary>
        /// Potvrzení o přijetí pošle klient sám.
        /// </summary>
        public Boolean DocAutoSend;

        /// <summary>
        /// Popisy zboží se ukládají do historie TARIC.
        /// </summary>
        public Boolean AddToTaricHistory;

        /// <summary>
        /// Přirážky a srážky se zadávají ručně.
        /// </summary>
        public Boolean ManualAdditionsAndDeductions;

        /// <summary>
        /// Nový doklad dostane kurzy měn sám.
        /// </summary>
        public Boolean AutoSetExchangeRate;


        /// <summary>
        /// Potvrzení o přijetí pošle klient sám.
        /// </summary>
        public Boolean DocAutoSend_PotvrzeniVymeru;

        /// <summary>
        /// Procento zajištění z poslední CD011.
        /// </summary>
        public decimal DovozSDProcentoZajisteni = 30;

        #region Filtr
        /// <summary>
        /// Celý filtr zpráv.
        /// </summary>
        public Filtr Filtr
        {
            // Builds a new Filtr on every get, copying 35 values. Changing a property of the
            // returned object does not change these settings; the object must be assigned back
            // through the setter. FiltrAktivní is not among the copied values and is kept only in
            // its own property.
            get
            {
                // Strings are immutable, so sharing these references with the new object cannot
                // let changes flow back into this instance.
                return new Filtr()
                {
                    Vlastník = _filtrVlastník,
                    Stav = _filtrStav,
                    Režim = _filtrRežim,
                    Odesilatel = _filtrOdesilatel,
                    Příjemce = _filtrPříjemce,
                    Mrn = _filtrMrn,
                    Tin = _filtrTin,
                    TinPrijemce = _filtrTinPrijemce,
                    Poznámka = _filtrPoznámka,
                    VytvořeníMladšíNež = _filtrVytvořeníMladšíNež,
                    VytvořeníStaršíNež = _filtrVytvořeníStaršíNež,
                    ÚpravaMladšíNež = _filtrÚpravaMladšíNež,
                    ÚpravaStaršíNež = _filtrÚpravaStaršíNež,
                    ZNHVytvořeníMladšíNež = _znhFiltrVytvořeníMladšíNež,
                    ZNHÚpravaMladšíNež = _znhFiltrÚpravaMladšíNež,
                    DodaciPodminka = _filtrDodaciPodminka,
                    RezimG23 = _filtrRežimG23,
                    PredchoziRezim = _filtrPredchoziRezim,
                    ZbozovyKod = _filtrZbozovyKod,
                    TaricKod = _filtrTaricKod,
                    CisloZasilky = _filtrCisloZasilky,
                    ZJP02 = _ZJP02,
                    H03B = _H03B,
                    AISD04 = _AISD04,
                    CisloKontejneru = _CisloKontejneru,
                    SPZ = _SPZ,
                    TransportDocument = TransportDocument,
                    PreviousDocument = PreviousDocument,
                    SupportingDocument = SupportingDocument,
                    Authorisation = Authorisation,
                    Consignor_name = Consignor_name,
                    Consignor_in = Consignor_in,
                    Consignee_name = Consignee_name,
                    Consignee_in = Consignee_in,
                    ShowDelted = _ShowDeleted
                };
            }
            // The setter copies the same 35 values back in the same order. A null value throws
            // NullReferenceException on the first member access, before any field is changed.
            set
            {
                // Each line mirrors one entry in the getter. A new filter criterion must be added
                // to both, and to the XML constructor and ToXml if it is to survive a save and
                // load.
                _filtrVlastník = value.Vlastník;
                _filtrStav = value.Stav;
                _filtrRežim = value.Režim;
                _filtrOdesilatel = value.Odesilatel;
                _filtrPříjemce = value.Příjemce;
                _filtrMrn = value.Mrn;
                // Tin and TinPrijemce are among the criteria that are persisted, even though they
                // are settable only through this property.
                _filtrTin = value.Tin;
                _filtrTinPrijemce = value.TinPrijemce;
                _filtrPoznámka = value.Poznámka;
                _filtrVytvořeníMladšíNež = value.VytvořeníMladšíNež;
                _filtrVytvořeníStaršíNež = value.VytvořeníStaršíNež;
                _filtrÚpravaMladšíNež = value.ÚpravaMladšíNež;
                _filtrÚpravaStaršíNež = value.ÚpravaStaršíNež;
                _znhFiltrVytvořeníMladšíNež = value.ZNHVytvořeníMladšíNež;
                _znhFiltrÚpravaMladšíNež = value.ZNHÚpravaMladšíNež;
                // From here down, the criteria have no XML element. They survive only as long as
                // this instance does and are lost across ToXml followed by Parse.
                _filtrDodaciPodminka = value.DodaciPodminka;
                _filtrRežimG23 = value.RezimG23;
                _filtrPredchoziRezim = value.PredchoziRezim;
                _filtrZbozovyKod = value.ZbozovyKod;
                _filtrTaricKod = value.TaricKod;
                _filtrCisloZasilky = value.CisloZasilky;
                _ZJP02 = value.ZJP02;
                _H03B = value.H03B;
                _AISD04 = value.AISD04;
                _CisloKontejneru = value.CisloKontejneru;
                _SPZ = value.SPZ;
                // The UCR values are public fields without initializers, so they may be null.
                // ToXml never writes them, so a null does not reach the XML.
                TransportDocument = value.TransportDocument;
                PreviousDocument = value.PreviousDocument;
                SupportingDocument = value.SupportingDocument;
                Authorisation = value.Authorisation;
                Consignor_name = value.Consignor_name;
                Consignor_in = value.Consignor_in;
                Consignee_name = value.Consignee_name;
                Consignee_in = value.Consignee_in;
                // Filtr exposes the value as ShowDelted and this class keeps it as _ShowDeleted;
                // it is not persisted to XML.
                _ShowDeleted = value.ShowDelted;
            }
        }

        /// <summary>
        /// Zobrazit i smazané položky.
        /// </summary>
        private bool _ShowDeleted;

        /// <summary>
        /// Aktivní.
        /// </summary>
        public bool FiltrAktivní
        {
            // Kept apart from the Filtr object; saved as "1" or "0" in the FiltrAktivní element.
            get { return _filtrAktivní; }
            set { _filtrAktivní = value; }
        }
        /// <summary>
        /// Stays false unless a loaded document has FiltrAktivní with text exactly "1".
        /// </summary>
        private bool _filtrAktivní = false;
       
        /// <summary>
        /// Vlastník.
        /// </summary>
        public FiltrVlastník FiltrVlastník
        {
            // Also copied into and out of the Filtr object; both paths share the same backing
            // field.
            get { return _filtrVlastník; }
            set { _filtrVlastník  = value; }
        }
        /// <summary>
        /// Without an initializer this starts at the enum's zero value. ToXml writes that as the
        /// member's name, or as "0" when no member equals zero, and Enum.Parse accepts either form
        /// on load.
        /// </summary>
        private FiltrVlastník _filtrVlastník;

        /// <summary>
        /// Stav.
        /// </summary>
        public FiltrStav FiltrStav
        {
            get { return _filtrStav; }
            set { _filtrStav = value; }
        }
        /// <summary>
        /// Starts at the zero value of FiltrStav and round-trips by name like FiltrVlastník.
        /// </summary>
        private FiltrStav _filtrStav;

        /// <summary>
        /// Režim.
        /// </summary>
        public FiltrRežim FiltrRežim
        {
            get { return _filtrRežim; }
            set { _filtrRežim = value; }
        }
        /// <summary>
        /// Starts at the zero value of FiltrRežim and round-trips by name.
        /// </summary>
        private FiltrRežim _filtrRežim;

        /// <summary>
        /// Odesilatel.
        /// </summary>
        private String _filtrOdesilatel = string.Empty;

        /// <summary>
        /// Příjemce.
        /// </summary>
        private String _filtrPříjemce = string.Empty;

        /// <summary>
        /// MRN.
        /// </summary>
        private String _filtrMrn = string.Empty;

        /// <summary>
        /// No public property exposes these two fields; they are set only through the Filtr setter
        /// or the XML constructor.
        /// </summary>
        private String _filtrTin = string.Empty;
        private String _filtrTinPrijemce = string.Empty;

            //Poznámka.
        private String _filtrPoznámka = string.Empty;

        /// <summary>
        /// Vytvořeno mladší než.
        /// </summary>
        public String FiltrVytvořeníMladšíNež
        {
            get { return _filtrVytvořeníMladšíNež; }
            set { _filtrVytvořeníMladšíNež = value; }
        }
        /// <summary>
        /// Held as a string, not a DateTime, so no parsing or culture conversion happens in this
        /// class.
        /// </summary>
        private String _filtrVytvořeníMladšíNež = string.Empty;

        /// <summary>
        /// Vytvořeno starší než.
        /// </summary>
        public String FiltrVytvořeníStaršíNež
        {
            get { return _filtrVytvořeníStaršíNež; }
            set { _filtrVytvořeníStaršíNež = value; }
        }
        /// <summary>
        /// Same string storage as the other bounds; it is persisted under FiltrVytvořeníStaršíNež.
        /// </summary>
        private String _filtrVytvořeníStaršíNež = string.Empty;

        /// <summary>
        /// Úprava mladší než.
        /// </summary>
        public String FiltrÚpravaMladšíNež
        {
            get { return _filtrÚpravaMladšíNež; }
            set { _filtrÚpravaMladšíNež = value; }
        }
        private String _filtrÚpravaMladšíNež = string.Empty;

        /// <summary>
        /// Úprava starší než.
        /// </summary>
        public String FiltrÚpravaStaršíNež
        {
            get { return _filtrÚpravaStaršíNež; }
            set { _filtrÚpravaStaršíNež = value; }
        }
        private String _filtrÚpravaStaršíNež = string.Empty;

        /// <summary>
        /// ZNH: Vytvořeno mladší než.
        /// </summary>
        public String ZNHFiltrVytvořeníMladšíNež
        {
            get { return _znhFiltrVytvořeníMladšíNež; }
            set { _znhFiltrVytvořeníMladšíNež = value; }
        }
        /// <summary>
        /// Persisted under the element ZNHFiltrVytvořeníMladšíNež and exposed to Filtr as
        /// ZNHVytvořeníMladšíNež.
        /// </summary>
        private String _znhFiltrVytvořeníMladšíNež = string.Empty;

        /// <summary>
        /// ZNH: Úprava mladší než.
        /// </summary>
        public String ZNHFiltrÚpravaMladšíNež
        {
            get { return _znhFiltrÚpravaMladšíNež; }
            set { _znhFiltrÚpravaMladšíNež = value; }
        }
        /// <summary>
        /// Persisted under ZNHFiltrÚpravaMladšíNež and exposed to Filtr as ZNHÚpravaMladšíNež.
        /// </summary>
        private String _znhFiltrÚpravaMladšíNež = string.Empty;


        /// <summary>
        /// Dodací podmínka.
        /// </summary>
        private String _filtrDodaciPodminka = string.Empty;

        /// <summary>
        /// Režim G23.
        /// </summary>
        private String _filtrRežimG23 = string.Empty;

        /// <summary>
        /// Předchozí režim.
        /// </summary>
        private String _filtrPredchoziRezim = string.Empty;

        /// <summary>
        /// Zboží EZ kód.
        /// </summary>
        private String _filtrZbozovyKod = string.Empty;

        /// <summary>
        /// Tarifní sazba.
        /// </summary>
        private String _filtrTaricKod = string.Empty;

        /// <summary>
        /// Doležité upřesnění zásilky.
        /// </summary>
        private String _filtrCisloZasilky = string.Empty;

        /// <summary>
        /// Dovoz MDP: Země.
        /// </summary>
        private String _ZJP02 = string.Empty;

        /// <summary>
        /// Dovoz MDP: Doprava.
        /// </summary>
        private String _H03B = string.Empty;

        /// <summary>
        /// Dovoz MDP: País konečného określení
        /// </summary>
        private String _AISD04 = string.Empty;

        /// <summary>
        /// Číslo kontejneru.
        /// </summary>
        private String _CisloKontejneru = string.Empty;

        /// <summary>
        /// Registrační značka dopravního prostředku.
        /// </summary>
        private String _SPZ = string.Empty;

        #region UCR
		/// <summary>
        /// FiltrTransportDocument.
        /// </summary>
        public String TransportDocument;

        /// <summary>
        /// FiltrPreviousDocument.
        /// </summary>
        public String PreviousDocument;

        /// <summary>
        /// FiltrSupportingDocument.
        /// </summary>
        public String SupportingDocument;

        /// <summary>
        /// FiltrAuthorisation.
        /// </summary>
        public String Authorisation;

        /// <summary>
        /// FiltrConsignor_name.
        /// </summary>
        public String Consignor_name;

        /// <summary>
        /// FiltrConsignor_in.
        /// </summary>
        public String Consignor_in;

        /// <summary>
        /// FiltrConsignee_name.
        /// </summary>
        public String Consignee_name;

        /// <summary>
        /// FiltrConsignee_in.
        /// </summary>
        public String Consignee_in;
        #endregion

        #region Zprávy -  zobrazení do datumu
        /// <summary>
        /// Filtr zpráv v Přijaté.
        /// </summary>
        public FiltrZprav FiltrZprav
        {
            // Builds a new FiltrZprav from three fields on each get. Edits to the returned object
            // take effect only when it is assigned back.
            get
            {
                return new FiltrZprav()
                {
                    FiltrovatDlePoctuDni = _filtrZpravFiltrovatDlePoctuDni,
                    MaxPocetDni = _filtrZpravMaxPocetDni,
                    NacitatVcetnePrectenychZprav = _filtrZpravNacitatVcetnePrectenychZprav
                };
            }
            set
            {
                // A null value throws NullReferenceException here, before any of the three fields
                // changes.
                _filtrZpravFiltrovatDlePoctuDni = value.FiltrovatDlePoctuDni;
                _filtrZpravMaxPocetDni = value.MaxPocetDni;
                _filtrZpravNacitatVcetnePrectenychZprav = value.NacitatVcetnePrectenychZprav;
            }
        }

        /// <summary>
        /// Filtrovat zprávy staší než X dní
        /// </summary>
        public int _filtrZpravMaxPocetDni = 100;

        /// <summary>
        /// Filtrovat zprávy staší než zadaný počet dní
        /// </summary>
        public bool _filtrZpravFiltrovatDlePoctuDni = true;


        /// <summary>
        /// Načítat zprávy přečtené
        /// </summary>
        public bool _filtrZpravNacitatVcetnePrectenychZprav = true;

		#endregion
		
		#endregion filtr


		#region Celní sklady
		/// <summary>
		/// Sazba celního dluhu.
		/// </summary>
		public string SazbaCelníhoDluhu
		{
			get { return _sazbaCelníhoDluhu; }
			set { _sazbaCelníhoDluhu = value; }
		}
		/// <summary>
		/// Starts empty and is written even when empty, so a saved document always contains
		/// SazbaCelníhoDluhu.
		/// </summary>
		private string _sazbaCelníhoDluhu = string.Empty;
		#endregion


        #region Layout
        /// <summary>
        /// Verze layoutu.
        /// </summary>
        public int LayoutVersion
        {
            get { return _layoutVersion; }
            set { _layoutVersion = value; }
        }
        /// <summary>
        /// Stays -1 until a value is set or loaded; the value is persisted as plain digits.
        /// </summary>
        private int _layoutVersion = -1;

        /// <summary>
        /// Layout GridTcpV.
        /// </summary>
        public string GridTcpVLayout
        {
            get { return _gridTcpVLayout; }
            set { _gridTcpVLayout = value; }
        }
        /// <summary>
        /// Any value assigned here must be empty or well-formed XML content, because ToXml inserts
        /// it through InnerXml.
        /// </summary>
        private string _gridTcpVLayout = string.Empty;

        /// <summary>
        /// Layout gridTcpV_v2.
        /// </summary>
        public string GridTcpV_v2Layout
        {
            get { return _gridTcpV_v2Layout; }
            set { _gridTcpV_v2Layout = value; }
        }
        /// <summary>
        /// Independent of GridTcpVLayout; each has its own element in the saved document.
        /// </summary>
        private string _gridTcpV_v2Layout = string.Empty;


        /// <summary>
        /// Layout GridTcpP.
        /// </summary>
        public string GridTcpPLayout
        {
            get { return _gridTcpPLayout; }
            set { _gridTcpPLayout = value; }
        }
        private string _gridTcpPLayout = string.Empty;

        /// <summary>
        /// Layout gridTcpP_v2.
        /// </summary>
        public string GridTcpP_v2Layout
        {
            get { return _gridTcpP_v2Layout; }
            set { _gridTcpP_v2Layout = value; }
        }
        private string _gridTcpP_v2Layout = string.Empty;

        /// <summary>
        /// Layout SeznamZpráv.
        /// </summary>
        public string SeznamZprávLayout
        {
            get { return _seznamZprávLayout; }
            set { _seznamZprávLayout = value; } 
        }
        /// <summary>
        /// The same markup requirement applies: ToXml throws if this holds malformed XML.
        /// </summary>
        private string _seznamZprávLayout = string.Empty;

        /// <summary>
        /// Layout GridVyvoz.
        /// </summary>
        public string GridVyvozLayout
        {
            get { return _gridVyvozLayout; }
            set { _gridVyvozLayout = value; }
        }
        private string _gridVyvozLayout = string.Empty;

        /// <summary>
        /// Layout GridVyvoz_v2.
        /// </summary>
        public string GridVyvoz_v2Layout
        {
            get { return _gridVyvoz_v2Layout; }
            set { _gridVyvoz_v2Layout = value; }
        }
        private string _gridVyvoz_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridDovozCP.
        /// </summary>
        public string GridDovozCPLayout
        {
            get { return _gridDovozCpLayout; }
            set { _gridDovozCpLayout = value; }
        }
        /// <summary>
        /// The field name uses "Cp" while the property and XML element use "CP"; the element name
        /// is what links save and load.
        /// </summary>
        private string _gridDovozCpLayout = string.Empty;

        /// <summary>
        /// Layout GridVystup.
        /// </summary>
        public string GridVystupLayout
        {
            get { return _gridVystupLayout; }
            set { _gridVystupLayout = value; }
        }
        private string _gridVystupLayout = string.Empty;

        /// <summary>
        /// Layout GridVystup_v2.
        /// </summary>
        public string GridVystup_v2Layout
        {
            get { return _gridVystup_v2Layout; }
            set { _gridVystup_v2Layout = value; }
        }
        private string _gridVystup_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridDovozPN.
        /// </summary>
        public string GridDovozPNLayout
        {
            get { return _gridDovozPNLayout; }
            set { _gridDovozPNLayout = value; }
        }
        private string _gridDovozPNLayout = string.Empty;

        /// <summary>
        /// Layout GridDovozDU.
        /// </summary>
        public string GridDovozDULayout
        {
            get { return _gridDovozDULayout; }
            set { _gridDovozDULayout = value; }
        }
        private string _gridDovozDULayout = string.Empty;

        /// <summary>
        /// Layout GridDovozZNH_v2.
        /// </summary>
        public string GridDovozZNH_v2Layout
        {
            get { return _gridDovozZNH_v2Layout; }
            set { _gridDovozZNH_v2Layout = value; }
        }
        private string _gridDovozZNH_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridDovozCP_v2.
        /// </summary>
        public string GridDovozCP_v2Layout
        {
            get { return _gridDovozCP_v2Layout; }
            set { _gridDovozCP_v2Layout = value; }
        }
        private string _gridDovozCP_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridDovozESD.
        /// </summary>
        public string GridDovozESDLayout
        {
            get { return _gridDovozESDLayout; }
            set { _gridDovozESDLayout = value; }
        }
        private string _gridDovozESDLayout = string.Empty;

        /// <summary>
        /// Layout GridETDO.
        /// </summary>
        public string GridETDOLayout
        {
            get { return _gridETDOLayout; }
            set { _gridETDOLayout = value; }
        }
        private string _gridETDOLayout = string.Empty;

        /// <summary>
        /// Layout GridETDU.
        /// </summary>
        public string GridETDULayout
        {
            get { return _gridETDULayout; }
            set { _gridETDULayout = value; }
        }
        private string _gridETDULayout = string.Empty;

        /// <summary>
        /// Layout GridETDO_v2.
        /// </summary>
        public string GridETDO_v2Layout
        {
            get { return _gridETDO_v2Layout; }
            set { _gridETDO_v2Layout = value; }
        }
        private string _gridETDO_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridETDU_v2.
        /// </summary>
        public string GridETDU_v2Layout
        {
            get { return _gridETDU_v2Layout; }
            set { _gridETDU_v2Layout = value; }
        }
        private string _gridETDU_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridDovozZNH.
        /// </summary>
        public string GridDovozZNHLayout
        {
            get { return _gridDovozZNHLayout; }
            set { _gridDovozZNHLayout = value; }
        }
        private string _gridDovozZNHLayout = string.Empty;

        /// <summary>
        /// Layout GridIntrastat.
        /// </summary>
        public string GridIntrastatLayout
        {
            get { return _gridIntrastatLayout; }
            set { _gridIntrastatLayout = value; }
        }
        private string _gridIntrastatLayout = string.Empty;

        /// <summary>
        /// Layout FormDovozCP.
        /// </summary>
        public string FormDovozCPLayout
        {
            get { return _FormDovozCPLayout; }
            set { _FormDovozCPLayout = value; }
        }
        /// <summary>
        /// Exposed as FormDovozCPLayout and persisted under that element name, with the same markup
        /// rule as the grid layouts.
        /// </summary>
        private string _FormDovozCPLayout = string.Empty;

        /// <summary>
        /// Layout GridIntrastatIS_P.
        /// </summary>
        public string GridIntrastatISPLayout
        {
            get { return _gridIntrastatISPLayout; }
            set { _gridIntrastatISPLayout = value; }
        }
        /// <summary>
        /// Persisted under GridIntrastatIS_PLayout, a name that differs from the property name by
        /// an underscore.
        /// </summary>
        private string _gridIntrastatISPLayout = string.Empty;

        /// <summary>
        /// Maximalizován formulář GridIntrastat.
        /// </summary>
        public bool FormIntrastatMaximalizován
        {
            get { return _formIntrastatMaximalizován; }
            set { _formIntrastatMaximalizován = value; }
        }
        /// <summary>
        /// Stays false unless a loaded document has FormIntrastatMaximalizován with text exactly
        /// "1".
        /// </summary>
        private bool _formIntrastatMaximalizován = false;

        /// <summary>
        /// Layout GridManifest.
        /// </summary>
        public string GridManifestLayout
        {
            get { return _gridManifestLayout; }
            set { _gridManifestLayout = value; }
        }
        private string _gridManifestLayout = string.Empty;

        /// <summary>
        /// Layout GridManifest_v2.
        /// </summary>
        public string GridManifest_v2Layout
        {
            get { return _gridManifest_v2Layout; }
            set { _gridManifest_v2Layout = value; }
        }
        private string _gridManifest_v2Layout = string.Empty;

        /// <summary>
        /// Layout GridDovozSVP.
        /// </summary>
        public string GridDovozSVPLayout
        {
            get { return _gridDovozSVPLayout; }
            set { _gridDovozSVPLayout = value; }
        }
        private string _gridDovozSVPLayout = string.Empty;

        /// <summary>
        /// Layout GridDovozSD.
        /// </summary>
        public string GridDovozSDLayout
        {
            get { return _gridDovozSDLayout; }
            set { _gridDovozSDLayout = value; }
        }
        private string _gridDovozSDLayout = string.Empty;

        /// <summary>
        /// Layout GridCmr.
        /// </summary>
        public string GridCmrLayout
        {
            get { return _gridCmrLayout; }
            set { _gridCmrLayout = value; }
        }
        /// <summary>
        /// Must be empty or well-formed XML content, like every layout written through InnerXml.
        /// </summary>
        private string _gridCmrLayout = string.Empty;

        /// <summary>
        /// Layout GridZarukyDotaz.
        /// </summary>
        public string GridZarukyDotazLayout
        {
            get { return _gridZarukyDotazLayout; }
            set { _gridZarukyDotazLayout = value; }
        }
        private string _gridZarukyDotazLayout = string.Empty;
       
        /// <summary>
        /// Layout GridZarukyRegKod.
        /// </summary>
        public string GridZarukyRegKodLayout
        {
            get { return _gridZarukyRegKodLayout; }
            set { _gridZarukyRegKodLayout = value; }
        }
        private string _gridZarukyRegKodLayout = string.Empty;

        /// <summary>
        /// Layout GridEur1.
        /// </summary>
        public string GridEur1Layout
        {
            get { return _gridEur1Layout; }
            set { _gridEur1Layout = value; }
        } 
        private string _gridEur1Layout = string.Empty;

        /// <summary>
        /// Layout GridVystupEXS.
        /// </summary>
        public string GridVystupEXSLayout
        {
            get { return _gridVystupEXSLayout; }
            set { _gridVystupEXSLayout = value; }
        }
        private string _gridVystupEXSLayout = string.Empty;

            /// <summary>
        /// Layout GridVystupEXS_v2.
        /// </summary>
        public string GridVystupEXS_v2Layout
        {
            get { return _gridVystupEXS_v2Layout; }
            set { _gridVystupEXS_v2Layout = value; }
        }
        /// <summary>
        /// The last layout in the saved order; the same InnerXml rules apply.
        /// </summary>
        private string _gridVystupEXS_v2Layout = string.Empty;
#endregion LayoutVersions

        #region Formulář
        #region Poloha a rozměry formuláře
        /// <summary>
        /// Číslo záložky.
        /// </summary>
        public int ČísloAktivníZáložky
        {
            get { return _čísloAktivníZáložky; }
            set { _čísloAktivníZáložky = value; }
        }
        /// <summary>
        /// Stays -1 when no tab number was set or loaded, and -1 is what ToXml writes in that case.
        /// </summary>
        private int _čísloAktivníZáložky = -1;

        /// <summary>
        /// Hlavní formulář: Poloha X.
        /// </summary>
        public int HlavníFormulářPoziceX
        {
            get { return _hlavníFormulářPoziceX; }
            set { _hlavníFormulářPoziceX = value; }
        }
        /// <summary>
        /// Both position coordinates start at -1 and keep it through a save and load unless set.
        /// </summary>
        private int _hlavníFormulářPoziceX = -1;

        /// <summary>
        /// Hlavní formulář: Poloha Y.
        /// </summary>
        public int HlavníFormulářPoziceY
        {
            get { return _hlavníFormulářPoziceY; }
            set { _hlavníFormulářPoziceY = value; }
        }
        private int _hlavníFormulářPoziceY = -1;

        /// <summary>
        /// Hlavní formulář: Výška.
        /// </summary>
        public int HlavníFormulářVýška
        {
            get { return _hlavníFormulářVýška; }
            set { _hlavníFormulářVýška = value; }
        }
        /// <summary>
        /// Height and width also default to -1 and are persisted as plain integers.
        /// </summary>
        private int _hlavníFormulářVýška = -1;

        /// <summary>
        /// Hlavní formulář: Šířka.
        /// </summary>
        public int HlavníFormulářŠířka
        {
            get { return _hlavníFormulářŠířka; }
            set { _hlavníFormulářŠířka = value; }
        }
        private int _hlavníFormulářŠířka = -1;

        /// <summary>
        /// Hlavní formulář: Maximalizován.
        /// </summary>
        public bool HlavníFormulářMaximalizován
        {
            get { return _hlavníFormulářMaximalizován; }
            set { _hlavníFormulářMaximalizován = value; }
        }
        /// <summary>
        /// Stays false unless a loaded document has HlavníFormulářMaximalizován with text exactly
        /// "1".
        /// </summary>
        private bool _hlavníFormulářMaximalizován = false;
        #endregion
        #endregion
	}
}
