/*
 * Reads the program's fixed settings through one shared instance, Settings.Default: each property
 * looks its value up by name in the ApplicationSettingsBase store. That store uses the .config
 * value when there is one, and otherwise converts the DefaultSettingValue text to the property's
 * type. All of the settings are application-scoped and have only getters, so the program cannot
 * change or save them while it runs. The colours come back as System.Drawing.Color, and the
 * addresses and names as strings.
 */
namespace QuareTix.Properties {
    using System.Configuration;
    using System.Drawing;

    /// <summary>
    /// The program's application settings: the colours of the pages, the edition name and the
    /// addresses of the update check and the postal code search. The values are the defaults
    /// below unless the program's .config overrides them.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase {

        /// <summary>
        /// Built once, when the type is first used; Synchronized wraps the instance so that the
        /// settings can be read from several threads through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The host whose name lookup tells Ves_Updater that the network is there.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("localhost")]
        public string UpdateCheckHost {
            get {
                // The key has to match the property name exactly; a key with no matching setting
                // makes the indexer throw SettingsPropertyNotFoundException.
                return ((string)(this["UpdateCheckHost"]));
            }
        }

        /// <summary>
        /// The address of the update status (the update service's local replacement, stubs/servers/update.py).
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("http://127.0.0.1:18084/update/update.php")]
        public string UpdateStatusURL {
            get {
                return ((string)(this["UpdateStatusURL"]));
            }
        }

        /// <summary>
        /// The postal code search of GeoServices, with the country ({0}) and the postal code ({1});
        /// the GeoNames service's local replacement, stubs/servers/geonames.py.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("http://127.0.0.1:18082/postalCodeSearchJSON?username=GEONAMES_USERNAME&country={0}&postalcode={1}")]
        public string PostalCodeSearchURL {
            get {
                return ((string)(this["PostalCodeSearchURL"]));
            }
        }

        /// <summary>
        /// Like every setting here it has no setter, so a different edition name can come only from
        /// the .config.
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("QuareTix")]
        public string Application {
            get {
                return ((string)(this["Application"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("White")]
        public Color BackColor {
            get {
                // The default text is read by the Color type's converter: a colour name such as
                // White, or red, green and blue values from 0 to 255 separated by commas, as in
                // the colours below.
                return ((Color)(this["BackColor"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("0, 51, 102")]
        public Color DarkBlue {
            get {
                return ((Color)(this["DarkBlue"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("153, 187, 221")]
        public Color LightBlue {
            get {
                return ((Color)(this["LightBlue"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("229, 238, 247")]
        public Color VeryLightBlue {
            get {
                return ((Color)(this["VeryLightBlue"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("51, 153, 255")]
        public Color SelectionBlue {
            get {
                return ((Color)(this["SelectionBlue"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("105, 105, 105")]
        public Color DarkGrey {
            get {
                return ((Color)(this["DarkGrey"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("224, 224, 224")]
        public Color LightGrey {
            get {
                return ((Color)(this["LightGrey"]));
            }
        }

        /// <summary>
        /// Red (204, 0, 0) is the strong shade and SoftRed below is the pale one (255, 204, 204);
        /// Green and GreenFont split the same way, with Green being the pale one (204, 255, 204)
        /// and GreenFont the darker (0, 128, 0).
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("204, 0, 0")]
        public Color Red {
            get {
                return ((Color)(this["Red"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("255, 204, 204")]
        public Color SoftRed {
            get {
                return ((Color)(this["SoftRed"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("204, 255, 204")]
        public Color Green {
            get {
                return ((Color)(this["Green"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("0, 128, 0")]
        public Color GreenFont {
            get {
                return ((Color)(this["GreenFont"]));
            }
        }

        /// <summary>
        /// DarkYellow holds the pale shade (255, 230, 153), and DarkFontYellow below holds the dark
        /// one (153, 102, 0).
        /// </summary>
        [ApplicationScopedSetting()]
        [DefaultSettingValue("255, 230, 153")]
        public Color DarkYellow {
            get {
                return ((Color)(this["DarkYellow"]));
            }
        }

        [ApplicationScopedSetting()]
        [DefaultSettingValue("153, 102, 0")]
        public Color DarkFontYellow {
            get {
                return ((Color)(this["DarkFontYellow"]));
            }
        }
    }
}
