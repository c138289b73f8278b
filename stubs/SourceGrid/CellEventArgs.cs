// Stands in for SourceGrid.CellEventArgs, CellEventHandler, GridContextMenu and CellContext (SourceGrid
// events and options): the cell an event is about (null when none), the grid's context-menu choice.
using System;

namespace SourceGrid
{
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(Cell cell)
        {
            Cell = cell;
        }

        public Cell Cell { get; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    [Flags]
    public enum GridContextMenu
    {
        None = 0
    }

    /// <summary>Named by an alias in FormVyvoz.Konstruktory.cs; nothing of it is used.</summary>
    public struct CellContext
    {
    }
}
