/*
 * Three Entity Framework ObjectContext entity classes map rows of the QuareTix.DB.PV3 model:
 * per-generator fuel values and two kinds of efficiency points (EtaX/EtaY pairs) tied to a product
 * row. Each class pairs a static factory, which fills only the non-nullable columns, with scalar
 * properties that wrap a private backing field in ReportPropertyChanging/ReportPropertyChanged
 * calls so the owning EntityObject can track edits. Links to the product rows do not use backing
 * fields; they go through the RelationshipManager, keyed by an association name and a role name
 * that must match the model exactly. The DataContract IsReference setting keeps object identity
 * when an entity graph is serialized with related entities attached.
 */
namespace QuareTix.DB.PV3
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="GeneratorFuelConsumptions")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class GeneratorFuelConsumptions : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new GeneratorFuelConsumptions object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="productID">Initial value of the ProductID property.</param>
        public static GeneratorFuelConsumptions CreateGeneratorFuelConsumptions(global::System.Guid id, global::System.Guid productID)
        {
            // The factory sets only the two non-nullable Guid columns; Proz and FuelAmount stay
            // null, and the new object belongs to no context until it is added to one.
            GeneratorFuelConsumptions generatorFuelConsumptions = new GeneratorFuelConsumptions();
            generatorFuelConsumptions.ID = id;
            generatorFuelConsumptions.ProductID = productID;
            return generatorFuelConsumptions;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Comparing first means that assigning the key it already holds raises no change
                // notifications, so re-setting the same ID on a tracked entity is a no-op.
                if (_ID != value)
                {
                    // The order matters: the tracker is told before the field changes and again
                    // after it, so it can see both the old and the new value; storing the value
                    // outside this pair would leave the change untracked.
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning the current ProductID
                // still raises both notifications.
                this.ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductID");
            }
        }
        private global::System.Guid _ProductID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Proz
        {
            get
            {
                return _Proz;
            }
            set
            {
                // Proz is nullable both here and in the model (IsNullable=true), so assigning null
                // is a valid way to clear the column rather than an error.
                this.ReportPropertyChanging("Proz");
                _Proz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Proz");
            }
        }
        private Nullable<global::System.Double> _Proz;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> FuelAmount
        {
            get
            {
                return _FuelAmount;
            }
            set
            {
                // FuelAmount follows the same changing/store/changed sequence as Proz and is
                // stored independently of it; the class sets no relation between the two values.
                this.ReportPropertyChanging("FuelAmount");
                _FuelAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FuelAmount");
            }
        }
        private Nullable<global::System.Double> _FuelAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_GeneratorFuelConsumptions_Generator", "Products_Generators")]
        public Products_Generator Products_Generators
        {
            get
            {
                // The getter returns the Value of the EntityReference for the
                // FK_GeneratorFuelConsumptions_Generator association, which is whatever
                // Products_Generator is currently attached, or null if none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_Generator>("QuareTix.DB.PV3.FK_GeneratorFuelConsumptions_Generator", "Products_Generators").Value;
            }
            // Assigning through the reference's Value lets the relationship manager attach or
            // replace the generator; assigning null clears the link, which the Reference
            // property's setter cannot do.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_Generator>("QuareTix.DB.PV3.FK_GeneratorFuelConsumptions_Generator", "Products_Generators").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Products_Generator> Products_GeneratorsReference
        {
            get
            {
                // This exposes the EntityReference itself rather than the related entity, so
                // callers can reach its members (such as loading or the key) without fetching
                // Products_Generators.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_Generator>("QuareTix.DB.PV3.FK_GeneratorFuelConsumptions_Generator", "Products_Generators");
            }
            set
            {
                // A null value is dropped without effect, so this setter only ever initializes the
                // reference and never removes an existing link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Products_Generator>("QuareTix.DB.PV3.FK_GeneratorFuelConsumptions_Generator", "Products_Generators", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="InvEfficiencyPoint")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class InvEfficiencyPoint : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new InvEfficiencyPoint object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static InvEfficiencyPoint CreateInvEfficiencyPoint(global::System.Guid id)
        {
            InvEfficiencyPoint invEfficiencyPoint = new InvEfficiencyPoint();
            // This factory takes no ProductID: the row has no scalar foreign key property and is
            // linked only through Products_PVInvCalviVelns.
            invEfficiencyPoint.ID = id;
            return invEfficiencyPoint;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same guard as the other ID setters: an unchanged key produces no
                // ReportPropertyChanging or ReportPropertyChanged call.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> EtaX
        {
            get
            {
                return _EtaX;
            }
            set
            {
                // EtaX and EtaY are separate nullable columns, so a point may hold one coordinate
                // and not the other; nothing here enforces that they are set together.
                this.ReportPropertyChanging("EtaX");
                _EtaX = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EtaX");
            }
        }
        private Nullable<global::System.Double> _EtaX;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> EtaY
        {
            get
            {
                return _EtaY;
            }
            set
            {
                this.ReportPropertyChanging("EtaY");
                _EtaY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EtaY");
            }
        }
        private Nullable<global::System.Double> _EtaY;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_InvEfficiencyPoints_PVInvCalviVelns", "Products_PVInvCalviVelns")]
        public Products_PVInvCalviVeln Products_PVInvCalviVelns
        {
            get
            {
                // The association name and role string are repeated verbatim in the getter, the
                // setter and the Reference property; changing one without the others would make
                // them address different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvCalviVelns", "Products_PVInvCalviVelns").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvCalviVelns", "Products_PVInvCalviVelns").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Products_PVInvCalviVeln> Products_PVInvCalviVelnsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvCalviVelns", "Products_PVInvCalviVelns");
            }
            set
            {
                // Passing null is silently ignored, so this cannot detach the product; set
                // Products_PVInvCalviVelns to null for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvCalviVelns", "Products_PVInvCalviVelns", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="InvBiDirectEfficiencyPoints")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class InvBiDirectEfficiencyPoints : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new InvBiDirectEfficiencyPoints object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="productID">Initial value of the ProductID property.</param>
        public static InvBiDirectEfficiencyPoints CreateInvBiDirectEfficiencyPoints(global::System.Guid id, global::System.Guid productID)
        {
            // Like the generator factory, this fills the key and ProductID, and leaves EtaX and
            // EtaY null.
            InvBiDirectEfficiencyPoints invBiDirectEfficiencyPoints = new InvBiDirectEfficiencyPoints();
            invBiDirectEfficiencyPoints.ID = id;
            invBiDirectEfficiencyPoints.ProductID = productID;
            return invBiDirectEfficiencyPoints;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // ProductID is a plain scalar column here; the setter does not touch the
                // Products_PVInvBidirectional reference, so the two are not kept in step by this
                // class.
                this.ReportPropertyChanging("ProductID");
                _ProductID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProductID");
            }
        }
        private global::System.Guid _ProductID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> EtaX
        {
            get
            {
                return _EtaX;
            }
            set
            {
                // The setter uses the same notification pattern as InvEfficiencyPoint.EtaX; the
                // two classes share column names but keep their values in separate entity types.
                this.ReportPropertyChanging("EtaX");
                _EtaX = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EtaX");
            }
        }
        private Nullable<global::System.Double> _EtaX;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> EtaY
        {
            get
            {
                return _EtaY;
            }
            set
            {
                this.ReportPropertyChanging("EtaY");
                _EtaY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EtaY");
            }
        }
        private Nullable<global::System.Double> _EtaY;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_InvEfficiencyPoints_PVInvBidirectional", "Products_PVInvBidirectional")]
        public Products_PVInvBidirectional Products_PVInvBidirectional
        {
            get
            {
                // The association FK_InvEfficiencyPoints_PVInvBidirectional is distinct from
                // FK_InvEfficiencyPoints_PVInvCalviVelns despite the shared prefix; only the full
                // string selects which product table this point links to.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVInvBidirectional>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvBidirectional", "Products_PVInvBidirectional").Value;
            }
            // As in the other navigation setters, assigning null here detaches the linked
            // Products_PVInvBidirectional row.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVInvBidirectional>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvBidirectional", "Products_PVInvBidirectional").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Products_PVInvBidirectional> Products_PVInvBidirectionalReference
        {
            get
            {
                // Returns the reference object for the bidirectional association, the same
                // instance that the Products_PVInvBidirectional property reads its Value from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVInvBidirectional>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvBidirectional", "Products_PVInvBidirectional");
            }
            set
            {
                // Null is ignored here as in the other Reference setters, so to unlink the product
                // set Products_PVInvBidirectional to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Products_PVInvBidirectional>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvBidirectional", "Products_PVInvBidirectional", value);
                }
            }
        }
    }
}
