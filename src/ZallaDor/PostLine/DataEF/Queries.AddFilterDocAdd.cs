/*
 * Narrows an already built query of import declarations according to a user's search filter and
 * permissions, checks whether an export name is already used, and inserts a document of any
 * supported type into its table. AddFilter only composes Where clauses onto the caller's query
 * through the ref parameter, so nothing runs against the database until the caller enumerates the
 * result. The ownership scope is checked against the user's permission flags before any owner
 * clause is added. The two-argument DocAdd either hands the document to a test override or opens
 * its own PostLineContext and delegates to the overload that takes a context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;


namespace ZallaDor.PostLine.DataEF
{
    using Models;
    using ZallaDor.Ncts.Klient;
    public static partial class Queries
    {
        /// <summary>
        /// Each active filter field adds one more Where, so all conditions combine with AND. The
        /// ownership scope in the filter can be lowered to match the user's permissions, and that
        /// change is written back into the caller's Filtr object.
        /// </summary>
        private static void AddFilter(ref IQueryable<DovozCPViewEXC> q, Uživatel uzivatel, Filtr filtr)
        {
            if (filtr == null)
            {
                filtr = new Filtr();
            }
            // The scope is lowered in two steps. A user without VidíVšechnyDoklady who asks for
            // Libovolný gets Oddělení. If that user also lacks VidíVšechnyDokladyOddělení, the
            // next check lowers it again to Uživatel, so a user with neither flag ends up seeing
            // only their own documents.
            if (filtr.Vlastník == FiltrVlastník.Libovolný && (uzivatel.Oprávnění & Oprávnění.VidíVšechnyDoklady) == 0)
            {
                filtr.Vlastník = FiltrVlastník.Oddělení;
            }
            if (filtr.Vlastník == FiltrVlastník.Oddělení && ((uzivatel.Oprávnění & Oprávnění.VidíVšechnyDoklady) == 0) && ((uzivatel.Oprávnění & Oprávnění.VidíVšechnyDokladyOddělení) == 0))
            {
                filtr.Vlastník = FiltrVlastník.Uživatel;
            }

            if (filtr != null)
            {
                if (filtr.Id != null)
                {
                    q = q.Where(x => x.Id == Convert.ToInt32(filtr.Id));
                }

                // Oddělení matches rows by the user's workplace, and Uživatel matches rows by
                // owner id. Libovolný adds no owner clause at all.
                if (filtr.Vlastník == FiltrVlastník.Oddělení)
                {
                    q = q.Where(x => x.Pracoviste == uzivatel.Pracoviště);
                }

                if (filtr.Vlastník == FiltrVlastník.Uživatel)
                {
                    q = q.Where(x => x.VlastnikId == uzivatel.Id);
                }

                // Aktivní and Neaktivní split the rows into complementary sets using the same
                // three StavId values. Any other Stav value adds no state clause.
                if (filtr.Stav == FiltrStav.Aktivní)
                {
                    q = q.Where(x => x.StavId == 6 || x.StavId == 7 || x.StavId == 9);
                }

                if (filtr.Stav == FiltrStav.Neaktivní)
                {
                    q = q.Where(x => !(x.StavId == 6 || x.StavId == 7 || x.StavId == 9));
                }

                // Every date bound is strict on both ends. A row stamped exactly at a bound is
                // excluded, and a bound that EvalDate turns into null is skipped.
                var datum1 = EvalDate(filtr.VytvořeníMladšíNež);
                if (datum1 != null)
                {
                    q = q.Where(x => x.Vytvoreno > datum1);
                }

                var datum2 = EvalDate(filtr.VytvořeníStaršíNež);
                if (datum2 != null)
                {
                    q = q.Where(x => x.Vytvoreno < datum2);
                }
                var datum3 = EvalDate(filtr.ÚpravaMladšíNež);
                if (datum3 != null)
                {
                    q = q.Where(x => x.NaposledyUpraveno > datum3);
                }
                var datum4 = EvalDate(filtr.ÚpravaStaršíNež);
                if (datum4 != null)
                {
                    q = q.Where(x => x.NaposledyUpraveno < datum4);
                }
                // The text fields are substring matches, so a Mrn value of "123" matches every MRN
                // that contains "123" anywhere. Null and empty strings both mean the field is not
                // filtered.
                if (filtr.Mrn != null && filtr.Mrn != string.Empty)
                {
                    q = q.Where(x => x.MRN.Contains(filtr.Mrn));
                }

                if (filtr.Poznámka != null && filtr.Poznámka != string.Empty)
                {
                    q = q.Where(x => x.Poznamka.Contains(filtr.Poznámka));
                }

                if (filtr.Odesilatel != null && filtr.Odesilatel != string.Empty)
                {
                    q = q.Where(x => x.Odesilatel.Contains(filtr.Odesilatel));
                }

                if (filtr.Příjemce != null && filtr.Příjemce != string.Empty)
                {
                    q = q.Where(x => x.Prijemce.Contains(filtr.Příjemce));
                }

                // When the reference table is enabled, the XML-based criteria below are replaced
                // by a subquery of matching ids built by GetFilteredRefTable.
                if (DatabaseRef.db.GetRefTableEnabled())
                {
                    var query = GetFilteredRefTable(TypDokladu.Dovoz, filtr);
                    var qrt2 = query.Select(x => x.Id);
                    // The ids subquery is applied only when its expression text contains a Where
                    // call. Without one it would match every reference row, so adding it would not
                    // narrow the result. The (int?) cast makes the row's Id match the element type
                    // of the ids sequence.
                    if (qrt2.Expression.ToString().Contains(".Where"))
                    {
                        q = q.Where(x => qrt2.Contains((int?)x.Id));
                    }
                }
                else
                {
                    // Without the reference table, these criteria search the stored Xml column for
                    // an element whose whole content equals the filter value. For example, Tin
                    // "CZ1" matches only a literal "<TCR07>CZ1</TCR07>", so any difference in
                    // whitespace or letter case in the stored XML prevents a match.
                    if (filtr.Tin != null && filtr.Tin != string.Empty)
                    {
                        q = q.Where(x => x.Xml.Contains("<TCR07>" + filtr.Tin + "</TCR07>"));
                    }
                    if (filtr.TinPrijemce != null && filtr.TinPrijemce != string.Empty)
                    {
                        q = q.Where(x => x.Xml.Contains("TCE07>" + filtr.TinPrijemce + "</TCE07>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.RezimG23))
                    {
                        q = q.Where(x => x.Xml.Contains("<G23>" + filtr.RezimG23 + "</G23>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.PredchoziRezim))
                    {
                        q = q.Where(x => x.Xml.Contains("<G24>" + filtr.PredchoziRezim + "</G24>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.DodaciPodminka))
                    {
                        q = q.Where(x => x.Xml.Contains("<DODP01>" + filtr.DodaciPodminka + "</DODP01>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.ZbozovyKod))
                    {
                        q = q.Where(x => x.Xml.Contains("<GZB01>" + filtr.ZbozovyKod + "</GZB01>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.TaricKod))
                    {
                        q = q.Where(x => x.Xml.Contains("<GZB02>" + filtr.TaricKod + "</GZB02>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.ZJP02))
                    {
                        q = q.Where(x => x.Xml.Contains("<ZJP02>" + filtr.ZJP02 + "</ZJP02>"));
                    }
                    if (!String.IsNullOrEmpty(filtr.H03B))
                    {
                        q = q.Where(x => x.Xml.Contains("<H03B>" + filtr.H03B + "</H03B>"));
                    }
                }

                // The container number and SPZ filters always search the Xml column, whether or
                // not the reference table is enabled.
                if (!String.IsNullOrEmpty(filtr.CisloKontejneru))
                {
                    q = q.Where(x => x.Xml.Contains("<GC01>" + filtr.CisloKontejneru + "</GC01>"));
                }
                if (!String.IsNullOrEmpty(filtr.SPZ))
                {
                    q = q.Where(x => x.Xml.Contains("<SPZ>" + filtr.SPZ + "</SPZ>"));
                }
                if (!String.IsNullOrEmpty(filtr.MnozinaStavu))
                {
                    // Spaces are removed before the list is split, so "6, 7,9" yields 6, 7 and 9.
                    // An item that fails to convert is skipped without an error. If no item
                    // converts, the list stays empty and the query matches no rows.
                    var array = filtr.MnozinaStavu.Replace(" ", "").Split(',');
                    List<int> selectedStavy = new List<int>();
                    foreach (string item in array)
                    {
                        try
                        {
                            selectedStavy.Add(Convert.ToInt32(item));
                        }
                        catch
                        {

                        }
                    }
                    q = q.Where(x => selectedStavy.Contains(x.StavId));
                }
            }
        }

        /// <summary>
        /// Fetches at most one stored name equal to the argument and compares it with the argument.
        /// The result is true when a matching row exists. With a null name the result is always
        /// true, because an empty result is also null.
        /// </summary>
        public static bool VVyvozNameExists(string name)
        {
            using (var dc = new PostLineContext())
            {
                var query = dc.VVyvoz.Select(s => s.Metadata_Nazev).Where(w => w == name).FirstOrDefault();
                return name == query;
            }
        }

        /// <summary>
        /// When the test override is set, the document goes to it and 0 is returned with no
        /// database access. delParentDocLinkAttr: the document is a copy that keeps no link to the one it
        /// was made from (no model here stores such a link, so there is nothing to remove).
        /// </summary>
        public static int DocAdd(object doc, TypDokladu typDokladu, bool identityInsert = true, bool delParentDocLinkAttr = false)
        {
            // The override receives only the document and its type. The caller gets 0 instead of a
            // database id, so it should not rely on the id in tests that use the override.
            if (QueriesTestSeams.DocAddOverride != null)
            {
                QueriesTestSeams.DocAddOverride(doc, typDokladu);
                return 0;
            }
            // The context lives only for this one insert and is disposed when the delegated call
            // returns.
            using (var dc = new PostLineContext())
            {
                var id = DocAdd(doc, typDokladu, dc, identityInsert);
                return id;
            }
        }

        /// <summary>
        /// Casts the document to the model class that belongs to typDokladu and adds it to the
        /// matching set. It then saves the document and returns its ID, which the save fills in. If
        /// doc is not that class, the cast throws InvalidCastException. A type with no case returns
        /// -1 without saving anything.
        /// </summary>
        public static int DocAdd(object doc, TypDokladu typDokladu, PostLineContext dc,bool identityInsert=true)
        {
            // The connection is opened explicitly so that SET IDENTITY_INSERT and the later
            // SaveChanges run in the same SQL Server session. IDENTITY_INSERT applies only to the
            // session that set it. If EF opened and closed the connection for each command, the
            // insert of an explicit ID would not see the setting.
            dc.Database.OpenConnection();
            switch (typDokladu)
            {
                case TypDokladu.Tcp:
                    var tcp = (Models.TcpV.TcpV)doc;
                    dc.TcpV.Add(tcp);
                    // With identityInsert true, the ID already set on the entity is written into
                    // the identity column instead of a new one being generated. Only one table per
                    // session can have IDENTITY_INSERT on at a time.
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.TcpV ON;");
                    }
                    // Of all the cases, only Tcp, DDovozCP and DDovozZNH call
                    // AutoTruncateStringToMaxLength before saving.
                    dc.AutoTruncateStringToMaxLength();
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return tcp.ID;

                // Tcpp and TcpPrijate share one model and one table, so both document types are
                // stored in TcpP.
                case TypDokladu.Tcpp:
                case TypDokladu.TcpPrijate:
                    var tcpP = (Models.TcpP.TcpP)doc;
                    dc.TcpP.Add(tcpP);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.TcpP ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return tcpP.ID;

                // The remaining cases follow the same sequence: add the entity, optionally enable
                // identity insert, save, close the connection, and return the ID of the saved
                // entity.
                case TypDokladu.TEtdU:
                    var tetduU = (Models.TETDU.TETDU)doc;
                    dc.TETDU.Add(tetduU);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.TETDU ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return tetduU.ID;
                case TypDokladu.TEtdO:
                    var tetduO = (Models.TETDO.TETDO)doc;
                    dc.TETDO.Add(tetduO);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.TETDO ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return tetduO.ID;

                case TypDokladu.VVyvoz:
                    var VVyvoz = (Models.VVyvoz.VVyvoz)doc;
                    dc.VVyvoz.Add(VVyvoz);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.VVyvoz ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return VVyvoz.ID;

                case TypDokladu.VVystup:
                    var VVystup = (Models.VVystup.VVystup)doc;
                    dc.VVystup.Add(VVystup);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.VVystup ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return VVystup.ID;

                case TypDokladu.VManifest:
                    var VManifest = (Models.VManifest.VManifest)doc;
                    dc.VManifest.Add(VManifest);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.VManifest ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return VManifest.ID;

                case TypDokladu.VEXs:
                    var Vexs = (Models.VExs.VExs)doc;
                    dc.VExs.Add(Vexs);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.VExs ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return Vexs.ID;

                case TypDokladu.DovozPN:
                    var DovozPN = (Models.DovozPN.DovozPN)doc;
                    dc.DovozPN.Add(DovozPN);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.DovozPN ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return DovozPN.ID;
                case TypDokladu.DovozDU:
                    var DovozDU = (Models.DovozDU.DovozDU)doc;
                    dc.DovozDU.Add(DovozDU);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.DovozDU ON;");
                    }
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return DovozDU.ID;
                case TypDokladu.DDovozCP:
                    var DDovoz = (Models.DDovozCP.DDovozCP)doc;
                    dc.DDovozCP.Add(DDovoz);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.DDovozCP ON;");
                    }
                    dc.AutoTruncateStringToMaxLength();
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return DDovoz.ID;
                case TypDokladu.DDovozZNH:
                    var DDovozZNH = (Models.DDovozZNH.DDovozZNH)doc;
                    dc.DDovozZNH.Add(DDovozZNH);
                    if (identityInsert)
                    {
                        dc.Database.ExecuteSqlRaw("SET IDENTITY_INSERT dbo.DDovozZNH ON;");
                    }
                    dc.AutoTruncateStringToMaxLength();
                    dc.SaveChanges();
                    dc.Database.CloseConnection();
                    return DDovozZNH.ID;

                // Nothing is added or saved for a type without a case. The -1 return value tells
                // the caller that no insert happened.
                default:
                    return -1;


            }
        }

    }
}
