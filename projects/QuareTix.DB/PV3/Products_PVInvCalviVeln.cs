/*
 * Defines an Entity Framework entity, mapped by attributes onto the QuareTix.DB.PV3 model, made of
 * nullable numeric, boolean and string columns plus two related collections, InvEfficiencyPoint
 * and InvMPP. Each mapped scalar setter runs the same sequence: a partial Changing hook, a
 * change-tracker notification, storing the value through StructuralObject.SetValidValue, a changed
 * notification, then a partial Changed hook. This order keeps tracked state and hook
 * implementations in step. The navigation properties hold no fields; they read and replace their
 * collections through the entity's RelationshipManager. The plain properties at the end have no
 * mapping or data-member attributes, so they live only in memory, and Anzahl_MPP_Tracker derives
 * its number from the InvMPP collection.
 */
namespace QuareTix.DB.PV3
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV3", Name="Products_PVInvCalviVeln")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::Ves_Product3Attribute("E49CFC57-2127-4142-94C5-142D554DF494")]
    public partial class Products_PVInvCalviVeln : Product, IProduct
    {

        #region Factory Method
    
        /// <summary>
        /// Create a new Products_PVInvCalviVeln object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        public static Products_PVInvCalviVeln CreateProducts_PVInvCalviVeln(global::System.Guid id, global::System.String name, global::System.DateTime createdAt, global::System.DateTime updatedAt)
        {
            // Builds a detached instance that nothing here adds to a context, so it is saved only
            // after a caller adds it to one. Only the four inherited values are set; every
            // nullable column starts as null, ParalellMode as null and the four plain doubles as
            // 0. For example, CreateProducts_PVInvCalviVeln(g, "A", t, t) gives an object whose
            // DC_PowerRating is null, EtaEU is null and Anzahl_MPP_Tracker is 0.
            Products_PVInvCalviVeln products_PVInvCalviVeln = new Products_PVInvCalviVeln();
            // ID, Name, CreatedAt and UpdatedAt are declared on the Product base, so they are set
            // through its inherited setters, and whatever those setters do applies here as well.
            products_PVInvCalviVeln.ID = id;
            products_PVInvCalviVeln.Name = name;
            products_PVInvCalviVeln.CreatedAt = createdAt;
            products_PVInvCalviVeln.UpdatedAt = updatedAt;
            // The caller receives the only reference to the new object; no hooks of this class run
            // beyond those the inherited setters trigger.
            return products_PVInvCalviVeln;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> DC_PowerRating
        {
            // Returns the backing field directly, with no conversion; null means no value is
            // stored for this column.
            get
            {
                return _DC_PowerRating;
            }
            // The five steps run in a fixed order that the change tracker depends on. There is no
            // equality check, so every step runs even when the new value equals the old one.
            set
            {
                // Runs first and receives the incoming value while the field still holds the old
                // one, so a hook implementation can compare the two or throw to reject the value
                // before the tracker has been told anything.
                OnDC_PowerRatingChanging(value);
                // Must come before the assignment so the tracker can capture the original value.
                // The string has to match the mapped property name exactly, or the notification
                // cannot be tied to this column.
                ReportPropertyChanging("DC_PowerRating");
                // For a Nullable<double>, SetValidValue passes the value through unchanged, null
                // included, and does no range check, so negative or NaN values are stored as
                // given.
                _DC_PowerRating = StructuralObject.SetValidValue(value);
                // Called after the field changes, so the tracker records the new value and
                // PropertyChanged listeners see it when they read the property back.
                ReportPropertyChanged("DC_PowerRating");
                // Runs last, once the tracker holds the new value, so a hook implementation reacts
                // to a change that has already been recorded.
                OnDC_PowerRatingChanged();
            }
        }
        /// <summary>
        /// Backing store for DC_PowerRating. Writing it directly skips both hooks and the tracker,
        /// so that write does not mark the entity as modified.
        /// </summary>
        private global::System.Nullable<global::System.Double> _DC_PowerRating;
        /// <summary>
        /// Partial method declaration: as long as no implementation exists, the call to it in the
        /// setter does nothing, and neither do the other hooks declared this way.
        /// </summary>
        partial void OnDC_PowerRatingChanging(global::System.Nullable<global::System.Double> value);
        partial void OnDC_PowerRatingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxDC_Power
        {
            get
            {
                return _MaxDC_Power;
            }
            // Same five-step sequence as DC_PowerRating. The two values are stored independently,
            // and nothing here relates MaxDC_Power to DC_PowerRating.
            set
            {
                OnMaxDC_PowerChanging(value);
                ReportPropertyChanging("MaxDC_Power");
                _MaxDC_Power = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxDC_Power");
                OnMaxDC_PowerChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new or materialized instance until the setter or the database gives
        /// it a value.
        /// </summary>
        private global::System.Nullable<global::System.Double> _MaxDC_Power;
        partial void OnMaxDC_PowerChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxDC_PowerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> AC_PowerRating
        {
            get
            {
                return _AC_PowerRating;
            }
            // Same sequence as the other scalar setters. AC_PowerRating and MaxAC_Power are
            // separate columns, and setting one never touches the other.
            set
            {
                OnAC_PowerRatingChanging(value);
                ReportPropertyChanging("AC_PowerRating");
                _AC_PowerRating = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AC_PowerRating");
                OnAC_PowerRatingChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _AC_PowerRating;
        partial void OnAC_PowerRatingChanging(global::System.Nullable<global::System.Double> value);
        partial void OnAC_PowerRatingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxAC_Power
        {
            get
            {
                return _MaxAC_Power;
            }
            // Stored independently of AC_PowerRating; no comparison between the pair happens on
            // assignment.
            set
            {
                OnMaxAC_PowerChanging(value);
                ReportPropertyChanging("MaxAC_Power");
                _MaxAC_Power = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxAC_Power");
                OnMaxAC_PowerChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MaxAC_Power;
        partial void OnMaxAC_PowerChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxAC_PowerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> FeedInFrom
        {
            // Returns null when nothing is stored, so callers doing arithmetic must handle that
            // case; for example, FeedInFrom.GetValueOrDefault() yields 0.0 for a null value.
            get
            {
                return _FeedInFrom;
            }
            set
            {
                OnFeedInFromChanging(value);
                ReportPropertyChanging("FeedInFrom");
                _FeedInFrom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FeedInFrom");
                OnFeedInFromChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _FeedInFrom;
        partial void OnFeedInFromChanging(global::System.Nullable<global::System.Double> value);
        partial void OnFeedInFromChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> StandbyConsumption
        {
            get
            {
                return _StandbyConsumption;
            }
            // Each notification names this property by string. If the property is renamed, both
            // strings and both partial method names must change with it, or the tracker and the
            // hooks fall out of step.
            set
            {
                OnStandbyConsumptionChanging(value);
                ReportPropertyChanging("StandbyConsumption");
                _StandbyConsumption = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StandbyConsumption");
                OnStandbyConsumptionChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _StandbyConsumption;
        partial void OnStandbyConsumptionChanging(global::System.Nullable<global::System.Double> value);
        partial void OnStandbyConsumptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> NightConsumption
        {
            get
            {
                return _NightConsumption;
            }
            // Same sequence; a null assignment is passed through and stored as null, which clears
            // any earlier value.
            set
            {
                OnNightConsumptionChanging(value);
                ReportPropertyChanging("NightConsumption");
                _NightConsumption = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NightConsumption");
                OnNightConsumptionChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _NightConsumption;
        partial void OnNightConsumptionChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNightConsumptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MatchingEtaMPP20
        {
            get
            {
                return _MatchingEtaMPP20;
            }
            // MatchingEtaMPP20 and MatchingEtaMPP100 are separate columns, and assigning one
            // leaves the other as it was.
            set
            {
                OnMatchingEtaMPP20Changing(value);
                ReportPropertyChanging("MatchingEtaMPP20");
                _MatchingEtaMPP20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MatchingEtaMPP20");
                OnMatchingEtaMPP20Changed();
            }
        }
        private global::System.Nullable<global::System.Double> _MatchingEtaMPP20;
        partial void OnMatchingEtaMPP20Changing(global::System.Nullable<global::System.Double> value);
        partial void OnMatchingEtaMPP20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MatchingEtaMPP100
        {
            get
            {
                return _MatchingEtaMPP100;
            }
            // Same sequence as MatchingEtaMPP20, under its own property-name string and its own
            // hooks.
            set
            {
                OnMatchingEtaMPP100Changing(value);
                ReportPropertyChanging("MatchingEtaMPP100");
                _MatchingEtaMPP100 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MatchingEtaMPP100");
                OnMatchingEtaMPP100Changed();
            }
        }
        private global::System.Nullable<global::System.Double> _MatchingEtaMPP100;
        partial void OnMatchingEtaMPP100Changing(global::System.Nullable<global::System.Double> value);
        partial void OnMatchingEtaMPP100Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxInputVoltageDC
        {
            get
            {
                return _MaxInputVoltageDC;
            }
            // Same five-step sequence; SetValidValue applies no bounds, so any double, zero
            // included, is accepted.
            set
            {
                OnMaxInputVoltageDCChanging(value);
                ReportPropertyChanging("MaxInputVoltageDC");
                _MaxInputVoltageDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxInputVoltageDC");
                OnMaxInputVoltageDCChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MaxInputVoltageDC;
        partial void OnMaxInputVoltageDCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxInputVoltageDCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxCurrentDC
        {
            get
            {
                return _MaxCurrentDC;
            }
            // Same sequence; the Changing hook is the only place where a value could be rejected
            // before the tracker records it.
            set
            {
                OnMaxCurrentDCChanging(value);
                ReportPropertyChanging("MaxCurrentDC");
                _MaxCurrentDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxCurrentDC");
                OnMaxCurrentDCChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MaxCurrentDC;
        partial void OnMaxCurrentDCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxCurrentDCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> NominalVoltageDC
        {
            get
            {
                return _NominalVoltageDC;
            }
            // Stored on its own, with no link to MaxInputVoltageDC enforced by this setter.
            set
            {
                OnNominalVoltageDCChanging(value);
                ReportPropertyChanging("NominalVoltageDC");
                _NominalVoltageDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NominalVoltageDC");
                OnNominalVoltageDCChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _NominalVoltageDC;
        partial void OnNominalVoltageDCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNominalVoltageDCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> EtaEU
        {
            get
            {
                return _EtaEU;
            }
            // Same sequence; EtaEU and EtaCEC are distinct columns, each with its own hooks and
            // name string.
            set
            {
                OnEtaEUChanging(value);
                ReportPropertyChanging("EtaEU");
                _EtaEU = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EtaEU");
                OnEtaEUChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _EtaEU;
        partial void OnEtaEUChanging(global::System.Nullable<global::System.Double> value);
        partial void OnEtaEUChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> EtaCEC
        {
            get
            {
                return _EtaCEC;
            }
            // Same sequence as EtaEU, reporting under the name "EtaCEC".
            set
            {
                OnEtaCECChanging(value);
                ReportPropertyChanging("EtaCEC");
                _EtaCEC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EtaCEC");
                OnEtaCECChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _EtaCEC;
        partial void OnEtaCECChanging(global::System.Nullable<global::System.Double> value);
        partial void OnEtaCECChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NumberOfPhases
        {
            // Nullable<int>: null, not 0, means no value is stored, so callers should test
            // HasValue before using the count.
            get
            {
                return _NumberOfPhases;
            }
            // The setter accepts any int, 0 and negatives included, since SetValidValue performs
            // no range check on value types.
            set
            {
                OnNumberOfPhasesChanging(value);
                ReportPropertyChanging("NumberOfPhases");
                _NumberOfPhases = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumberOfPhases");
                OnNumberOfPhasesChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NumberOfPhases;
        partial void OnNumberOfPhasesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNumberOfPhasesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> WithTransformer
        {
            // Three states: true, false, or null when unset. A test such as WithTransformer ==
            // true treats null the same as false.
            get
            {
                return _WithTransformer;
            }
            set
            {
                OnWithTransformerChanging(value);
                ReportPropertyChanging("WithTransformer");
                _WithTransformer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WithTransformer");
                OnWithTransformerChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _WithTransformer;
        partial void OnWithTransformerChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnWithTransformerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ChangeOfEtaDependentOnVoltage
        {
            get
            {
                return _ChangeOfEtaDependentOnVoltage;
            }
            // Same five-step sequence as the other nullable doubles.
            set
            {
                OnChangeOfEtaDependentOnVoltageChanging(value);
                ReportPropertyChanging("ChangeOfEtaDependentOnVoltage");
                _ChangeOfEtaDependentOnVoltage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChangeOfEtaDependentOnVoltage");
                OnChangeOfEtaDependentOnVoltageChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _ChangeOfEtaDependentOnVoltage;
        partial void OnChangeOfEtaDependentOnVoltageChanging(global::System.Nullable<global::System.Double> value);
        partial void OnChangeOfEtaDependentOnVoltageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> DC_InputCount
        {
            get
            {
                return _DC_InputCount;
            }
            // Declared as Nullable<double>, so a value such as 2.5 is stored as given; callers
            // that need a whole number must round or cast it themselves.
            set
            {
                OnDC_InputCountChanging(value);
                ReportPropertyChanging("DC_InputCount");
                _DC_InputCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DC_InputCount");
                OnDC_InputCountChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _DC_InputCount;
        partial void OnDC_InputCountChanging(global::System.Nullable<global::System.Double> value);
        partial void OnDC_InputCountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MinWireCrossSectionDC
        {
            get
            {
                return _MinWireCrossSectionDC;
            }
            // Each value is stored independently; nothing here keeps MinWireCrossSectionDC at or
            // below MaxWireCrossSectionDC.
            set
            {
                OnMinWireCrossSectionDCChanging(value);
                ReportPropertyChanging("MinWireCrossSectionDC");
                _MinWireCrossSectionDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinWireCrossSectionDC");
                OnMinWireCrossSectionDCChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MinWireCrossSectionDC;
        partial void OnMinWireCrossSectionDCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMinWireCrossSectionDCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxWireCrossSectionDC
        {
            get
            {
                return _MaxWireCrossSectionDC;
            }
            // Same sequence as MinWireCrossSectionDC, under its own name string and hooks.
            set
            {
                OnMaxWireCrossSectionDCChanging(value);
                ReportPropertyChanging("MaxWireCrossSectionDC");
                _MaxWireCrossSectionDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxWireCrossSectionDC");
                OnMaxWireCrossSectionDCChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MaxWireCrossSectionDC;
        partial void OnMaxWireCrossSectionDCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxWireCrossSectionDCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DC_IsolationSwitch
        {
            get
            {
                return _DC_IsolationSwitch;
            }
            // Nullable<bool>, so an unset value reads as null and has to be told apart from an
            // explicit false.
            set
            {
                OnDC_IsolationSwitchChanging(value);
                ReportPropertyChanging("DC_IsolationSwitch");
                _DC_IsolationSwitch = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DC_IsolationSwitch");
                OnDC_IsolationSwitchChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _DC_IsolationSwitch;
        partial void OnDC_IsolationSwitchChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnDC_IsolationSwitchChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IP_ProtectionClass
        {
            get
            {
                return _IP_ProtectionClass;
            }
            // Reference-type column, so its value goes through the two-argument form of
            // SetValidValue, unlike the value-type columns.
            set
            {
                OnIP_ProtectionClassChanging(value);
                ReportPropertyChanging("IP_ProtectionClass");
                // The second argument marks the column as nullable, so null is accepted rather
                // than rejected, and the string is stored as given without trimming.
                _IP_ProtectionClass = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IP_ProtectionClass");
                OnIP_ProtectionClassChanged();
            }
        }
        /// <summary>
        /// A null reference until assigned; callers must check for null before using string members
        /// on it.
        /// </summary>
        private global::System.String _IP_ProtectionClass;
        partial void OnIP_ProtectionClassChanging(global::System.String value);
        partial void OnIP_ProtectionClassChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MinWireCrossSectionAC
        {
            get
            {
                return _MinWireCrossSectionAC;
            }
            // Same sequence as the DC pair; nothing keeps MinWireCrossSectionAC at or below
            // MaxWireCrossSectionAC.
            set
            {
                OnMinWireCrossSectionACChanging(value);
                ReportPropertyChanging("MinWireCrossSectionAC");
                _MinWireCrossSectionAC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinWireCrossSectionAC");
                OnMinWireCrossSectionACChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MinWireCrossSectionAC;
        partial void OnMinWireCrossSectionACChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMinWireCrossSectionACChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxWireCrossSectionAC
        {
            get
            {
                return _MaxWireCrossSectionAC;
            }
            // Stored on its own, with no comparison to MinWireCrossSectionAC.
            set
            {
                OnMaxWireCrossSectionACChanging(value);
                ReportPropertyChanging("MaxWireCrossSectionAC");
                _MaxWireCrossSectionAC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxWireCrossSectionAC");
                OnMaxWireCrossSectionACChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _MaxWireCrossSectionAC;
        partial void OnMaxWireCrossSectionACChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxWireCrossSectionACChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ParalellOperating
        {
            get
            {
                return _ParalellOperating;
            }
            // Nullable<int> column, tracked like the others; it is separate from ParalellMode
            // below, which is not mapped.
            set
            {
                OnParalellOperatingChanging(value);
                ReportPropertyChanging("ParalellOperating");
                _ParalellOperating = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParalellOperating");
                OnParalellOperatingChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ParalellOperating;
        partial void OnParalellOperatingChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnParalellOperatingChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_InvEfficiencyPoints_PVInvCalviVelns", "InvEfficiencyPoints")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvEfficiencyPoint> InvEfficiencyPoints
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking this
            // relationship, while DataMember keeps it in the data contract; IsReference on the
            // class lets that serializer write shared objects once and refer back to them.
            get
            {
                // Reads through the relationship manager on every access, so callers see whatever
                // the FK_InvEfficiencyPoints_PVInvCalviVelns association currently holds rather
                // than a cached copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvEfficiencyPoint>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvCalviVelns", "InvEfficiencyPoints");
            }
            // Because of DataMember, the data-contract serializer can call this setter during
            // deserialization, which is why a non-null collection is wired in through
            // InitializeRelatedCollection instead of being stored in a field.
            set
            {
                // A null value is ignored, so assigning null leaves the current collection in
                // place rather than clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvEfficiencyPoint>("QuareTix.DB.PV3.FK_InvEfficiencyPoints_PVInvCalviVelns", "InvEfficiencyPoints", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV3", "FK_InvMpp_PVInvCalviVelns", "InvMPP")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<InvMPP> InvMPP
        {
            get
            {
                // Same pattern as InvEfficiencyPoints, bound to the FK_InvMpp_PVInvCalviVelns
                // association. Anzahl_MPP_Tracker depends on this collection, so renaming the
                // association string here breaks that count as well.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvMPP>("QuareTix.DB.PV3.FK_InvMpp_PVInvCalviVelns", "InvMPP");
            }
            // Same rules as the InvEfficiencyPoints setter: null is ignored, and a non-null
            // collection is handed to the relationship manager under the FK_InvMpp_PVInvCalviVelns
            // association.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvMPP>("QuareTix.DB.PV3.FK_InvMpp_PVInvCalviVelns", "InvMPP", value);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Number of MPP trackers linked to this inverter
        /// </summary>
        public int Anzahl_MPP_Tracker
        {
            // Calls LINQ's Count() on the InvMPP collection, so the result reflects the InvMPP
            // entities that collection holds rather than the result of a separate count query. A
            // new or detached instance with no related rows gives 0. Each read goes through the
            // relationship again, so the value follows rows being added or removed.
            get
            {
                return this.InvMPP.Count();
            }
        }
        
        /// <summary>
        /// Separate from ParalellOperating: it has no mapping or DataMember attribute, so it is
        /// neither loaded from nor saved to the database, and it starts as null on every new or
        /// materialized instance.
        /// </summary>
        public bool? ParalellMode
        {
            get { return _paramode; }
            // A plain assignment with no change notification, so neither the tracker nor
            // PropertyChanged listeners learn of the change.
            set { _paramode = value; }
        }
        private bool? _paramode;
        
        /// <summary>
        /// Plain double, so an unset value reads as 0 rather than null. Like the other properties
        /// in this region, it is not persisted and not part of the data contract.
        /// </summary>
        public double MaxCurrentPerMPP_Tracker
        {
            get { return _MaxCurrentPerMPP_Tracker; }
            set { _MaxCurrentPerMPP_Tracker = value; }
        }
        private double _MaxCurrentPerMPP_Tracker;
        
        /// <summary>
        /// Same as MaxCurrentPerMPP_Tracker: in memory only, with a default of 0 and no link to the
        /// InvMPP collection or to Anzahl_MPP_Tracker.
        /// </summary>
        public double MaxPowerPerMPP_Tracker
        {
            get { return _MaxPowerPerMPP_Tracker; }
            set { _MaxPowerPerMPP_Tracker = value; }
        }
        private double _MaxPowerPerMPP_Tracker;
        
        /// <summary>
        /// Plain double with a default of 0; nothing here keeps U_MPP_Min at or below U_MPP_Max.
        /// </summary>
        public double U_MPP_Min
        {
            get { return _U_MPP_Min; }
            set { _U_MPP_Min = value; }
        }
        private double _U_MPP_Min;
        
        /// <summary>
        /// Stored independently of U_MPP_Min. Assignment raises no notification and marks nothing
        /// as modified, so the value is lost when the instance is reloaded.
        /// </summary>
        public double U_MPP_Max
        {
            get { return _U_MPP_Max; }
            set { _U_MPP_Max = value; }
        }
        private double _U_MPP_Max;
        

        #endregion

    }
}
