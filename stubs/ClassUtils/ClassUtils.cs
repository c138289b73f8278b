// Stand-in for ClassUtils, the design-time helper library of the report generator that produced 067 TBDDFullReport's
// "I3EReport Generated Section" (not served by any registry). Only what that section calls: the XML data adapter that
// fills the report's schema, the component site, the property dialog and the layout designer around a report.
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ClassUtils
{
    /// <summary>Fills a DataSet from the XML it holds (Xml) or from a file (FileName).</summary>
    public class XmlDataAdapter : Component
    {
        public string Xml { get; set; }
        public string FileName { get; set; }

        public int Fill(DataSet dataSet)
        {
            if (!string.IsNullOrEmpty(Xml))
                dataSet.ReadXml(new StringReader(Xml));
            else if (!string.IsNullOrEmpty(FileName))
                dataSet.ReadXml(FileName);
            return dataSet.Tables.Count;
        }
    }

    /// <summary>A site that places a component under the given parent (no container, not in design mode).</summary>
    public class Site : ISite
    {
        public Site(object parent) { Parent = parent; }
        public object Parent { get; }
        public IComponent Component => Parent as IComponent;
        public IContainer Container => null;
        public bool DesignMode => false;
        public string Name { get; set; }
        public object GetService(Type serviceType) => null;
    }

    /// <summary>A window with a property grid over the sited component.</summary>
    public class PropertyGridDialog : Form
    {
        public PropertyGridDialog(ISite site)
        {
            Text = "Vlastnosti";
            Grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = site?.Component };
            Controls.Add(Grid);
        }

        public PropertyGrid Grid { get; }
    }

    /// <summary>Shows a report's properties in the dialog (when asked to) until disposed.</summary>
    public class ReportDesigner : IDisposable
    {
        readonly PropertyGridDialog dialog;

        public ReportDesigner(object report, PropertyGridDialog dialog, bool show)
        {
            this.dialog = dialog;
            dialog.Grid.SelectedObject = report;
            if (show)
                dialog.Show();
        }

        public void Dispose() => dialog.Hide();
    }
}
