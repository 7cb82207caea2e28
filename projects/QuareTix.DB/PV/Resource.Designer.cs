namespace QuareTix.DB.PV {
    using System;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuareTix.DB.PV.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string RS_Apex {
            get {
                return ResourceManager.GetString("RS_Apex", resourceCulture);
            }
        }

        internal static string RS_Batterien {
            get {
                return ResourceManager.GetString("RS_Batterien", resourceCulture);
            }
        }

        internal static string RS_BeiAbbrechenWerdenDieWerteAusDerDatenbankVerwendet {
            get {
                return ResourceManager.GetString("RS_BeiAbbrechenWerdenDieWerteAusDerDatenbankVerwendet", resourceCulture);
            }
        }

        internal static string RS_CIS {
            get {
                return ResourceManager.GetString("RS_CIS", resourceCulture);
            }
        }

        internal static string RS_CdTe {
            get {
                return ResourceManager.GetString("RS_CdTe", resourceCulture);
            }
        }

        internal static string RS_DasModulIstInDerDatenbankVorhanden {
            get {
                return ResourceManager.GetString("RS_DasModulIstInDerDatenbankVorhanden", resourceCulture);
            }
        }

        internal static string RS_DieKomponenteIstInDerDatenbankVorhanden {
            get {
                return ResourceManager.GetString("RS_DieKomponenteIstInDerDatenbankVorhanden", resourceCulture);
            }
        }

        internal static string RS_EFG {
            get {
                return ResourceManager.GetString("RS_EFG", resourceCulture);
            }
        }

        internal static string RS_FalscheDatenbankversion {
            get {
                return ResourceManager.GetString("RS_FalscheDatenbankversion", resourceCulture);
            }
        }

        internal static string RS_Generatoren {
            get {
                return ResourceManager.GetString("RS_Generatoren", resourceCulture);
            }
        }

        internal static string RS_HIT {
            get {
                return ResourceManager.GetString("RS_HIT", resourceCulture);
            }
        }

        internal static string RS_Hersteller {
            get {
                return ResourceManager.GetString("RS_Hersteller", resourceCulture);
            }
        }

        internal static string RS_IstInDerDatenbankBereitsVorhanden {
            get {
                return ResourceManager.GetString("RS_IstInDerDatenbankBereitsVorhanden", resourceCulture);
            }
        }

        internal static string RS_Microcrystalline {
            get {
                return ResourceManager.GetString("RS_Microcrystalline", resourceCulture);
            }
        }

        internal static string RS_MochchtenSieDieWerteAusDemProjektMitDerDatenbankAbgleichen {
            get {
                return ResourceManager.GetString("RS_MochchtenSieDieWerteAusDemProjektMitDerDatenbankAbgleichen", resourceCulture);
            }
        }

        internal static string RS_PV_Module {
            get {
                return ResourceManager.GetString("RS_PV_Module", resourceCulture);
            }
        }

        internal static string RS_Ribbon {
            get {
                return ResourceManager.GetString("RS_Ribbon", resourceCulture);
            }
        }

        internal static string RS_SiAmorph {
            get {
                return ResourceManager.GetString("RS_SiAmorph", resourceCulture);
            }
        }

        internal static string RS_SiMonokristallin {
            get {
                return ResourceManager.GetString("RS_SiMonokristallin", resourceCulture);
            }
        }

        internal static string RS_SiPolykristallin {
            get {
                return ResourceManager.GetString("RS_SiPolykristallin", resourceCulture);
            }
        }

        internal static string RS_Sonstiges {
            get {
                return ResourceManager.GetString("RS_Sonstiges", resourceCulture);
            }
        }

        internal static string RS_TripleASi {
            get {
                return ResourceManager.GetString("RS_TripleASi", resourceCulture);
            }
        }

        internal static string RS_Unternehmen {
            get {
                return ResourceManager.GetString("RS_Unternehmen", resourceCulture);
            }
        }

        internal static string RS_Wechselrichter {
            get {
                return ResourceManager.GetString("RS_Wechselrichter", resourceCulture);
            }
        }
    }
}
