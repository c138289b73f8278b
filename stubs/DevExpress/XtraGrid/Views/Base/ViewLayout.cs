// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Base): saving and restoring a view's layout
// (its columns' order, visibility, width, captions, sort and filters; with StoreAllOptions also the column options)
// as XML of <property name="..."> elements.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    static class ViewLayout
    {
        static XElement P(string name, object value) => new XElement("property", new XAttribute("name", name), Convert.ToString(value, CultureInfo.InvariantCulture));

        public static void Save(ColumnView view, Stream stream)
        {
            bool all = view.OptionsLayout.Columns.StoreAllOptions;
            var columns = new XElement("property", new XAttribute("name", "Columns"));
            int i = 0;
            foreach (var c in view.Columns)
            {
                // Only these column settings are written. DevExpress layouts also keep grouping
                // (each column's GroupIndex) and other view settings, so grouping is lost after a
                // save and restore through this stub.
                var item = new XElement("property", new XAttribute("name", "Item" + ++i),
                    P("Name", c.Name), P("FieldName", c.FieldName), P("Caption", c.Caption),
                    P("Visible", c.Visible), P("VisibleIndex", c.VisibleIndex), P("Width", c.Width),
                    P("SortOrder", c.SortOrder), P("SortIndex", c.SortIndex),
                    P("FilterInfo", c.FilterInfo.FilterString));
                if (all)
                {
                    item.Add(P("AutoFilterCondition", c.OptionsFilter.AutoFilterCondition),
                        P("ImmediateUpdateAutoFilter", c.OptionsFilter.ImmediateUpdateAutoFilter),
                        P("AllowEdit", c.OptionsColumn.AllowEdit), P("AllowFocus", c.OptionsColumn.AllowFocus),
                        P("ReadOnly", c.OptionsColumn.ReadOnly), P("FixedWidth", c.OptionsColumn.FixedWidth),
                        P("AllowSort", c.OptionsColumn.AllowSort), P("AllowGroup", c.OptionsColumn.AllowGroup),
                        P("FormatType", c.DisplayFormat.FormatType), P("FormatString", c.DisplayFormat.FormatString));
                }
                columns.Add(item);
            }
            var root = new XElement("XtraSerializer", new XAttribute("version", "1.0"),
                columns,
                P("ActiveFilterString", view.ViewFilterString),
                P("ActiveFilterEnabled", view.ActiveFilterEnabled),
                P("FindFilterText", view.FindFilterText));
            if (view is Grid.GridView gv) root.Add(P("ShowAutoFilterRow", gv.OptionsView.ShowAutoFilterRow), P("ShowGroupPanel", gv.OptionsView.ShowGroupPanel), P("ShowFooter", gv.OptionsView.ShowFooter));
            // No XML declaration: the client keeps a layout as the inner XML of an element of the user's settings.
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false, OmitXmlDeclaration = true, Encoding = new System.Text.UTF8Encoding(false) }))
                root.Save(w);
        }

        static string V(XElement e, string name) => e.Elements("property").FirstOrDefault(p => (string)p.Attribute("name") == name)?.Value;

        public static void Restore(ColumnView view, Stream stream)
        {
            XElement root;
            try { root = XElement.Load(stream); }
            catch (XmlException) { return; }
            bool all = view.OptionsLayout.Columns.StoreAllOptions;
            view.BeginUpdate();
            try
            {
                var columns = root.Elements("property").FirstOrDefault(p => (string)p.Attribute("name") == "Columns");
                var sorted = new System.Collections.Generic.List<Tuple<int, GridColumnSortInfo>>();
                foreach (var item in columns?.Elements("property") ?? Enumerable.Empty<XElement>())
                {
                    var name = V(item, "Name");
                    var field = V(item, "FieldName");
                    var c = view.Columns.FirstOrDefault(x => !string.IsNullOrEmpty(name) && x.Name == name) ?? view.Columns.FirstOrDefault(x => x.FieldName == field);
                    if (c == null) continue;
                    if (V(item, "Caption") is string cap && cap.Length > 0) c.Caption = cap;
                    if (int.TryParse(V(item, "Width"), out var w)) c.Width = w;
                    if (int.TryParse(V(item, "VisibleIndex"), out var vi)) c.SetVisibleIndexSilently(bool.TryParse(V(item, "Visible"), out var vis) && !vis ? -1 : vi);
                    if (Enum.TryParse(V(item, "SortOrder"), out ColumnSortOrder so) && so != ColumnSortOrder.None && int.TryParse(V(item, "SortIndex"), out var si))
                        sorted.Add(Tuple.Create(si, new GridColumnSortInfo(c, so)));
                    c.SetFilterSilently(new ColumnFilterInfo(V(item, "FilterInfo") ?? ""));
                    if (all)
                    {
                        if (Enum.TryParse(V(item, "AutoFilterCondition"), out AutoFilterCondition afc)) c.OptionsFilter.AutoFilterCondition = afc;
                        if (bool.TryParse(V(item, "ImmediateUpdateAutoFilter"), out var iu)) c.OptionsFilter.ImmediateUpdateAutoFilter = iu;
                        if (bool.TryParse(V(item, "AllowEdit"), out var ae)) c.OptionsColumn.AllowEdit = ae;
                        if (bool.TryParse(V(item, "AllowFocus"), out var af)) c.OptionsColumn.AllowFocus = af;
                        if (bool.TryParse(V(item, "ReadOnly"), out var ro)) c.OptionsColumn.ReadOnly = ro;
                        if (bool.TryParse(V(item, "FixedWidth"), out var fw)) c.OptionsColumn.FixedWidth = fw;
                        if (Enum.TryParse(V(item, "AllowSort"), out DefaultBoolean aso)) c.OptionsColumn.AllowSort = aso;
                        if (Enum.TryParse(V(item, "AllowGroup"), out DefaultBoolean ag)) c.OptionsColumn.AllowGroup = ag;
                        if (Enum.TryParse(V(item, "FormatType"), out FormatType ft)) c.DisplayFormat.FormatType = ft;
                        if (V(item, "FormatString") is string fs) c.DisplayFormat.FormatString = fs;
                    }
                }
                view.SortInfo.Clear();
                foreach (var s in sorted.OrderBy(t => t.Item1)) view.SortInfo.Add(s.Item2);
                view.ViewFilterString = V(root, "ActiveFilterString") ?? "";
                if (bool.TryParse(V(root, "ActiveFilterEnabled"), out var en)) view.ActiveFilterEnabled = en;
                view.FindFilterText = V(root, "FindFilterText") ?? "";
                if (view is Grid.GridView gv)
                {
                    if (bool.TryParse(V(root, "ShowAutoFilterRow"), out var sa)) gv.OptionsView.ShowAutoFilterRow = sa;
                    if (bool.TryParse(V(root, "ShowGroupPanel"), out var sg)) gv.OptionsView.ShowGroupPanel = sg;
                    if (bool.TryParse(V(root, "ShowFooter"), out var sf)) gv.OptionsView.ShowFooter = sf;
                }
            }
            finally { view.EndUpdate(); view.RefreshData(); }
        }
    }
}
