/*
 * Describes one node of the menu tree: an action leaf, a parent holding child nodes, or a
 * separator, with an Order that builders sort siblings by. The factory methods set Kind to match,
 * and the default constructor gives every node an empty child list and Kind Action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using meltaRex.Base;
using meltaRex.Base.Enums;

namespace meltaRex.Menu
{
    /// <summary>
    /// Only Separator is tested anywhere here; leaf versus parent is read from Action and Children
    /// instead.
    /// </summary>
    public enum MenuNodeKind
    {
        Action,
        Parent,
        Separator
    }

    /// <summary>
    /// Jeden uzel stromu menu.
    /// Uzel může být listem s Action nebo parentem s Children.
    /// </summary>
    public class MenuNode
    {
        public string Id;
        public string Caption;
        public Image Image;
        public MoznostiEnum? Action;
        public List<MenuNode> Children;
        public int Order;
        public MenuNodeKind Kind;

        /// <summary>
        /// Leaf status depends only on Action being set, not on Kind.
        /// </summary>
        public bool IsLeaf => Action.HasValue;

        /// <summary>
        /// A node made by Parent starts with an empty list, so it reports no children until some
        /// are added.
        /// </summary>
        public bool HasChildren => Children != null && Children.Count > 0;

        public bool IsSeparator => Kind == MenuNodeKind.Separator;

        public MenuNode()
        {
            Children = new List<MenuNode>();
            Kind = MenuNodeKind.Action;
        }

        public static MenuNode Leaf(MoznostiEnum action, int order)
        {
            // The Id is the enum member name: MoznostiEnum.Upravit gives "Upravit".
            return new MenuNode
            {
                Id = action.ToString(),
                Action = action,
                Order = order,
                Kind = MenuNodeKind.Action
            };
        }

        public static MenuNode Parent(string id, int order)
        {
            return new MenuNode
            {
                Id = id,
                Order = order,
                Kind = MenuNodeKind.Parent
            };
        }

        /// <summary>
        /// The caption defaults to "---", but BuildNodesIntoMenu never reads a separator's caption;
        /// it only marks the next item as starting a group.
        /// </summary>
        public static MenuNode Separator(string id, int order, string caption = "---")
        {
            var node = new MenuNode { Id = id, Caption = caption, Order = order };
            node.Action = null;
            node.Image = null;
            node.Kind = MenuNodeKind.Separator;
            return node;
        }
    }
}
