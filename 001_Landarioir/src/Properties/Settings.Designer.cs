/*
 * The user settings that the forms read and FrmSetting edits, as Settings.settings declares them.
 * Each is user-scoped, so Save writes it to the user's own configuration file.
 */
namespace Landario.ir.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as an empty value, which reads back
        /// as an empty name or colour; so each setting is given its own value before saving.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.Save();
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OnlyOnePage
        {
            get { return (bool)this["OnlyOnePage"]; }
            set { this["OnlyOnePage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LableInPanel
        {
            get { return (bool)this["LableInPanel"]; }
            set { this["LableInPanel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ArrowInPanel
        {
            get { return (bool)this["ArrowInPanel"]; }
            set { this["ArrowInPanel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ZoomStreach
        {
            get { return (bool)this["ZoomStreach"]; }
            set { this["ZoomStreach"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int MaxInputInCell
        {
            get { return (int)this["MaxInputInCell"]; }
            set { this["MaxInputInCell"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma")]
        public string FontName
        {
            get { return (string)this["FontName"]; }
            set { this["FontName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public float FontSize
        {
            get { return (float)this["FontSize"]; }
            set { this["FontSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FontBold
        {
            get { return (bool)this["FontBold"]; }
            set { this["FontBold"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color FontColor
        {
            get { return (global::System.Drawing.Color)this["FontColor"]; }
            set { this["FontColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DistanceUp
        {
            get { return (int)this["DistanceUp"]; }
            set { this["DistanceUp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int DistanceLeft
        {
            get { return (int)this["DistanceLeft"]; }
            set { this["DistanceLeft"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BoolDistanceEdge
        {
            get { return (bool)this["BoolDistanceEdge"]; }
            set { this["BoolDistanceEdge"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int IntDistanceEdge
        {
            get { return (int)this["IntDistanceEdge"]; }
            set { this["IntDistanceEdge"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DxfAlgoritm
        {
            get { return (int)this["DxfAlgoritm"]; }
            set { this["DxfAlgoritm"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CreateResponsrt
        {
            get { return (bool)this["CreateResponsrt"]; }
            set { this["CreateResponsrt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CreatePoint
        {
            get { return (bool)this["CreatePoint"]; }
            set { this["CreatePoint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PerPage
        {
            get { return (int)this["PerPage"]; }
            set { this["PerPage"] = value; }
        }
    }
}
