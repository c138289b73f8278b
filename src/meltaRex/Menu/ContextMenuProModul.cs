/*
 * Fills a DevExpress popup menu with module actions in two ways, and sends clicks to
 * MainController.Instance.DoAkce. The grid path, BuildForGridContextMenu, clears the links and
 * adds flat buttons for actions with an empty short text. It then lays out the node tree from
 * MenuBuilder and tags each button with its MoznostiEnum value. The older path, FillBase, tags
 * each button with the AkceItem itself, and the FillMenuByModul overloads later read that tag back
 * to refresh captions, glyphs and visibility. Each tagging scheme has its own click handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;

namespace meltaRex.Menu
{
    /// <summary>
    /// Definice nabídky pro jeden modul
    /// </summary>
    public class ContextMenuProModul : PopupMenu
    {
        /// <summary>
        /// Postaví kontextové menu pro pravý klik uvnitř gridu z jednotného stromového layoutu.
        /// </summary>
        /// <param name="akceVsechny">Aktuální mapa dostupných akcí modulu.</param>
        public void BuildForGridContextMenu(AkceAll akceVsechny)
        {
            // Every item is created against this.Manager, so the menu is left untouched when it
            // has none.
            if (this.Manager == null) return;

            // Vyčistíme všechny položky i separátory z předchozího vykreslení,
            // jinak by se při opakovaném pravém kliku kumulovaly.
            ItemLinks.Clear();

            // The flat items go in first, so the menu already has links and BuildNodesIntoMenu
            // opens its first tree node with a group break.
            AddTopTextLongItems(akceVsechny);

            IReadOnlyList<MenuNode> roots = MenuBuilder.BuildVisibleRoots(akceVsechny);

            BuildNodesIntoMenu(this, roots);
        }

        /// <summary>
        /// Aktualizuje viditelnost a texty existujících položek z AkceAll.
        /// </summary>
        public void FillMenuByModul()
        {
            foreach (BarItemLink item in ItemLinks)
            {
                // Expects every link's Tag to be an AkceItem, as FillBase sets it.
                AkceItem mmi = (AkceItem)item.Item.Tag;
                if (item.Item.Caption != mmi.TextLong)
                {
                    item.Item.Caption = mmi.TextLong;
                }
                if (mmi.PicSmall != null && !item.Item.Glyph.Equals(mmi.PicSmall))
                {
                    item.Item.Glyph = (Image)mmi.PicSmall;
                }
                // A null TextLong is not equal to "", so in that case only Enabled decides
                // visibility.
                item.Visible = mmi.Enabled && mmi.TextLong != "";
            }
        }

        /// <summary>
        /// Refreshes the links against a supplied action map, using the tag's TypAkce to look up
        /// the current entry. The caption is that entry's short Text, falling back to TextLong when
        /// Text is null or empty: with Text "" and TextLong "X" the caption is "X". Visibility uses
        /// the map's Enabled but still the tag's own TextLong.
        /// </summary>
        public void FillMenuByModul(AkceAll akceVsechny)
        {
            foreach (BarItemLink item in ItemLinks)
            {
                AkceItem mmi = (AkceItem)item.Item.Tag;
                if (mmi.PicSmall != null && !item.Item.Glyph.Equals(mmi.PicSmall))
                {
                    item.Item.Glyph = (Image)mmi.PicSmall;
                }
                item.Item.Caption = string.IsNullOrEmpty(akceVsechny[mmi.TypAkce].Text) ? akceVsechny[mmi.TypAkce].TextLong : akceVsechny[mmi.TypAkce].Text;
                item.Visible = akceVsechny[mmi.TypAkce].Enabled && mmi.TextLong != "";
            }
        }

        /// <summary>
        /// Dynamické položky (Text == ""), taháme přímo z AkceVsechny.
        /// </summary>
        private void AddTopTextLongItems(AkceAll akceVsechny)
        {
            // Only actions whose Text is exactly "" become top-level buttons; a null Text is
            // skipped, and TextLong must be non-empty. Each button keeps its map key as Tag, and
            // ActionItem_ItemClick reacts only when that key is a MoznostiEnum.
            if (akceVsechny == null) return;
            foreach (var kv in akceVsechny)
            {
                AkceItem akceItem = kv.Value;
                if (akceItem == null) continue;
                if (akceItem.Text != string.Empty) continue;
                if (string.IsNullOrEmpty(akceItem.TextLong)) continue;

                BarButtonItem barItem = new BarButtonItem(this.Manager, akceItem.TextLong);
                barItem.Tag = kv.Key;
                // An action without a small picture gets the system information icon instead of an
                // empty glyph.
                barItem.Glyph = akceItem.PicSmall as Image ?? System.Drawing.SystemIcons.Information.ToBitmap();
                barItem.Enabled = akceItem.Enabled;
                barItem.ItemClick += ActionItem_ItemClick;
                ItemLinks.Add(barItem);
            }
        }

        /// <summary>
        /// Sestaví položky do daného menu z uspořádaných uzlů.
        /// Separator způsobí, že následující položka začne novou skupinu.
        /// </summary>
        private void BuildNodesIntoMenu(PopupMenu menu, IEnumerable<MenuNode> nodes)
        {
            if (menu == null || nodes == null) return;

            // A pending separator makes the next added link begin a new group, and it starts true
            // when links already exist. Separator nodes only set the flag, so several in a row
            // give one group break and a trailing one gives none. Nodes are taken in ascending
            // Order: orders 3, 1, 2 are added as 1, 2, 3.
            bool pendingSeparator = menu.ItemLinks.Count > 0;
            foreach (MenuNode node in nodes.OrderBy(n => n.Order))
            {
                if (node == null) continue;

                if (node.IsSeparator)
                {
                    pendingSeparator = true;
                    continue;
                }

                // A node with an Action becomes a button even if it also has children. A node with
                // neither is skipped, and any pending separator carries over to the next item.
                if (node.Action.HasValue)
                {
                    BarButtonItem item = new BarButtonItem(menu.Manager, node.Caption);
                    item.Tag = node.Action.Value;
                    item.Glyph = node.Image;
                    item.ItemClick += ActionItem_ItemClick;
                    menu.ItemLinks.Add(item, pendingSeparator);
                    pendingSeparator = false;
                    continue;
                }

                if (node.HasChildren)
                {
                    // Only one level of nesting is built: child actions become buttons in the
                    // submenu, and child parents are ignored. The submenu is added even if no
                    // child produced a button.
                    BarSubItem sub = new BarSubItem(menu.Manager, node.Caption);
                    sub.Glyph = node.Image;

                    bool childPendingSep = false;
                    foreach (MenuNode child in node.Children.OrderBy(c => c.Order))
                    {
                        if (child == null) continue;

                        if (child.IsSeparator)
                        {
                            childPendingSep = true;
                            continue;
                        }

                        if (child.Action.HasValue)
                        {
                            BarButtonItem childItem = new BarButtonItem(menu.Manager, child.Caption);
                            childItem.Tag = child.Action.Value;
                            childItem.Glyph = child.Image;
                            childItem.ItemClick += ActionItem_ItemClick;
                            sub.ItemLinks.Add(childItem, childPendingSep);
                            childPendingSep = false;
                        }
                    }
                    menu.ItemLinks.Add(sub, pendingSeparator);
                    pendingSeparator = false;
                }
            }
        }

        private void ActionItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These buttons hold a boxed MoznostiEnum in Tag; any other Tag yields null and the
            // click does nothing.
            MoznostiEnum? action = e.Item.Tag as MoznostiEnum?;
            if (action.HasValue)
            {
                MainController.Instance.DoAkce(action.Value);
            }
        }


        private void item_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Handles buttons made by FillBase, whose Tag is the AkceItem itself.
            var mmi = (AkceItem)e.Item.Tag;
            MainController.Instance.DoAkce(mmi.TypAkce);
        }

        /// <summary>
        /// Základní naplnění menu.
        /// </summary>
        public void FillBase()
        {
            // Actions are taken sorted by their short Text, and the counter makes the fourth
            // button begin a group. With actions A to E, a separator appears between C and D.
            var poc = 0;
            foreach (var del in MainController.Instance.AkceVsechny.OrderBy(av => av.Value.Text))
            {
                poc++;
                var mmi = del.Value;
                var item = new BarButtonItem();
                item.Caption = mmi.TextLong;
                item.Tag = mmi;
                if (mmi.PicSmall != null)
                {
                    Image img = (Image)mmi.PicSmall;
                    item.Glyph = img;
                }
                ItemLinks.Add(item, poc == 4); // Return true -> Begin a group.
                item.ItemClick += item_ItemClick;
            }
        }
    }
}
