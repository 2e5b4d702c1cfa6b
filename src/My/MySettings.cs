/*
 * Holds the program's user-scoped settings; each property reads and writes the base indexer under
 * its own name, starting from the default its attribute gives. One instance, reached through
 * MySettingsProperty.Settings, is shared by every caller, so a value set anywhere is seen
 * everywhere until Reload rereads the stored values. Save reassigns every value before saving, so
 * defaults are stored as real values too.
 */
using System.Configuration;

namespace ResearcHelper.My
{
    /// <summary>
    /// The program's shared user settings, as Visual Basic's settings designer makes them.
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        public override void Save()
        {
            // Mono's provider writes a setting that still holds its default as an empty value;
            // one that has been assigned is written as it is.
            foreach (SettingsProperty setting in Properties)
                this[setting.Name] = this[setting.Name];
            // Must come after the loop, so the stored settings hold every property, including ones
            // never changed.
            base.Save();
        }

        /// <summary>
        /// The indexer key must match the property name exactly; a name the settings do not define
        /// makes the indexer throw. The getter's cast expects the value read back as a bool.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool keys
        {
            get { return (bool)this["keys"]; }
            set { this["keys"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("ctrl+shift+s")]
        public string Keysname
        {
            get { return (string)this["Keysname"]; }
            set { this["Keysname"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool internet
        {
            get { return (bool)this["internet"]; }
            set { this["internet"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool TabClear
        {
            get { return (bool)this["TabClear"]; }
            set { this["TabClear"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool clipboard
        {
            get { return (bool)this["clipboard"]; }
            set { this["clipboard"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string Sitespath
        {
            get { return (string)this["Sitespath"]; }
            set { this["Sitespath"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool TabClick
        {
            get { return (bool)this["TabClick"]; }
            set { this["TabClick"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TabButton
        {
            get { return (bool)this["TabButton"]; }
            set { this["TabButton"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        /// <summary>
        /// Created once by the static initializer; the cast back to MySettings relies on
        /// Synchronized returning the instance it was given.
        /// </summary>
        internal static MySettings Settings { get; } = (MySettings)ApplicationSettingsBase.Synchronized(new MySettings());
    }
}
