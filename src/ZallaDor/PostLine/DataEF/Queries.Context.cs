/*
 * Holds the static Entity Framework Core contexts used by the Queries class: one general context,
 * a separate one for each grid area and one for TARIC description history. All are created by
 * field initializers when the class is first used, and they live for the rest of the process.
 * Because each context has its own change tracker, an entity loaded through one grid's context is
 * not tracked by another. Small helpers read or set an entity's tracking state and dispose a given
 * context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        #region Context

        /// <summary>
        /// General shared context. The helper methods below take a parameter also named dc, which
        /// hides this field inside them.
        /// </summary>
        public static PostLineContext dc = new PostLineContext();

        /// <summary>
        /// Detached means the given context is not tracking the object. Calling Entry on an
        /// untracked object returns a Detached entry without starting to track it.
        /// </summary>
        public static bool IsEntityDetached(object item, PostLineContext dc) => dc.Entry(item).State == EntityState.Detached;
        /// <summary>
        /// Only this entity stops being tracked, not its related entities. Later SaveChanges calls
        /// on that context ignore its changes.
        /// </summary>
        public static void DetacheEntity(object item, PostLineContext dc) => dc.Entry(item).State = EntityState.Detached;
        /// <summary>
        /// A null context is ignored. Disposing a context does not clear any static field above
        /// that refers to it.
        /// </summary>
        public static void DataContextDispose(PostLineContext dc) => dc?.Dispose();

        #endregion

        #region Grid


        #region TcpV

        /// <summary>
        /// Each grid area has its own context, so tracked entities and pending changes stay
        /// separate per grid.
        /// </summary>
        public static PostLineContext dcGridTcpV = new PostLineContext();

        #endregion

        #region TcpP

        public static PostLineContext dcGridTcpP = new PostLineContext();

        #endregion

        #region TETDU

        public static PostLineContext dcGridTETDU = new PostLineContext();

        #endregion

        #region TETDO

        public static PostLineContext dcGridTETDO = new PostLineContext();

        #endregion

        #region VVyvoz

        public static PostLineContext dcGridVVyvoz = new PostLineContext();

        #endregion

        #region VVystup

        public static PostLineContext dcGridVVystup = new PostLineContext();

        #endregion

        #region VManifest

        public static PostLineContext dcGridVManifest = new PostLineContext();

        #endregion

        #region VEXS

        public static PostLineContext dcGridVExs = new PostLineContext();

        #endregion

        #region DovozPN

        public static PostLineContext dcGridDovozPN = new PostLineContext();

        #endregion

        #region DovozDU

        public static PostLineContext dcGridDovozDU = new PostLineContext();

        #endregion

        #region DDovozZNH

        public static PostLineContext dcGridDDovozZNH = new PostLineContext();

        #endregion

        #region DDovozCP

        public static PostLineContext dcGridDDovozCP = new PostLineContext();
        public static string dovozCPEXC = "";

        #endregion

        #region Zprava

        public static PostLineContext dcGridZprava = new PostLineContext();

        #endregion

        #endregion

        #region TARIC

        public static PostLineContext dcTaricDescriptionHistory = new PostLineContext();

        #endregion

        #region Statuses

        private static readonly int FedReportZNH_StavPropusteno = 5;

        private static readonly int FedReportZNH_StavVyzva = 10;
        #endregion
    }
}
