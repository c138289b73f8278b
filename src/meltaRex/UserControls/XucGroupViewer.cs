/*
 * Builds a left navigation pane with one group per module of SkupinyController.aktualniSkupina,
 * and fills only the active module's group with links that MenuBuilder makes from MainController's
 * action list. Clicking a link either runs its action through MainController.DoAkce or opens a
 * popup submenu. Hovering over a node without an action opens its submenu after a short delay.
 * Popups are created on the main form's bar manager, cached by node Id, and closed by a timer once
 * the mouse is off both the owning pane item and the popup. Handlers attached in Load rebuild the
 * groups when a module is activated and drop the cached popups when the actions change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraNavBar;

using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.Menu;

using DevExpress.XtraBars;

namespace meltaRex.UserControls
{
    public class XucGroupViewer : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// True while groups are being rebuilt, so navBarControl1_ActiveGroupChanged ignores group
        /// changes made by code. It starts true and is cleared only at the end of
        /// Instance_EventHandlerAktivovanModul, so user group changes are ignored until the first
        /// module activation.
        /// </summary>
        private bool isInit;

        /// <summary>
        /// Module type whose groups are currently shown. Activating the same type again skips the
        /// rebuild.
        /// </summary>
        protected meltaRex.Base.Enums.TypModuluEnum interniTypModulu = meltaRex.Base.Enums.TypModuluEnum.None;

        /// <summary>
        /// Popups keyed by MenuNode.Id. A cached menu is reused but its items are rebuilt each time
        /// it is shown; the whole cache is disposed in InvalidatePopupCache.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, DevExpress.XtraBars.PopupMenu> _popupMenuCache = new System.Collections.Generic.Dictionary<string, DevExpress.XtraBars.PopupMenu>();
        private readonly System.Windows.Forms.Timer _hoverTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Container node under the mouse that is waiting for _hoverTimer to open its submenu.
        /// </summary>
        private meltaRex.Menu.MenuNode _hoverNode;
        private DevExpress.XtraBars.PopupMenu _activePopupMenu;
        private meltaRex.Menu.MenuNode _activePopupOwner;
        /// <summary>
        /// Screen rectangle of the open popup. It stays Empty until PopupMenu_Popup measures it,
        /// and an Empty rectangle contains no point, so mouse-inside checks fail until then.
        /// </summary>
        private System.Drawing.Rectangle _activePopupBounds = System.Drawing.Rectangle.Empty;
        private readonly System.Windows.Forms.Timer _closePopupTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Start of the close grace period. TryClosePopupIfMouseOutside refuses to close within 350
        /// ms of this time; the default value means no grace period.
        /// </summary>
        private System.DateTime _popupOpenedAtUtc = default(System.DateTime);
        /// <summary>
        /// True while the bar manager reports a highlighted link while a popup is active; it keeps
        /// MouseLeave from scheduling a close.
        /// </summary>
        private bool _isMouseInPopup;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        internal DevExpress.XtraNavBar.NavBarControl navBarControl1;
        
        /// <summary>
        /// One separator item shared by every separator link added to the groups.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarSeparatorItem sep = new DevExpress.XtraNavBar.NavBarSeparatorItem();
        public XucGroupViewer()
        {
            isInit = true;            
            InitializeComponent();
            this.navBarControl1.AllowDrop = false;
            // The designer group is removed; real groups are created on module activation.
            this.navBarControl1.Groups.Clear();
            this.navBarControl1.Items.Add(sep);
            
            // Both timers are one-shot: each Tick handler stops its timer first, and the mouse
            // handlers restart it when needed.
            _hoverTimer.Interval = 200;
            _hoverTimer.Tick += HoverTimer_Tick;

            _closePopupTimer.Interval = 450;
            _closePopupTimer.Tick += ClosePopupTimer_Tick;
        }

        /// <summary>
        /// Opens the submenu of the node the mouse has rested on. Nodes with an action run on click
        /// instead, so they never get a hover popup.
        /// </summary>
        private void HoverTimer_Tick(object sender, System.EventArgs e)
        {
            _hoverTimer.Stop();
            if (_hoverNode == null)
                return;

            if (_hoverNode.Action.HasValue)
                return;

            ShowSubmenuForNode(_hoverNode);
        }

        private void ClosePopupTimer_Tick(object sender, EventArgs e)
        {
            _closePopupTimer.Stop();
            TryClosePopupIfMouseOutside();
        }

        /// <summary>
        /// Closes the active popup unless it was opened or refreshed less than 350 ms ago, the
        /// mouse is inside its screen bounds, or the mouse is over the pane item that owns it.
        /// Example: popup shown at t=0, mouse leaves the pane at t=10, close timer fires at t=460;
        /// the age is 460 ≥ 350, so the position checks decide.
        /// </summary>
        private void TryClosePopupIfMouseOutside()
        {
            if (_activePopupMenu == null)
                return;

            if (_popupOpenedAtUtc != default(System.DateTime))
            {
                var ageMs = (System.DateTime.UtcNow - _popupOpenedAtUtc).TotalMilliseconds;
                if (ageMs < 350)
                    return;
            }

            var p = System.Windows.Forms.Control.MousePosition;
            if (_activePopupBounds.Contains(p))
                return;

            // Pokud je myš znovu nad stejnou položkou v levém menu, neuzavírat
            try
            {
                // MousePosition is in screen coordinates and must be converted before hit testing
                // the nav bar. If the hit test throws, the popup is closed anyway.
                var clientPoint = this.navBarControl1.PointToClient(p);
                var hit = this.navBarControl1.CalcHitInfo(clientPoint);
                if (hit != null && hit.Link != null && hit.Link.Item != null)
                {
                    var node = hit.Link.Item.Tag as meltaRex.Menu.MenuNode;
                    if (node != null && _activePopupOwner != null && object.ReferenceEquals(node, _activePopupOwner))
                        return;
                }
            }
            catch { }

            // The fields are cleared here directly; PopupMenu_CloseUp clears them again only if
            // the closing menu is still the active one.
            _activePopupMenu.HidePopup();
            _activePopupMenu = null;
            _activePopupOwner = null;
            _activePopupBounds = System.Drawing.Rectangle.Empty;
        }

        /// <summary>
        /// Rebuilds the groups only when the module type changes. Every module of the current group
        /// gets a header with the Modul in Tag, but only the group matching typ receives links and
        /// is expanded. isInit stays true throughout, so group changes caused here are not passed
        /// back to AktivujModul.
        /// </summary>
        private void Instance_EventHandlerAktivovanModul(meltaRex.Base.Enums.TypModuluEnum typ)
        {
            isInit = true;

            if (typ != interniTypModulu)
            {               
                // Iterates from the end so indexes stay valid if disposing an entry removes it
                // from its collection.
                for (int i = navBarControl1.Groups.Count - 1; i >= 0; i--)
                {
                    var group = navBarControl1.Groups[i];
                    for (int j = group.ItemLinks.Count - 1; j >= 0; j--)
                    {
                        group.ItemLinks[j].Dispose();
                    }
                    group.ItemLinks.Clear();
                    group.Dispose();
                }
                navBarControl1.Groups.Clear();

                Skupina skupina = SkupinyController.aktualniSkupina;                
                navBarControl1.Tag = skupina;

                foreach (Modul modul in skupina.Moduly)
                {
                    NavBarGroup nav = navBarControl1.Groups.Add();
                    nav.Caption = skupina.GetPopiskaProModul(modul);                    
                    nav.Tag = modul;

                    if (modul.TypModulu.Equals(typ))
                    {
                        NaplnGroupLinkama(nav);
                        nav.Expanded = true;
                    }
                }

                interniTypModulu = typ;
            }

            isInit = false;
        }

        /// <summary>
        /// Rebuilds the links of one group from MenuBuilder's visible roots. Items.Clear removes
        /// every item of the control, so links of other groups do not survive a refill. BeginUpdate
        /// and EndUpdate batch the changes into a single repaint.
        /// </summary>
        private void NaplnGroupLinkama(NavBarGroup group)
        {
            navBarControl1.BeginUpdate();
            navBarControl1.Items.Clear();

            if (navBarControl1.OptionsNavPane.NavPaneState.Equals(NavPaneState.Collapsed)
                && navBarControl1.NavPaneForm != null)
            {
                // Schovej NavPaneForm pokud je tam otevřeno výsuvné menu.
                // Jinak by se tam zobrazovalo stále to předešlé...
                navBarControl1.NavPaneForm.Visible = false;
            }

            // Pro levé navigační menu použijeme jednotný model MenuBuilder.
            List<meltaRex.Menu.MenuNode> roots = meltaRex.Menu.MenuBuilder.BuildVisibleRoots(meltaRex.Controllers.MainController.Instance.AkceVsechny);
            // Allows one automatic separator before the first action past the Výběr block of
            // MoznostiEnum (OznacitJakoPrectene onwards). After each node it is re-armed if the node's Id contains "Vyber"
            // and disarmed otherwise.
            bool isFirstSeparator = true;

            // Example of the automatic separator: roots [A with Id "VyberVse", B with action ≥
            // OznacitJakoPrectene]. After A the flag is true, so B gets a separator. If B were the
            // first link, ItemLinks.Count would be 0 and no leading separator is added.
            foreach (meltaRex.Menu.MenuNode node in roots)
            {
                if (node.IsSeparator)
                {
                    group.ItemLinks.Add(sep);
                    continue;
                }

                if (node.Action.HasValue && node.Action.Value >= meltaRex.Base.Enums.MoznostiEnum.OznacitJakoPrectene && group.ItemLinks.Count > 0 && isFirstSeparator)
                {
                    group.ItemLinks.Add(sep);
                    isFirstSeparator = false;
                }

                NavBarItemLink link = group.AddItem();
                // The MenuNode in Tag is what LinkClicked and MouseMove read back to decide
                // between running an action and opening a submenu.
                link.Item.Tag = node;
                link.Item.Caption = node.Caption;
                link.Item.SmallImage = node.Image;
                link.Item.Enabled = !node.IsSeparator;

                // string.Contains is ordinal and case-sensitive, so only the exact "Vyber"
                // spelling re-arms the flag.
                isFirstSeparator = node.Id.Contains("Vyber");
            }

            // schovat prazdne itemy - zustaly z predchozi skupiny
            int iPrazdnych = 0;
            foreach (NavBarItemLink lnk in group.ItemLinks)
            {
                if (iPrazdnych >= roots.Count)
                {
                    lnk.Visible = false;
                }
            }

            navBarControl1.EndUpdate();
        }


        /// <summary>
        /// Skipped in the designer, where MainController is not used. The handler is removed before
        /// it is added, so a repeated Load does not subscribe twice. If the main form or bar
        /// manager is missing, or an exception is thrown, popups still work but _isMouseInPopup is
        /// never updated.
        /// </summary>
        private void XucGroupViewer_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            meltaRex.Controllers.MainController.Instance.EventHandlerAktivovanModul += Instance_EventHandlerAktivovanModul;
            meltaRex.Controllers.MainController.Instance.EventHandlerAkceChanged += Instance_EventHandlerAkceChanged;

            this.navBarControl1.MouseMove += navBarControl1_MouseMove;
            this.navBarControl1.MouseLeave += navBarControl1_MouseLeave;

            try
            {
                if (meltaRex.Controllers.MainController.Instance.mainForm != null &&
                    meltaRex.Controllers.MainController.Instance.mainForm.barManager1 != null)
                {
                    meltaRex.Controllers.MainController.Instance.mainForm.barManager1.HighlightedLinkChanged -= barManager1_HighlightedLinkChanged;
                    meltaRex.Controllers.MainController.Instance.mainForm.barManager1.HighlightedLinkChanged += barManager1_HighlightedLinkChanged;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The bar manager is shared with the main form, so this fires for any bar link; it is
        /// ignored while no popup is active. A highlighted link cancels a pending close, and losing
        /// the highlight restarts the full 450 ms close countdown.
        /// </summary>
        private void barManager1_HighlightedLinkChanged(object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
        {
            if (_activePopupMenu == null)
            {
                _isMouseInPopup = false;
                return;
            }

            _isMouseInPopup = e.Link != null;
            if (_isMouseInPopup)
            {
                _closePopupTimer.Stop();
            }
            else
            {
                _closePopupTimer.Stop();
                _closePopupTimer.Start();
            }
        }

        /// <summary>
        /// Leaving the pane cancels any pending hover popup. A close is scheduled only if the mouse
        /// is neither on a popup link nor inside the popup's bounds.
        /// </summary>
        private void navBarControl1_MouseLeave(object sender, EventArgs e)
        {
            _hoverNode = null;
            _hoverTimer.Stop();

            if (_isMouseInPopup)
                return;

            if (_activePopupMenu != null && _activePopupBounds.Contains(System.Windows.Forms.Control.MousePosition))
                return;

            _closePopupTimer.Stop();
            _closePopupTimer.Start();
        }

        /// <summary>
        /// Handles four cases: no item under the mouse, an item without a MenuNode, an action node,
        /// and a container node. Only a container node cancels the close timer and may start the
        /// hover timer.
        /// </summary>
        private void navBarControl1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                var hit = this.navBarControl1.CalcHitInfo(e.Location);
                if (hit == null || hit.Link == null || hit.Link.Item == null)
                {
                    _hoverNode = null;
                    _hoverTimer.Stop();

                    // The pane may report no item while the mouse is already over the popup, for
                    // example where the popup overlaps the pane; the popup is kept open then.
                    if (_activePopupMenu != null && _activePopupBounds.Contains(System.Windows.Forms.Control.MousePosition))
                    {
                        _closePopupTimer.Stop();
                        return;
                    }

                    _closePopupTimer.Stop();
                    _closePopupTimer.Start();
                    return;
                }

                var node = hit.Link.Item.Tag as meltaRex.Menu.MenuNode;
                if (node == null)
                {
                    _hoverNode = null;
                    _hoverTimer.Stop();
                    _closePopupTimer.Stop();
                    _closePopupTimer.Start();
                    return;
                }

                if (node.Action.HasValue)
                {
                    _hoverNode = null;
                    _hoverTimer.Stop();
                    if (_activePopupMenu != null)
                    {
                        _closePopupTimer.Stop();
                        _closePopupTimer.Start();
                    }
                    return;
                }

                _closePopupTimer.Stop();

                // The hover timer is restarted only when the node changes, so small movements over
                // the same item do not keep delaying the submenu.
                if (!object.ReferenceEquals(_hoverNode, node))
                {
                    _hoverNode = node;
                    _hoverTimer.Stop();
                    _hoverTimer.Start();
                }
                else
                {
                    // While the mouse stays on the item that owns the open popup, the grace period
                    // is renewed so the popup does not close under it.
                    if (_activePopupMenu != null && _activePopupOwner != null && object.ReferenceEquals(node, _activePopupOwner))
                    {
                        _closePopupTimer.Stop();
                        _popupOpenedAtUtc = System.DateTime.UtcNow;
                    }
                }
            }
            catch
            {
                _hoverNode = null;
                _hoverTimer.Stop();
                _closePopupTimer.Stop();
                _closePopupTimer.Start();
            }
        }

        /// <summary>
        /// May be raised on another thread; Invoke re-runs it synchronously on the UI thread.
        /// Cached popups are dropped because they were built from the previous actions, and only
        /// the active group is refilled.
        /// </summary>
        private void Instance_EventHandlerAkceChanged()
        {
            if (this.navBarControl1.InvokeRequired)
            {
                this.navBarControl1.Invoke(new ThreadSafetyDelegate(Instance_EventHandlerAkceChanged));
                return;
            }

            InvalidatePopupCache();

            if (this.navBarControl1.ActiveGroup != null)
            {
                NaplnGroupLinkama(this.navBarControl1.ActiveGroup);
            }
        }

        /// <summary>
        /// Hides the open popup, resets all popup state, including the grace period, and disposes
        /// every cached menu so the next show builds it again from the current nodes.
        /// </summary>
        private void InvalidatePopupCache()
        {
            try
            {
                _activePopupMenu?.HidePopup();
            }
            catch { }

            _activePopupMenu = null;
            _activePopupOwner = null;
            _activePopupBounds = System.Drawing.Rectangle.Empty;
            _popupOpenedAtUtc = default(System.DateTime);

            foreach (var menu in _popupMenuCache.Values.ToList())
            {
                DisposePopupMenu(menu);
            }
            _popupMenuCache.Clear();
        }

        /// <summary>
        /// Each step has its own try block, so a failure in one step does not stop the others.
        /// Click handlers are removed from top-level buttons and from buttons one level down inside
        /// sub-items, the same depth BuildPopupMenu creates.
        /// </summary>
        private void DisposePopupMenu(DevExpress.XtraBars.PopupMenu menu)
        {
            if (menu == null)
                return;

            try
            {
                menu.CloseUp -= PopupMenu_CloseUp;
                menu.Popup -= PopupMenu_Popup;

                // Odpojit item handlery (a smazat linky)
                foreach (DevExpress.XtraBars.BarItemLink link in menu.ItemLinks)
                {
                    if (link.Item is DevExpress.XtraBars.BarButtonItem b)
                        b.ItemClick -= SubmenuItem_ItemClick;

                    if (link.Item is DevExpress.XtraBars.BarSubItem sub)
                    {
                        foreach (DevExpress.XtraBars.BarItemLink subLink in sub.ItemLinks)
                        {
                            if (subLink.Item is DevExpress.XtraBars.BarButtonItem sb)
                                sb.ItemClick -= SubmenuItem_ItemClick;
                        }
                    }
                }
            }
            catch { }

            try
            {
                menu.ItemLinks.Clear();
            }
            catch { }

            try
            {
                menu.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Passes a user's group change on to MainController.AktivujModul using the Modul stored in
        /// the group Tag. Groups without a Tag, such as the designer group, are ignored.
        /// </summary>
        private void navBarControl1_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            if (isInit)
                return;
            this.navBarControl1.BeginUpdate();
            if (e.Group.Tag != null)
            {
                Modul modul = (Modul)e.Group.Tag;
                meltaRex.Controllers.MainController.Instance.AktivujModul(modul.TypModulu);
            }
            this.navBarControl1.EndUpdate();
        }

        /// <summary>
        /// MenuNode tags either run their action or open their submenu. Any other non-null tag is
        /// cast to AkceItem, and the cast throws InvalidCastException for any other type. In the
        /// collapsed nav pane, the flyout form is hidden after the click.
        /// </summary>
        private void navBarControl1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (e.Link.Item.Tag == null)
            {
                return;
            }

            if (e.Link.Item.Tag is meltaRex.Menu.MenuNode node)
            {
                if (node.Action.HasValue)
                {
                    meltaRex.Controllers.MainController.Instance.DoAkce(node.Action.Value);
                }
                else
                {
                    ShowSubmenuForNode(node);
                }

                if (navBarControl1.OptionsNavPane.NavPaneState.Equals(NavPaneState.Collapsed) && navBarControl1.NavPaneForm != null)
                {
                    navBarControl1.NavPaneForm.Visible = false;
                }
                return;
            }

            AkceItem akce = (AkceItem)e.Link.Item.Tag;
            meltaRex.Controllers.MainController.Instance.DoAkce(akce.TypAkce);            

            if (navBarControl1.OptionsNavPane.NavPaneState.Equals(NavPaneState.Collapsed) && navBarControl1.NavPaneForm != null)
            {
                // Schovej NavPaneForm pokud je tam otevřeno výsuvné menu.
                // Jinak by se tam zobrazovalo stále to předešlé...
                navBarControl1.NavPaneForm.Visible = false;
            }
        }

        /// <summary>
        /// Shows the popup for a container node that has children, provided the main form's bar
        /// manager is available. A cached menu is cleared and rebuilt first so it reflects the
        /// node's current children. If that menu is already the active popup, it is not shown
        /// again.
        /// </summary>
        private void ShowSubmenuForNode(meltaRex.Menu.MenuNode node)
        {
            if (node == null)
                return;

            if (node.Action.HasValue)
                return;

            if (!node.HasChildren)
                return;

            if (meltaRex.Controllers.MainController.Instance.mainForm == null || meltaRex.Controllers.MainController.Instance.mainForm.barManager1 == null)
                return;

            DevExpress.XtraBars.PopupMenu menu;
            if (!_popupMenuCache.TryGetValue(node.Id, out menu) || menu == null)
            {
                menu = new DevExpress.XtraBars.PopupMenu();
                menu.Manager = meltaRex.Controllers.MainController.Instance.mainForm.barManager1;
                BuildPopupMenu(menu, node);
                _popupMenuCache[node.Id] = menu;
            }
            else
            {
                // Reset existing items then rebuild from node tree
                ReleasePopupItems(menu);
                BuildPopupMenu(menu, node);
            }

            if (_activePopupMenu != null && object.ReferenceEquals(_activePopupMenu, menu))
                return;

            _activePopupMenu = menu;
            _activePopupOwner = node;
            // Bounds are measured later in PopupMenu_Popup; until then the close checks rely on
            // the grace period and the owner-item test.
            _activePopupBounds = System.Drawing.Rectangle.Empty;
            _popupOpenedAtUtc = System.DateTime.UtcNow;

            // Removing each handler before adding it keeps a cached menu that is shown again from
            // getting duplicate handlers.
            menu.CloseUp -= PopupMenu_CloseUp;
            menu.CloseUp += PopupMenu_CloseUp;

            menu.Popup -= PopupMenu_Popup;
            menu.Popup += PopupMenu_Popup;

            int iconSize = System.Windows.Forms.SystemInformation.SmallIconSize.Width;
            // The popup's left edge is the pane parent's screen left plus three small-icon widths.
            // Example: parent at x=100 with 16-pixel icons gives 100 + 48 = 148. The top follows
            // the mouse's screen Y.
            int screenXPreklopeneMenu = (navBarControl1.Parent != null ? navBarControl1.Parent.PointToScreen(Point.Empty).X : navBarControl1.PointToScreen(Point.Empty).X) + (iconSize * 3);

            int screenYPreklopeneMenu = System.Windows.Forms.Control.MousePosition.Y;
            menu.ShowPopup(new Point(screenXPreklopeneMenu, screenYPreklopeneMenu));
        }

        /// <summary>
        /// Clears the menu links, detaches this control's handlers from the items and disposes them,
        /// so they do not remain in the bar manager.
        /// </summary>
        private void ReleasePopupItems(DevExpress.XtraBars.PopupMenu menu)
        {
            // Items are collected before the links are cleared, because after that they can no
            // longer be reached through the menu. Sub-item children are collected one level deep,
            // matching BuildPopupMenu.
            var items = new List<DevExpress.XtraBars.BarItem>();
            foreach (DevExpress.XtraBars.BarItemLink link in menu.ItemLinks)
            {
                if (link.Item is DevExpress.XtraBars.BarSubItem sub)
                {
                    foreach (DevExpress.XtraBars.BarItemLink subLink in sub.ItemLinks)
                        items.Add(subLink.Item);
                }
                items.Add(link.Item);
            }

            menu.ItemLinks.Clear();

            foreach (DevExpress.XtraBars.BarItem item in items)
            {
                if (item is DevExpress.XtraBars.BarButtonItem b)
                    b.ItemClick -= SubmenuItem_ItemClick;
                item.Dispose();
            }
        }

        /// <summary>
        /// Measures the popup window's screen rectangle after it opens. The window is read through
        /// a public or non-public "PopupWindow" property found by reflection. If that property is
        /// missing or is not a Control, the bounds stay as they were; any exception sets them to
        /// Empty.
        /// </summary>
        private void PopupMenu_Popup(object sender, System.EventArgs e)
        {
            try
            {
                var popup = sender as DevExpress.XtraBars.PopupMenu;
                if (popup == null)
                    return;

                var popupWindowProp = popup.GetType().GetProperty("PopupWindow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                var popupWindow = popupWindowProp?.GetValue(popup, null) as System.Windows.Forms.Control;

                if (popupWindow != null)
                {
                    // ClientRectangle is converted to screen coordinates so it can be compared
                    // with Control.MousePosition.
                    _activePopupBounds = popupWindow.RectangleToScreen(popupWindow.ClientRectangle);
                }
            }
            catch
            {
                _activePopupBounds = System.Drawing.Rectangle.Empty;
            }
        }

        /// <summary>
        /// Clears the popup state only when the closing menu is the active one, so a late CloseUp
        /// from an earlier popup cannot wipe the state of a newer one.
        /// </summary>
        private void PopupMenu_CloseUp(object sender, System.EventArgs e)
        {
            if (object.ReferenceEquals(_activePopupMenu, sender))
            {
                _activePopupMenu = null;
                _activePopupOwner = null;
                _activePopupBounds = System.Drawing.Rectangle.Empty;
                _popupOpenedAtUtc = default(System.DateTime);
            }
        }

        /// <summary>
        /// Adds a node's children in Order sequence, two levels deep. Action nodes become buttons.
        /// Containers with children become sub-items holding only their action children. Separator
        /// nodes are not added themselves but mark the next button as beginning a group. Sub-items
        /// neither use nor reset that mark, so it carries over to the following button. Containers
        /// without children are skipped.
        /// </summary>
        private void BuildPopupMenu(DevExpress.XtraBars.PopupMenu menu, meltaRex.Menu.MenuNode parent)
        {
            // insert separator before a node when requested
            bool nextEntryIsSeparator = false;

            foreach (meltaRex.Menu.MenuNode child in parent.Children.OrderBy(c => c.Order))
            {
                if (child.IsSeparator)
                {
                    nextEntryIsSeparator = true;
                    continue;
                }

                if (child.Action.HasValue)
                {
                    DevExpress.XtraBars.BarButtonItem btn = new DevExpress.XtraBars.BarButtonItem(menu.Manager, child.Caption);
                    btn.Tag = child;
                    btn.Glyph = child.Image;
                    btn.ItemClick += SubmenuItem_ItemClick;

                    // The second argument makes this link begin a group, which draws a separator
                    // above it.
                    menu.ItemLinks.Add(btn, nextEntryIsSeparator);
                    nextEntryIsSeparator = false;
                    continue;
                }

                // node is submenu container — if it has children, create a sub group
                if (child.HasChildren)
                {
                    DevExpress.XtraBars.BarSubItem sub = new DevExpress.XtraBars.BarSubItem(menu.Manager, child.Caption);
                    sub.Glyph = child.Image;

                    // add children of submenu node that have an action as buttons
                    foreach (meltaRex.Menu.MenuNode subchild in child.Children.OrderBy(c => c.Order))
                    {
                        if (subchild.Action.HasValue)
                        {
                            DevExpress.XtraBars.BarButtonItem subBtn = new DevExpress.XtraBars.BarButtonItem(menu.Manager, subchild.Caption);
                            subBtn.Tag = subchild;
                            subBtn.Glyph = subchild.Image;
                            subBtn.ItemClick += SubmenuItem_ItemClick;
                            sub.AddItem(subBtn);
                        }
                    }

                    menu.AddItem(sub);
                    continue;
                }
            }
        }

        /// <summary>
        /// Runs the action of a clicked popup button through MainController.DoAkce.
        /// </summary>
        private void SubmenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var node = e.Item.Tag as meltaRex.Menu.MenuNode;
            if (node != null && node.Action.HasValue)
            {
                meltaRex.Controllers.MainController.Instance.DoAkce(node.Action.Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a NavigationPane-style nav bar filling a 215-pixel-wide control. The
        /// designer group created here is removed again in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Appearance.GroupHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.navBarControl1.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupHeaderActive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.navBarControl1.Appearance.GroupHeaderActive.Options.UseFont = true;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 215;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(215, 352);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_ActiveGroupChanged);
            this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.navBarGroup1.Appearance.Options.UseFont = true;
            this.navBarGroup1.Caption = "navBarGroup1";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // XucGroupViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl1);
            this.Name = "XucGroupViewer";
            this.Size = new System.Drawing.Size(215, 352);
            this.Load += new System.EventHandler(this.XucGroupViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Signature used to re-invoke Instance_EventHandlerAkceChanged on the UI thread.
        /// </summary>
        internal delegate void ThreadSafetyDelegate();
    }
}
