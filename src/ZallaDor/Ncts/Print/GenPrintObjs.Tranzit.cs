/*
 * Turns code values from the customs code-list tables held by the Ciselniky into readable text for
 * a transit form print, and holds the print flags and style constants. Each lookup escapes the
 * code, selects rows from one named table by a filter expression and reads the first match; no
 * match gives an empty string. CelPars writes two fields that PopisCelu2, PopisCeluKodZeme and
 * PopisCelu then read, so each of them calls it just before building its result.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.TypesData;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Resources;
using ZallaDor.Ncts.TypesData.Common;
using ZallaDor.Ncts.Klient.DataTypes;
using ZallaDor.Ncts.Klient.Tarify;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Print {
    internal partial class GenPrintObjsTranzit {

        private const int lblFontSize = 8;
        private const int lblMediumFontSize = 9;
        private const int lblBigFontSize = 11;
        // Box captions of the form print in the label size; lines in the engine's normal (1) and bold (2) pen,
        // and the small marks of the form's tick boxes in a pen wide enough to fill them.
        private const int KOD_FONT = lblFontSize;
        private const int BORDER = 1;
        private const int BORDER2 = 2;
        private const int BORDERBLACK = 6;

        private ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp;
        private ZallaDor.Ncts.Klient.Ciselniky ciselniky;

        public bool printStamp = false;
        public string textD31; // Textový obsah zboží
        private bool m_AltDukaz;
        public bool AltDukaz {
            get { return m_AltDukaz; }
            set { m_AltDukaz = value; }
        }
        /// <summary>
        /// Zjednodušení pro tisk CU kódu – resp. aby se nemuselo v kódu dodatečně upravovat kvůli novému razítku JCU tisku
        /// </summary>
        public NctsDocumentStampSettings printStampSettings = NctsDocumentStampSettings.CU_CODE;
        public bool poznamkaD18;
        public bool deklarantD50;

        /// <summary>
        /// Date pattern of day, month and year, so a date prints as 05.03.2021.
        /// </summary>
        private string m_Format = "dd.MM.yyyy";

        private string m_CelPopis = "";
        private string m_CelZeme = "";

        public GenPrintObjsTranzit(ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp, ZallaDor.Ncts.Klient.Ciselniky ciselniky) {
            this.tcp = tcp;
            this.ciselniky = ciselniky;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside the quoted literal of a DataTable.Select
        /// filter, for example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeFilter(string s) {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// When several rows share the code, only the first one's description is used.
        /// </summary>
        private string PopisZeme(string sZeme) {
            DataRow[] d = ciselniky.Tables["zeme"].Select("ZEME = '" + EscapeFilter(sZeme) + "'");
            if (d.Length == 0) {
                return "";
            } else { return d[0]["POPIS"].ToString(); }
        }

        private string PopisVYSL(string s) {
            DataRow[] d = ciselniky.Tables["vysl"].Select("VYSL = '" + EscapeFilter(s) + "'");
            if (d.Length == 0) {
                return "";
            } else { return d[0]["POPIS"].ToString(); }
        }
        private string PopisDruh(string s) {
            DataRow[] d = ciselniky.Tables["baleni"].Select("BALENI = '" + EscapeFilter(s) + "'");
            if (d.Length == 0) {
                return "";
            } else { return d[0]["POPIS"].ToString(); }
        }

        /// <summary>
        /// Both fields are set on every call, and a miss clears both, so a text built afterwards
        /// never carries values from an earlier office.
        /// </summary>
        private void CelPars(string s) {
            DataRow[] d = ciselniky.Tables["celu"].Select("CELU = '" + EscapeFilter(s) + "'");
            m_CelPopis = d.Length != 0 ? d[0]["POPIS"].ToString() : "";
            m_CelZeme = d.Length != 0 ? d[0]["ZEME"].ToString() : "";
        }

        /// <summary>
        /// Keeps only the text before the first comma and can append the country in brackets. For
        /// POPIS "Praha, pobočka" and ZEME "CZ" with zeme true, the result is "Celní úřad Praha
        /// (CZ)". An empty country, which includes no matching row, gives "".
        /// </summary>
        private string PopisCelu2(string s, bool zeme) {
            this.CelPars(s);
            string retCU = "Celní úřad " + this.m_CelPopis;
            try { retCU = retCU.Split(new char[] { ',' })[0]; }
            catch (Exception) { ; }
            if (zeme) { retCU += " (" + this.m_CelZeme + ")"; }
            return m_CelZeme != "" ? retCU : "";
        }

        private string PopisCeluKodZeme(string s) {
            this.CelPars(s);
            return m_CelZeme != "" ? m_CelPopis + " (" + this.m_CelZeme + ")" : "";
        }
        /// <summary>
        /// Returns the description only when the office row has a country.
        /// </summary>
        private string PopisCelu(string s) {
            this.CelPars(s);
            return m_CelZeme != "" ? m_CelPopis : "";
        }

        /// <summary>
        /// Replaces the last four characters with zeros to get the parent office code, so
        /// "12345678" becomes "12340000". Codes of four characters or fewer, or already ending in
        /// "0000", are returned unchanged.
        /// </summary>
        private string ReduCelu(string s) {
            string sC = s;
            if (sC.Length > 4 && !sC.EndsWith("0000")) {
                sC = sC.Substring(0, sC.Length - 4) + "0000";
            };
            return sC;
        }


        /// <summary>
        /// True only when the office has a row whose NCTSDATUM is set.
        /// </summary>
        public bool IsCuNcts(string s) {
            DataRow[] d = ciselniky.Tables["celu"].Select("CELU = '" + EscapeFilter(s) + "' AND NCTSDATUM IS NOT NULL");
            if (d.Length == 0 || d[0]["NCTSDATUM"].ToString() == null) {
                return false;
            }

            return true;
        }


    }
}
