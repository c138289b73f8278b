// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab): a TabControl whose TabPages list keeps every page,
// showing only those with PageVisible; page change events carry the previous and the new page.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible == value) return; pageVisible = value; TabControl?.SyncPages(); } }
        /// <summary>A disabled page cannot be selected and its fields are disabled.</summary>
        public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; } }
        /// <summary>
        /// Nothing in this stub reads the page's Appearance, so setting it changes nothing on
        /// screen, unlike DevExpress, which draws the page with it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Image is only stored and never drawn here, whereas DevExpress shows a page's image in
        /// its tab header.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraTabPageCollection : CollectionBase, IEnumerable
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => (XtraTabPage)List[index];
        public XtraTabPage Add(XtraTabPage page) { List.Add(page); return page; }
        public XtraTabPage Add(string text) => Add(new XtraTabPage(text));
        public XtraTabPage Add() => Add(new XtraTabPage());
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, XtraTabPage page) => List.Insert(index, page);
        public void Remove(XtraTabPage page) { if (List.Contains(page)) List.Remove(page); }
        public int IndexOf(XtraTabPage page) => List.IndexOf(page);
        public bool Contains(XtraTabPage page) => List.Contains(page);
        protected override void OnInsertComplete(int index, object value) { ((XtraTabPage)value).TabControl = owner; owner.SyncPages(); }
        protected override void OnRemoveComplete(int index, object value) { ((XtraTabPage)value).TabControl = null; owner.SyncPages(); }
        protected override void OnClearComplete() => owner.SyncPages();
    }

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page, int pageIndex) { Page = page; PageIndex = pageIndex; }
        public XtraTabPage Page { get; }
        public int PageIndex { get; }
    }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        int initCount; bool syncing;
        XtraTabPage pendingSelection, lastSelected;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            // Only the header font is taken from AppearancePage.Header, and it goes to the whole
            // control, so page contents inherit it too; DevExpress applies header appearance to
            // the tab headers alone and also uses its colors.
            AppearancePage.Header.Changed += (s, e) => { if (AppearancePage.Header.Options.UseFont) Font = AppearancePage.Header.Font; };
        }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public new event TabPageEventHandler Selected;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? pendingSelection; }
            set
            {
                if (value == null) return;
                if (base.TabPages.Contains(value))
                {
                    bool stored = !IsHandleCreated && SelectedTab != value;
                    SelectedTab = value;
                    // Without a handle Mono's TabControl only stores the index: no page switch, no change event.
                    if (stored) OnSelectedIndexChanged(EventArgs.Empty);
                }
                else pendingSelection = value;
            }
        }
        /// <summary>Index of the selected page in TabPages (which also holds hidden pages).</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                // A hidden header strip is imitated with flat, fixed, one-pixel-high headers,
                // while DevExpress draws no header strip at all.
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; ItemSize = Size.Empty; }
            }
        }

        /// <summary>Shows the pages of TabPages that have PageVisible, in their order.</summary>
        internal void SyncPages()
        {
            if (initCount > 0 || syncing) return;
            syncing = true;
            try
            {
                var selected = pendingSelection ?? SelectedTab as XtraTabPage;
                int i = 0;
                foreach (XtraTabPage p in TabPages)
                {
                    if (!p.PageVisible) { if (base.TabPages.Contains(p)) base.TabPages.Remove(p); continue; }
                    if (i < base.TabPages.Count && base.TabPages[i] == p) { i++; continue; }
                    if (base.TabPages.Contains(p)) base.TabPages.Remove(p);
                    base.TabPages.Insert(i, p);
                    i++;
                }
                while (base.TabPages.Count > i) base.TabPages.RemoveAt(base.TabPages.Count - 1);
                if (selected != null && base.TabPages.Contains(selected)) { SelectedTab = selected; pendingSelection = null; }
            }
            finally { syncing = false; }
            lastSelected = SelectedTab as XtraTabPage;
            ShowSelectedOnly();
        }

        // Only the selected page shows, whatever a page's Visible says (XtraTabPage.Show() makes every page visible); Mono's TabPage.Visible hides Control.Visible.
        void ShowSelectedOnly()
        {
            foreach (TabPage p in base.TabPages) ((Control)p).Visible = p == SelectedTab;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled) { e.Cancel = true; return; }
            var args = new TabPageChangingEventArgs(lastSelected, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }
        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            var page = e.TabPage as XtraTabPage;
            Selected?.Invoke(this, new TabPageEventArgs(page, page == null ? -1 : TabPages.IndexOf(page)));
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ShowSelectedOnly();
            var page = SelectedTab as XtraTabPage;
            if (page == lastSelected) return;
            var prev = lastSelected;
            lastSelected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) SyncPages(); }
    }
}

