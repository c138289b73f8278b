/*
 * Holds the delegates that Def uses to parse a template and to reach its item list.
 * IsStandardFormat defaults to checking for a /root/Metadata node, and the other three stay null
 * until set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ZallaDor.Ncts.Klient.Import.ImportReport;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.Import;

namespace ZallaDor.Ncts.Klient.Import.Def
{
    public sealed class DefType<T, TItem> where T : class, IDocument, new() where TItem : class, new()
    {
        public Func<string, T> FromXmlStandard { get; set; }
        public Func<XmlDocument, T> FromXmlCustom { get; set; }
        public Func<T, List<TItem>> Items { get; set; }

        public Func<XmlDocument, bool> IsStandardFormat { get; set; } = def => def.SelectSingleNode("/root/Metadata") != null;
    }
}
