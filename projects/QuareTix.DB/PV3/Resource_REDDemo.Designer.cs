namespace QuareTix.DB.PV3 {
    using System;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_REDDemo {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource_REDDemo() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuareTix.DB.PV3.Resource_REDDemo", typeof(Resource_REDDemo).Assembly);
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

        internal static string DataEntryInformation {
            get {
                return ResourceManager.GetString("DataEntryInformation", resourceCulture);
            }
        }

        internal static string ExclusiveAvailableProducts {
            get {
                return ResourceManager.GetString("ExclusiveAvailableProducts", resourceCulture);
            }
        }

        internal static string Fuels {
            get {
                return ResourceManager.GetString("Fuels", resourceCulture);
            }
        }

        internal static string GeneratorFuelConsumptions {
            get {
                return ResourceManager.GetString("GeneratorFuelConsumptions", resourceCulture);
            }
        }

        internal static string InvEfficiencyPoints {
            get {
                return ResourceManager.GetString("InvEfficiencyPoints", resourceCulture);
            }
        }

        internal static string InvMPP {
            get {
                return ResourceManager.GetString("InvMPP", resourceCulture);
            }
        }

        internal static string LocalizedProductNames {
            get {
                return ResourceManager.GetString("LocalizedProductNames", resourceCulture);
            }
        }

        internal static string NotAvailableProducts {
            get {
                return ResourceManager.GetString("NotAvailableProducts", resourceCulture);
            }
        }

        internal static string PVDB30EntityModelSdf {
            get {
                return ResourceManager.GetString("PVDB30EntityModelSdf", resourceCulture);
            }
        }

        internal static string ProductCertificates {
            get {
                return ResourceManager.GetString("ProductCertificates", resourceCulture);
            }
        }

        internal static string RSManufacturer {
            get {
                return ResourceManager.GetString("RSManufacturer", resourceCulture);
            }
        }

        internal static string SqlServerCe40 {
            get {
                return ResourceManager.GetString("SqlServerCe40", resourceCulture);
            }
        }
    }
}
