/*
 * Abstract base for ICommonImages. Derived classes supply every pictured icon, and the five action
 * aliases are fixed here by forwarding each one to a single abstract picture. The alias properties
 * are not virtual, so a subclass cannot redirect an alias. It can only change the picture behind
 * it, and overriding Diskette, for example, also changes SaveFile.
 */
using System.Drawing;

namespace ZallaDor.Framework.Design.Images.IconShock
{
    /// <summary>
    /// Base Class For <see cref="ICommonImages"/> Based On An Image Bank
    /// </summary>
    public abstract class RealVistaIconsMappings : ICommonImages
    {
        #region ICommonImages Members

        public abstract Image Add { get; }
        public abstract Image CheckMark { get; }
        public abstract Image Close { get; }
        public abstract Image Cross { get; }
        public abstract Image Delete { get; }
        public abstract Image Diskette { get; }
        public abstract Image Document { get; }
        public abstract Image Door { get; }
        public abstract Image Edit { get; }
        public abstract Image File { get; }
        public abstract Image Folder { get; }
        public abstract Image Gear { get; }
        public abstract Image Help { get; }
        public abstract Image Home { get; }
        public abstract Image Info { get; }
        public abstract Image Printer { get; }
        public abstract Image Refresh { get; }
        public abstract Image Reload { get; }
        public abstract Image Warning { get; }
        public abstract Image World { get; }
        public abstract Image WorldUpload { get; }

        #endregion ICommonImages Members

        #region Aliases

        /// <summary>
        /// Each alias calls its target getter on every read and keeps nothing, so what comes back
        /// depends on the derived class: Ok→CheckMark, Cancel→Cross, NewFile→Document,
        /// OpenFile→File, SaveFile→Diskette.
        /// </summary>
        public Image Ok { get { return CheckMark; } }
        public Image Cancel { get { return Cross; } }
        public Image NewFile { get { return Document; } }
        public Image OpenFile { get { return File; } }
        public Image SaveFile { get { return Diskette; } }

        #endregion Aliases

        #region ICommonImages Members

        /// <summary>
        /// The edit-menu icons are abstract like the others, so a concrete subclass must implement
        /// them too.
        /// </summary>
        public abstract Image Clipboard { get; }

        public abstract Image Cut { get; }

        public abstract Image Copy { get; }

        public abstract Image Paste { get; }

        #endregion
    }
}
