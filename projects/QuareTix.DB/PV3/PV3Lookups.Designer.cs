using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace QuareTix.DB.PV3
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="ProductType")]
    public class ProductType : EntityObject, IProductType
    {
        public static ProductType CreateProductType(global::System.Guid iD, global::System.String name)
        {
            ProductType productType = new ProductType();
            productType.ID = iD;
            productType.Name = name;
            return productType;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_Products_ProductTypeID", "Products")]
        public EntityCollection<Product> Products
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("QuareTix.DB.PV3.FK_Products_ProductTypeID", "Products"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("QuareTix.DB.PV3.FK_Products_ProductTypeID", "Products", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="ProductCertificate")]
    public class ProductCertificate : EntityObject
    {
        public static ProductCertificate CreateProductCertificate(global::System.Guid iD, global::System.DateTime updatedAt)
        {
            ProductCertificate productCertificate = new ProductCertificate();
            productCertificate.ID = iD;
            productCertificate.UpdatedAt = updatedAt;
            return productCertificate;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime UpdatedAt
        {
            get { return this._UpdatedAt; }
            set
            {
                this.ReportPropertyChanging("UpdatedAt");
                this._UpdatedAt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedAt");
            }
        }
        private global::System.DateTime _UpdatedAt;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_ProductCertificates_Certificates", "Certificates")]
        public Certificate Certificates
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Certificate>("QuareTix.DB.PV3.FK_ProductCertificates_Certificates", "Certificates").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Certificate>("QuareTix.DB.PV3.FK_ProductCertificates_Certificates", "Certificates").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Certificate> CertificatesReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Certificate>("QuareTix.DB.PV3.FK_ProductCertificates_Certificates", "Certificates"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Certificate>("QuareTix.DB.PV3.FK_ProductCertificates_Certificates", "Certificates", value);
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_ProductCertificates_Products", "Products")]
        public Product Products
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_ProductCertificates_Products", "Products").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_ProductCertificates_Products", "Products").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Product> ProductsReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_ProductCertificates_Products", "Products"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("QuareTix.DB.PV3.FK_ProductCertificates_Products", "Products", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="LocalizedCompanyName")]
    public class LocalizedCompanyName : EntityObject
    {
        public static LocalizedCompanyName CreateLocalizedCompanyName(global::System.Guid iD, global::System.String name, global::System.DateTime updatedAt)
        {
            LocalizedCompanyName localizedCompanyName = new LocalizedCompanyName();
            localizedCompanyName.ID = iD;
            localizedCompanyName.Name = name;
            localizedCompanyName.UpdatedAt = updatedAt;
            return localizedCompanyName;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime UpdatedAt
        {
            get { return this._UpdatedAt; }
            set
            {
                this.ReportPropertyChanging("UpdatedAt");
                this._UpdatedAt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedAt");
            }
        }
        private global::System.DateTime _UpdatedAt;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_LocalizedCompanyNames_Companies", "Companies")]
        public Company Companies
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Companies", "Companies").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Companies", "Companies").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Company> CompaniesReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Companies", "Companies"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Companies", "Companies", value);
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_LocalizedCompanyNames_Countries", "Countries")]
        public Country Countries
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Countries", "Countries").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Countries", "Countries").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Country> CountriesReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Countries", "Countries"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedCompanyNames_Countries", "Countries", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="LocalizedProductName")]
    public class LocalizedProductName : EntityObject
    {
        public static LocalizedProductName CreateLocalizedProductName(global::System.Guid iD, global::System.String name, global::System.DateTime updatedAt)
        {
            LocalizedProductName localizedProductName = new LocalizedProductName();
            localizedProductName.ID = iD;
            localizedProductName.Name = name;
            localizedProductName.UpdatedAt = updatedAt;
            return localizedProductName;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime UpdatedAt
        {
            get { return this._UpdatedAt; }
            set
            {
                this.ReportPropertyChanging("UpdatedAt");
                this._UpdatedAt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedAt");
            }
        }
        private global::System.DateTime _UpdatedAt;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_LocalizedProductNames_Products", "Products")]
        public Product Products
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_LocalizedProductNames_Products", "Products").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_LocalizedProductNames_Products", "Products").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Product> ProductsReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_LocalizedProductNames_Products", "Products"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("QuareTix.DB.PV3.FK_LocalizedProductNames_Products", "Products", value);
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_LocalizedProductNames_Countries", "Countries")]
        public Country Countries
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedProductNames_Countries", "Countries").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedProductNames_Countries", "Countries").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Country> CountriesReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedProductNames_Countries", "Countries"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("QuareTix.DB.PV3.FK_LocalizedProductNames_Countries", "Countries", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="NotAvailableProduct")]
    public class NotAvailableProduct : EntityObject
    {
        public static NotAvailableProduct CreateNotAvailableProduct(global::System.Guid iD, global::System.DateTime updatedAt, global::System.Boolean userdefined)
        {
            NotAvailableProduct notAvailableProduct = new NotAvailableProduct();
            notAvailableProduct.ID = iD;
            notAvailableProduct.UpdatedAt = updatedAt;
            notAvailableProduct.Userdefined = userdefined;
            return notAvailableProduct;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime UpdatedAt
        {
            get { return this._UpdatedAt; }
            set
            {
                this.ReportPropertyChanging("UpdatedAt");
                this._UpdatedAt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedAt");
            }
        }
        private global::System.DateTime _UpdatedAt;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean Userdefined
        {
            get { return this._Userdefined; }
            set
            {
                this.ReportPropertyChanging("Userdefined");
                this._Userdefined = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Userdefined");
            }
        }
        private global::System.Boolean _Userdefined;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_NotAvailableProducts_Countries", "Countries")]
        public Country Countries
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_NotAvailableProducts_Countries", "Countries").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_NotAvailableProducts_Countries", "Countries").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Country> CountriesReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_NotAvailableProducts_Countries", "Countries"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("QuareTix.DB.PV3.FK_NotAvailableProducts_Countries", "Countries", value);
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_NotAvailableProducts_Products", "Products")]
        public Product Products
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_NotAvailableProducts_Products", "Products").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_NotAvailableProducts_Products", "Products").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Product> ProductsReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_NotAvailableProducts_Products", "Products"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("QuareTix.DB.PV3.FK_NotAvailableProducts_Products", "Products", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="BatteryApplications")]
    public class BatteryApplications : EntityObject
    {
        public static BatteryApplications CreateBatteryApplications(global::System.Int32 iD, global::System.String name, global::System.Int32 position)
        {
            BatteryApplications batteryApplications = new BatteryApplications();
            batteryApplications.ID = iD;
            batteryApplications.Name = name;
            batteryApplications.Position = position;
            return batteryApplications;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Position
        {
            get { return this._Position; }
            set
            {
                this.ReportPropertyChanging("Position");
                this._Position = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Position");
            }
        }
        private global::System.Int32 _Position;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "Products_PVBatteryBatteryApplications", "Products_PVBattery")]
        public EntityCollection<Products_PVBattery> Products_PVBattery
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Products_PVBattery>("QuareTix.DB.PV3.Products_PVBatteryBatteryApplications", "Products_PVBattery"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Products_PVBattery>("QuareTix.DB.PV3.Products_PVBatteryBatteryApplications", "Products_PVBattery", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="BatteryConstructions")]
    public class BatteryConstructions : EntityObject
    {
        public static BatteryConstructions CreateBatteryConstructions(global::System.Int32 iD, global::System.String name, global::System.Int32 position)
        {
            BatteryConstructions batteryConstructions = new BatteryConstructions();
            batteryConstructions.ID = iD;
            batteryConstructions.Name = name;
            batteryConstructions.Position = position;
            return batteryConstructions;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Position
        {
            get { return this._Position; }
            set
            {
                this.ReportPropertyChanging("Position");
                this._Position = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Position");
            }
        }
        private global::System.Int32 _Position;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "Products_PVBatteryBatteryConstructions", "Products_PVBattery")]
        public EntityCollection<Products_PVBattery> Products_PVBattery
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Products_PVBattery>("QuareTix.DB.PV3.Products_PVBatteryBatteryConstructions", "Products_PVBattery"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Products_PVBattery>("QuareTix.DB.PV3.Products_PVBatteryBatteryConstructions", "Products_PVBattery", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="BatterieCapacityCurrentPoints")]
    public class BatterieCapacityCurrentPoints : EntityObject
    {
        public static BatterieCapacityCurrentPoints CreateBatterieCapacityCurrentPoints(global::System.Guid iD)
        {
            BatterieCapacityCurrentPoints batterieCapacityCurrentPoints = new BatterieCapacityCurrentPoints();
            batterieCapacityCurrentPoints.ID = iD;
            return batterieCapacityCurrentPoints;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Current
        {
            get { return this._Current; }
            set
            {
                this.ReportPropertyChanging("Current");
                this._Current = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Current");
            }
        }
        private global::System.Nullable<global::System.Double> _Current;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Capacity
        {
            get { return this._Capacity; }
            set
            {
                this.ReportPropertyChanging("Capacity");
                this._Capacity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Capacity");
            }
        }
        private global::System.Nullable<global::System.Double> _Capacity;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "Products_PVBatteries")]
        public Products_PVBattery Products_PVBatteries
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVBattery>("QuareTix.DB.PV3.FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "Products_PVBatteries").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVBattery>("QuareTix.DB.PV3.FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "Products_PVBatteries").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Products_PVBattery> Products_PVBatteriesReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products_PVBattery>("QuareTix.DB.PV3.FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "Products_PVBatteries"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Products_PVBattery>("QuareTix.DB.PV3.FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "Products_PVBatteries", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="PrimaryEnergyUnits")]
    public class PrimaryEnergyUnits : EntityObject
    {
        public static PrimaryEnergyUnits CreatePrimaryEnergyUnits(global::System.Int32 iD, global::System.String name)
        {
            PrimaryEnergyUnits primaryEnergyUnits = new PrimaryEnergyUnits();
            primaryEnergyUnits.ID = iD;
            primaryEnergyUnits.Name = name;
            return primaryEnergyUnits;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return this._Name; }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> Position
        {
            get { return this._Position; }
            set
            {
                this.ReportPropertyChanging("Position");
                this._Position = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Position");
            }
        }
        private global::System.Nullable<global::System.Int32> _Position;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_Fuels_PrimaryEnergyUnits", "Fuels")]
        public EntityCollection<Fuels> Fuels
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Fuels>("QuareTix.DB.PV3.FK_Fuels_PrimaryEnergyUnits", "Fuels"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Fuels>("QuareTix.DB.PV3.FK_Fuels_PrimaryEnergyUnits", "Fuels", value);
            }
        }
    }

}
