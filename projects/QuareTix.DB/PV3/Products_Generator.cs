/*
 * Defines a generator product entity for an Entity Framework ObjectContext model; it inherits the
 * key, name and timestamps from Product and adds nullable electrical ratings plus links to fuel
 * consumption rows and to one fuel. Each scalar setter wraps its assignment in change
 * notifications so the context records the edit. Each navigation property reads or writes through
 * the entity's relationship manager, keyed by a relationship name that must match the model. A
 * read-only string property reduces the linked fuel to its name.
 */
using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace QuareTix.DB.PV3
{
    /// <summary>
    /// IsReference on the data contract keeps object identity, so an entity reached twice through
    /// relationships is written once and referenced after that, which lets graphs with back-links
    /// serialize without looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="Products_Generator")]
    [Ves_Product3Attribute("b23d3c04-0ec7-48b1-8e3d-5b6161f8e22a")]
    public class Products_Generator : Product, IProduct
    {
        #region Factory Method
        /// <summary>
        /// Create a new Products_Generator object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        public static Products_Generator CreateProducts_Generator(global::System.Guid id, global::System.String name, global::System.DateTime createdAt, global::System.DateTime updatedAt)
        {
            // Only the key, name and timestamps are set here; every rating below starts as null
            // and no fuel or consumption rows are attached.
            Products_Generator products_Generator = new Products_Generator();
            products_Generator.ID = id;
            products_Generator.Name = name;
            products_Generator.CreatedAt = createdAt;
            products_Generator.UpdatedAt = updatedAt;
            return products_Generator;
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
                // Changing is reported before the field is written and Changed after it, so the
                // tracker can capture the old value first; skipping either call can leave the edit
                // unrecorded for saving.
                this.ReportPropertyChanging("AC_RatedVoltage");
                // For a nullable value type SetValidValue hands back its argument as is, so null
                // stays null and no range check is applied.
                _AC_RatedVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_RatedVoltage");
            }
        }
        private global::System.Nullable<double> _AC_RatedVoltage;

        /// <summary>
        /// Same pattern as AC_RatedVoltage; the string given to the notifications must equal the
        /// property name exactly, because tracking finds the member by that string.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> AC_RatedPower
        {
            get
            {
                return _AC_RatedPower;
            }
            set
            {
                this.ReportPropertyChanging("AC_RatedPower");
                _AC_RatedPower = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_RatedPower");
            }
        }
        private global::System.Nullable<double> _AC_RatedPower;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<double> AC_MaxPower
        {
            get
            {
                return _AC_MaxPower;
            }
            set
            {
                this.ReportPropertyChanging("AC_MaxPower");
                _AC_MaxPower = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_MaxPower");
            }
        }
        private global::System.Nullable<double> _AC_MaxPower;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<double> AC_RatedCurrent
        {
            get
            {
                return _AC_RatedCurrent;
            }
            set
            {
                this.ReportPropertyChanging("AC_RatedCurrent");
                _AC_RatedCurrent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AC_RatedCurrent");
            }
        }
        private global::System.Nullable<double> _AC_RatedCurrent;
    
        /// <summary>
        /// Stored as a nullable int rather than a double, so only whole phase counts fit; it stays
        /// null until set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<int> NumberOfPhases
        {
            get
            {
                return _NumberOfPhases;
            }
            set
            {
                this.ReportPropertyChanging("NumberOfPhases");
                _NumberOfPhases = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumberOfPhases");
            }
        }
        private global::System.Nullable<int> _NumberOfPhases;
    
        #endregion
  
        #region Navigation Properties
    
        [DataMember()]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_GeneratorFuelConsumptions_Generator", "GeneratorFuelConsumptions")]
        public EntityCollection<GeneratorFuelConsumptions> GeneratorFuelConsumptions
        {
            get
            {
                // The getter returns the collection owned by the relationship manager, created on
                // first access. The fully qualified name here must equal the attribute's namespace
                // plus relationship name, or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GeneratorFuelConsumptions>("QuareTix.DB.PV3.FK_GeneratorFuelConsumptions_Generator", "GeneratorFuelConsumptions");
            }
            set
            {
                // A null value is ignored, so this setter cannot detach the collection; a non-null
                // one is attached under the same relationship and role names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GeneratorFuelConsumptions>("QuareTix.DB.PV3.FK_GeneratorFuelConsumptions_Generator", "GeneratorFuelConsumptions", value);
                }
            }
        }
    
        [DataMember()]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "Products_GeneratorFuels", "Fuels")]
        public Fuels Fuels
        {
            get
            {
                // Reads Value from the same reference that FuelsReference exposes; assigning null
                // in the setter removes the link to the fuel.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fuels>("QuareTix.DB.PV3.Products_GeneratorFuels", "Fuels").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fuels>("QuareTix.DB.PV3.Products_GeneratorFuels", "Fuels").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference object itself, so callers can check IsLoaded or call Load before
        /// reading Fuels; Browsable(false) hides it from property grids.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Fuels> FuelsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fuels>("QuareTix.DB.PV3.Products_GeneratorFuels", "Fuels");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Fuels>("QuareTix.DB.PV3.Products_GeneratorFuels", "Fuels", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Has no EDM or DataMember attribute, so it is not mapped or serialized and is worked out
        /// again on every read.
        /// </summary>
        public string _Fuels
        {
            get
            {
                // If Fuels is null, because there is no fuel or it was not loaded, null is
                // returned.
                Fuels fuels = Fuels;
                return fuels == null ? null : fuels.Name;
            }
        }
    }
}
