/*
 * Scales the fonts of the form's controls in proportion to how far the form has been resized from
 * its size at Load, or by ParentResizeScale when that is set. Load records each descendant
 * control's font size and each ButtonEdit button's width, and hooks every XtraTabControl. Resize
 * events are debounced by a timer, but a window-state change is applied at once. ApplyResize
 * rescales only controls on visible tab pages; other pages are rescaled when the user switches to
 * them. The class also holds shared helpers for document edit checks and message boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using ZallaDor.PostLine.DataEF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommonForms
{
    public class BaseResizableForm : XtraForm
    {
        /// <summary>
        /// Form size captured in Form_Load; it is the 1.0 reference for ScaleX and ScaleY.
        /// </summary>
        private Size origFormSize;
        /// <summary>
        /// When non-null, ResizeScale uses this instead of the ratio from the form's own size.
        /// </summary>
        private float? parentResizeScale;
        /// <summary>
        /// Font size of every descendant control as captured at Load. ResizeScale is always
        /// computed from these, so repeated resizes never compound rounding. While it is empty,
        /// Form_Resize does nothing, which also keeps ScaleX/ScaleY from dividing by an unset
        /// origFormSize.
        /// </summary>
        private readonly Dictionary<Control, float> origControlFontSize;
        /// <summary>
        /// Debounce timer: each ordinary Resize restarts it, so ApplyResize runs once, 150 ms after
        /// the last Resize event in a drag.
        /// </summary>
        private readonly Timer resizeTimer;
        private static readonly OverlayWindowOptions resizeOverlayOptions = new OverlayWindowOptions(null, null, null, null, 0.2, (Image)null, (IOverlayWindowPainter)null, (string)null, null, 0);
        /// <summary>
        /// Lets Form_Resize tell maximize, restore and minimize apart from an ordinary drag resize.
        /// </summary>
        private FormWindowState previousWindowState;

        public BaseResizableForm()
        {
            origControlFontSize = new Dictionary<Control, float>();
            resizeTimer = new Timer() { Interval = 150 };
            resizeTimer.Tick += ResizeTimer_Tick;
            InitializeComponent();
            Load += Form_Load;
            Resize += Form_Resize;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // The reference size and font sizes are captured only once controls exist and the form
            // has its initial size.
            origFormSize = Size;
            previousWindowState = WindowState;
            CaptureControlFontSize(this);
            HookTabControls(this);
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // Before Load, or on a form with no child controls, resizing scales nothing.
            if (!origControlFontSize.Any())
                return;

            // Maximize, restore and minimize are applied immediately rather than through the
            // timer; a pending tick is cancelled so it does not run a second time.
            if (WindowState != previousWindowState)
            {
                previousWindowState = WindowState;
                resizeTimer.Stop();
                // A minimized form is not rescaled. On restore the state changes again, and
                // ApplyResize then runs with the restored size.
                if (WindowState != FormWindowState.Minimized)
                    ApplyResize();
                return;
            }

            // Stop then Start restarts the 150 ms countdown on every Resize event.
            resizeTimer.Stop();
            resizeTimer.Start();
        }

        private void ResizeTimer_Tick(object sender, EventArgs e)
        {
            resizeTimer.Stop();
            ApplyResize();
        }

        [DllImport("user32.dll")] private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// Scale most recently applied to the visible controls. Tab pages compare their own applied
        /// scale against it.
        /// </summary>
        private float lastAppliedScale = 1.0f;
        /// <summary>
        /// Scale at which each tab page's controls were last sized. Pages missing from this map are
        /// resized when they are first selected.
        /// </summary>
        private readonly Dictionary<XtraTabPage, float> tabPageAppliedScale = new Dictionary<XtraTabPage, float>();

        private void ApplyResize()
        {
            float newScale = this.ResizeScale;
            // Changes below 0.001 are skipped, so a resize that leaves the width/height ratio's
            // minimum unchanged costs nothing.
            if (Math.Abs(newScale - lastAppliedScale) < 0.001f)
                return;

            Cursor.Current = Cursors.WaitCursor;
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, resizeOverlayOptions);

            var fontCache = new Dictionary<(string family, float size), Font>();

            // Painting is turned off for the whole font pass so the controls do not repaint one by
            // one. The finally block turns it back on and calls Refresh, because invalidations
            // made while redraw was off are not painted by themselves.
            SendMessage(this.Handle, WM_SETREDRAW, false, 0);
            this.SuspendLayout();
            try
            {
                ResetFontSizeVisible(newScale, fontCache);
                // Set only after every visible control has been resized. If ResetFontSizeVisible
                // throws, the old value stays, and the next resize tries again.
                lastAppliedScale = newScale;
                // Pages that are selected now were just resized as visible controls, so they are
                // recorded at the new scale and switching back to them costs nothing.
                MarkActiveTabPages(this, newScale);
            }
            finally
            {
                this.ResumeLayout(performLayout: true);
                SendMessage(this.Handle, WM_SETREDRAW, true, 0);
                this.Refresh();

                SplashScreenManager.CloseOverlayForm(overlayHandle);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Button width captured at Load for each ButtonEdit button, scaled later along with the
        /// font.
        /// </summary>
        private readonly Dictionary<EditorButton, int> origButtonWidths = new Dictionary<EditorButton, int>();

        /// <summary>
        /// Recurses depth-first through the whole control tree. Add throws if a control is already
        /// present, so this runs only once per form, from Form_Load.
        /// </summary>
        private void CaptureControlFontSize(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                origControlFontSize.Add(ctrl, ctrl.Font.Size);
                if (ctrl is ButtonEdit buttonEdit)
                {
                    // A button width of 0 means the width is automatic, so the editor's height at
                    // Load is stored instead as a square-button estimate.
                    foreach (EditorButton btn in buttonEdit.Properties.Buttons)
                        origButtonWidths[btn] = btn.Width > 0 ? btn.Width : buttonEdit.Height;
                }
                CaptureControlFontSize(ctrl);
            }
        }

        /// <summary>
        /// Every page that exists at Load starts at scale 1.0, matching lastAppliedScale, so no
        /// page needs resizing until the form is first resized.
        /// </summary>
        private void HookTabControls(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is XtraTabControl tabControl)
                {
                    foreach (XtraTabPage tabPage in tabControl.TabPages)
                        tabPageAppliedScale[tabPage] = 1.0f;
                    // Hooked only for tab controls that exist at Load.
                    tabControl.SelectedPageChanging += TabControl_SelectedPageChanging;
                }
                HookTabControls(ctrl);
            }
        }

        private void TabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Pages already sized at the current scale switch normally. Any other page's selection
            // is cancelled here and made again from the posted action below after its controls
            // have been resized.
            if (e.Page == null) return;
            // Captured now, so the posted action applies the scale in force when the user clicked.
            float currentScale = lastAppliedScale;
            if (tabPageAppliedScale.TryGetValue(e.Page, out float tabScale) && Math.Abs(tabScale - currentScale) < 0.001f)
                return;

            e.Cancel = true;
            var tc = (XtraTabControl)sender;
            var targetPage = e.Page;

            // Spustit resize v dalším cyklu, ať se přepnutí dokončí
            BeginInvoke(new Action(() =>
            {
                // Runs after the current page-change event has finished, via BeginInvoke on the
                // form's message loop.
                Cursor.Current = Cursors.WaitCursor;
                var fontCache = new Dictionary<(string family, float size), Font>();
                ResizeTabPage(targetPage, currentScale, fontCache);
                tabPageAppliedScale[targetPage] = currentScale;

                // The handler is detached while the page is selected from code so this
                // programmatic change does not pass through the check again.
                tc.SelectedPageChanging -= TabControl_SelectedPageChanging;
                tc.SelectedTabPage = targetPage;
                tc.SelectedPageChanging += TabControl_SelectedPageChanging;

                Cursor.Current = Cursors.Default;
            }));
        }

        /// <summary>
        /// Zjistí, zda control leží na stránce XtraTabControl,
        /// která není aktuálně vybraná.
        /// </summary>
        private bool IsOnInactiveTab(Control ctrl)
        {
            // Walks from the control itself up to the form, so a control inside a nested tab
            // control on an unselected outer page also counts as inactive.
            for (Control parent = ctrl; parent != null; parent = parent.Parent)
            {
                if (parent is XtraTabPage tabPage)
                {
                    // Najdi rodičovský XtraTabControl
                    if (tabPage.Parent is XtraTabControl tc && tc.SelectedTabPage != tabPage)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resize jen viditelné controly. Stránky jsou lazy.
        /// </summary>
        private void ResetFontSizeVisible(float scale, Dictionary<(string family, float size), Font> fontCache)
        {
            // Only controls captured at Load are scaled; controls added later keep their fonts.
            foreach (var item in origControlFontSize)
            {
                if (!IsOnInactiveTab(item.Key))
                    ResetFontSize(item.Key, item.Value, scale, fontCache);
            }
        }

        /// <summary>
        /// Projde tree a markne všechny aktivní tab stránky jako aktuální měřítko.
        /// </summary>
        private void MarkActiveTabPages(Control parent, float scale)
        {
            foreach (Control ctrl in parent.Controls)
            {
                // Recurses into every child, so nested tab controls are marked too.
                if (ctrl is XtraTabControl tc && tc.SelectedTabPage != null)
                    tabPageAppliedScale[tc.SelectedTabPage] = scale;
                MarkActiveTabPages(ctrl, scale);
            }
        }

        /// <summary>
        /// Resize controlů patřících dané stránce.
        /// </summary>
        private void ResizeTabPage(XtraTabPage page, float scale, Dictionary<(string family, float size), Font> fontCache)
        {
            // Scans every captured control and keeps those whose ancestor chain contains the page;
            // the page itself is not rescaled.
            foreach (var item in origControlFontSize)
            {
                // Hledat rodiče, který je daný TabPage
                if (IsDescendantOf(item.Key, page))
                    ResetFontSize(item.Key, item.Value, scale, fontCache);
            }
        }

        private static bool IsDescendantOf(Control ctrl, Control ancestor)
        {
            // Starts at the parent, so a control is never its own descendant.
            for (Control p = ctrl.Parent; p != null; p = p.Parent)
            {
                if (p == ancestor)
                    return true;
            }
            return false;
        }

        private void ResetFontSize(Control ctrl, float origSize, float scale, Dictionary<(string family, float size), Font> fontCache)
        {
            FontStyle style = ctrl.Font.Style;
            // Fonts are cached by family, style and original size, so within one pass all controls
            // that began at, say, Tahoma 9 Regular share a single new Font. The target size is the
            // original size times scale: 9 pt at scale 1.333 gives 12 pt.
            var key = (ctrl.Font.FontFamily.Name + "|" + style, origSize);
            if (!fontCache.TryGetValue(key, out Font newFont))
            {
                newFont = new Font(ctrl.Font.FontFamily, origSize * scale, style);
                fontCache[key] = newFont;
            }

            // Each control type gets the font in a different place: a GroupControl only in its
            // caption, a GridControl in its GridView's row, header, group and focused-row
            // appearances, an XtraTabControl in its page headers, and anything else in Font.
            if (ctrl is GroupControl)
                ((GroupControl)ctrl).AppearanceCaption.Font = newFont;
            else if (ctrl is GridControl)
            {
                GridView gridView = ((GridControl)ctrl).MainView as GridView;
                if (gridView != null)
                {
                    gridView.Appearance.Row.Font = newFont;
                    gridView.Appearance.HeaderPanel.Font = newFont;
                    gridView.Appearance.GroupRow.Font = newFont;
                    gridView.Appearance.FocusedRow.Font = newFont;
                }
            }
            else if (ctrl is XtraTabControl)
                ((XtraTabControl)ctrl).AppearancePage.Header.Font = newFont;
            else if (ctrl is CheckEdit)
            {
                CheckEdit chk = (CheckEdit)ctrl;
                chk.Font = newFont;
            }
            else
                ctrl.Font = newFont;

            // A ButtonEdit also gets its Font in the branch above. Its buttons are rescaled from
            // their widths at Load and clamped to at least 1 pixel: width 20 at scale 0.04 gives
            // 0.8, truncated to 0, then raised to 1.
            if (ctrl is ButtonEdit buttonEdit)
            {
                foreach (EditorButton btn in buttonEdit.Properties.Buttons)
                {
                    if (origButtonWidths.TryGetValue(btn, out int origWidth))
                        btn.Width = Math.Max(1, (int)(origWidth * scale));
                    btn.Appearance.Font = newFont;
                }
            }
        }

        /// <summary>
        /// Read by ResizeScale on the next ApplyResize. Setting it does not itself start a resize.
        /// </summary>
        public float? ParentResizeScale
        {
            get { return parentResizeScale; }
            set { parentResizeScale = value; }
        }

        /// <summary>
        /// Taking the smaller axis keeps text inside the width and the height. For example, 800x450
        /// at Load resized to 1200x600 gives ScaleX 1.5 and ScaleY 1.333, so the scale is 1.333.
        /// </summary>
        private float ResizeScale => this.ParentResizeScale ?? Math.Min(this.ScaleX, this.ScaleY);

        private float ScaleX => (float)this.Width / origFormSize.Width;

        private float ScaleY => (float)this.Height / origFormSize.Height;

        /// <summary>
        /// Shows a warning and returns false when the document has no Metadata_Status and the
        /// requested status is "D"; in every other case it returns true.
        /// </summary>
        protected static bool CanEditInCurrentLicenseMode(IDocument document, string status)
        {
            if (document.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show(
                    "Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !",
                    "Upozornění",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected static DialogResult ShowInfoDialog(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IOverlaySplashScreenHandle saveOverlay)
        {
            // The wait cursor is reset and the overlay closed before the modal box opens, so
            // neither stays up while the box waits for the user.
            Cursor.Current = Cursors.Default;
            if (saveOverlay != null)
                SplashScreenManager.CloseOverlayForm(saveOverlay);
            return XtraMessageBox.Show(message, caption, buttons, icon);
        }

        /// <summary>
        /// Načte aktuální hlavičku dokladu z DB.
        /// Vrací true, pokud byl doklad mezitím deaktivován, změnil stav
        /// nebo byl upraven v jiném čase, než je uvedeno.
        /// </summary>
        protected bool TestDocHasChanged(IDocument document, DateTime? naposledyUpraveno)
        {
            IDocument aktualniHlavicka = Queries.DocumentGet(document, false);
            if (aktualniHlavicka.Metadata_Aktivni == false ||
                aktualniHlavicka.Metadata_Stav != document.Metadata_Stav ||
                aktualniHlavicka.Metadata_NaposledyUpraveno != naposledyUpraveno)
            {
                return true;
            }
            else
                return false;
        }

        #region Designer
        /// <summary>
        /// Sets the base defaults of 800x450 with font-based scaling. Derived forms lay out their
        /// own controls, and Form_Load later captures them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            // BaseResizableForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "BaseResizableForm";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
