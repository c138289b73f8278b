/*
 * Builds the menu tree that is actually shown from the layout template, keeping only entries whose
 * action in akceVsechny is enabled and has text. BuildVisibleRoots first rejects layouts deeper
 * than three levels. It then rebuilds each root recursively through BuildVisibleNode, which drops
 * parents left without visible children. Roots are sorted by Order, single-child roots are
 * replaced by their child, and a separator is placed between orders below 1000 and the rest; the
 * same separator step also runs inside each parent. Every list goes through CleanupSeparators, so
 * no separator ends up first, last or next to another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using meltaRex.Base;
using meltaRex.Base.Enums;

namespace meltaRex.Menu
{
  public static class MenuBuilder
  {
    public static List<MenuNode> BuildVisibleRoots(AkceAll akceVsechny)
    {
      // A missing action set gives an empty list rather than null.
      if (akceVsechny == null)
        return new List<MenuNode>();

      var baseTemplate = MenuLayoutProvider.GetRootLayout();

      // Validation runs before building, so a layout that is too deep throws even when its deep
      // entries would be hidden.
      ValidateMaxDepth(baseTemplate);

      var visibleRoots = new List<MenuNode>();

      foreach (var template in baseTemplate)
      {
        var visible = BuildVisibleNode(template, akceVsechny, depth: 0);
        if (visible != null)
          visibleRoots.Add(visible);
      }

      visibleRoots = visibleRoots.OrderBy(n => n.Order).ToList();

      // 2) FLATTEN PRAVIDLO
      visibleRoots = ApplyFlattenRule(visibleRoots);

      // This runs after flattening, so a promoted child already carries its root's Order when the
      // list is split into groups.
      visibleRoots = InsertPrioritySeparatorIfNeeded(
        visibleRoots,
        separatorId: "RootSeparator",
        separatorOrder: 999);

      return visibleRoots;
    }

    /// <summary>
    /// Splits the nodes into a priority group (Order below 1000) and the rest with one separator,
    /// and returns a sorted, cleaned list. For orders 10, 20 and 1500, the last priority node is at
    /// index 1, so the separator goes to index 2, giving 10, 20, separator, 1500. When only one
    /// group is present, nothing is inserted.
    /// </summary>
    private static List<MenuNode> InsertPrioritySeparatorIfNeeded(List<MenuNode> nodes, string separatorId, int separatorOrder)
    {
      if (nodes == null || nodes.Count == 0)
        return nodes;

      var nonSeparators = nodes.Where(n => n != null && !n.IsSeparator).ToList();

      var hasPriority = nonSeparators.Any(n => n.Order < 1000);
      var hasNonPriority = nonSeparators.Any(n => n.Order >= 1000);

      if (!hasPriority || !hasNonPriority)
        return CleanupSeparators(nodes.OrderBy(n => n.Order).ToList());

      var ordered = nodes.OrderBy(n => n.Order).ToList();

      // If a separator with this id is already present, no second one is added.
      if (ordered.Any(n => n != null && n.IsSeparator && string.Equals(n.Id, separatorId, StringComparison.Ordinal)))
        return CleanupSeparators(ordered);

      int lastPriorityIndex = -1;
      for (int i = 0; i < ordered.Count; i++)
      {
        var node = ordered[i];
        if (node != null && !node.IsSeparator && node.Order < 1000)
          lastPriorityIndex = i;
      }

      if (lastPriorityIndex < 0 || lastPriorityIndex >= ordered.Count - 1)
        return CleanupSeparators(ordered);

      // Order 999 is no lower than any priority order and lower than every other order, so the
      // separator keeps its place if the list is sorted again.
      ordered.Insert(lastPriorityIndex + 1, MenuNode.Separator(separatorId, separatorOrder, "---"));
      return CleanupSeparators(ordered);
    }

    /// <summary>
    /// Returns null for anything that should not be shown: an action leaf whose action is missing,
    /// null, disabled or without text, or a parent with no visible child. Separators are copied
    /// without image or action.
    /// </summary>
    private static MenuNode BuildVisibleNode(MenuNode template, AkceAll akceVsechny, int depth)
    {
      if (template == null)
        return null;

      if (template.IsSeparator)
      {
        return new MenuNode
        {
          Id = template.Id,
          Caption = template.Caption,
          Image = null,
          Action = null,
          Order = template.Order,
          Kind = MenuNodeKind.Separator,
          Children = new List<MenuNode>()
        };
      }

      if (template.Action.HasValue)
      {
        var actionEnum = template.Action.Value;
        AkceItem akce;
        if (!akceVsechny.TryGetValue(actionEnum, out akce) || akce == null)
          return null;

        if (!IsVisibleLeaf(akce))
          return null;

        return new MenuNode
        {
          Id = template.Id,
          Action = actionEnum,
          Order = template.Order,
          Caption = akce.Text,
          Image = akce.PicSmall as Image,
          Children = new List<MenuNode>()
        };
      }

      var vystup = new List<MenuNode>();
      if (template.Children != null)
      {
        foreach (var childTemplate in template.Children)
        {
          var visibleChild = BuildVisibleNode(childTemplate, akceVsechny, depth + 1);
          if (visibleChild != null)
          {
            // Removes every occurrence of "Tisk - " from the caption of each visible child, not
            // only a leading one.
            visibleChild.Caption = visibleChild.Caption.Replace("Tisk - ", "");
            vystup.Add(visibleChild);
          }
        }
      }

      // A parent with no visible child disappears, and this can in turn leave its own parent
      // empty.
      if (vystup.Count == 0)
        return null;

      vystup = vystup.OrderBy(ch => ch.Order).ToList();

      vystup = InsertPrioritySeparatorIfNeeded(
        vystup,
        separatorId: template.Id + "Separator",
        separatorOrder: 999);

      // A parent without its own image takes the first non-null image among its sorted children.
      var imgParent = template.Image;
      if (imgParent == null)
        imgParent = vystup.Select(ch => ch.Image).FirstOrDefault(i => i != null);

      return new MenuNode
      {
        Id = template.Id,
        Caption = template.Caption,
        Image = imgParent,
        Action = null,
        Order = template.Order,
        Kind = MenuNodeKind.Parent,
        Children = vystup
      };
    }

    /// <summary>
    /// Replaces each root parent that has exactly one child with that child. The child inherits the
    /// root's Order, so it keeps the root's position. Separators and all other roots pass through
    /// unchanged.
    /// </summary>
    private static List<MenuNode> ApplyFlattenRule(List<MenuNode> roots)
    {
      var vystup = new List<MenuNode>();

      foreach (var root in roots)
      {
        if (root == null)
          continue;

        if (root.IsSeparator)
        {
          vystup.Add(root);
          continue;
        }

        // ROOT, který zůstal PARENT ale má jen 1 child -> flatten
        if (!root.IsLeaf && root.HasChildren && root.Children.Count == 1)
        {
          var only = root.Children[0];
          only.Order = root.Order;
          vystup.Add(only);
          continue;
        }

        vystup.Add(root);
      }

      return CleanupSeparators(vystup.OrderBy(n => n.Order).ToList());
    }

    /// <summary>
    /// Drops nulls and any separator that would come first, follow another separator, or have no
    /// non-separator after it. For separator, A, separator, separator, B, separator, the result is
    /// A, separator, B.
    /// </summary>
    private static List<MenuNode> CleanupSeparators(List<MenuNode> nodes)
    {
      if (nodes == null || nodes.Count == 0)
        return nodes;

      var vystup = new List<MenuNode>();
      for (int i = 0; i < nodes.Count; i++)
      {
        var node = nodes[i];
        if (node == null) continue;

        if (node.IsSeparator)
        {
          // 1) Nemá smysl mít separator jako první prvek
          if (vystup.Count == 0)
            continue;

          // 2) Nedovolit sousední separatory
          var prev = vystup[vystup.Count - 1];
          if (prev.IsSeparator)
            continue;

          // 3) Nemá smysl mít separator jako poslední prvek (pokud už neexistuje žádný další non-separator)
          bool hasNextNonSep = false;
          // The look-ahead scans the input rather than the output for a later non-separator.
          for (int j = i + 1; j < nodes.Count; j++)
          {
            var next = nodes[j];
            if (next != null && !next.IsSeparator)
            {
              hasNextNonSep = true;
              break;
            }
          }

          if (!hasNextNonSep)
            continue;
        }

        vystup.Add(node);
      }

      return vystup;
    }

    private static bool IsVisibleLeaf(AkceItem akce)
    {
      // An action with an empty or null Text is hidden even when it is enabled.
      return akce.Enabled && !string.IsNullOrEmpty(akce.Text);
    }

    private static void ValidateMaxDepth(IReadOnlyList<MenuNode> roots)
    {
      if (roots == null)
        return;

      foreach (var root in roots)
        ValidateMaxDepth(root, depth: 0);
    }

    private static void ValidateMaxDepth(MenuNode node, int depth)
    {
      if (node == null)
        return;

      // Roots are at depth 0, so three levels are allowed and any node at depth 3 throws.
      if (depth > 2)
        throw new InvalidOperationException("Menu layout depth > 2 is not supported.");

      if (node.Children == null)
        return;

      foreach (var ch in node.Children)
        ValidateMaxDepth(ch, depth + 1);
    }
  }
}
