/*
 * Defines the three kinds of menu node: Action, Parent, and Separator.
 */
using System.Windows.Forms;

namespace meltaRex.Menu
{
  public enum MenuNodeKind { Action, Parent, Separator };
}
