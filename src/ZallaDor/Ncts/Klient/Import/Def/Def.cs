/*
 * Builds a document from an XML template through the delegates of a DefType and stamps its
 * metadata. It then empties the document's item list and keeps the first item as a template.
 * CreateItem deep-copies that template, so it must be called after CreateDocument; otherwise it
 * returns a blank new TItem().
 */
using System;
using System.Xml;
using ZallaDor.Ncts.Klient.Import.ImportReport;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.Import;

namespace ZallaDor.Ncts.Klient.Import.Def
{
    public sealed class Def<T, TItem> where T : class, IDocument, new() where TItem : class, new()
    {
        private readonly DefType<T, TItem> _defType;

        private TItem _defaultItem;

        public Def(DefType<T, TItem> defType) {
            _defType = defType ?? throw new ArgumentNullException(nameof(defType));
        }

        public T CreateDocument(XmlDocument def) {
            if (def == null) throw new ArgumentNullException("def");

            // The standard parser receives the serialized OuterXml string, while the custom parser
            // receives the XmlDocument itself.
            var doc = _defType.IsStandardFormat(def) ? _defType.FromXmlStandard(def.OuterXml) : _defType.FromXmlCustom(def);

            doc.Metadata_Aktivni = true;
            doc.Metadata_Stav = 1;
            doc.Metadata_Vytvoreno = DateTime.Now;
            doc.Metadata_NaposledyUpraveno = DateTime.Now;

            var items = _defType.Items(doc);
            // An empty list stores null, so later CreateItem calls fall back to new TItem().
            _defaultItem = items.Count > 0 ? items[0] : null;
            items.Clear();

            return doc;
        }

        public TItem CreateItem() {
            return _defaultItem == null ? new TItem() : _defaultItem.DeepCopyJson();
        }
    }
}
