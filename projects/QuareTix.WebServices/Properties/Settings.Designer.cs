namespace QuareTix.WebServices.Properties
{
    /// <summary>
    /// Addresses of the web services; the application config may override each default.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static QuareTix.WebServices.Properties.Settings defaultInstance = ((QuareTix.WebServices.Properties.Settings) Synchronized(new QuareTix.WebServices.Properties.Settings()));

        public static QuareTix.WebServices.Properties.Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("http://127.0.0.1:18082")]
        public string GeoNamesURL
        {
            get
            {
                return (string) this["GeoNamesURL"];
            }
        }
    }
}
