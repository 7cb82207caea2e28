namespace QuareTix.DB.PV3
{
    using System;
    using System.Runtime.Serialization;
    
    #region Produkte
    #region Produkte - Batterien
    /// <summary>
    /// Batterieeigenschaften
    /// </summary>
    [global::Ves_Product3Attribute("24D51568-8DAC-4897-9376-67E2F05E278F")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="Products_PVBattery")]
    public class Products_PVBattery : Product, IProduct
    {
        #region Factory-Methode
    
        /// <summary>
        /// Create a new Products_PVBattery object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Products_PVBattery CreateProducts_PVBattery(global::System.Guid id, global::System.String name, global::System.DateTime createdAt, global::System.DateTime updatedAt)
        {
            Products_PVBattery products_PVBattery = new Products_PVBattery();
            products_PVBattery.ID = id;
            products_PVBattery.Name = name;
            products_PVBattery.CreatedAt = createdAt;
            products_PVBattery.UpdatedAt = updatedAt;
            return products_PVBattery;
        }

        #endregion
        #region Primitive-Eigenschaften
    
        /// <summary>
        /// Bemessungskapazität
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> RatedCapacity
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _RatedCapacity;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("RatedCapacity");
                this._RatedCapacity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RatedCapacity");
            }
        }
        private Nullable<global::System.Double> _RatedCapacity;
        private Nullable<global::System.Double> _ChargeEfficiency;

        /// <summary>
        /// Wirkungsgrad Laden
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> ChargeEfficiency
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ChargeEfficiency;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("ChargeEfficiency");
                this._ChargeEfficiency = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChargeEfficiency");
            }
        }
        private Nullable<global::System.Double> _DischargeEfficiency;

        /// <summary>
        /// Wirkungsgrad Entladen
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> DischargeEfficiency
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _DischargeEfficiency;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("DischargeEfficiency");
                this._DischargeEfficiency = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DischargeEfficiency");
            }
        }
        private Nullable<global::System.Double> _Selfdischarge;

        /// <summary>
        /// Eigenentladung
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Selfdischarge
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Selfdischarge;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("Selfdischarge");
                this._Selfdischarge = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Selfdischarge");
            }
        }
        private Nullable<global::System.Double> _RatedVoltage;

        /// <summary>
        /// Spannung
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> RatedVoltage
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _RatedVoltage;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("RatedVoltage");
                this._RatedVoltage = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RatedVoltage");
            }
        }
        private Nullable<global::System.Double> _InternalResistance;

        /// <summary>
        /// Innenwiderstand
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> InternalResistance
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _InternalResistance;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("InternalResistance");
                this._InternalResistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InternalResistance");
            }
        }
        private Nullable<global::System.Double> _Length;

        /// <summary>
        /// Länge
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Length
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Length;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("Length");
                this._Length = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Length");
            }
        }
        private Nullable<global::System.Double> _Width;

        /// <summary>
        /// Breite
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Width
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Width;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("Width");
                this._Width = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Width");
            }
        }
        private Nullable<global::System.Double> _Height;

        /// <summary>
        /// Höhe
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Height
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Height;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("Height");
                this._Height = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Height");
            }
        }
        private Nullable<global::System.Double> _Weight;

        /// <summary>
        /// Gewicht
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> Weight
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Weight;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("Weight");
                this._Weight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Weight");
            }
        }
        private Nullable<global::System.Double> _HeatCapacity;

        /// <summary>
        /// Wärmekapazität
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> HeatCapacity
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _HeatCapacity;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("HeatCapacity");
                this._HeatCapacity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HeatCapacity");
            }
        }
        private Nullable<global::System.Double> _EmissionCoefficient;

        /// <summary>
        /// E-Zahl
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> EmissionCoefficient
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _EmissionCoefficient;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("EmissionCoefficient");
                this._EmissionCoefficient = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmissionCoefficient");
            }
        }
        private Nullable<global::System.Double> _ConvectionCoefficient;

        /// <summary>
        /// Wärmeübergangskoeffizient
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> ConvectionCoefficient
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ConvectionCoefficient;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("ConvectionCoefficient");
                this._ConvectionCoefficient = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConvectionCoefficient");
            }
        }
        private Nullable<global::System.Double> _LifeCycles;

        /// <summary>
        /// Anzahl Lebenszyklen
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> LifeCycles
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _LifeCycles;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("LifeCycles");
                this._LifeCycles = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LifeCycles");
            }
        }
        private Nullable<global::System.Double> _NumberOfCellsSerie;

        /// <summary>
        /// Anzahl Zellen in Reihe
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> NumberOfCellsSerie
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _NumberOfCellsSerie;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("NumberOfCellsSerie");
                this._NumberOfCellsSerie = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumberOfCellsSerie");
            }
        }
        private Nullable<global::System.Double> _NumberOfCellsParallel;

        /// <summary>
        /// Anzahl Zellen parallel
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Double> NumberOfCellsParallel
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _NumberOfCellsParallel;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.ReportPropertyChanging("NumberOfCellsParallel");
                this._NumberOfCellsParallel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumberOfCellsParallel");
            }
        }

        #endregion
        #region Navigation-Eigenschaften

        [DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "BatterieCapacityCurrentPoints")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BatterieCapacityCurrentPoints> BatterieCapacityCurrentPoints
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BatterieCapacityCurrentPoints>("QuareTix.DB.PV3.FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "BatterieCapacityCurrentPoints");
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BatterieCapacityCurrentPoints>("QuareTix.DB.PV3.FK_BatterieCapacityCurrentPoints_Products_PVBatteries", "BatterieCapacityCurrentPoints", value);
                }
            }
        }

        [DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "Products_PVBatteryBatteryTypes", "BatteryTypes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public BatteryTypes BatteryTypes
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryTypes>("QuareTix.DB.PV3.Products_PVBatteryBatteryTypes", "BatteryTypes").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryTypes>("QuareTix.DB.PV3.Products_PVBatteryBatteryTypes", "BatteryTypes").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BatteryTypes> BatteryTypesReference
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryTypes>("QuareTix.DB.PV3.Products_PVBatteryBatteryTypes", "BatteryTypes");
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BatteryTypes>("QuareTix.DB.PV3.Products_PVBatteryBatteryTypes", "BatteryTypes", value);
                }
            }
        }

        [DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "Products_PVBatteryBatteryConstructions", "BatteryConstructions")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public BatteryConstructions BatteryConstructions
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryConstructions", "BatteryConstructions").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryConstructions", "BatteryConstructions").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BatteryConstructions> BatteryConstructionsReference
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryConstructions", "BatteryConstructions");
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BatteryConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryConstructions", "BatteryConstructions", value);
                }
            }
        }

        [DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "Products_PVBatteryBatteryApplications", "BatteryApplications")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public BatteryApplications BatteryApplications
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryApplications>("QuareTix.DB.PV3.Products_PVBatteryBatteryApplications", "BatteryApplications").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryApplications>("QuareTix.DB.PV3.Products_PVBatteryBatteryApplications", "BatteryApplications").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BatteryApplications> BatteryApplicationsReference
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryApplications>("QuareTix.DB.PV3.Products_PVBatteryBatteryApplications", "BatteryApplications");
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BatteryApplications>("QuareTix.DB.PV3.Products_PVBatteryBatteryApplications", "BatteryApplications", value);
                }
            }
        }

        [DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "Products_PVBatteryBatteryNorms", "BatteryNorms")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public BatteryNorms BatteryNorms
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryNorms>("QuareTix.DB.PV3.Products_PVBatteryBatteryNorms", "BatteryNorms").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryNorms>("QuareTix.DB.PV3.Products_PVBatteryBatteryNorms", "BatteryNorms").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BatteryNorms> BatteryNormsReference
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryNorms>("QuareTix.DB.PV3.Products_PVBatteryBatteryNorms", "BatteryNorms");
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BatteryNorms>("QuareTix.DB.PV3.Products_PVBatteryBatteryNorms", "BatteryNorms", value);
                }
            }
        }

        [DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "Products_PVBatteryBatteryFenceConstructions", "BatteryFenceConstructions")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public BatteryFenceConstructions BatteryFenceConstructions
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryFenceConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryFenceConstructions", "BatteryFenceConstructions").Value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryFenceConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryFenceConstructions", "BatteryFenceConstructions").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BatteryFenceConstructions> BatteryFenceConstructionsReference
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BatteryFenceConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryFenceConstructions", "BatteryFenceConstructions");
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BatteryFenceConstructions>("QuareTix.DB.PV3.Products_PVBatteryBatteryFenceConstructions", "BatteryFenceConstructions", value);
                }
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
