using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace QuareTix.DB.PV
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV", Name="ProductTyp")]
    public class ProductTyp : EntityObject
    {
        public static ProductTyp CreateProductTyp(global::System.Guid iD, global::System.String name)
        {
            ProductTyp productTyp = new ProductTyp();
            productTyp.ID = iD;
            productTyp.Name = name;
            return productTyp;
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
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV", "FK_Products_ProductTypeID", "Products")]
        public EntityCollection<Product> Products
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("QuareTix.DB.PV.FK_Products_ProductTypeID", "Products"); }
            set
            {
                if ((value != null))
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("QuareTix.DB.PV.FK_Products_ProductTypeID", "Products", value);
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV", Name="PV_Version")]
    public class PV_Version : EntityObject
    {
        public static PV_Version CreatePV_Version(global::System.Guid iD, global::System.Int32 version, global::System.DateTime updatedAt)
        {
            PV_Version pV_Version = new PV_Version();
            pV_Version.ID = iD;
            pV_Version.Version = version;
            pV_Version.UpdatedAt = updatedAt;
            return pV_Version;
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
        public global::System.Int32 Version
        {
            get { return this._Version; }
            set
            {
                this.ReportPropertyChanging("Version");
                this._Version = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Version");
            }
        }
        private global::System.Int32 _Version;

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
    }

}
