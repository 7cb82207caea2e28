namespace QuareTix.EvneVan.Properties
{
    /// <summary>
    /// Address of the economy web service; the application config may override the default.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static QuareTix.EvneVan.Properties.Settings defaultInstance = ((QuareTix.EvneVan.Properties.Settings) Synchronized(new QuareTix.EvneVan.Properties.Settings()));

        public static QuareTix.EvneVan.Properties.Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.ApplicationScopedSetting, global::System.Configuration.DefaultSettingValue("http://127.0.0.1:18081/ow_dispatcher.php")]
        public string BelbefenURL
        {
            get
            {
                return (string) this["BelbefenURL"];
            }
        }
    }
}
