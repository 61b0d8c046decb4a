/*
 * Per-user settings kept by ApplicationSettingsBase: four strings that default to empty and an int
 * that defaults to 0. Each property reads and writes the base indexer under its own name, so an
 * indexer key that differs from the property name would not find its setting.
 */
using System.Configuration;

namespace Phone.Properties
{
    /// <summary>
    /// пользовательские настройки: видимость колонок таблиц и отображаемая отдельно организация
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, created when the class is first used; Synchronized returns it
        /// marked so that its settings are accessed under a lock, which is why the cast back to
        /// Settings holds.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string GridCallsCalend_Col
        {
            get { return (string)this["GridCallsCalend_Col"]; }
            set { this["GridCallsCalend_Col"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string GridCallsOrg_Col
        {
            get { return (string)this["GridCallsOrg_Col"]; }
            set { this["GridCallsOrg_Col"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string GridContact_Col
        {
            get { return (string)this["GridContact_Col"]; }
            set { this["GridContact_Col"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string GridContract_Col
        {
            get { return (string)this["GridContract_Col"]; }
            set { this["GridContract_Col"] = value; }
        }

        /// <summary>
        /// идентификатор организации, отображаемой отдельно (0 - все)
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int ID_ALONE_ORG
        {
            // The stored value is already an int, converted from the default "0" when nothing has
            // been saved, so the plain cast holds.
            get { return (int)this["ID_ALONE_ORG"]; }
            set { this["ID_ALONE_ORG"] = value; }
        }
    }
}
