/*
 * Plain XML-serializable data holder that XmlSerializer maps to and from one element with a child
 * element per public property. It has no behaviour: each property reads or writes its own private
 * backing field, so any reading order works and nothing is checked or derived. Several values are
 * held as WerteType from QuareTix.Common, while the counts, flags and identifiers use plain int,
 * bool and string.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen {
    /// <summary>
    /// AnonymousType = true makes XmlSerializer treat this as an unnamed schema type nested in its
    /// parent element, and DebuggerStepThrough lets the debugger step over these trivial accessors.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DesignerCategoryAttribute("code")]
    public class PVDataModulfelder {

        /// <summary>
        /// String fields start as null, and XmlSerializer leaves a null string out of the output
        /// instead of writing an empty element.
        /// </summary>
        private string modulfeldIDField;

        private string modulnameField;

        private WerteType modulneigungField;

        private WerteType modulausrichtungField;

        private WerteType einbausituationField;

        private WerteType modulanzahlField;

        /// <summary>
        /// Int and bool fields are value types, so they are always written; an unset count reads
        /// back as 0 and an unset flag as false, with no way to tell that from an explicit value.
        /// </summary>
        private int dachModulanzahlField;

        private bool isNoRoofField;

        private bool isWarningField;

        private string modulIDField;

        private WerteType solareDeckungsrateField;

        private int generatorauslegungField;

        private bool photoPlanActivField;

        /// <summary>
        /// Each setter stores the value as given, so range checks or required values are up to the
        /// callers that fill or read this object.
        /// </summary>
        public string ModulfeldID {
            get {
                return this.modulfeldIDField;
            }
            set {
                this.modulfeldIDField = value;
            }
        }

        public string Modulname {
            get {
                return this.modulnameField;
            }
            set {
                this.modulnameField = value;
            }
        }

        public WerteType Modulneigung {
            get {
                return this.modulneigungField;
            }
            set {
                this.modulneigungField = value;
            }
        }

        public WerteType Modulausrichtung {
            get {
                return this.modulausrichtungField;
            }
            set {
                this.modulausrichtungField = value;
            }
        }

        public WerteType Einbausituation {
            get {
                return this.einbausituationField;
            }
            set {
                this.einbausituationField = value;
            }
        }

        public WerteType Modulanzahl {
            get {
                return this.modulanzahlField;
            }
            set {
                this.modulanzahlField = value;
            }
        }

        /// <summary>
        /// This count is a plain int while Modulanzahl is a WerteType; the two are stored
        /// separately and nothing here keeps them consistent.
        /// </summary>
        public int DachModulanzahl {
            get {
                return this.dachModulanzahlField;
            }
            set {
                this.dachModulanzahlField = value;
            }
        }

        public bool IsNoRoof {
            get {
                return this.isNoRoofField;
            }
            set {
                this.isNoRoofField = value;
            }
        }

        public bool IsWarning {
            get {
                return this.isWarningField;
            }
            set {
                this.isWarningField = value;
            }
        }

        public string ModulID {
            get {
                return this.modulIDField;
            }
            set {
                this.modulIDField = value;
            }
        }

        public WerteType SolareDeckungsrate {
            get {
                return this.solareDeckungsrateField;
            }
            set {
                this.solareDeckungsrateField = value;
            }
        }

        public int Generatorauslegung {
            get {
                return this.generatorauslegungField;
            }
            set {
                this.generatorauslegungField = value;
            }
        }

        /// <summary>
        /// With no XmlElement attributes in this class, each element name equals its property name,
        /// so renaming a property changes the XML it reads and writes.
        /// </summary>
        public bool PhotoPlanActiv {
            get {
                return this.photoPlanActivField;
            }
            set {
                this.photoPlanActivField = value;
            }
        }
    }
}
