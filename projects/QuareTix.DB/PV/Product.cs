/*
 * Defines an abstract Entity Framework entity for a product: a GUID key, audit columns, optional
 * flags, and two many-to-one links, to Company and to ProductTyp, that live in the relationship
 * manager rather than in fields. Scalar setters wrap each field write in ReportPropertyChanging
 * and ReportPropertyChanged so the object context can track edits. The IProduct members adapt the
 * entity: Description forwards to Name, GetObject hands back the instance, and _Company converts
 * between ICompany and the concrete Company navigation property. The KnownType attributes let the
 * data-contract serializer accept PV_Module and PV_InvCalviVeln where a Product is declared, and
 * IsReference keeps shared instances as one object in a serialized graph.
 */
using QuareTix.Interfaces;
using System;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace QuareTix.DB.PV
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [KnownType(typeof(PV_Module))]
    [KnownType(typeof(PV_InvCalviVeln))]
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV", Name="Product")]
    public abstract class Product : EntityObject, IProduct
    {
        /// <summary>
        /// Alias for Name with no storage of its own, so edits made through the interface are
        /// change-tracked and validated like Name.
        /// </summary>
        public string Description
        {
            get
            {
                return Name;
            }

            set
            {
                // Name does not accept null, so assigning null here throws just as assigning to
                // Name would.
                Name = value;
            }
        }
        /// <summary>
        /// _Company relies on this to unwrap an ICompany into the concrete entity.
        /// </summary>
        public object GetObject()
        {
            return this;
        }

        public ICompany _Company
        {
            get { return Company; }
            // The value is dereferenced, so a null ICompany throws here rather than clearing the
            // link; an object that is not a Company becomes null through the cast, which does
            // clear the link.
            set { Company = value.GetObject() as Company; }
        }
        #region Primitive Properties
    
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
                // Only the key setter compares first, so assigning the same GUID again raises no
                // notifications and leaves the entity unmodified.
                if (_ID != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker can
                    // capture the old value and then mark the property modified.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Version
        {
            get
            {
                return _Version;
            }
            set
            {
                // Unlike ID, there is no equality check, so assigning the current value still
                // raises both notifications and can mark the entity modified.
                ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Version");
            }
        }
        private global::System.Int32 _Version;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The false argument marks the string as non-nullable; a null value throws instead
                // of being stored.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // Same non-null rule as Name, matching IsNullable=false on the attribute.
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                ReportPropertyChanging("CreatedAt");
                // DateTime is a value type, so it cannot be null and needs no nullability flag.
                _CreatedAt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedAt");
            }
        }
        private global::System.DateTime _CreatedAt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                // The true argument allows null, matching IsNullable=true, so an entity that has
                // never been updated can keep this empty.
                _UpdatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        private global::System.String _UpdatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedAt
        {
            get
            {
                return _UpdatedAt;
            }
            set
            {
                ReportPropertyChanging("UpdatedAt");
                // Unlike UpdatedBy, this column is non-nullable, so it always holds some DateTime,
                // even for a row with no update.
                _UpdatedAt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedAt");
            }
        }
        private global::System.DateTime _UpdatedAt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsUserDefined
        {
            get
            {
                return _IsUserDefined;
            }
            set
            {
                ReportPropertyChanging("IsUserDefined");
                // A nullable bool has three states, null, true and false, so callers must not
                // treat null as false without deciding to.
                _IsUserDefined = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUserDefined");
            }
        }
        private Nullable<global::System.Boolean> _IsUserDefined;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                ReportPropertyChanging("ShortName");
                // ShortName is optional; null is stored as is.
                _ShortName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortName");
            }
        }
        private global::System.String _ShortName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAvailable
        {
            get
            {
                return _IsAvailable;
            }
            set
            {
                ReportPropertyChanging("IsAvailable");
                // Three-state like IsUserDefined; null means no value was stored.
                _IsAvailable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAvailable");
            }
        }
        private Nullable<global::System.Boolean> _IsAvailable;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV", "FK_Products_CompanyID", "Company")]
        public Company Company
        {
            get
            {
                // Reads whatever the reference holds right now, so the result can be null when the
                // related Company was not loaded or attached even if the row has a foreign key.
                // The association and role strings must match the model exactly, or the lookup
                // fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV.FK_Products_CompanyID", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV.FK_Products_CompanyID", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // Exposes the reference object itself, which callers use to load the related
                // Company or inspect its key without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV.FK_Products_CompanyID", "Company");
            }
            set
            {
                // Null assignments are ignored and the existing reference is kept; a non-null one
                // is attached to this entity's relationship manager, which is how a reference
                // rebuilt by the serializer for this DataMember is wired back in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("QuareTix.DB.PV.FK_Products_CompanyID", "Company", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV", "FK_Products_ProductTypeID", "ProductTypes")]
        public ProductTyp ProductType
        {
            get
            {
                // Same pattern as Company, but the role is named "ProductTypes", so that string,
                // not the property name, is what must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductTyp>("QuareTix.DB.PV.FK_Products_ProductTypeID", "ProductTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductTyp>("QuareTix.DB.PV.FK_Products_ProductTypeID", "ProductTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProductTyp> ProductTypeReference
        {
            get
            {
                // Gives access to the ProductTyp reference for explicit loading or key inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductTyp>("QuareTix.DB.PV.FK_Products_ProductTypeID", "ProductTypes");
            }
            set
            {
                // As with CompanyReference, a null value leaves the current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProductTyp>("QuareTix.DB.PV.FK_Products_ProductTypeID", "ProductTypes", value);
                }
            }
        }

        #endregion

    }
}
