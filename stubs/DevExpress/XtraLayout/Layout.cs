// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout): the layout group the program's designer code sets up.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode { Regular, Flow, Table }
}

namespace DevExpress.XtraLayout
{
    /// <summary>A group of layout items: keeps its name, place, size and layout mode.</summary>
    public class LayoutControlGroup : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.LayoutMode LayoutMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
