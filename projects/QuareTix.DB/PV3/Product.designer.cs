namespace QuareTix.DB.PV3 {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Products_PVInvBidirectional))]
    [KnownType(typeof(Products_PVBattery))]
    [KnownType(typeof(Products_Generator))]
    [KnownType(typeof(Products_PVModule))]
    [KnownType(typeof(Products_PVInvCalviVeln))]
    public class Product : EntityObject, IProduct {
        private System.Guid _ID;

        private System.Nullable<int> _Version;

        private string _Name;

        private string _CreatedBy;

        private System.DateTime _CreatedAt;

        private string _UpdatedBy;

        private System.DateTime _UpdatedAt;

        private System.Nullable<bool> _IsUserDefined;

        private string _ShortName;

        private System.Nullable<bool> _Discontinued;

        private System.Nullable<bool> _IsCorrupted;

        private byte[] _Graphic;

        private string _Description;

        public object GetObject() {
            return this;
        }
        
        #region Interface Implementation
        public ICompany _Company {
            get {
                return this.Company;
            }
            set {
                this.Company = value as Company;
            }
        }

        public bool? IsAvailable {
            get {
                return !Discontinued;
            }
            set {
                Discontinued = !value;
            }
        }
        #endregion
        
        #region Factory Method
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        public static Product CreateProduct(System.Guid id, string name, global::System.DateTime createdAt, global::System.DateTime updatedAt) {
            Product product = new Product();
            product.ID = id;
            product.Name = name;
            product.CreatedAt = createdAt;
            product.UpdatedAt = updatedAt;
            return product;
        }
        #endregion
        
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public System.Guid ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> Version {
            get {
                return _Version;
            }
            set {
                ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Version");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedAt {
            get {
                return _CreatedAt;
            }
            set {
                ReportPropertyChanging("CreatedAt");
                _CreatedAt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedAt");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string UpdatedBy {
            get {
                return _UpdatedBy;
            }
            set {
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime UpdatedAt {
            get {
                return _UpdatedAt;
            }
            set {
                ReportPropertyChanging("UpdatedAt");
                _UpdatedAt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedAt");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> IsUserDefined {
            get {
                return _IsUserDefined;
            }
            set {
                ReportPropertyChanging("IsUserDefined");
                _IsUserDefined = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsUserDefined");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ShortName {
            get {
                return _ShortName;
            }
            set {
                ReportPropertyChanging("ShortName");
                _ShortName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortName");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> Discontinued {
            get {
                return _Discontinued;
            }
            set {
                ReportPropertyChanging("Discontinued");
                _Discontinued = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discontinued");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> IsCorrupted {
            get {
                return _IsCorrupted;
            }
            set {
                ReportPropertyChanging("IsCorrupted");
                _IsCorrupted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsCorrupted");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] Graphic {
            get {
                return StructuralObject.GetValidValue(_Graphic);
            }
            set {
                ReportPropertyChanging("Graphic");
                _Graphic = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Graphic");
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        #endregion
        
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_Products_CompanyID", "Companies")]
        public Company Company {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV3.FK_Products_CompanyID", "Companies").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV3.FK_Products_CompanyID", "Companies").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV3.FK_Products_CompanyID", "Companies");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("QuareTix.DB.PV3.FK_Products_CompanyID", "Companies", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_ExclusiveAvailableProducts_Products", "ExclusiveAvailableProducts")]
        public EntityCollection<ExclusiveAvailableProduct> ExclusiveAvailableProducts {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExclusiveAvailableProduct>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Products", "ExclusiveAvailableProducts");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExclusiveAvailableProduct>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Products", "ExclusiveAvailableProducts", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_LocalizedProductNames_Products", "LocalizedProductNames")]
        public EntityCollection<LocalizedProductName> LocalizedProductNames {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LocalizedProductName>("QuareTix.DB.PV3.FK_LocalizedProductNames_Products", "LocalizedProductNames");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LocalizedProductName>("QuareTix.DB.PV3.FK_LocalizedProductNames_Products", "LocalizedProductNames", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_NotAvailableProducts_Products", "NotAvailableProducts")]
        public EntityCollection<NotAvailableProduct> NotAvailableProducts {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NotAvailableProduct>("QuareTix.DB.PV3.FK_NotAvailableProducts_Products", "NotAvailableProducts");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NotAvailableProduct>("QuareTix.DB.PV3.FK_NotAvailableProducts_Products", "NotAvailableProducts", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_ProductCertificates_Products", "ProductCertificates")]
        public EntityCollection<ProductCertificate> ProductCertificates {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductCertificate>("QuareTix.DB.PV3.FK_ProductCertificates_Products", "ProductCertificates");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductCertificate>("QuareTix.DB.PV3.FK_ProductCertificates_Products", "ProductCertificates", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_Products_ProductTypeID", "ProductTypes")]
        public ProductType ProductType {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("QuareTix.DB.PV3.FK_Products_ProductTypeID", "ProductTypes").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("QuareTix.DB.PV3.FK_Products_ProductTypeID", "ProductTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProductType> ProductTypeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductType>("QuareTix.DB.PV3.FK_Products_ProductTypeID", "ProductTypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProductType>("QuareTix.DB.PV3.FK_Products_ProductTypeID", "ProductTypes", value);
                }
            }
        }
        #endregion
    }
}
