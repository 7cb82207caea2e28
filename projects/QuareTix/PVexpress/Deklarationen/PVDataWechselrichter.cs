/*
 * Serializable container that groups three parts for XmlSerializer: one limits object, one
 * criteria object and a list of Verschaltung entries. The properties only hold references to those
 * objects and do no checking or copying.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class PVDataWechselrichter {
        
        /// <summary>
        /// Reference fields start as null, and XmlSerializer omits a null child element.
        /// </summary>
        private PVDataWechselrichterVerschaltungsgrenzen verschaltungsgrenzenField;
        
        private PVDataWechselrichterVerschaltungskriterien verschaltungskriterienField;
        
        private PVDataWechselrichterVerschaltung[] verschaltungField;

        public PVDataWechselrichterVerschaltungsgrenzen Verschaltungsgrenzen {
            get {
                return this.verschaltungsgrenzenField;
            }
            set {
                this.verschaltungsgrenzenField = value;
            }
        }
        
        public PVDataWechselrichterVerschaltungskriterien Verschaltungskriterien {
            get {
                return this.verschaltungskriterienField;
            }
            set {
                this.verschaltungskriterienField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on the array makes each item a repeated sibling Verschaltung element directly
        /// under this element, with no wrapping list element; renaming it breaks reading existing
        /// XML.
        /// </summary>
        [XmlElementAttribute("Verschaltung")]
        public PVDataWechselrichterVerschaltung[] Verschaltung {
            get {
                return this.verschaltungField;
            }
            set {
                this.verschaltungField = value;
            }
        }
    }
}
