// Stand-in for the DevExpress WinForms suite (DevExpress.LookAndFeel, DevExpress.UserSkins): the painting style settings.
// The stand-in paints with the native controls, so a style is only kept, not drawn.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public event EventHandler StyleChanged;
        LookAndFeelStyle style = LookAndFeelStyle.Skin; string skinName = "DevExpress Style";
        public LookAndFeelStyle Style { get { return style; } set { style = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string SkinName { get { return skinName; } set { skinName = value ?? ""; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public void SetSkinStyle(string skin) { UseDefaultLookAndFeel = false; skinName = skin ?? ""; Style = LookAndFeelStyle.Skin; }
        public void SetFlatStyle() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.Flat; }
        public void SetUltraFlatStyle() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.UltraFlat; }
        public void SetStyle3D() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.Style3D; }
        public void SetWindowsXPStyle() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.WindowsXP; }
        public void SetOffice2003Style() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.Office2003; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; Style = LookAndFeelStyle.Skin; }
    }

    /// <summary>The look-and-feel every control uses unless it has its own.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    /// <summary>Colours that follow the skin; the stand-in gives fixed ones.</summary>
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color Critical => Color.FromArgb(0xE0, 0x2C, 0x2C);
            public static Color Question => Color.FromArgb(0x1E, 0x6F, 0xD9);
            public static Color Warning => Color.FromArgb(0xC8, 0x7A, 0x00);
            public static Color Information => Color.FromArgb(0x1E, 0x6F, 0xD9);
        }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the extra skins (their names become valid SkinName values; the stand-in has nothing to load).</summary>
    public static class BonusSkins { public static void Register() { } }
    public static class OfficeSkins { public static void Register() { } }
}
