// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars): bar manager, bar items and popup menus.
// A popup menu is shown as a native ContextMenuStrip built from its item links; a click on an item raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bar items add themselves to their manager, and a popup menu turns its visible item links
    /// into a native context menu. It walks into sub items' links and puts a separator before each
    /// link that begins a group, unless that link would be the first entry. Clicking a leaf entry
    /// calls PerformClick, which raises the item's ItemClick and then the manager's. Hovering an
    /// entry makes it the manager's highlighted link, and closing the menu clears that link. Each
    /// ShowPopup closes and disposes the previous menu first.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink) { Link = link; PrevLink = prevLink; }
        public BarItemLink Link { get; }
        public BarItemLink PrevLink { get; }
    }
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    /// <summary>Owns the bar items of a form and tells which item link the mouse is on.</summary>
    public class BarManager : Component
    {
        BarItemLink highlighted;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;
        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, unlike DevExpress, where the bar
        /// manager holds back visual updates until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        internal void SetHighlighted(BarItemLink link)
        {
            if (link == highlighted) return;
            var prev = highlighted;
            highlighted = link;
            HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link, prev));
        }
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
    }

    public abstract class BarItem : Component
    {
        protected BarItem() { }
        protected BarItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarManager Manager { get; set; }
        public string Caption { get; set; } = "";
        public Image Glyph { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string Name { get; set; } = "";
        public string Hint { get; set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>A click on the item: its ItemClick, then the manager's.</summary>
        public void PerformClick(BarItemLink link = null)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(); }
        public BarSubItem(BarManager manager, string caption) : base(manager, caption) { ItemLinks = new BarItemLinkCollection(); }
        public BarItemLinkCollection ItemLinks { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : CollectionBase
    {
        public BarItemLink this[int index] => (BarItemLink)List[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item) { BeginGroup = beginGroup }; List.Add(l); return l; }
        public void Remove(BarItemLink link) => List.Remove(link);
    }

    /// <summary>A context menu of bar items, shown at a screen point.</summary>
    public class PopupMenu : Component
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public bool Visible => strip != null && strip.Visible;
        /// <summary>The open menu window (null while closed).</summary>
        protected internal Control PopupWindow => strip != null && strip.Visible ? strip : null;

        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            strip = new ContextMenuStrip();
            Fill(strip.Items, ItemLinks);
            strip.Closed += (s, e) => { Manager?.SetHighlighted(null); CloseUp?.Invoke(this, EventArgs.Empty); };
            strip.Opened += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        void Fill(ToolStripItemCollection items, BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                if (!link.Visible) continue;
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(link.Item.Caption, link.Item.Glyph) { Enabled = link.Item.Enabled, ToolTipText = link.Item.Hint };
                var l = link;
                mi.MouseEnter += (s, e) => Manager?.SetHighlighted(l);
                if (link.Item is BarSubItem sub) Fill(mi.DropDownItems, sub.ItemLinks);
                else mi.Click += (s, e) => l.Item.PerformClick(l);
                items.Add(mi);
            }
        }
        public void HidePopup()
        {
            var s = strip;
            strip = null;
            if (s != null) { s.Close(); s.Dispose(); }
        }
        protected override void Dispose(bool disposing) { if (disposing) HidePopup(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A text item of a bar (status information).</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        public void Refresh() { }
    }
}
