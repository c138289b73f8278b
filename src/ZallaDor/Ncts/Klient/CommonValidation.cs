/*
 * Loads validation dictionaries from embedded XML resources when the type is first used, then
 * turns rule failures into readable HTML error text. The static constructor fills the
 * element-name, condition-description and element-rule tables, and it expands each element's
 * comma-separated rule list into one row per rule before merging the BRADATIA set into the main
 * tables. A caller must call Clear before anything else, because Clear creates the path list. Init
 * supplies the code lists. While walking an object, the caller pushes and pops name/index pairs
 * with IxAdd and IxRemoveLast, and ErrAdd appends one list item to err, built from that path, the
 * rule, its description, the affected elements and any value. All of this state lives in static
 * fields, so every caller in the process shares the same path, error text and code lists.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

using ZallaDor.Common;
using ZallaDor.TypyDat;
using ZallaDor.TypyDat.Cis;

namespace ZallaDor.Ncts.Klient
{
    
    public static class CommonValidation
    {
        // dataTable v kterém jsou načteny všechny popisy elementů
        public static DataTable dtElementyPopis = new DataTable("elementy");
        // dataTable v kterém jsou načteny všechny popisy podminek
        public static DataTable dtPodminkyPopis = new DataTable("podminky");
        /// <summary>
        /// Holds one row per message, element and rule code. The constructor fills it from the
        /// CZ415A rules and then from the BRADATIA rules.
        /// </summary>
        public static DataTable dtElementPravidla = new DataTable("ElementPravidla");

        /// <summary>
        /// The BRADATIA tables are only staging tables. Their rows are copied into dtPodminkyPopis
        /// and dtElementPravidla at type initialization, and only those main tables are used
        /// afterwards.
        /// </summary>
        public static DataTable dtBradatiaPodminkyPopis = new DataTable("bradatiaPodminky");
        public static DataTable dtBradatiaElementPravidla = new DataTable("bradatiaElementPravidla");

        /// <summary>
        /// Flat list that alternates element name (string) and index (int), so each path level
        /// takes two slots. It stays null until Clear runs, and IxAdd or ErrAdd would throw before
        /// that.
        /// </summary>
        private static ArrayList ix;

        // Stream pro načtení zdroje, pak je v property Properties/Resources/"Build action" - Embedded Resource a ve property "Custom Tool" předáno prázdné 

        public static Stream GetResource(string name)
        {
            // Resource names carry the "CommonValidation." prefix, as in the constructor.
            // GetManifestResourceStream returns null when no resource has that name.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("CommonValidation." + name);
        }

        static CommonValidation()
        {
            // The columns are declared before ReadXml, so the loaded data lands in these named
            // string columns. TranslateDescription reads them by position: column 0 is the code
            // and column 1 is the text.
            dtElementyPopis.Columns.Add("KOD", typeof(string));
            dtElementyPopis.Columns.Add("NAZEV", typeof(string));

            dtPodminkyPopis.Columns.Add("KOD", typeof(string));
            dtPodminkyPopis.Columns.Add("POPIS", typeof(string));

            dtElementPravidla.Columns.Add("ZPRAVA", typeof(string));
            dtElementPravidla.Columns.Add("ELEMENT", typeof(string));
            dtElementPravidla.Columns.Add("PRAVIDLO", typeof(string));


            dtBradatiaPodminkyPopis.Columns.Add("KOD", typeof(string));
            dtBradatiaPodminkyPopis.Columns.Add("POPIS", typeof(string));

            dtBradatiaElementPravidla.Columns.Add("ZPRAVA", typeof(string));
            dtBradatiaElementPravidla.Columns.Add("ELEMENT", typeof(string));
            dtBradatiaElementPravidla.Columns.Add("PRAVIDLO", typeof(string));

            Assembly assembly = Assembly.GetExecutingAssembly();

            StreamReader stream = new StreamReader(assembly.GetManifestResourceStream("CommonValidation.ElementyPopis.xml"));
            dtElementyPopis.ReadXml(stream);

            stream = new StreamReader(assembly.GetManifestResourceStream("CommonValidation.PodminkyPopis.xml"));
            dtPodminkyPopis.ReadXml(stream);

            // A second resource is read into the same dtPodminkyPopis table, so both sets of
            // descriptions sit together in one lookup table.
            stream = new StreamReader(assembly.GetManifestResourceStream("CommonValidation.PodminkyPopisNZP.xml"));
            dtPodminkyPopis.ReadXml(stream);

            stream = new StreamReader(assembly.GetManifestResourceStream("CommonValidation.BradatiaPodminkyPopis.xml"));
            dtBradatiaPodminkyPopis.ReadXml(stream);




            // In the rules XML, each row holds an element and a comma-separated list of rule
            // codes. This temporary table receives those rows so the loop below can split them.
            DataTable dtElementPravidlaTmp = new DataTable("elementy");
            dtElementPravidlaTmp.Columns.Add("ELEMENT", typeof(string));
            dtElementPravidlaTmp.Columns.Add("PRAVIDLA", typeof(string));

            stream = new StreamReader(assembly.GetManifestResourceStream("CommonValidation.CZ415A_rules.xml"));
            dtElementPravidlaTmp.ReadXml(stream);

            foreach (DataRow dataRow in dtElementPravidlaTmp.Rows)
            {
                // The list is split into one row per code, with each part trimmed and blank parts
                // skipped. For example, "A1, B2," becomes two rows, A1 and B2.
                foreach (string pravidloKod in dataRow["PRAVIDLA"].ToString().Split(','))
                {
                    if (pravidloKod.Trim().Length > 0)
                    {
                        DataRow row = dtElementPravidla.NewRow();
                        // Every row is tagged with message "CZ415A". GetElementsNamesByRuleKod
                        // filters on this value, so it only finds rules whose message code matches
                        // it.
                        row["ZPRAVA"] = "CZ415A";
                        row["ELEMENT"] = dataRow["ELEMENT"];
                        row["PRAVIDLO"] = pravidloKod.Trim();
                        dtElementPravidla.Rows.Add(row);
                    }
                }
            }

            DataTable bradatiaDtElementPravidlaTmp = new DataTable("bradatiaElementy");
            bradatiaDtElementPravidlaTmp.Columns.Add("ELEMENT", typeof(string));
            bradatiaDtElementPravidlaTmp.Columns.Add("PRAVIDLA", typeof(string));

            stream = new StreamReader(assembly.GetManifestResourceStream("CommonValidation.BradatiaCZ415A_rules.xml"));
            bradatiaDtElementPravidlaTmp.ReadXml(stream);

            foreach (DataRow dataRow in bradatiaDtElementPravidlaTmp.Rows)
            {
                foreach (string pravidloKod in dataRow["PRAVIDLA"].ToString().Split(','))
                {
                    if (pravidloKod.Trim().Length > 0)
                    {
                        DataRow row = dtBradatiaElementPravidla.NewRow();
                        row["ZPRAVA"] = "CZ415A";
                        row["ELEMENT"] = dataRow["ELEMENT"];
                        row["PRAVIDLO"] = pravidloKod.Trim();
                        dtBradatiaElementPravidla.Rows.Add(row);
                    }
                }
            }

            // This must run after both rule sets are loaded. The BRADATIA condition descriptions and
            // element rules are merged into the main tables, which are the only ones ErrAdd and
            // GetElementsNamesByRuleKod read.
            JoinPodminkyPopisTables();
            JoinElementPravidlaTables();
        }


        //method musi byt zavolana na zacatku kazdeho validovaneho objektu
        public static void Init(Ciselniky cis, decimal limit150E)
        {
            // Each call replaces the values for all callers, because the fields are static.
            // ValidateOblpopis reads cis, so Init must run before that method.
            CommonValidation.cis = cis;
            CommonValidation.limit150E = limit150E;
        }

        // metoda pro prelozeni kodu elementu nebo chyby na jeji popis
        private static string TranslateDescription(string name, DataTable dtDictionaryTable)
        {
            // When no usable description is found, the trimmed input comes back unchanged. For
            // example, " X " with no entry in the table returns "X". If several rows share a code,
            // the first row wins.
            string name1 = string.IsNullOrEmpty(name) ? "" : name.Trim();
            
            if (dtDictionaryTable != null && name1.Length > 0)
            {
                // Dohledani popisu
                var foundDescriptionValue = (from dr in dtDictionaryTable.Rows.Cast<DataRow>()
                                             where (string)dr[0] == name1
                                             select (string)dr[1]).FirstOrDefault();

                // Pokud jiz dohledany popis neni prazdny, pokracuji dale
                
                if (!string.IsNullOrEmpty(foundDescriptionValue))
                {
                    name1 = foundDescriptionValue;
                }
            }

            return name1;
        }

        private static string GetElementsNamesByRuleKod(string ruleCode, string msgCode)
        {
            // Returns the element names for one rule code and message, joined by commas in table
            // order. It returns an empty string if either argument is empty or if nothing matches.
            string elementsString = "";

            if (!string.IsNullOrEmpty(ruleCode) && !string.IsNullOrEmpty(msgCode))
            {
                // SELECT ELEMENT F
                // ROM PRAVIDLA,
                // WHERE PRAVIDLo = ruleCode
                // AND ZPRAVA = msgCode;

                foreach (string elementName in (from dr in dtElementPravidla.Rows.Cast<DataRow>()
                                                where ((string)dr["ZPRAVA"] == msgCode) && ((string)dr["PRAVIDLO"] == ruleCode)
                                                select (string)dr["ELEMENT"]))
                {
                    elementsString = elementsString + "," + elementName;
                }

                if (elementsString.Length > 0)
                {
                    // Every name was added with a leading comma, so the first character is
                    // dropped. For example, ",E1,E2" becomes "E1,E2".
                    elementsString = elementsString.Substring(1, elementsString.Length-1);
                }
            }

            return elementsString;
        }
        
        public static void Clear()
        {
            // Resets the path and the collected errors. It must be called at the start of each
            // validated object; otherwise err keeps growing across objects.
            ix = new ArrayList();
            err = "";
        }

        public static void IxAdd(string ixName, int ixValue)
        {
            // The name and the index go in as two consecutive entries. For example, IxAdd("A",1)
            // followed by IxAdd("B",3) gives ["A",1,"B",3].
            ix.Add(ixName);
            ix.Add(ixValue);
        }


        public static string IxGetLastName()
        {
            // The last pair starts at Count-2. On an empty list this index is negative, and the
            // ArrayList throws.
            return (string)ix[ix.Count - 2];
        }

        public static int IxGetLastValue()
        {
            return (int)ix[ix.Count - 1];
        }

        public static void IxSetLastValue(int value)
        {
            // Replaces only the index of the innermost pair, for example while moving through the
            // items of a repeated element.
            ix[ix.Count - 1] = value;
        }

        public static void IxRemoveLast()
        {

            // Two removals drop the value and then the name, so the list stays in name/index
            // pairs.
            ix.RemoveAt(ix.Count - 1);
            ix.RemoveAt(ix.Count - 1);
        }

        public static void ErrAdd(string pr, string msgCode)
        {
            // pokud not exists pravidlo, ukoncime metodu
            if (string.IsNullOrEmpty(pr)) { return; }


            string chyba = "";
            string cestaSElementama = "";
            string elementyTodda = "";
            string hodnota = "";

            string pravidlo;

            // Nejdrive vytvorim cestu k danemu elementu
            for (int i = 0; i < ix.Count - 1; i = i + 2)
            {
                // Builds one segment per pair, with the name translated. For ["A",1,"B",3] the
                // path is " > A:1 > B:3", with A and B replaced by their descriptions. The loop
                // bound i < Count-1 skips an incomplete trailing pair.
                cestaSElementama = cestaSElementama + " > " + TranslateDescription((string)ix[i], dtElementyPopis) + ":" + ((int)ix[i + 1]);
            }

            // Extrakce prikladu
            if (pr.Contains("{") && pr.Contains("}") && pr.IndexOf("{") < pr.IndexOf("}"))
            {
                // Takes the text between the first "{" and the first "}" as the value, and cuts
                // the rule off at "{". For example, "R1{5}" gives value "5" and rule "R1". Any
                // text after "}" is dropped.
                hodnota = pr.Substring(pr.IndexOf("{") + 1, pr.IndexOf("}") - pr.IndexOf("{") - 1);
                pr = pr.Substring(0, pr.IndexOf("{"));
            }

            // An explicit element list in brackets takes priority. Only when pr has no "[" are the
            // elements looked up from the rules table and appended as " [E1,E2]".
            if (!pr.Contains("["))
            {
                string elementsConnctedWithRuleCode = GetElementsNamesByRuleKod(pr, msgCode);
                if (elementsConnctedWithRuleCode.Length > 0)
                {
                    pr = pr + " [" + elementsConnctedWithRuleCode + "]";
                }
            }


            // Extrakce pravidla
            pravidlo = pr;
            // Text before "[" becomes the rule code. After the append above it can keep a trailing
            // space, as in "R1 ", which TranslateDescription trims away before the lookup.
            if (pr.Contains("[") && pr.Contains("]") && pr.IndexOf("[") < pr.IndexOf("]"))
            {
                string elementyTodda1 = pr.Substring(pr.IndexOf("[") + 1, pr.IndexOf("]") - pr.IndexOf("[") - 1);
                pravidlo = pr.Substring(0, pr.IndexOf("["));

                foreach (string element in elementyTodda1.Split(','))
                {
                    // Funguje jen pokud je elementy odděleny čárkou bez mezer mezi nimi
                    if (!string.IsNullOrEmpty(element.Trim()))
                    {
                        // Each element name is translated and followed by a comma. The trailing
                        // comma is removed when the message is assembled below.
                        elementyTodda = elementyTodda + TranslateDescription(element, dtElementyPopis) + ",";
                    }
                }
            }

            // The description comes from dtPodminkyPopis, which by now also holds the second
            // description resource and the merged BRADATIA descriptions.
            string popisChyby = TranslateDescription(pravidlo, dtPodminkyPopis);

            // Layout is: path " ! " rule with its bracket list, "</br>", description, translated
            // elements in brackets, the value in braces, and then two line breaks. The value
            // appears only in the second part, because it was cut from pr earlier.
            chyba = cestaSElementama
                    + " ! " + pr + "</br>"
                    + popisChyby
                    + ((elementyTodda.Length > 0 ? " [" + elementyTodda.Substring(0, elementyTodda.Length - 1) + "]" : ""))
                    + ((hodnota.Length > 0 ? "{" + hodnota + "}" : ""))
                    + "</br>"
                    + "</br>";

            // Each error becomes one HTML list item and is appended to err. Errors accumulate
            // until the next Clear.
            err = err + "<li>" + chyba + "</li>" + System.Environment.NewLine;
        }

        // testuje jestli objekt je NULL or empty
        public static bool IsNullOrEmpty(object value)
        {
            // Type checks use exact GetType() equality, so a subclass of ArrayList or of the
            // listed value types counts as not empty. Null, whitespace-only strings, unset
            // DesetinneCislo, CeleCislo, Datum and DatumCas values, and empty ArrayLists count as
            // empty.
            bool result = false;
            if (value == null)
            {
                result = true;
            }
            else
            {
                if (value.GetType() == typeof(string) && ((string)value).Trim().Length == 0)
                {
                    result = true; // Prazdny trimleny string
                }
                else
                {
                    // Zde mohou nasledovat testy dalsich objektu, ktere nejsou kompozici standardnich - Ukazka obsahuje DesetinneCislo, celeCislo, dattum, cas

                    if (value.GetType() == typeof(DesetinneCislo) && !((DesetinneCislo)value).IsSet)
                    {
                        result = true; // DesetinneCislo neni nastaveno
                    }
                    else
                    {
                        if (value.GetType() == typeof(CeleCislo) && !((CeleCislo)value).IsSet)
                        {
                            result = true; // celeCislo neni nastaveno
                        }
                        else
                        {
                            if (value.GetType() == typeof(Datum) && !((Datum)value).IsSet)
                            {
                                result = true; // Datum neni nastaveno
                            }
                            else
                            {
                                if (value.GetType() == typeof(DatumCas) && !((DatumCas)value).IsSet)
                                {
                                    result = true; // DatumCas neni nastaveno
                                }
                                else
                                {
                                    if (value.GetType() == typeof(ArrayList))
                                    {
                                        if (((ArrayList)value).Count == 0)
                                        {
                                            result = true; // arraylist je prazdny
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        // Validate Required tvorený atributem required
        // umi pracovat i s pomlckovou notaci 

        public static string ValidateRequired(object obj, ArrayList requiredElemnts)
        {

            // Each name is looked up as a public field of obj's runtime type. Names with no such
            // field are skipped without an error. A result looks like "Required [A,B]", and it is
            // an empty string when every field is filled.
            string errors = "";
            foreach (string nazev in requiredElemnts)
            {
                FieldInfo p = obj.GetType().GetField(nazev);
                if ((p != null) && IsNullOrEmpty(p.GetValue(obj)))
                {
                    errors = errors + nazev + ",";
                }
            }

            if (errors.Length > 0)
            {
                errors = "Required [" + errors.Substring(0, errors.Length - 1) + "]";
            }

            return errors;
        }


        // Vstupnim parametrem jsou jen znaky z ANSI tabulky, jiny vrati FALSE
        public static bool TestStringIsASCII(string value)
        {
            // Accepts only character codes 32 to 127 inclusive, so tab, newline and all other
            // control characters fail. Null or empty input passes.
            if (string.IsNullOrEmpty(value)) { return true; } // udelam exit, pokud je value empty, nebo null

            var wrongCharactersCount = value.Where(character =>
                        character < Convert.ToChar(32)
                     || character > Convert.ToChar(127)
                ).Count();

            return wrongCharactersCount == 0;
        }

        // Vstupnim parametrem jsou jen znaky az-AZ a cisla 0-9, jiny vrati FALSE
        public static bool TestAZ09(string value)
        {
            if (string.IsNullOrEmpty(value)) { return true; } // Pokud je hodnota empty nebo null konci
            // Only uppercase letters and digits are accepted, so "abc" fails while "ABC1" passes.
            // Null or empty input passes.
            string ANFormat = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

            var wrongCharactersCount = value.Where(character => ANFormat.Where(char84 => char84 == character).Count() == 0).Count();

            return wrongCharactersCount == 0;
        }

        // Testuje zda string first zacina retezcem second
        public static bool SW(string value, string start)
        {
            // A null value or a null prefix gives false instead of an exception.
            if (value == null || start == null) return false;

            return value.StartsWith(start);
        }

        // # za co je v podmincek, to chybi v hierarchii 
        public static string ValidateOblpopis(string nom, string popis, string priznakPlatnosti = "V_D")
        {
            string errors = "";
            // Only 8- or 10-character codes are checked. Any other length returns an empty string
            // with no check.
            if (nom.Length == 10 || nom.Length == 8)
            {
                if (popis != null)
                {
                    // Checks every prefix from length 4 up to the full code. For an 8-character
                    // code that means five prefixes, of lengths 4 through 8.
                    for (int i = 4; i <= nom.Length; i++)
                    {
                        DataRow[] rows;
                        // Selects code-list rows whose POL equals the prefix and whose
                        // validity-flag column is '1', sorted by CISLOSKUP. Single quotes in the
                        // prefix are doubled so the filter expression stays valid.
                        rows = cis.Tables["cs_oblpopis"].Select("POL = '" + nom.Substring(0, i).Replace("'", "''") + "' and " + priznakPlatnosti + "='1'", "CISLOSKUP");
                        if (rows.Count() > 0)
                        {
                            // Rows sharing a CISLOSKUP form one group, and a group passes if popis
                            // contains at least one of its SLOVOSKUP words, compared
                            // case-insensitively. The count starts at 1 so that the first row's
                            // group change reports no group before it, and "-1" forces that change
                            // on the first row.
                            int nalezeno = 1;
                            string cisloskupOdchozi = "-1";
                            string neobsazene = "";

                            foreach (DataRow r in rows)
                            {
                                // Grouping relies on the sort order, which keeps rows of one group
                                // consecutive. The comparison value is trimmed and lowercased.
                                string cisloskupove = ((string)r["CISLOSKUP"]).Trim().ToLower();
                                if (cisloskupOdchozi != cisloskupove)
                                {
                                    if (nalezeno == 0)
                                    {
                                        // Reports the group that just ended if none of its words
                                        // matched. For example, with popis "red box" and a group
                                        // whose only word is "metal", this adds "#1234:metal; | ".
                                        errors = errors + "#" + nom.Substring(0, i) + ":" + neobsazene + " | ";
                                    }

                                    cisloskupOdchozi = cisloskupove;
                                    nalezeno = 0;
                                    neobsazene = "";
                                }

                                if (popis.ToLower().Contains(((string)r["SLOVOSKUP"]).Trim().ToLower()))
                                {
                                    nalezeno = nalezeno + 1;
                                }
                                else
                                {
                                    neobsazene = neobsazene + (string)r["SLOVOSKUP"] + ";";
                                }
                            }

                            // The last group has no following row to trigger the check inside the
                            // loop, so it is checked here after the loop ends.
                            if (nalezeno == 0)
                            {
                                errors = errors + "#" + nom.Substring(0, i) + ":" + neobsazene + " | ";
                            }
                        }
                    }
                }
            }

            return errors;
        }

        public static string ValidatePridavneZbozoveKody()
        {
            return null;
        }

        private static bool AreSameStrings(string string1, string string2)
        {
            return String.IsNullOrEmpty(string1.Trim()) == String.IsNullOrEmpty(string2.Trim());
        }

        private static void JoinPodminkyPopisTables()
        {
            // Every BRADATIA description is appended, duplicates included. Because
            // TranslateDescription takes the first match, an entry already in the main table wins
            // over a BRADATIA entry with the same code.
            foreach (DataRow row in dtBradatiaPodminkyPopis.Rows)
            {
                AddPodminkaPopis(row["KOD"].ToString(), row["POPIS"].ToString());
            }
        }

        private static void JoinElementPravidlaTables()
        {
            foreach (DataRow row in dtBradatiaElementPravidla.Rows)
            {
                AddElementPravidlo(row["ZPRAVA"].ToString(), row["ELEMENT"].ToString(), row["PRAVIDLO"].ToString());
            }
        }

        private static void AddPodminkaPopis(string kod, string popis)
        {
            DataRow row = dtPodminkyPopis.NewRow();
            row["KOD"] = kod;
            row["POPIS"] = popis;
            dtPodminkyPopis.Rows.Add(row);
        }

        private static void AddElementPravidlo(string zprava, string element, string pravidlo)
        {
            var row = dtElementPravidla.NewRow();
            row["ZPRAVA"] = zprava;
            row["ELEMENT"] = element;
            row["PRAVIDLO"] = pravidlo;

            // Finds the last row already held for the same message and element, so a rule from the
            // BRADATIA set lands directly after that element's existing rules. Rule order per element
            // is kept, and the new rule is grouped with the element's other rules instead of being
            // appended at the end of the table.
            var lastDataRow = dtElementPravidla.Rows.Cast<DataRow>().Where(dataRow => (string)dataRow["ZPRAVA"] == zprava && (string)dataRow["ELEMENT"] == element)
                                                                      .Select(dataRow => dataRow).LastOrDefault();

            // With no earlier row for this message and element, the new row goes at the end.
            // Otherwise it goes right after that element's last row. For example, adding E1:R9 to
            // [E1:R1, E1:R2, E2:R3] gives [E1:R1, E1:R2, E1:R9, E2:R3].
            if (lastDataRow == null || dtElementPravidla.Rows.IndexOf(lastDataRow) == dtElementPravidla.Rows.Count - 1)
                dtElementPravidla.Rows.Add(row);
            else
                dtElementPravidla.Rows.InsertAt(row, dtElementPravidla.Rows.IndexOf(lastDataRow) + 1);
        }
        
        /// <summary>
        /// Collected HTML list items from ErrAdd. Clear empties it.
        /// </summary>
        public static string err = "";
        /// <summary>
        /// The code lists set by Init. ValidateOblpopis reads their "cs_oblpopis" table.
        /// </summary>
        public static Ciselniky cis;
        public static decimal limit150E;
    }
}
