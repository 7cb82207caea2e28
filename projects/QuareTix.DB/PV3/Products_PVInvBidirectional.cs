/*
 * Defines a bidirectional inverter product entity for an Entity Framework ObjectContext model; it
 * inherits the key, name and timestamps from Product and adds nullable AC, battery, consumption
 * and timing ratings. Every scalar property follows one pattern: a private nullable backing field,
 * and a setter that reports the change before and after writing so the context marks the entity
 * modified. One navigation property gives the set of efficiency point rows tied to this inverter
 * through the relationship manager. The factory fills only the required fields, so a new instance
 * has every rating null and no efficiency points until they are set or added.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace QuareTix.DB.PV3
{
    /// <summary>
    /// IsReference on the data contract keeps object identity across the graph, so an efficiency
    /// point that refers back to this inverter serializes as a reference instead of recursing.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="Products_PVInvBidirectional")]
    [Ves_Product3Attribute("73756A42-891A-4631-8F1A-F9567BE721CE")]
    public class Products_PVInvBidirectional : Product, IProduct
    {
        #region Factory Method
        /// <summary>
        /// Create a new Products_PVInvBidirectional object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        public static Products_PVInvBidirectional CreateProducts_PVInvBidirectional(global::System.Guid id, global::System.String name, global::System.DateTime createdAt, global::System.DateTime updatedAt)
        {
            // Sets only the four non-nullable members; the ratings keep their default null and the
            // efficiency point collection starts empty when first read.
            Products_PVInvBidirectional products_PVInvBidirectional = new Products_PVInvBidirectional();
            products_PVInvBidirectional.ID = id;
            products_PVInvBidirectional.Name = name;
            products_PVInvBidirectional.CreatedAt = createdAt;
            products_PVInvBidirectional.UpdatedAt = updatedAt;
            return products_PVInvBidirectional;
        }
        #endregion
        #region Primitive Properties

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> AC_RatedVoltage
        {
            get
            {
                return _AC_RatedVoltage;
            }
            set
            {
                // Reporting Changing first lets the tracker capture the old value, and Changed
                // after the write marks the property modified; removing either call can leave the
                // edit out of the next save.
                this.ReportPropertyChanging("AC_RatedVoltage");
                // SetValidValue on a nullable value type returns the argument unchanged, so null
                // is stored as null and no bounds are enforced on the voltage.
                _AC_RatedVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_RatedVoltage");
            }
        }
        private global::System.Nullable<double> _AC_RatedVoltage;
    
        /// <summary>
        /// Same pattern as AC_RatedVoltage; the notification string must equal the property name
        /// exactly, since tracking finds the member by that string, so renaming the property means
        /// renaming the string too.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<double> AC_RatedPower_25C
        {
            get
            {
                return _AC_RatedPower_25C;
            }
            set
            {
                this.ReportPropertyChanging("AC_RatedPower_25C");
                _AC_RatedPower_25C = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_RatedPower_25C");
            }
        }
        private global::System.Nullable<double> _AC_RatedPower_25C;
    
        /// <summary>
        /// Nullable like every rating here, so code reading it must handle null rather than assume
        /// a value was entered.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> AC_MaxGenCurrent
        {
            get
            {
                return _AC_MaxGenCurrent;
            }
            set
            {
                this.ReportPropertyChanging("AC_MaxGenCurrent");
                _AC_MaxGenCurrent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_MaxGenCurrent");
            }
        }
        private global::System.Nullable<double> _AC_MaxGenCurrent;
    
        /// <summary>
        /// The three battery voltages are independent fields; nothing here checks that the minimum
        /// is at most the rated value or the rated value at most the maximum, so such ordering has
        /// to be checked by the caller.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<double> Batt_MaxInputVoltage
        {
            get
            {
                return _Batt_MaxInputVoltage;
            }
            set
            {
                this.ReportPropertyChanging("Batt_MaxInputVoltage");
                _Batt_MaxInputVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Batt_MaxInputVoltage");
            }
        }
        private global::System.Nullable<double> _Batt_MaxInputVoltage;
    
        /// <summary>
        /// Same change-reporting pattern as the other ratings; the notification string must track
        /// any rename of the property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> Batt_MinInputVoltage
        {
            get
            {
                return _Batt_MinInputVoltage;
            }
            set
            {
                this.ReportPropertyChanging("Batt_MinInputVoltage");
                _Batt_MinInputVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Batt_MinInputVoltage");
            }
        }
        private global::System.Nullable<double> _Batt_MinInputVoltage;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> Batt_RatedInputVoltage
        {
            get
            {
                return _Batt_RatedInputVoltage;
            }
            set
            {
                this.ReportPropertyChanging("Batt_RatedInputVoltage");
                _Batt_RatedInputVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Batt_RatedInputVoltage");
            }
        }
        private global::System.Nullable<double> _Batt_RatedInputVoltage;
    
        /// <summary>
        /// Same pattern; a null here is stored as is and is not replaced by zero.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<double> Batt_MaxCurrent
        {
            get
            {
                return _Batt_MaxCurrent;
            }
            set
            {
                this.ReportPropertyChanging("Batt_MaxCurrent");
                _Batt_MaxCurrent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Batt_MaxCurrent");
            }
        }
        private global::System.Nullable<double> _Batt_MaxCurrent;
    
        /// <summary>
        /// Same change-reporting pattern; the two consumption values are stored separately and are
        /// not derived from each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<double> Consumption_WithoutLast
        {
            get
            {
                return _Consumption_WithoutLast;
            }
            set
            {
                this.ReportPropertyChanging("Consumption_WithoutLast");
                _Consumption_WithoutLast = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Consumption_WithoutLast");
            }
        }
        private global::System.Nullable<double> _Consumption_WithoutLast;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<double> Consumption_Standby
        {
            get
            {
                return _Consumption_Standby;
            }
            set
            {
                this.ReportPropertyChanging("Consumption_Standby");
                _Consumption_Standby = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Consumption_Standby");
            }
        }
        private global::System.Nullable<double> _Consumption_Standby;
    
        /// <summary>
        /// The 30 and 60 minute power values are separate fields with no relation enforced between
        /// them.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> AC_30MinPower
        {
            get
            {
                return _AC_30MinPower;
            }
            set
            {
                this.ReportPropertyChanging("AC_30MinPower");
                _AC_30MinPower = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_30MinPower");
            }
        }
        private global::System.Nullable<double> _AC_30MinPower;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> AC_60MinPower
        {
            get
            {
                return _AC_60MinPower;
            }
            set
            {
                this.ReportPropertyChanging("AC_60MinPower");
                _AC_60MinPower = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_60MinPower");
            }
        }
        private global::System.Nullable<double> _AC_60MinPower;
    
        /// <summary>
        /// Same pattern as the ratings above; the value is stored as a plain nullable double with
        /// no unit conversion applied.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> RecoveryTime
        {
            get
            {
                return _RecoveryTime;
            }
            set
            {
                this.ReportPropertyChanging("RecoveryTime");
                _RecoveryTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecoveryTime");
            }
        }
        private global::System.Nullable<double> _RecoveryTime;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// DataMember includes the collection in data-contract output, while XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP serialization, so only the data-contract path
        /// carries the efficiency points.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_InvEfficiencyPoints_PVInvBidirectional", "InvBiDirectEfficiencyPoints")]
        public EntityCollection<InvBiDirectEfficiencyPoints> InvBiDirectEfficiencyPoints
        {
            get
            {
                // Returns the collection held by the relationship manager, created on first
                // access, so callers get an empty collection rather than null; the fully qualified
                // name must equal the attribute's namespace plus relationship name, or the lookup
                // fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvBiDirectEfficiencyPoints>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvBidirectional", "InvBiDirectEfficiencyPoints");
            }
            set
            {
                // A null value is ignored, so this setter cannot detach the collection; a non-null
                // one is attached under the same relationship and role names the getter reads.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvBiDirectEfficiencyPoints>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvBidirectional", "InvBiDirectEfficiencyPoints", value);
                }
            }
        }

        #endregion
    }
}
