namespace QuareTix.Kabel.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuareTix.Kabel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string RS_ACLeitung {
            get {
                return ResourceManager.GetString("RS_ACLeitung", resourceCulture);
            }
        }
        
        internal static string RS_DCHauptleitung {
            get {
                return ResourceManager.GetString("RS_DCHauptleitung", resourceCulture);
            }
        }
        
        internal static string RS_Feet {
            get {
                return ResourceManager.GetString("RS_Feet", resourceCulture);
            }
        }
        
        internal static string RS_Gesamtlaenger {
            get {
                return ResourceManager.GetString("RS_Gesamtlaenger", resourceCulture);
            }
        }
        
        internal static string RS_Information {
            get {
                return ResourceManager.GetString("RS_Information", resourceCulture);
            }
        }
        
        internal static string RS_Kabel {
            get {
                return ResourceManager.GetString("RS_Kabel", resourceCulture);
            }
        }
        
        internal static string RS_KabelDefinieren {
            get {
                return ResourceManager.GetString("RS_KabelDefinieren", resourceCulture);
            }
        }
        
        internal static string RS_KabelZu {
            get {
                return ResourceManager.GetString("RS_KabelZu", resourceCulture);
            }
        }
        
        internal static string RS_KabelwerteEinfuegen {
            get {
                return ResourceManager.GetString("RS_KabelwerteEinfuegen", resourceCulture);
            }
        }
        
        internal static string RS_KabelwerteKopieren {
            get {
                return ResourceManager.GetString("RS_KabelwerteKopieren", resourceCulture);
            }
        }
        
        internal static string RS_LeitungsverlustBeiSTC {
            get {
                return ResourceManager.GetString("RS_LeitungsverlustBeiSTC", resourceCulture);
            }
        }
        
        internal static string RS_LeitungsverlustDesWechselrichtersBeiSTC {
            get {
                return ResourceManager.GetString("RS_LeitungsverlustDesWechselrichtersBeiSTC", resourceCulture);
            }
        }
        
        internal static string RS_Spannungsebene {
            get {
                return ResourceManager.GetString("RS_Spannungsebene", resourceCulture);
            }
        }
        
        internal static string RS_Straenge {
            get {
                return ResourceManager.GetString("RS_Straenge", resourceCulture);
            }
        }
        
        internal static string RS_Strang {
            get {
                return ResourceManager.GetString("RS_Strang", resourceCulture);
            }
        }
        
        internal static string RS_Strangleitung {
            get {
                return ResourceManager.GetString("RS_Strangleitung", resourceCulture);
            }
        }
        
        internal static string RS_UeberblickUeberAlleKabel {
            get {
                return ResourceManager.GetString("RS_UeberblickUeberAlleKabel", resourceCulture);
            }
        }
        
        internal static string RS_VorschlagKleinerEinProzent {
            get {
                return ResourceManager.GetString("RS_VorschlagKleinerEinProzent", resourceCulture);
            }
        }
        
        internal static string RS__ {
            get {
                return ResourceManager.GetString("RS__", resourceCulture);
            }
        }
        
        internal static string RS_ausDemWR {
            get {
                return ResourceManager.GetString("RS_ausDemWR", resourceCulture);
            }
        }
        
        internal static string RS_mitDemQuerschnitt {
            get {
                return ResourceManager.GetString("RS_mitDemQuerschnitt", resourceCulture);
            }
        }
    }
}
