// Stand-in for the DevExpress WinForms suite (DevExpress.Data.Linq): "server mode" sources that hand a grid the
// rows of a LINQ query. Here the query is run when the grid asks for its list, and again on Reload.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data.Linq
{
    public class LinqServerModeSource : Component, IListSource
    {
        IQueryable queryableSource;
        IList rows;
        /// <summary>Raised when the rows are to be read again (Reload, a new query).</summary>
        internal event EventHandler Reloaded;

        /// <summary>
        /// KeyExpression is stored here but never read. The DevExpress source uses it to identify
        /// rows.
        /// </summary>
        public string KeyExpression { get; set; }
        public string DefaultSorting { get; set; }
        public Type ElementType { get; set; }
        public IQueryable QueryableSource
        {
            get { return queryableSource; }
            set { queryableSource = value; Reload(); }
        }
        public event EventHandler<LinqServerModeExceptionThrownEventArgs> ExceptionThrown;

        public void Reload()
        {
            rows = null;
            Reloaded?.Invoke(this, EventArgs.Empty);
        }

        bool IListSource.ContainsListCollection => false;

        /// <summary>
        /// The first call runs the whole query, sorts it in memory when DefaultSorting is set, and
        /// keeps every row until Reload. The DevExpress source instead fetches rows in parts and
        /// leaves sorting, filtering and grouping to the query's provider.
        /// </summary>
        public IList GetList()
        {
            if (rows != null) return rows;
            var type = queryableSource?.ElementType ?? ElementType ?? typeof(object);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            if (queryableSource != null)
            {
                try
                {
                    IEnumerable query = queryableSource;
                    if (!string.IsNullOrEmpty(DefaultSorting)) query = Sort(queryableSource, DefaultSorting);
                    foreach (var o in query) list.Add(o);
                }
                catch (Exception ex)
                {
                    if (ExceptionThrown == null) throw;
                    ExceptionThrown(this, new LinqServerModeExceptionThrownEventArgs(ex));
                }
            }
            return rows = list;
        }

        /// <summary>Orders the query by "Field [ASC|DESC]" parts (separated by ';' or ',').</summary>
        static IEnumerable Sort(IQueryable source, string sorting)
        {
            IEnumerable<object> items = source.Cast<object>().ToList();
            var type = source.ElementType;
            IOrderedEnumerable<object> ordered = null;
            foreach (var part in sorting.Split(';', ',').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var bits = part.Split(' ');
                var prop = TypeDescriptor.GetProperties(type)[bits[0].Trim('[', ']')];
                if (prop == null) continue;
                bool desc = bits.Length > 1 && bits[bits.Length - 1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                Func<object, object> key = o => prop.GetValue(o);
                ordered = ordered == null
                    ? (desc ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default))
                    : (desc ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
            }
            return (IEnumerable)ordered ?? items;
        }
    }

    public class EntityServerModeSource : LinqServerModeSource { }

    public class LinqServerModeExceptionThrownEventArgs : EventArgs
    {
        public LinqServerModeExceptionThrownEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public override string ToString() => Exception?.ToString() ?? "";
    }
}
