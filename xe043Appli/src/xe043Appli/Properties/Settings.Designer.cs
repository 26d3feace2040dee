namespace xe043Appli.Properties {
    /// <summary>
    /// The program's settings: the display choices are user settings saved on close, the update
    /// server is an application setting read from the program's config file.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Auto")]
        public string Language {
            get { return ((string)(this["Language"])); }
            set { this["Language"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public decimal Updateinterval {
            get { return ((decimal)(this["Updateinterval"])); }
            set { this["Updateinterval"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxTriggertype {
            get { return ((int)(this["comboBoxTriggertype"])); }
            set { this["comboBoxTriggertype"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxMeasFormat {
            get { return ((int)(this["comboBoxMeasFormat"])); }
            set { this["comboBoxMeasFormat"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxPara1 {
            get { return ((int)(this["comboBoxPara1"])); }
            set { this["comboBoxPara1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBoxPara2 {
            get { return ((int)(this["comboBoxPara2"])); }
            set { this["comboBoxPara2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int comboBoxPara3 {
            get { return ((int)(this["comboBoxPara3"])); }
            set { this["comboBoxPara3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int comboBoxPara4 {
            get { return ((int)(this["comboBoxPara4"])); }
            set { this["comboBoxPara4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int comboBoxPara1_CH2 {
            get { return ((int)(this["comboBoxPara1_CH2"])); }
            set { this["comboBoxPara1_CH2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int comboBoxPara2_CH2 {
            get { return ((int)(this["comboBoxPara2_CH2"])); }
            set { this["comboBoxPara2_CH2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int comboBoxPara3_CH2 {
            get { return ((int)(this["comboBoxPara3_CH2"])); }
            set { this["comboBoxPara3_CH2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int comboBoxPara4_CH2 {
            get { return ((int)(this["comboBoxPara4_CH2"])); }
            set { this["comboBoxPara4_CH2"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://downloads.example")]
        public string UpdateServer {
            get { return ((string)(this["UpdateServer"])); }
        }
    }
}
