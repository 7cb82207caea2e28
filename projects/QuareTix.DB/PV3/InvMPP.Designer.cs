namespace QuareTix.DB.PV3
{
    #region Entities
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="InvMPP")]
    [global::Ves_Product3("fafceb7c-151a-45cb-a9c1-ea95565b0c42")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class InvMPP : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new InvMPP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static InvMPP CreateInvMPP(global::System.Guid id)
        {
            InvMPP invMPP = new InvMPP();
            invMPP.ID = id;
            return invMPP;
        }
        #endregion
        #region Primitive Properties
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<double> MaxCurrentPerMPP_Tracker
        {
            get
            {
                return _MaxCurrentPerMPP_Tracker;
            }
            set
            {
                OnMaxCurrentPerMPP_TrackerChanging(value);
                ReportPropertyChanging("MaxCurrentPerMPP_Tracker");
                _MaxCurrentPerMPP_Tracker = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxCurrentPerMPP_Tracker");
                OnMaxCurrentPerMPP_TrackerChanged();
            }
        }
        private global::System.Nullable<double> _MaxCurrentPerMPP_Tracker;
        partial void OnMaxCurrentPerMPP_TrackerChanging(global::System.Nullable<double> value);
        partial void OnMaxCurrentPerMPP_TrackerChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<double> MaxPowerPerMPP_Tracker
        {
            get
            {
                return _MaxPowerPerMPP_Tracker;
            }
            set
            {
                OnMaxPowerPerMPP_TrackerChanging(value);
                ReportPropertyChanging("MaxPowerPerMPP_Tracker");
                _MaxPowerPerMPP_Tracker = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxPowerPerMPP_Tracker");
                OnMaxPowerPerMPP_TrackerChanged();
            }
        }
        private global::System.Nullable<double> _MaxPowerPerMPP_Tracker;
        partial void OnMaxPowerPerMPP_TrackerChanging(global::System.Nullable<double> value);
        partial void OnMaxPowerPerMPP_TrackerChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<double> U_MPP_Min
        {
            get
            {
                return _U_MPP_Min;
            }
            set
            {
                OnU_MPP_MinChanging(value);
                ReportPropertyChanging("U_MPP_Min");
                _U_MPP_Min = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("U_MPP_Min");
                OnU_MPP_MinChanged();
            }
        }
        private global::System.Nullable<double> _U_MPP_Min;
        partial void OnU_MPP_MinChanging(global::System.Nullable<double> value);
        partial void OnU_MPP_MinChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<double> U_MPP_Max
        {
            get
            {
                return _U_MPP_Max;
            }
            set
            {
                OnU_MPP_MaxChanging(value);
                ReportPropertyChanging("U_MPP_Max");
                _U_MPP_Max = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("U_MPP_Max");
                OnU_MPP_MaxChanged();
            }
        }
        private global::System.Nullable<double> _U_MPP_Max;
        partial void OnU_MPP_MaxChanging(global::System.Nullable<double> value);
        partial void OnU_MPP_MaxChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<int> Postion
        {
            get
            {
                return _Postion;
            }
            set
            {
                OnPostionChanging(value);
                ReportPropertyChanging("Postion");
                _Postion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Postion");
                OnPostionChanged();
            }
        }
        private global::System.Nullable<int> _Postion;
        partial void OnPostionChanging(global::System.Nullable<int> value);
        partial void OnPostionChanged();
        #endregion
    
        #region Navigation Properties
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_InvMpp_PVInvCalviVelns", "Products_PVInvCalviVelns")]
        [global::System.Runtime.Serialization.DataMember()]
        public global::QuareTix.DB.PV3.Products_PVInvCalviVeln Products_PVInvCalviVelns
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::QuareTix.DB.PV3.Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvMpp_PVInvCalviVelns", "Products_PVInvCalviVelns").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::QuareTix.DB.PV3.Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvMpp_PVInvCalviVelns", "Products_PVInvCalviVelns").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::QuareTix.DB.PV3.Products_PVInvCalviVeln> Products_PVInvCalviVelnsReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::QuareTix.DB.PV3.Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvMpp_PVInvCalviVelns", "Products_PVInvCalviVelns");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::QuareTix.DB.PV3.Products_PVInvCalviVeln>("QuareTix.DB.PV3.FK_InvMpp_PVInvCalviVelns", "Products_PVInvCalviVelns", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
