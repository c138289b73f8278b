// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Extension): the sequence helper the grid's callers use.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Extension
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action for each item of the sequence, in order (DevExpress.Utils.Extensions' helper).</summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
            => Utils.Extensions.EnumerableExtensions.ForEach(source, action);
    }
}
