/*
 * Defines the PV_CellTyp entity and a lookup that gives each numeric cell-type ID a display string
 * from the resources. The entity follows the same pattern as Company. Its scalar setters raise
 * change events for the context, and PV_Modules is a collection owned by the relationship manager
 * on the FK_PV_Modules_CellType association. ToString builds a fresh PVCellTypNames and looks up
 * the entity's ID in it, so the displayed text comes from the resource table and not from the
 * CellType column.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using  System.Runtime.CompilerServices;
namespace QuareTix.DB.PV {
/// <summary>
/// Maps the integer IDs 0 through 11 to strings read from Resource when the dictionary is
/// constructed.
/// </summary>
internal class PVCellTypNames : Dictionary<int, string>
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PVCellTypNames()
    {
        // Dictionary.Add throws on a duplicate key, so each ID may appear only once in this list.
        this.Add((int)0, Resource.RS_SiMonokristallin);
        this.Add((int)1, Resource.RS_SiPolykristallin);
        this.Add((int)2, Resource.RS_SiAmorph);
        this.Add((int)3, Resource.RS_Sonstiges);
        this.Add((int)4, Resource.RS_EFG);
        this.Add((int)5, Resource.RS_Apex);
        this.Add((int)6, Resource.RS_Ribbon);
        this.Add((int)7, Resource.RS_HIT);
        this.Add((int)8, Resource.RS_CIS);
        this.Add((int)9, Resource.RS_CdTe);
        this.Add((int)10, Resource.RS_TripleASi);
        this.Add((int)11, Resource.RS_Microcrystalline);

          
    }
}

 /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV", Name="PV_CellTyp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PV_CellTyp : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PV_CellTyp object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PV_CellTyp CreatePV_CellTyp(global::System.Int32 id)
        {
            // Only the key is set. CellType and Position stay null because both are nullable.
            PV_CellTyp pV_CellTyp = new PV_CellTyp();
            pV_CellTyp.ID = id;
            return pV_CellTyp;
        }

         #endregion





        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Like Company.ID, the key setter writes and reports only when the value actually
                // changes.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CellType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CellType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("CellType");
                // Passing true allows a null CellType, which matches IsNullable=true on the
                // attribute.
                _CellType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CellType");
            }
        }
        private global::System.String _CellType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Position
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Position;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The new value is reported on each assignment, with no equality check, just as in
                // CellType.
                this.ReportPropertyChanging("Position");
                _Position = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Position");
            }
        }
        private Nullable<global::System.Int32> _Position;

        #endregion




        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV", "FK_PV_Modules_CellType", "PV_Modules")]
        public EntityCollection<PV_Module> PV_Modules
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The collection belongs to the relationship manager for the PV_Modules end and is
                // fetched on each get, not held in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PV_Module>("QuareTix.DB.PV.FK_PV_Modules_CellType", "PV_Modules");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A null assignment is ignored. A non-null collection becomes the related set
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PV_Module>("QuareTix.DB.PV.FK_PV_Modules_CellType", "PV_Modules", value);
                }
            }
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // A new dictionary is built on each call, so every ToString reads all twelve resource
            // strings again.
            PVCellTypNames names = new PVCellTypNames();
            // The indexer returns the resource string for IDs 0 through 11. For example, ID 3
            // returns Resource.RS_Sonstiges, and any other ID throws KeyNotFoundException.
            var x = names[this.ID];
            return x;
        
        }

    }
    
}
