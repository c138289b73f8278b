// Stand-in for the DevExpress WinForms suite (DevExpress.Utils): tooltip controller, workspace (layout) manager,
// image collection, culture helper and the popup-control interface. Written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.Utils
{
    /// <summary>Shows tooltips for controls (a native ToolTip).</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// The type is stored but never read. Every tooltip is a plain native ToolTip, whereas
        /// DevExpress uses the type to choose between standard, super and flyout tips.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Images kept by index (an image list that designers fill through ImageStream).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public List<Image> Images { get; } = new List<Image>();
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(this); }
            set { if (value != null) { Images.Clear(); Images.AddRange(value.Images); } }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The serialized form of an ImageCollection's images.</summary>
    [Serializable]
    public class ImageCollectionStreamer : ISerializable
    {
        internal readonly List<Image> Images = new List<Image>();
        public ImageCollectionStreamer(ImageCollection owner) { if (owner != null) Images.AddRange(owner.Images); }
        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context)
        {
            int n = info.GetInt32("Count");
            for (int i = 0; i < n; i++) Images.Add((Image)info.GetValue("Image" + i, typeof(Image)));
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Count", Images.Count);
            for (int i = 0; i < Images.Count; i++) info.AddValue("Image" + i, Images[i]);
        }
    }

    public static class LocalizationHelper
    {
        /// <summary>Makes the first valid culture name of the list the UI culture of the program.</summary>
        public static void SetCurrentCulture(string[] names)
        {
            if (names == null) return;
            foreach (var n in names)
            {
                try
                {
                    var ci = CultureInfo.GetCultureInfo(n);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                    CultureInfo.DefaultThreadCurrentUICulture = ci;
                    return;
                }
                catch (CultureNotFoundException) { }
            }
        }
    }

    /// <summary>Keeps named layouts (places and sizes of the named controls under TargetControl, splitter positions)
    /// and writes/reads them to/from a stream.</summary>
    public class WorkspaceManager : Component
    {
        readonly Dictionary<string, XElement> workspaces = new Dictionary<string, XElement>();
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
        public Control TargetControl { get; set; }
        public bool SaveTargetControlSettings { get; set; }
        /// <summary>
        /// This setting and TransitionType are stored but never read. ApplyWorkspace moves controls
        /// without any animation, unlike DevExpress, which can animate the change when these are
        /// set.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Animation.BaseTransition TransitionType { get; set; }

        public void CaptureWorkspace(string name, bool overwrite)
        {
            if (TargetControl == null || (!overwrite && workspaces.ContainsKey(name))) return;
            var root = new XElement("Workspace", new XAttribute("Name", name));
            if (SaveTargetControlSettings) root.Add(Describe(TargetControl, "."));
            Walk(TargetControl, c => root.Add(Describe(c, c.Name)));
            workspaces[name] = root;
        }
        static void Walk(Control parent, Action<Control> action)
        {
            foreach (Control c in parent.Controls)
            {
                if (!string.IsNullOrEmpty(c.Name)) action(c);
                Walk(c, action);
            }
        }
        static XElement Describe(Control c, string name)
        {
            var e = new XElement("Control", new XAttribute("Name", name),
                new XAttribute("Bounds", $"{c.Left},{c.Top},{c.Width},{c.Height}"), new XAttribute("Visible", c.Visible));
            if (c is SplitContainer s) e.Add(new XAttribute("Splitter", s.SplitterDistance));
            return e;
        }
        public void SaveWorkspace(string name, Stream stream, bool closeStream)
        {
            if (!workspaces.TryGetValue(name, out var ws)) throw new ArgumentException("No workspace " + name);
            var doc = new XDocument(ws);
            var w = new StreamWriter(stream);
            w.Write(doc.ToString()); w.Flush();
            if (closeStream) stream.Close(); else stream.Position = 0;
        }
        /// <summary>Reads a workspace written by SaveWorkspace; false when the stream holds none.</summary>
        public bool LoadWorkspace(string name, Stream stream)
        {
            if (stream == null) return false;
            try
            {
                var root = XDocument.Load(stream).Root;
                if (root == null || root.Name != "Workspace") return false;
                workspaces[name] = root;
                return true;
            }
            catch (System.Xml.XmlException) { return false; }
        }
        public void ApplyWorkspace(string name)
        {
            if (TargetControl == null || !workspaces.TryGetValue(name, out var ws)) return;
            var byName = new Dictionary<string, Control>();
            Walk(TargetControl, c => { if (!byName.ContainsKey(c.Name)) byName[c.Name] = c; });
            byName["."] = TargetControl;
            foreach (var e in ws.Elements("Control"))
            {
                if (!byName.TryGetValue((string)e.Attribute("Name"), out var c)) continue;
                var b = ((string)e.Attribute("Bounds")).Split(',');
                if (c.Dock == DockStyle.None) c.SetBounds(int.Parse(b[0]), int.Parse(b[1]), int.Parse(b[2]), int.Parse(b[3]));
                if (c is SplitContainer s && e.Attribute("Splitter") != null) try { s.SplitterDistance = (int)e.Attribute("Splitter"); } catch (ArgumentException) { }
            }
        }
    }
}

namespace DevExpress.Utils.Animation
{
    public abstract class BaseTransition { }
    public class PushTransition : BaseTransition { }
}

namespace DevExpress.Utils.Win
{
    /// <summary>A control that opens a popup window.</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}
