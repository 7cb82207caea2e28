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
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="Products_PVModule")]
    [global::Ves_Product3Attribute(@"441CCD2F-407E-4508-829E-5C88B57C7685")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Products_PVModule : Product, IProduct, global::QuareTix.Interfaces.Infrastructure.IPvModuleVerificationModel, global::QuareTix.Interfaces.Infrastructure.IPvModuleCalculationModel
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Products_PVModule object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        public static Products_PVModule CreateProducts_PVModule(global::System.Guid id, global::System.String name, global::System.DateTime createdAt, global::System.DateTime updatedAt)
        {
            Products_PVModule products_PVModule = new Products_PVModule();
            products_PVModule.ID = id;
            products_PVModule.Name = name;
            products_PVModule.CreatedAt = createdAt;
            products_PVModule.UpdatedAt = updatedAt;
            return products_PVModule;
        }
        private int pv_CellTypeID;
        public int PV_CellTypeID
        {
            get
            {
                return this.PV_CellType == null ? this.pv_CellTypeID : this.PV_CellType.ID;
            }
            set
            {
                this.pv_CellTypeID = value;
            }
        }
    
        #endregion
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> SpecifiedOutputPower
        {
            get
            {
                return _SpecifiedOutputPower;
            }
            set
            {
                this.ReportPropertyChanging("SpecifiedOutputPower");
                this._SpecifiedOutputPower = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SpecifiedOutputPower");
            }
        }
        private global::System.Nullable<global::System.Double> _SpecifiedOutputPower;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> ModuleEfficiency
        {
            get
            {
                return _ModuleEfficiency;
            }
            set
            {
                this.ReportPropertyChanging("ModuleEfficiency");
                this._ModuleEfficiency = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModuleEfficiency");
            }
        }
        private global::System.Nullable<global::System.Double> _ModuleEfficiency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Height
        {
            get
            {
                return _Height;
            }
            set
            {
                this.ReportPropertyChanging("Height");
                this._Height = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Height");
            }
        }
        private global::System.Nullable<global::System.Double> _Height;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Width
        {
            get
            {
                return _Width;
            }
            set
            {
                this.ReportPropertyChanging("Width");
                this._Width = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Width");
            }
        }
        private global::System.Nullable<global::System.Double> _Width;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> DepthOfPanel
        {
            get
            {
                return _DepthOfPanel;
            }
            set
            {
                this.ReportPropertyChanging("DepthOfPanel");
                this._DepthOfPanel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepthOfPanel");
            }
        }
        private global::System.Nullable<global::System.Double> _DepthOfPanel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> WidthOfFrame
        {
            get
            {
                return _WidthOfFrame;
            }
            set
            {
                this.ReportPropertyChanging("WidthOfFrame");
                this._WidthOfFrame = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WidthOfFrame");
            }
        }
        private global::System.Nullable<global::System.Double> _WidthOfFrame;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> ShortCircuitCurrent
        {
            get
            {
                return _ShortCircuitCurrent;
            }
            set
            {
                this.ReportPropertyChanging("ShortCircuitCurrent");
                this._ShortCircuitCurrent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShortCircuitCurrent");
            }
        }
        private global::System.Nullable<global::System.Double> _ShortCircuitCurrent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> OpenCircuitVoltage
        {
            get
            {
                return _OpenCircuitVoltage;
            }
            set
            {
                this.ReportPropertyChanging("OpenCircuitVoltage");
                this._OpenCircuitVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OpenCircuitVoltage");
            }
        }
        private global::System.Nullable<global::System.Double> _OpenCircuitVoltage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> VoltageCoefficient
        {
            get
            {
                return _VoltageCoefficient;
            }
            set
            {
                this.ReportPropertyChanging("VoltageCoefficient");
                this._VoltageCoefficient = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VoltageCoefficient");
            }
        }
        private global::System.Nullable<global::System.Double> _VoltageCoefficient;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> CurrentCoefficient
        {
            get
            {
                return _CurrentCoefficient;
            }
            set
            {
                this.ReportPropertyChanging("CurrentCoefficient");
                this._CurrentCoefficient = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrentCoefficient");
            }
        }
        private global::System.Nullable<global::System.Double> _CurrentCoefficient;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> MPP_Voltage
        {
            get
            {
                return _MPP_Voltage;
            }
            set
            {
                this.ReportPropertyChanging("MPP_Voltage");
                this._MPP_Voltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MPP_Voltage");
            }
        }
        private global::System.Nullable<global::System.Double> _MPP_Voltage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> MPP_Current
        {
            get
            {
                return _MPP_Current;
            }
            set
            {
                this.ReportPropertyChanging("MPP_Current");
                this._MPP_Current = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MPP_Current");
            }
        }
        private global::System.Nullable<global::System.Double> _MPP_Current;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> MaxSysVoltage
        {
            get
            {
                return _MaxSysVoltage;
            }
            set
            {
                this.ReportPropertyChanging("MaxSysVoltage");
                this._MaxSysVoltage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxSysVoltage");
            }
        }
        private global::System.Nullable<global::System.Double> _MaxSysVoltage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> AlphaAbsorption
        {
            get
            {
                return _AlphaAbsorption;
            }
            set
            {
                this.ReportPropertyChanging("AlphaAbsorption");
                this._AlphaAbsorption = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AlphaAbsorption");
            }
        }
        private global::System.Nullable<global::System.Double> _AlphaAbsorption;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> EpsilonEmisson
        {
            get
            {
                return _EpsilonEmisson;
            }
            set
            {
                this.ReportPropertyChanging("EpsilonEmisson");
                this._EpsilonEmisson = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EpsilonEmisson");
            }
        }
        private global::System.Nullable<global::System.Double> _EpsilonEmisson;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                this.ReportPropertyChanging("Weight");
                this._Weight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Weight");
            }
        }
        private global::System.Nullable<global::System.Double> _Weight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> ModCap
        {
            get
            {
                return _ModCap;
            }
            set
            {
                this.ReportPropertyChanging("ModCap");
                this._ModCap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModCap");
            }
        }
        private global::System.Nullable<global::System.Double> _ModCap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> IAM
        {
            get
            {
                return _IAM;
            }
            set
            {
                this.ReportPropertyChanging("IAM");
                this._IAM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IAM");
            }
        }
        private global::System.Nullable<global::System.Double> _IAM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> OutputpowerCoefficient
        {
            get
            {
                return _OutputpowerCoefficient;
            }
            set
            {
                this.ReportPropertyChanging("OutputpowerCoefficient");
                this._OutputpowerCoefficient = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OutputpowerCoefficient");
            }
        }
        private global::System.Nullable<global::System.Double> _OutputpowerCoefficient;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Uoc2
        {
            get
            {
                return _Uoc2;
            }
            set
            {
                this.ReportPropertyChanging("Uoc2");
                this._Uoc2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Uoc2");
            }
        }
        private global::System.Nullable<global::System.Double> _Uoc2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Isc2
        {
            get
            {
                return _Isc2;
            }
            set
            {
                this.ReportPropertyChanging("Isc2");
                this._Isc2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Isc2");
            }
        }
        private global::System.Nullable<global::System.Double> _Isc2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Umpp2
        {
            get
            {
                return _Umpp2;
            }
            set
            {
                this.ReportPropertyChanging("Umpp2");
                this._Umpp2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Umpp2");
            }
        }
        private global::System.Nullable<global::System.Double> _Umpp2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> Impp2
        {
            get
            {
                return _Impp2;
            }
            set
            {
                this.ReportPropertyChanging("Impp2");
                this._Impp2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Impp2");
            }
        }
        private global::System.Nullable<global::System.Double> _Impp2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> G2
        {
            get
            {
                return _G2;
            }
            set
            {
                this.ReportPropertyChanging("G2");
                this._G2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("G2");
            }
        }
        private global::System.Nullable<global::System.Double> _G2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> StandardPartLoadOperation
        {
            get
            {
                return _StandardPartLoadOperation;
            }
            set
            {
                this.ReportPropertyChanging("StandardPartLoadOperation");
                this._StandardPartLoadOperation = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StandardPartLoadOperation");
            }
        }
        private global::System.Nullable<global::System.Boolean> _StandardPartLoadOperation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> NegTolerance
        {
            get
            {
                return _NegTolerance;
            }
            set
            {
                this.ReportPropertyChanging("NegTolerance");
                this._NegTolerance = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NegTolerance");
            }
        }
        private global::System.Nullable<global::System.Double> _NegTolerance;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> PosTolerance
        {
            get
            {
                return _PosTolerance;
            }
            set
            {
                this.ReportPropertyChanging("PosTolerance");
                this._PosTolerance = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PosTolerance");
            }
        }
        private global::System.Nullable<global::System.Double> _PosTolerance;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> OnlyTransformerInverter
        {
            get
            {
                return _OnlyTransformerInverter;
            }
            set
            {
                this.ReportPropertyChanging("OnlyTransformerInverter");
                this._OnlyTransformerInverter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OnlyTransformerInverter");
            }
        }
        private global::System.Nullable<global::System.Boolean> _OnlyTransformerInverter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> IncreaseU0
        {
            get
            {
                return _IncreaseU0;
            }
            set
            {
                this.ReportPropertyChanging("IncreaseU0");
                this._IncreaseU0 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IncreaseU0");
            }
        }
        private global::System.Nullable<global::System.Double> _IncreaseU0;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CellCount
        {
            get
            {
                return _CellCount;
            }
            set
            {
                this.ReportPropertyChanging("CellCount");
                this._CellCount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CellCount");
            }
        }
        private global::System.Nullable<global::System.Int32> _CellCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DiodeCount
        {
            get
            {
                return _DiodeCount;
            }
            set
            {
                this.ReportPropertyChanging("DiodeCount");
                this._DiodeCount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiodeCount");
            }
        }
        private global::System.Nullable<global::System.Int32> _DiodeCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> StandardCellConnection
        {
            get
            {
                return _StandardCellConnection;
            }
            set
            {
                this.ReportPropertyChanging("StandardCellConnection");
                this._StandardCellConnection = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StandardCellConnection");
            }
        }
        private global::System.Nullable<global::System.Boolean> _StandardCellConnection;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> Framed
        {
            get
            {
                return _Framed;
            }
            set
            {
                this.ReportPropertyChanging("Framed");
                this._Framed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Framed");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Framed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> HorizontalMounting
        {
            get
            {
                return _HorizontalMounting;
            }
            set
            {
                this.ReportPropertyChanging("HorizontalMounting");
                this._HorizontalMounting = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HorizontalMounting");
            }
        }
        private global::System.Nullable<global::System.Boolean> _HorizontalMounting;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> RedEff200
        {
            get
            {
                return _RedEff200;
            }
            set
            {
                this.ReportPropertyChanging("RedEff200");
                this._RedEff200 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RedEff200");
            }
        }
        private global::System.Nullable<global::System.Double> _RedEff200;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_PVModules_CellType", "PV_CellTypes")]
        public PV_CellType PV_CellType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PV_CellType>("QuareTix.DB.PV3.FK_PVModules_CellType", "PV_CellTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PV_CellType>("QuareTix.DB.PV3.FK_PVModules_CellType", "PV_CellTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PV_CellType> PV_CellTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PV_CellType>("QuareTix.DB.PV3.FK_PVModules_CellType", "PV_CellTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PV_CellType>("QuareTix.DB.PV3.FK_PVModules_CellType", "PV_CellTypes", value);
                }
            }
        }

        #endregion
    }
}
