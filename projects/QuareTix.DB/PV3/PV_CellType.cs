/*
 * Defines an Entity Framework ObjectContext entity for a PV cell type, with an integer key, a
 * stored cell type text, a position and the collection of PV modules that reference it. Each
 * scalar setter wraps the write in ReportPropertyChanging and ReportPropertyChanged so the change
 * tracker records it. The ICellType Name and ToString do not read the stored text; they look the
 * name up by ID in PVCellTypNames.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;


namespace QuareTix.DB.PV3
{
    [Serializable()]
	[System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="PV_CellType")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class PV_CellType : EntityObject, ICellType
	{

        #region Primitive Properties

        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ID
		{
		    get
		    {
		        return _ID;
		    }
            set
            {
                // Only the key setter skips unchanged values, so assigning the same ID raises no
                // notifications; the other setters report every assignment.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CellType
		{
		    get
		    {
		        return _CellType;
		    }
            set
            {
                this.ReportPropertyChanging("CellType");
                // Passing false marks the column non-nullable, so a null value throws after
                // ReportPropertyChanging has already run and leaves the field unchanged.
                _CellType = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CellType");
            }
        }
        private string _CellType;

        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Position
		{
		    get
		    {
		        return _Position;
		    }
            set
            {
                this.ReportPropertyChanging("Position");
                _Position = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Position");
            }
        }
        private int _Position;

        #endregion

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Xml.Serialization.SoapIgnoreAttribute()]
		[System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_PVModules_CellType", "Products_PVModules")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Products_PVModule> Products_PVModules
		{
			get
			{
				// The relationship manager holds the collection under the FK_PVModules_CellType
				// association; no field of this class holds it.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Products_PVModule>("QuareTix.DB.PV3.FK_PVModules_CellType", "Products_PVModules");
			}
			set
			{
				// A null assignment is ignored and the current collection stays; a non-null one is
				// attached as the related end.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Products_PVModule>("QuareTix.DB.PV3.FK_PVModules_CellType", "Products_PVModules", value);
				}
			}
		}


        #region ICellType Members

        public string Name
        {
            get
            {
                // A new name table is built on each read and indexed by ID, so the result follows
                // the key rather than CellType.
                QuareTix.DB.PV.PVCellTypNames CellTypeNameDict = new QuareTix.DB.PV.PVCellTypNames();
                return CellTypeNameDict[ID];
            }
            set
            {
                // Writes CellType, which the getter does not read, so Name afterwards still
                // returns the ID-based name.
                CellType = value;
            }
        }

        #endregion

        #region Factory Method

        /// <summary>
        /// Create a new PV_CellType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cellType">Initial value of the CellType property.</param>
        /// <param name="position">Initial value of the Position property.</param>
        public static PV_CellType CreatePV_CellType(int id, string cellType, int position)
        {
            // Sets all three non-nullable columns; a null cellType throws through the CellType
            // setter.
            PV_CellType pV_CellType = new PV_CellType();
            pV_CellType.ID = id;
            pV_CellType.CellType = cellType;
            pV_CellType.Position = position;
            return pV_CellType;
        }

        #endregion


        public override string ToString()
        {
            // Returns the ID-based name from Name, not the stored CellType.
            return Name;
        }
	}
}
