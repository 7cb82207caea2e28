using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace QuareTix.DB.PV3
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="QuareTix.DB.PV3", Name="ExclusiveAvailableProduct")]
    public class ExclusiveAvailableProduct : EntityObject
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ExclusiveAvailableProduct CreateExclusiveAvailableProduct(global::System.Guid id, global::System.DateTime updatedAt, global::System.Boolean userdefined)
        {
            ExclusiveAvailableProduct exclusiveAvailableProduct = new ExclusiveAvailableProduct();
            exclusiveAvailableProduct.ID = id;
            exclusiveAvailableProduct.UpdatedAt = updatedAt;
            exclusiveAvailableProduct.Userdefined = userdefined;
            return exclusiveAvailableProduct;
        }

        private global::System.Guid _ID;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._ID;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

        private global::System.DateTime _UpdatedAt;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime UpdatedAt
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._UpdatedAt;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("UpdatedAt");
                this._UpdatedAt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedAt");
            }
        }

        private global::System.Boolean _Userdefined;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean Userdefined
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._Userdefined;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("Userdefined");
                this._Userdefined = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Userdefined");
            }
        }

        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_ExclusiveAvailableProducts_Countries", "Countries")]
        [XmlIgnore]
        [SoapIgnore]
        public Country Countries
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Countries", "Countries").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Countries", "Countries").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> CountriesReference
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Countries", "Countries");
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Countries", "Countries", value);
                }
            }
        }

        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("QuareTix.DB.PV3", "FK_ExclusiveAvailableProducts_Products", "Products")]
        [XmlIgnore]
        [SoapIgnore]
        public Product Products
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Products", "Products").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Products", "Products").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Product> ProductsReference
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Products", "Products");
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("QuareTix.DB.PV3.FK_ExclusiveAvailableProducts_Products", "Products", value);
                }
            }
        }
    }
}
