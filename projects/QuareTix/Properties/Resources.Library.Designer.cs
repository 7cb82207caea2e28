namespace QuareTix.Properties {
    using System;
    
    
    /// <summary>
    ///   The strings the default battery of BatterieDb2Calc and the generator phases of
    ///   GeneratorService read. String107 is the id of the default battery (DBQuareTixDefaults.Bat).
    /// </summary>
    public partial class Resources {
        
        public static string String107 {
            get {
                return ResourceManager.GetString("String107", resourceCulture);
            }
        }
        
        public static string String108 {
            get {
                return ResourceManager.GetString("String108", resourceCulture);
            }
        }
        
        public static string String109 {
            get {
                return ResourceManager.GetString("String109", resourceCulture);
            }
        }
        
        public static string String110 {
            get {
                return ResourceManager.GetString("String110", resourceCulture);
            }
        }
        
        public static string String111 {
            get {
                return ResourceManager.GetString("String111", resourceCulture);
            }
        }
        
        public static string String112 {
            get {
                return ResourceManager.GetString("String112", resourceCulture);
            }
        }
        
        public static string String113 {
            get {
                return ResourceManager.GetString("String113", resourceCulture);
            }
        }
        
        public static string String114 {
            get {
                return ResourceManager.GetString("String114", resourceCulture);
            }
        }
        
        public static string DBSim1Phase {
            get {
                return ResourceManager.GetString("DBSim1Phase", resourceCulture);
            }
        }
        
        public static string DBSim3Phasig {
            get {
                return ResourceManager.GetString("DBSim3Phasig", resourceCulture);
            }
        }
    }
}
