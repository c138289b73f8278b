using System;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Framework.Common;
using ZallaDor.Framework.Win.Properties;

namespace ZallaDor.Framework.Win.Forms
{
    /// <summary>
    /// Input for CreateSplashScreen. The application name comes in two parts, and only the first
    /// part is drawn bold.
    /// </summary>
    public class SplashScreenInfo
    {
        public string ApplicationNamePart1 { get; set; }
        public string ApplicationNamePart2 { get; set; }
        public Version Version { get; set; }
        public string Copyright { get; set; }
        public Image Icon { get; set; }
        public Icon WindowIcon { get; set; }
        public SplashScreenMode Mode { get; set; }
    }

    public interface ISplashScreen : IDisposable
    {
        void ShowDialog();

        void Show();
        void Hide();
        void Update();

        void DisplayMessage(string message);
        void ShowMessage();
        void HideMessage();

        bool TopMost { get; set; }

        void SetMode(SplashScreenMode mode);
    }

    public enum SplashScreenMode
    {
        SplashScreen,
        AboutBox,

        // Names the callers use; a name that means an existing value repeats it.
        Simple = SplashScreen
    }

    public class SplashScreenForm : ISplashScreen
    {
        public static ISplashScreen CreateSplashScreen(SplashScreenInfo info)
        {
            // A null info object is rejected here, before any control is touched.
            AssertHelper.AssertIsNotNull(info);

            SplashScreenForm splashScreen = new SplashScreenForm();

            splashScreen.m_form.Text = $"{info.ApplicationNamePart1}{info.ApplicationNamePart2}";
            // The label accepts HTML strings. Parts "Ab" and "Cd" give the window title "AbCd" and
            // the label "<b>Ab</b>Cd".
            splashScreen.m_form.ctrlApplicationName.Text = $"<b>{info.ApplicationNamePart1}</b>{info.ApplicationNamePart2}";
            splashScreen.m_form.ctrlVersion.Text = string.Format(Resources.FormSplashVersion, info.Version);
            splashScreen.m_form.ctrlIcon.Image = info.Icon;
            if (info.WindowIcon != null)
            {
                // The form gets its own Icon copy. When WindowIcon is null, the form keeps its
                // designer icon.
                splashScreen.m_form.Icon = (Icon)info.WindowIcon.Clone();
            }
            splashScreen.m_form.ctrlCopyright.Text = string.Format(Resources.FormSplashCopyright, string.IsNullOrEmpty(info.Copyright) ? string.Format("2005-{0} Contoso Software Ltd.", DateTime.UtcNow.Year) : info.Copyright);
            // Runs last, so the mode's flag, cursor and taskbar settings override the designer
            // defaults.
            splashScreen.SetMode(info.Mode);

            return splashScreen;
        }

        private SplashScreenForm()
        {
            m_form = new FormSplashScreen();
        }

        public void DisplayMessage(string message)
        {
            m_form.ctrlInfo.Text = message;
            // Update paints the new text at once, even while the UI thread is busy. The text stays
            // unseen until ShowMessage has been called.
            Update();
        }

        public void ShowMessage()
        {
            m_form.ctrlInfo.Visible = true;
        }

        public void HideMessage()
        {
            m_form.ctrlInfo.Visible = false;
        }

        public void ShowDialog()
        {
            // Blocks until the form closes, which user input can trigger only in AboutBox mode.
            m_form.ShowDialog();
        }

        public void Show()
        {
            m_form.Show();
            // Paints the form straight away, so it appears before any long startup work takes over
            // the thread.
            m_form.Update();
        }

        public void Hide()
        {
            m_form.Hide();
        }

        public void Update()
        {
            m_form.Update();
        }

        public void Dispose()
        {
            m_form.Dispose();
        }

        public bool TopMost
        {
            get => m_form.TopMost;
            set => m_form.TopMost = value;
        }

        /// <summary>
        /// Simple has the same value as SplashScreen, so it lands in the first case.
        /// </summary>
        public void SetMode(SplashScreenMode mode)
        {
            switch (mode)
            {
                case SplashScreenMode.SplashScreen:
                    m_form.m_AllowClose = false;
                    m_form.Cursor = Cursors.WaitCursor;
                    m_form.ShowInTaskbar = true;
                    m_form.StartPosition = FormStartPosition.CenterScreen;
                    break;

                case SplashScreenMode.AboutBox:
                    m_form.m_AllowClose = true;
                    m_form.Cursor = Cursors.Default;
                    m_form.ShowInTaskbar = false;
                    m_form.StartPosition = FormStartPosition.CenterScreen;
                    break;

                default:
                    // Any other value, such as an out-of-range cast integer, throws.
                    throw new BradatiaException(Resources.ProgramErrorUnknownCase, "SplashScreenMode", mode);
            }
        }

        /// <summary>
        /// Created once in the constructor, and owned and disposed by this wrapper.
        /// </summary>
        private FormSplashScreen m_form;
    }
}
