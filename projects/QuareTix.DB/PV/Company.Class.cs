/*
 * Defines the company entity for an Entity Framework object context. Each scalar property wraps a
 * private field and reports the change around the write, so the context's change tracking sees the
 * old value before the field changes. The Products navigation property stores no collection of its
 * own. It hands its collection to the relationship manager, so company and products stay linked
 * through the context. CreateCompany fills the five non-nullable properties. The DataContract and
 * Serializable attributes let a company and its products pass through DataContractSerializer or
 * binary serialization, as the copy helpers in EntityExtensions do.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
namespace QuareTix.DB.PV {
/// <summary>
/// IsReference=true makes DataContractSerializer write each instance once and refer back to it
/// afterwards, so a company reached again through its products is neither duplicated nor followed
/// in a loop.
/// </summary>
[Serializable()]
[EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV", Name="Company")]
[global::QuareTix.Interfaces.Ves_Product("0910509d-b06a-4fd0-879d-5f421867f16d")]
[DataContractAttribute(IsReference=true)]
public class Company : EntityObject, ICompany
{
	#region Primitive Properties
    
    /// <summary>
    /// Entity key. The setter compares first and writes and reports only when the Guid differs, so
    /// reassigning the same value raises no change events.
    /// </summary>
    [DataMember()]
	[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public global::System.Guid ID
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _ID;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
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
    /// Unlike ID, this setter and those of the other scalar properties raise both change events
    /// even when the new value equals the old one.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Boolean> IsUserDefined
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _IsUserDefined;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The order matters: ReportPropertyChanging runs before the field write so the tracker
            // can capture the original value, and ReportPropertyChanged runs after it so the
            // tracker sees the new one.
            this.ReportPropertyChanging("IsUserDefined");
            _IsUserDefined = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("IsUserDefined");
        }
    }
    private Nullable<global::System.Boolean> _IsUserDefined;
    
    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<global::System.Int32> Version
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _Version;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("Version");
            _Version = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("Version");
        }
    }
    private Nullable<global::System.Int32> _Version;
    
    /// <summary>
    /// This is a required column. SetValidValue(value, false) throws when value is null, so a null
    /// Name never reaches the field.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String Name
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _Name;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("Name");
            _Name = StructuralObject.SetValidValue(value, false);
            this.ReportPropertyChanged("Name");
        }
    }
    private global::System.String _Name;
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String Description
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _Description;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("Description");
            // Passing true allows null here, which matches IsNullable=true on the attribute.
            _Description = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("Description");
        }
    }
    private global::System.String _Description;
    
    /// <summary>
    /// This DateTime is non-nullable. It holds default(DateTime) until it is set, which is why
    /// CreateCompany takes it as an argument.
    /// </summary>
    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    public global::System.DateTime UpdatedAt
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _UpdatedAt;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("UpdatedAt");
            _UpdatedAt = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UpdatedAt");
        }
    }
    private global::System.DateTime _UpdatedAt;
    
    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String ShortName
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _ShortName;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("ShortName");
            _ShortName = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("ShortName");
        }
    }
    private global::System.String _ShortName;
    
    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String Webseite
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _Webseite;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("Webseite");
            _Webseite = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("Webseite");
        }
    }
    private global::System.String _Webseite;

	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.DateTime CreatedAt
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _CreatedAt;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("CreatedAt");
            _CreatedAt = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("CreatedAt");
        }
    }
    private global::System.DateTime _CreatedAt;
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String UpdatedBy
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _UpdatedBy;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("UpdatedBy");
            _UpdatedBy = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("UpdatedBy");
        }
    }
    private global::System.String _UpdatedBy;
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String CreatedBy
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _CreatedBy;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.ReportPropertyChanging("CreatedBy");
            // As with Name, false makes a null CreatedBy throw before the field is written.
            _CreatedBy = StructuralObject.SetValidValue(value, false);
            this.ReportPropertyChanged("CreatedBy");
        }
    }
    private global::System.String _CreatedBy;

	#endregion




    #region Navigation Properties
    
    /// <summary>
    /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
    /// DataMember keeps it in DataContract output.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV", "FK_Products_CompanyID", "Products")]
    public EntityCollection<Product> Products
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The collection comes from the relationship manager for the Products end of
            // FK_Products_CompanyID, so repeated gets return the same tracked set rather than a
            // field.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("QuareTix.DB.PV.FK_Products_CompanyID", "Products");
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // A null assignment is ignored. A non-null collection is passed to
            // InitializeRelatedCollection, which lets a collection built elsewhere, for example by
            // deserialization, become the related set.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("QuareTix.DB.PV.FK_Products_CompanyID", "Products", value);
            }
        }
    }

    #endregion
	/// <summary>
	/// Sets exactly the five properties whose attributes say IsNullable=false. A null name or
	/// createdBy throws from the setters. IsUserDefined, Version, Description, ShortName, Webseite
	/// and UpdatedBy keep their null defaults.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
public static Company CreateCompany(global::System.Guid id, global::System.String name, global::System.DateTime updatedAt, global::System.DateTime createdAt, global::System.String createdBy)
        {
            Company company = new Company();
            company.ID = id;
            company.Name = name;
            company.UpdatedAt = updatedAt;
            company.CreatedAt = createdAt;
            company.CreatedBy = createdBy;
            return company;
        }
#region IBaseObjectWithID Member

	/// <summary>
	/// Hands back this same instance, typed as object, rather than a copy.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetObject()
	{
		return this;
	}

#endregion

 /// <summary>
 /// Returns Name unchanged. On a company created with new Company() whose Name has not been set,
 /// this is null.
 /// </summary>
 [MethodImpl(MethodImplOptions.NoInlining)]
 public override string ToString()
 {
     return this.Name;
 }
}
}
