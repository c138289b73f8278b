// Stand-in for the DevExpress WinForms suite (DevExpress.DataAccess.ObjectBinding): a report's data source wrapping
// an object (or a list of objects), and the attributes that mark model classes and members for the report designer.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HighlightedClassAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Constructor)]
    public sealed class HighlightedMemberAttribute : Attribute { }

    /// <summary>Hands its object to a binding as a list: a list as it is, a single object as a list of one.</summary>
    public class ObjectDataSource : Component, IListSource
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }
        bool IListSource.ContainsListCollection => false;
        public IList GetList()
        {
            var source = DataSource is Type t ? null : DataSource;
            if (source == null) return new ArrayList();
            var list = System.Windows.Forms.ListBindingHelper.GetList(source, string.IsNullOrEmpty(DataMember) ? null : DataMember);
            return list as IList ?? new ArrayList { list };
        }
    }
}
