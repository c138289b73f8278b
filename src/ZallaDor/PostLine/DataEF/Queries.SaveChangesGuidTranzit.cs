/*
 * Static helpers around the shared Entity Framework contexts of the Queries class. Reflection code
 * sets to null the properties of a document object that are named in a per-type text file beside
 * the executable, walking nested objects and collections by a slash path. Grid helpers save, or
 * reload, one entity in the context tied to a document type and return its owner id. The rest save
 * a given PostLineContext with an optional timeout, or find a document's UUID by MRN, LRN or UCR.
 * These lookups come in sync and async pairs that either use the caller's context or open and
 * dispose their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozDNVTranzit;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DDovozZNHTranzit;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozDUTranzit;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.PostLine.DataEF.Models.DovozPNTranzit;
using ZallaDor.PostLine.DataEF.Models.MRNTable;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VExsTranzit;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VManifestTranzit;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.VVystupTranzit;
using static ZallaDor.PostLine.DataEF.Models.TcpP.TcpP;
using static ZallaDor.PostLine.DataEF.Models.TcpV.TcpV;
using static ZallaDor.PostLine.DataEF.Models.TETDO.TETDO;
using static ZallaDor.PostLine.DataEF.Models.TETDU.TETDU;
using static ZallaDor.PostLine.DataEF.Models.VExs.VExs;
using static ZallaDor.PostLine.DataEF.Models.VManifest.VManifest;
using static ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz;
using static ZallaDor.PostLine.DataEF.Models.VVystup.VVystup;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using ZallaDor.PostLine.DataEF.Models.Sablony;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        #region General       
        /// <summary>
        /// Reads the list named after the document type, so TypDokladu.TcpVydane looks for
        /// TcpVydaneKopieVynechat.txt in the executable's folder. Each line is one path suffix, and
        /// duplicate lines collapse into one set entry. With no file the object is left unchanged.
        /// </summary>
        public static void ProcessKopieVynechatFile(object targetObject, TypDokladu typDokladu)
        {
            string filePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), typDokladu.ToString() + "KopieVynechat.txt");
            if (File.Exists(filePath))
            {
                HashSet<string> propertyNames = new HashSet<string>(File.ReadLines(filePath));
                NullifyProperties(targetObject, propertyNames);
            }
        }
        /// <summary>
        /// Walks targetObject's public properties depth first and sets to null each one whose slash
        /// path matches a listed suffix. parentPath grows by one segment per level, and underscores
        /// in a property name become slashes. For example, a root property
        /// Consignment_HouseConsignment adds /Consignment/HouseConsignment. A property that is set
        /// to null is not descended into.
        /// </summary>
        public static void NullifyProperties(object targetObject, HashSet<string> propertyNames, string parentPath = "")
        {
            if (targetObject == null)
                return;

            PropertyInfo[] targetProperties = targetObject.GetType().GetProperties();

            foreach (var property in targetProperties)
            {
                // UUID and ID are never cleared and read-only properties are skipped. A property
                // that is already null needs no work and has nothing to descend into.
                if (property.CanWrite && property.Name != "UUID" && property.Name != "ID" && property.GetValue(targetObject) != null)
                {
                    if (ShouldBeNullified(property, propertyNames, parentPath))
                    {
                        property.SetValue(targetObject, null);
                    }
                    else
                    {
                        var propValue = property.GetValue(targetObject);

                        // Strings are IEnumerable too but hold characters, so they are excluded.
                        // For any other collection, each non-null item is walked with the
                        // collection's name added to the path. All items therefore share one path,
                        // and a listed suffix hits the same property in every item.
                        if (propValue is System.Collections.IEnumerable && !(propValue is string))
                        {
                            foreach (object v in (System.Collections.IEnumerable)propValue)
                            {
                                if (v != null)
                                {
                                    NullifyProperties(v, propertyNames, parentPath +"/"+property.Name.Replace("_", "/"));

                                }
                            }
                        }
                        // Proceed with nested properties if value is not null and not a primitive type
                        else if (propValue != null && !property.PropertyType.IsPrimitive && !property.PropertyType.IsEnum &&
                            !property.PropertyType.IsValueType && property.PropertyType.IsClass &&
                            property.PropertyType != typeof(string))
                        {
                            NullifyProperties(propValue, propertyNames, parentPath +"/" + property.Name.Replace("_", "/"));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Matches by suffix: a listed name hits when the full path parentPath/Name ends with it. A
        /// bare line UCR therefore hits UCR at any depth, and the test compares characters, not
        /// whole segments.
        /// </summary>
        static bool ShouldBeNullified(PropertyInfo property, HashSet<string> propertyNames, string parentPath)
        {
            // Přeskočí hodnotové typy kromě Nullable
            if (property.PropertyType.IsValueType && !property.PropertyType.IsClass && Nullable.GetUnderlyingType(property.PropertyType) == null)
                return false;

            string jmeno = property.Name;
            bool obac = (property.Name.Contains("_"));
            if (obac)
                jmeno = property.Name.Replace("_", "/");
            
            // The first test is on the full path of the property itself.
            bool vysl = propertyNames.Any(name => (parentPath + "/" + jmeno).EndsWith(name));

            if (vysl)
                return vysl;

            // A name without underscores has only the one path tested above.
            if (!obac)
                return false;

            // For underscored names each leading part is also tried. Example: parentPath empty,
            // property GoodsShipment_Consignment_UCR, listed line GoodsShipment/Consignment.
            // /GoodsShipment/Consignment/UCR fails above, /GoodsShipment fails, then
            // /GoodsShipment/Consignment matches. The flattened property is then treated as part
            // of the listed object and set to null.
            var jmena = jmeno.Split('/');
            string jmenoString = "";
            foreach (var j in jmena)
            {
                jmenoString += j;
                vysl = propertyNames.Any(name => (parentPath + "/" + jmenoString).EndsWith(name));
                if (vysl)
                    return vysl;
                // The separator is appended after the check, so the next prefix tested reads A/B
                // rather than AB.
                jmenoString += "/";
            }


            return false;
        }
        #endregion General

        #region MainContex

        #region SaveChanges to DbContex type grid    
        /// <summary>
        /// Commits pending changes of the grid context that belongs to the document type. Some
        /// types share a context, so TcpVydane and TCP_Vyvoz both save dcGridTcpV. A type without a
        /// case falls through and saves nothing.
        /// </summary>
        public static void SaveChangesGrid(TypDokladu typDokladu)
        {
            switch (typDokladu)
            {
                case TypDokladu.TCP_Vyvoz:
                case TypDokladu.TcpVydane:
                    dcGridTcpV.SaveChanges();
                    break;
                case TypDokladu.TCP_Prislusenstvi:
                case TypDokladu.TcpPrijate:
                    dcGridTcpP.SaveChanges();
                    break;
                case TypDokladu.TET_Dovoz_Prijemce:
                    dcGridTETDU.SaveChanges();
                    break;
                case TypDokladu.TET_Dovoz_Odesilatel:
                    dcGridTETDO.SaveChanges();
                    break;
                case TypDokladu.ZP_Vyvoz:
                    dcGridVVyvoz.SaveChanges();
                    break;
                case TypDokladu.ZP_Vystup:
                    dcGridVVystup.SaveChanges();
                    break;
                case TypDokladu.ZP_Manifest:
                    dcGridVManifest.SaveChanges();
                    break;
                case TypDokladu.ZP_ExSumar:
                case TypDokladu.VystupEXS:
                    dcGridVExs.SaveChanges();
                    break;
                case TypDokladu.ZP_Dovoz_PN:
                    dcGridDovozPN.SaveChanges();
                    break;
                case TypDokladu.ZP_Dovoz_DU:
                    dcGridDovozDU.SaveChanges();
                    break;
                case TypDokladu.DDovozZNH:
                    dcGridDDovozZNH.SaveChanges();
                    break;
                case TypDokladu.DovozCP:
                case TypDokladu.DDovozCP:
                    dcGridDDovozCP.SaveChanges();
                    break;
            }
        }
        #endregion SaveChanges to DbContex type grid   

        #region Grid refresh object and vlastnikId

        /// <summary>
        /// Finds the row by ID in dcGridTcpV and reloads it. If the entity is already tracked, the
        /// query returns the tracked instance with its in-memory values, so Reload is what replaces
        /// them with database values and drops unsaved edits. Returns Metadata_VlastnikId after the
        /// reload, or null when no row has that ID. The RefreshGrid methods below do the same on
        /// their own contexts.
        /// </summary>
        public static long? RefreshGridTcpV(int id)
        {
            var t = dcGridTcpV.TcpV.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridTcpV.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridTcpP(int id)
        {
            var t = dcGridTcpP.TcpP.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridTcpP.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridTETDU(int id)
        {
            var t = dcGridTETDU.TETDU.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridTETDU.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridTETDO(int id)
        {
            var t = dcGridTETDO.TETDO.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridTETDO.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridVVyvoz(int id)
        {
            var t = dcGridVVyvoz.VVyvoz.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridVVyvoz.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridVVystup(int id)
        {
            var t = dcGridVVystup.VVystup.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridVVystup.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        /// <summary>
        /// Unlike its neighbours this one does not reload. AdresatId comes from whatever instance
        /// the context returns, which is the tracked one if the message is already loaded.
        /// </summary>
        public static long? RefreshGridZprava(int id)
        {
            var t = dcGridZprava.Zprava.FirstOrDefault(p => p.Id == id);
            if (t != null)
            {
                return t.AdresatId;
            }

            return null;
        }
        public static long? RefreshGridVManifest(int id)
        {
            var t = dcGridVManifest.VManifest.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridVManifest.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridVExs(int id)
        {
            var t = dcGridVExs.VExs.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridVExs.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridDovozPN(int id)
        {
            var t = dcGridDovozPN.DovozPN.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridDovozPN.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridDovozDU(int id)
        {
            var t = dcGridDovozDU.DovozDU.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridDovozDU.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridDovozZNH_v2(int id)
        {
            var t = dcGridDDovozZNH.DDovozZNH.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridDDovozZNH.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        public static long? RefreshGridDovozCP_v2(int id)
        {
            var t = dcGridDDovozCP.DDovozCP.FirstOrDefault(p => p.ID == id);
            if (t != null)
            {
                dcGridDDovozCP.Entry(t).Reload();
                return t.Metadata_VlastnikId;
            }

            return null;
        }
        #endregion Grid refresh object and vlastnikId
        #endregion MainContex SaveChanges

        #region TimeoutSaveChanges

        /// <summary>
        /// The caller owns the returned context and must dispose it.
        /// </summary>
        public static PostLineContext GetNewDbContext()
        {
            return new PostLineContext();
        }
        /// <summary>
        /// Awaits the commit on the given context and passes on the count EF reports of state
        /// entries written.
        /// </summary>
        public static async Task<int> SaveChangesAsync(PostLineContext dc)
        {
            return await dc.SaveChangesAsync();
        }

        /// <summary>
        /// The timeout is given in minutes and set in seconds, so 5 becomes 300. It stays on the
        /// context for later commands too, and null leaves the current timeout in place.
        /// </summary>
        public static int SaveChanges(PostLineContext dc, int? timeoutInMinutes = null)
        {
            if (timeoutInMinutes.HasValue)
            {
                dc.Database.SetCommandTimeout((int)timeoutInMinutes * 60);
            }

            return dc.SaveChanges();
        }
        #endregion TimeoutSaveChanges

        #region TcpV Guid

        /// <summary>
        /// A null mrn gives null without a query. A passed context is used and left open; otherwise
        /// a temporary one lives until the awaited search ends, because the await sits inside the
        /// using block. No match gives Guid.Empty, so callers must treat both null and Guid.Empty
        /// as not found.
        /// </summary>
        public static async Task<Guid?> TcpVGetUUIdByMrnAsync(string mrn, PostLineContext dc)
        {
            if (mrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInTcpV(mrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInTcpV(mrn, newContext);
                }
            }
        }
        /// <summary>
        /// Sync twin of the MRN lookup. FirstOrDefault runs before the temporary context is
        /// disposed, so the result is already in hand.
        /// </summary>
        public static Guid? TcpVGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;

            if (dc != null)
            {
                return SearchInTcpVBezAsync(mrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInTcpVBezAsync(mrn, newContext);
                }
            }
        }

        /// <summary>
        /// Same pattern keyed on TransitOperation_LRN: null for a null lrn, Guid.Empty for no
        /// match.
        /// </summary>
        public static async Task<Guid?> TcpVGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInTcpVLrn(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInTcpVLrn(lrn, newContext);
                }
            }
        }
        public static Guid? TcpVGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return SearchInTcpVLrnBezAsync(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInTcpVLrnBezAsync(lrn, newContext);
                }
            }
        }

        /// <summary>
        /// Looks up by Consignment_referenceNumberUCR, with the same null and Guid.Empty rules as
        /// the MRN and LRN lookups.
        /// </summary>
        public static Guid? TcpVGetUUIdByUCR(string ucr, PostLineContext dc = null)
        {
            if (ucr == null)
                return null;

            if (dc != null)
            {
                return SearchInTcpVBezAsyncUcr(ucr, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInTcpVBezAsyncUcr(ucr, newContext);
                }
            }
        }

        /// <summary>
        /// Tries MRN first and falls back to LRN when that gives null or Guid.Empty, so a null mrn
        /// goes straight to the LRN search. If both miss, the LRN result is returned: Guid.Empty,
        /// or null when lrn is null. Both steps share dc; without one, each step opens its own
        /// context.
        /// </summary>
        public static async Task<Guid?> FindTcpVUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? guidLokalni;

            guidLokalni = await TcpVGetUUIdByMrnAsync(mrn: mrn, dc: dc);

            if (guidLokalni == null || guidLokalni == Guid.Empty)
                guidLokalni = await TcpVGetUUIdByLrnAsync(lrn: lrn, dc: dc);

            return guidLokalni;
        }

        /// <summary>
        /// Sync twin of the MRN-then-LRN search, with the same fallback and results.
        /// </summary>
        public static Guid? FindTcpVUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? guidLokalni;

            guidLokalni = TcpVGetUUIdByMrn(mrn: mrn, dc: dc);

            if (guidLokalni == null || guidLokalni == Guid.Empty)
                guidLokalni = TcpVGetUUIdByLrn(lrn: lrn, dc: dc);

            return guidLokalni;
        }
        #endregion TcpV Guid

        #region TcpP Guid

        /// <summary>
        /// TcpP is searched only by TransitOperation_MRN; null and no-match results follow the TcpV
        /// rules.
        /// </summary>
        public static async Task<Guid?> TcpPGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInTcpP(mrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInTcpP(mrn, newContext);
                }
            }
        }
        public static Guid? TcpPGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;

            if (dc != null)
            {
                return SearchInTcpPBezAsync(mrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInTcpPBezAsync(mrn, newContext);
                }
            }
        }
        #endregion TcpP Guid

        #region TETDU Guid
        public static async Task<Guid?> TETDUGetUUIdByMrnAsync(string mrn, PostLineContext dc)
        {
            if (mrn == null)
                return null;
            return null;
        }
        public static Guid? TETDUGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            return null;
        }

        public static async Task<Guid?> TETDUGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInTETDULrn(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInTETDULrn(lrn, newContext);
                }
            }
        }
        public static Guid? TETDUGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return SearchInTETDULrnBezAsync(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInTETDULrnBezAsync(lrn, newContext);
                }
            }
        }

        /// <summary>
        /// TETDUGetUUIdByMrnAsync gives null for any mrn, so the fallback always runs and the LRN
        /// lookup decides the result.
        /// </summary>
        public static async Task<Guid?> FindTETDUUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? guidLokalni;

            guidLokalni = await TETDUGetUUIdByMrnAsync(mrn: mrn, dc: dc);

            if (guidLokalni == null || guidLokalni == Guid.Empty)
                guidLokalni = await TETDUGetUUIdByLrnAsync(lrn: lrn, dc: dc);

            return guidLokalni;
        }

        /// <summary>
        /// The result comes from the LRN lookup alone.
        /// </summary>
        public static Guid? FindTETDUUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? guidLokalni;

            guidLokalni = TETDUGetUUIdByLrn(lrn: lrn, dc: dc);

            return guidLokalni;
        }
        #endregion TETDU Guid

        #region TETDO Guid
        public static async Task<Guid?> TETDOGetUUIdByMrnAsync(string mrn, PostLineContext dc)
        {
            if (mrn == null)
                return null;
            return null;
        }
        public static Guid? TETDOGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            return null;
        }

        public static async Task<Guid?> TETDOGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInTETDOLrn(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInTETDOLrn(lrn, newContext);
                }
            }
        }
        public static Guid? TETDOGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return SearchInTETDOLrnBezAsync(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInTETDOLrnBezAsync(lrn, newContext);
                }
            }
        }

        /// <summary>
        /// The result comes from the LRN lookup alone.
        /// </summary>
        public static async Task<Guid?> FindTETDOUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? guidLokalni;

            guidLokalni = await TETDOGetUUIdByLrnAsync(lrn: lrn, dc: dc);

            return guidLokalni;
        }

        /// <summary>
        /// TETDOGetUUIdByMrn gives null for any mrn, so the fallback always runs and the LRN lookup
        /// decides.
        /// </summary>
        public static Guid? FindTETDOUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? guidLokalni;

            guidLokalni = TETDOGetUUIdByMrn(mrn: mrn, dc: dc);

            if (guidLokalni == null || guidLokalni == Guid.Empty)
                guidLokalni = TETDOGetUUIdByLrn(lrn: lrn, dc: dc);

            return guidLokalni;
        }
        #endregion TETDO Guid

        #region VVyvoz Guid
        /// <summary>
        /// VVyvoz matches on ExportOperation_MRN, with the same null and Guid.Empty rules as the
        /// transit lookups.
        /// </summary>
        public static Guid? VVyvozGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;

            if (dc != null)
            {
                return SearchInVVyvozBezAsync(mrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInVVyvozBezAsync(mrn, newContext);
                }
            }
        }

        public static async Task<Guid?> VVyvozGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInVVyvoz(mrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInVVyvoz(mrn, newContext);
                }
            }
        }

        /// <summary>
        /// Searches by ExportOperation_LRN; the async variant below runs the same query.
        /// </summary>
        public static Guid? VVyvozGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return SearchInVVyvozLrnBezAsync(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInVVyvozLrnBezAsync(lrn, newContext);
                }
            }
        }
        public static async Task<Guid?> VVyvozGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;

            if (dc != null)
            {
                return await SearchInVVyvozLrn(lrn, dc);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInVVyvozLrn(lrn, newContext);
                }
            }
        }

        /// <summary>
        /// stav narrows which documents count and defaults to NEJEDNA_SE_O_STORNO. The filter lives
        /// in VVyvozByUCR, shared with the sync variant.
        /// </summary>
        public static async Task<Guid?> VVyvozGetUUIdByUCRAsync(string ucr, PostLineContext dc = null, ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.NEJEDNA_SE_O_STORNO)
        {
            if (ucr == null)
                return null;

            if (dc != null)
            {
                return await SearchInVVyvozUCR(ucr, dc, stav);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return await SearchInVVyvozUCR(ucr, newContext, stav);
                }
            }
        }

        /// <summary>
        /// Sync twin of the UCR search, with the same stav filter and the same null and Guid.Empty
        /// rules.
        /// </summary>
        public static Guid? VVyvozGetUUIdByUCR(string ucr, PostLineContext dc = null, ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.NEJEDNA_SE_O_STORNO)
        {
            if (ucr == null)
                return null;

            if (dc != null)
            {
                return SearchInVVyvozUCRBezAsync(ucr, dc, stav);
            }
            else
            {
                using (var newContext = new PostLineContext())
                {
                    return SearchInVVyvozUCRBezAsync(ucr, newContext, stav);
                }
            }
        }
        #endregion VVyvoz Guid

        #region SearchIn
        // The lookups behind the *GetUUIdBy* methods above: the UUID of the first document whose
        // number matches, Guid.Empty when none does (as VVystupGetUUIdByMrn in Queries.GuidVyvozDovoz.cs).
        private static Guid? SearchInTcpVBezAsync(string mrn, PostLineContext dc)
            => dc.TcpV.Where(e => e.TransitOperation_MRN == mrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        /// <summary>
        /// Async twins run the same query with FirstOrDefaultAsync. There is no ordering, so when
        /// several rows share a number the database decides which UUID comes back.
        /// </summary>
        private static async Task<Guid?> SearchInTcpV(string mrn, PostLineContext dc)
            => await dc.TcpV.Where(e => e.TransitOperation_MRN == mrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        private static Guid? SearchInTcpVLrnBezAsync(string lrn, PostLineContext dc)
            => dc.TcpV.Where(e => e.TransitOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInTcpVLrn(string lrn, PostLineContext dc)
            => await dc.TcpV.Where(e => e.TransitOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        private static Guid? SearchInTcpVBezAsyncUcr(string ucr, PostLineContext dc)
            => dc.TcpV.Where(e => e.Consignment_referenceNumberUCR == ucr).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        /// <summary>
        /// TcpP is matched on TransitOperation_MRN, the same column as TcpV.
        /// </summary>
        private static Guid? SearchInTcpPBezAsync(string mrn, PostLineContext dc)
            => dc.TcpP.Where(e => e.TransitOperation_MRN == mrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInTcpP(string mrn, PostLineContext dc)
            => await dc.TcpP.Where(e => e.TransitOperation_MRN == mrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        /// <summary>
        /// TETDU and TETDO are searched only by TransitOperation_LRN.
        /// </summary>
        private static Guid? SearchInTETDULrnBezAsync(string lrn, PostLineContext dc)
            => dc.TETDU.Where(e => e.TransitOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInTETDULrn(string lrn, PostLineContext dc)
            => await dc.TETDU.Where(e => e.TransitOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        private static Guid? SearchInTETDOLrnBezAsync(string lrn, PostLineContext dc)
            => dc.TETDO.Where(e => e.TransitOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInTETDOLrn(string lrn, PostLineContext dc)
            => await dc.TETDO.Where(e => e.TransitOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        /// <summary>
        /// VVyvoz rows carry ExportOperation_ columns instead of TransitOperation_ ones.
        /// </summary>
        private static Guid? SearchInVVyvozBezAsync(string mrn, PostLineContext dc)
            => dc.VVyvoz.Where(e => e.ExportOperation_MRN == mrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInVVyvoz(string mrn, PostLineContext dc)
            => await dc.VVyvoz.Where(e => e.ExportOperation_MRN == mrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        private static Guid? SearchInVVyvozLrnBezAsync(string lrn, PostLineContext dc)
            => dc.VVyvoz.Where(e => e.ExportOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInVVyvozLrn(string lrn, PostLineContext dc)
            => await dc.VVyvoz.Where(e => e.ExportOperation_LRN == lrn).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        // NEJEDNA_SE_O_STORNO ("not a cancellation") takes any document not cancelled; another state
        // takes only documents in that state.
        private static IQueryable<Models.VVyvoz.VVyvoz> VVyvozByUCR(string ucr, PostLineContext dc, ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav)
            => stav == ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.NEJEDNA_SE_O_STORNO
                ? dc.VVyvoz.Where(e => e.GoodsShipment_Consignment_referenceNumberUCR == ucr && e.Metadata_Stav != (int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Stornovano)
                : dc.VVyvoz.Where(e => e.GoodsShipment_Consignment_referenceNumberUCR == ucr && e.Metadata_Stav == (int)stav);
        /// <summary>
        /// Both UCR searches build on VVyvozByUCR, so the state filter is the same in the sync and
        /// async paths.
        /// </summary>
        private static Guid? SearchInVVyvozUCRBezAsync(string ucr, PostLineContext dc, ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav)
            => VVyvozByUCR(ucr, dc, stav).Select(e => (Guid?)e.UUID).FirstOrDefault() ?? Guid.Empty;
        private static async Task<Guid?> SearchInVVyvozUCR(string ucr, PostLineContext dc, ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav)
            => await VVyvozByUCR(ucr, dc, stav).Select(e => (Guid?)e.UUID).FirstOrDefaultAsync() ?? Guid.Empty;
        #endregion SearchIn

    }
}
