// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: look-and-feel and
// skins. Values are kept so the program can read them back; nothing is drawn differently.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin names that can be passed to UserLookAndFeel.SetSkinStyle.</summary>
    public static class SkinStyle
    {
        public const string Office2007Green = "Office 2007 Green";
        public const string DevExpress = "DevExpress Style";
    }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "DevExpress Style";
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }

    /// <summary>Designer component that sets the application-wide look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    public static class LookAndFeelHelper
    {
        /// <summary>
        /// In this stub it only sets SkinName to its current value and Style to Skin, and no change
        /// notification is raised. In DevExpress this call makes controls update to the current
        /// look and feel.
        /// </summary>
        public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.SetSkinStyle(UserLookAndFeel.Default.SkinName);
    }
}

namespace DevExpress.Skins
{
    public enum SkinProductId { Common, Editors, Grid, Bars, Ribbon }
    public enum SkinImageStretch { NoResize, Tile, Stretch }

    public static class EditorsSkins
    {
        public const string SkinCheckBox = "CheckBox";
    }

    public class SkinSize { public Size MinSize { get; set; } }
    public class SkinImage { public SkinImageStretch Stretch { get; set; } }

    public class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public string Name { get; }
        public SkinSize Size { get; } = new SkinSize();
        public SkinImage Image { get; } = new SkinImage();
    }

    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    /// <summary>The skins that can be chosen by name; BonusSkins.Register adds the bonus ones.</summary>
    public class SkinManager
    {
        static readonly System.Collections.Generic.Dictionary<string, SkinElement> elements = new System.Collections.Generic.Dictionary<string, SkinElement>();
        public static SkinManager Default { get; } = new SkinManager();
        public System.Collections.Generic.List<SkinContainer> Skins { get; } = new System.Collections.Generic.List<SkinContainer>
        {
            new SkinContainer("DevExpress Style"), new SkinContainer("DevExpress Dark Style"), new SkinContainer("Office 2010 Blue"),
            new SkinContainer("Office 2010 Black"), new SkinContainer("Office 2010 Silver"), new SkinContainer("Office 2013"),
        };
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() => FormSkinsEnabled = true;

        /// <summary>
        /// In this stub any name gives an element. It is created empty on the first request for
        /// each product, skin and name key and then reused, so a MinSize or Stretch set on it is
        /// kept but never read. DevExpress returns the element from the skin's own data instead.
        /// </summary>
        public static SkinElement GetSkinElement(SkinProductId product, LookAndFeel.UserLookAndFeel lookAndFeel, string name)
        {
            string key = product + "." + lookAndFeel.SkinName + "." + name;
            if (!elements.TryGetValue(key, out var e)) elements[key] = e = new SkinElement(name);
            return e;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register()
        {
            if (Registered) return;
            Registered = true;
            foreach (var name in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Caramel", "Money Twins", "Lilian", "Summer 2008", "Pumpkin", "Springtime", "Blueprint" })
                Skins.SkinManager.Default.Skins.Add(new Skins.SkinContainer(name));
        }
    }
}
