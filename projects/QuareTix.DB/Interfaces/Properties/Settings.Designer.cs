namespace QuareTix.Interfaces.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static QuareTix.Interfaces.Properties.Settings defaultInstance = ((QuareTix.Interfaces.Properties.Settings) Synchronized(new QuareTix.Interfaces.Properties.Settings()));

        public static QuareTix.Interfaces.Properties.Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("81")]
        public string MantisUserID
        {
            get
            {
                return (string) this["MantisUserID"];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.DefaultSettingValue("124"), global::System.Configuration.ApplicationScopedSetting]
        public string MantisProjektID
        {
            get
            {
                return (string) this["MantisProjektID"];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.DefaultSettingValue("bugReporter"), global::System.Configuration.ApplicationScopedSetting]
        public string MantisUserLogin
        {
            get
            {
                return (string) this["MantisUserLogin"];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.DefaultSettingValue("<password>"), global::System.Configuration.ApplicationScopedSetting]
        public string MantisUserPW
        {
            get
            {
                return (string) this["MantisUserPW"];
            }
        }
    }
}
