#pragma warning disable 1591

namespace QuareTix.DB.PV
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using QuareTix.Interfaces;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Ves_ProductAttribute("E49CFC57-2127-4142-94C5-142D554DF494")]
    [EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV", Name="PV_InvCalviVeln")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PV_InvCalviVeln : Product
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PV_InvCalviVeln object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="version">Initial value of the Version property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="updatedAt">Initial value of the UpdatedAt property.</param>
        public static PV_InvCalviVeln CreatePV_InvCalviVeln(global::System.Guid id, global::System.Int32 version, global::System.String name, global::System.String createdBy, global::System.DateTime createdAt, global::System.DateTime updatedAt)
        {
            // The parameterless constructor leaves every property declared in this class null, and
            // nothing here attaches the object to a context, so a save inserts it only after a
            // caller adds it to one.
            PV_InvCalviVeln pV_InvCalviVeln = new PV_InvCalviVeln();
            // Only the six inherited values passed in are set; when the factory returns, each
            // property of this class is still unset, so for example Nennleistung_DC.HasValue is
            // false and C50 is null.
            pV_InvCalviVeln.ID = id;
            pV_InvCalviVeln.Version = version;
            pV_InvCalviVeln.Name = name;
            pV_InvCalviVeln.CreatedBy = createdBy;
            pV_InvCalviVeln.CreatedAt = createdAt;
            pV_InvCalviVeln.UpdatedAt = updatedAt;
            // The caller owns the new instance; because the properties are set before it is
            // tracked, their change reports have no tracked entry to update.
            return pV_InvCalviVeln;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Nennleistung_DC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Nennleistung_DC
        {
            // Reading only returns the field and makes no tracking call, so a read never marks the
            // entity modified; null means no value was stored or loaded.
            get
            {
                return _Nennleistung_DC;
            }
            set
            {
                // Runs before any state changes, so a partial implementation in another part of
                // this class can inspect the incoming value or refuse it by throwing; if no part
                // implements it, C# removes the call entirely.
                OnNennleistung_DCChanging(value);
                // Tells the change tracker the property is about to change so it can keep the
                // current value as the original; the string must equal the model property name
                // exactly or the tracker cannot find the member.
                ReportPropertyChanging("Nennleistung_DC");
                // For a nullable double SetValidValue hands the value back unchanged, so null is
                // stored as null and 5.0 stays 5.0; the call keeps this setter shaped like those
                // for types that do get checked.
                _Nennleistung_DC = StructuralObject.SetValidValue(value);
                // Must follow ReportPropertyChanging for the same name; Entity Framework throws
                // when a change is reported without the preceding changing call, and swapping the
                // two reports would make the new value look like the original.
                ReportPropertyChanged("Nennleistung_DC");
                // Fires last, after the field and tracker are updated, so a partial handler
                // already sees the new value through the getter.
                OnNennleistung_DCChanged();
            }
        }
        /// <summary>
        /// Holds the value behind Nennleistung_DC; binary serialization under [Serializable] writes
        /// this field, while the data contract serializer uses the public property marked
        /// DataMember, so deserializing that way runs the full setter chain.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Nennleistung_DC;
        /// <summary>
        /// Has no body here; by C# rules for partial methods, it returns void, is implicitly
        /// private and can be implemented at most once in another part of the class.
        /// </summary>
        partial void OnNennleistung_DCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNennleistung_DCChanged();
    
        /// <summary>
        /// There are no comments for Nennleistung_AC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Nennleistung_AC
        {
            get
            {
                // Same shape as Nennleistung_DC; the two properties are independent fields, and no
                // code here relates one to the other.
                return _Nennleistung_AC;
            }
            set
            {
                // The setter does not compare the old and new values itself, so assigning the
                // value the property already holds still runs both hooks and both reports.
                OnNennleistung_ACChanging(value);
                ReportPropertyChanging("Nennleistung_AC");
                _Nennleistung_AC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Nennleistung_AC");
                OnNennleistung_ACChanged();
            }
        }
        /// <summary>
        /// Backing field for Nennleistung_AC; writing it directly would skip the hooks and the
        /// tracker, so a tracked entity changed that way would not be saved.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Nennleistung_AC;
        partial void OnNennleistung_ACChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNennleistung_ACChanged();
    
        /// <summary>
        /// There are no comments for MaxLeistung_AC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxLeistung_AC
        {
            get
            {
                // Arithmetic on these values uses C# lifted operators: MaxLeistung_AC -
                // Nennleistung_AC is null when either side is null, e.g. 5000 - null gives null,
                // not 5000.
                return _MaxLeistung_AC;
            }
            set
            {
                OnMaxLeistung_ACChanging(value);
                ReportPropertyChanging("MaxLeistung_AC");
                // Any nullable double is stored as given, including negative numbers, NaN and
                // infinity; this setter chain checks no range.
                _MaxLeistung_AC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxLeistung_AC");
                OnMaxLeistung_ACChanged();
            }
        }
        /// <summary>
        /// Backing field for MaxLeistung_AC, written only by the setter so that tracking stays in
        /// step.
        /// </summary>
        private global::System.Nullable<global::System.Double> _MaxLeistung_AC;
        partial void OnMaxLeistung_ACChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxLeistung_ACChanged();
    
        /// <summary>
        /// There are no comments for Einspeisung_ab_kw in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Einspeisung_ab_kw
        {
            get
            {
                // Comparisons with a lifted operator are false when the value is null, so
                // Einspeisung_ab_kw > 3.0 and Einspeisung_ab_kw <= 3.0 are both false for an unset
                // value.
                return _Einspeisung_ab_kw;
            }
            set
            {
                OnEinspeisung_ab_kwChanging(value);
                // The property name also appears as the attribute-free string here and in the next
                // report; renaming the C# property without both strings breaks change reporting
                // for it.
                ReportPropertyChanging("Einspeisung_ab_kw");
                _Einspeisung_ab_kw = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Einspeisung_ab_kw");
                OnEinspeisung_ab_kwChanged();
            }
        }
        /// <summary>
        /// Backing field for Einspeisung_ab_kw.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Einspeisung_ab_kw;
        partial void OnEinspeisung_ab_kwChanging(global::System.Nullable<global::System.Double> value);
        partial void OnEinspeisung_ab_kwChanged();
    
        /// <summary>
        /// There are no comments for Standby_Verbrauch in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Standby_Verbrauch
        {
            get
            {
                // IsNullable=true on the scalar attribute tells the model that the column may hold
                // null, which matches the nullable double returned here.
                return _Standby_Verbrauch;
            }
            set
            {
                OnStandby_VerbrauchChanging(value);
                ReportPropertyChanging("Standby_Verbrauch");
                // Setting null is a valid write: it runs the same chain and, on a tracked entity,
                // records the property as changed to null.
                _Standby_Verbrauch = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Standby_Verbrauch");
                OnStandby_VerbrauchChanged();
            }
        }
        /// <summary>
        /// Backing field for Standby_Verbrauch.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Standby_Verbrauch;
        partial void OnStandby_VerbrauchChanging(global::System.Nullable<global::System.Double> value);
        partial void OnStandby_VerbrauchChanged();
    
        /// <summary>
        /// There are no comments for Nacht_Verbrauch in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Nacht_Verbrauch
        {
            get
            {
                // Independent of Standby_Verbrauch; nothing in this class derives one from the
                // other.
                return _Nacht_Verbrauch;
            }
            set
            {
                OnNacht_VerbrauchChanging(value);
                ReportPropertyChanging("Nacht_Verbrauch");
                // Stores the value unchanged; a null written here is persisted as a database null
                // on save.
                _Nacht_Verbrauch = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Nacht_Verbrauch");
                OnNacht_VerbrauchChanged();
            }
        }
        /// <summary>
        /// Backing field for Nacht_Verbrauch.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Nacht_Verbrauch;
        partial void OnNacht_VerbrauchChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNacht_VerbrauchChanged();
    
        /// <summary>
        /// There are no comments for Eta_MPP_20 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Eta_MPP_20
        {
            get
            {
                // EntityKeyProperty=false keeps this value out of the entity key, so it may change
                // after the entity is attached; key properties are locked once tracked.
                return _Eta_MPP_20;
            }
            set
            {
                OnEta_MPP_20Changing(value);
                ReportPropertyChanging("Eta_MPP_20");
                // No scaling or rounding happens on assignment, so whatever scale a caller uses,
                // for example 0.95 or 95, is stored as given.
                _Eta_MPP_20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Eta_MPP_20");
                OnEta_MPP_20Changed();
            }
        }
        /// <summary>
        /// Backing field for Eta_MPP_20.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Eta_MPP_20;
        partial void OnEta_MPP_20Changing(global::System.Nullable<global::System.Double> value);
        partial void OnEta_MPP_20Changed();
    
        /// <summary>
        /// There are no comments for Eta_MPP_100 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Eta_MPP_100
        {
            get
            {
                // Paired by name with Eta_MPP_20, but each is read and written alone, with no
                // shared state.
                return _Eta_MPP_100;
            }
            set
            {
                OnEta_MPP_100Changing(value);
                ReportPropertyChanging("Eta_MPP_100");
                // Assignment chain identical to Eta_MPP_20.
                _Eta_MPP_100 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Eta_MPP_100");
                OnEta_MPP_100Changed();
            }
        }
        /// <summary>
        /// Backing field for Eta_MPP_100.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Eta_MPP_100;
        partial void OnEta_MPP_100Changing(global::System.Nullable<global::System.Double> value);
        partial void OnEta_MPP_100Changed();
    
        /// <summary>
        /// There are no comments for U_MPP_Min in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> U_MPP_Min
        {
            get
            {
                // Each setter sees only its own incoming value, so any check across U_MPP_Min and
                // U_MPP_Max belongs in a partial Changing hook, which receives the new value
                // before the field changes.
                return _U_MPP_Min;
            }
            set
            {
                OnU_MPP_MinChanging(value);
                ReportPropertyChanging("U_MPP_Min");
                // Stored as given; no check here compares it with U_MPP_Max or MaxSpannung_DC.
                _U_MPP_Min = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("U_MPP_Min");
                OnU_MPP_MinChanged();
            }
        }
        /// <summary>
        /// Backing field for U_MPP_Min.
        /// </summary>
        private global::System.Nullable<global::System.Double> _U_MPP_Min;
        partial void OnU_MPP_MinChanging(global::System.Nullable<global::System.Double> value);
        partial void OnU_MPP_MinChanged();
    
        /// <summary>
        /// There are no comments for MaxSpannung_DC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxSpannung_DC
        {
            get
            {
                // Returns the stored value with no conversion.
                return _MaxSpannung_DC;
            }
            set
            {
                OnMaxSpannung_DCChanging(value);
                ReportPropertyChanging("MaxSpannung_DC");
                // Stored as given; the setter runs the same five steps in the same order as the
                // others.
                _MaxSpannung_DC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxSpannung_DC");
                OnMaxSpannung_DCChanged();
            }
        }
        /// <summary>
        /// Backing field for MaxSpannung_DC.
        /// </summary>
        private global::System.Nullable<global::System.Double> _MaxSpannung_DC;
        partial void OnMaxSpannung_DCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxSpannung_DCChanged();
    
        /// <summary>
        /// There are no comments for U_MPP_Max in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> U_MPP_Max
        {
            get
            {
                // Counterpart of U_MPP_Min; code that tests a value against both must first handle
                // null for either, since a lifted comparison with null is false.
                return _U_MPP_Max;
            }
            set
            {
                OnU_MPP_MaxChanging(value);
                ReportPropertyChanging("U_MPP_Max");
                // Stored as given; no ordering against U_MPP_Min is enforced at assignment.
                _U_MPP_Max = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("U_MPP_Max");
                OnU_MPP_MaxChanged();
            }
        }
        /// <summary>
        /// Backing field for U_MPP_Max.
        /// </summary>
        private global::System.Nullable<global::System.Double> _U_MPP_Max;
        partial void OnU_MPP_MaxChanging(global::System.Nullable<global::System.Double> value);
        partial void OnU_MPP_MaxChanged();
    
        /// <summary>
        /// There are no comments for MaxStrom_DC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> MaxStrom_DC
        {
            get
            {
                // Returns the stored value with no conversion.
                return _MaxStrom_DC;
            }
            set
            {
                OnMaxStrom_DCChanging(value);
                ReportPropertyChanging("MaxStrom_DC");
                // Stored as given.
                _MaxStrom_DC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxStrom_DC");
                OnMaxStrom_DCChanged();
            }
        }
        /// <summary>
        /// Backing field for MaxStrom_DC.
        /// </summary>
        private global::System.Nullable<global::System.Double> _MaxStrom_DC;
        partial void OnMaxStrom_DCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMaxStrom_DCChanged();
    
        /// <summary>
        /// There are no comments for Nennstrom_DC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Nennstrom_DC
        {
            get
            {
                // Separate from MaxStrom_DC; each has its own field and its own change reports.
                return _Nennstrom_DC;
            }
            set
            {
                OnNennstrom_DCChanging(value);
                ReportPropertyChanging("Nennstrom_DC");
                // Stored as given.
                _Nennstrom_DC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Nennstrom_DC");
                OnNennstrom_DCChanged();
            }
        }
        /// <summary>
        /// Backing field for Nennstrom_DC.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Nennstrom_DC;
        partial void OnNennstrom_DCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNennstrom_DCChanged();
    
        /// <summary>
        /// There are no comments for Max_PV_Leistung in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Max_PV_Leistung
        {
            get
            {
                // Returns the stored value with no conversion.
                return _Max_PV_Leistung;
            }
            set
            {
                OnMax_PV_LeistungChanging(value);
                ReportPropertyChanging("Max_PV_Leistung");
                // Stored as given.
                _Max_PV_Leistung = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Max_PV_Leistung");
                OnMax_PV_LeistungChanged();
            }
        }
        /// <summary>
        /// Backing field for Max_PV_Leistung.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Max_PV_Leistung;
        partial void OnMax_PV_LeistungChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMax_PV_LeistungChanged();
    
        /// <summary>
        /// There are no comments for Nennspannung_DC in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Nennspannung_DC
        {
            get
            {
                // Returns the stored value with no conversion.
                return _Nennspannung_DC;
            }
            set
            {
                OnNennspannung_DCChanging(value);
                ReportPropertyChanging("Nennspannung_DC");
                // Stored as given.
                _Nennspannung_DC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Nennspannung_DC");
                OnNennspannung_DCChanged();
            }
        }
        /// <summary>
        /// Backing field for Nennspannung_DC.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Nennspannung_DC;
        partial void OnNennspannung_DCChanging(global::System.Nullable<global::System.Double> value);
        partial void OnNennspannung_DCChanged();
    
        /// <summary>
        /// There are no comments for C0 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C0
        {
            get
            {
                // First of the C series C0, C5, C10, C20, C30, C50 and C100; each is its own
                // column and property rather than an array, so code that walks them must name all
                // seven.
                return _C0;
            }
            set
            {
                OnC0Changing(value);
                ReportPropertyChanging("C0");
                // Stored as given.
                _C0 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C0");
                OnC0Changed();
            }
        }
        /// <summary>
        /// Backing field for C0.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C0;
        partial void OnC0Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC0Changed();
    
        /// <summary>
        /// There are no comments for C5 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C5
        {
            get
            {
                // Read alone, like the rest of the C series.
                return _C5;
            }
            set
            {
                OnC5Changing(value);
                ReportPropertyChanging("C5");
                // Stored as given.
                _C5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C5");
                OnC5Changed();
            }
        }
        /// <summary>
        /// Backing field for C5.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C5;
        partial void OnC5Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC5Changed();
    
        /// <summary>
        /// There are no comments for C10 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C10
        {
            get
            {
                // Read alone, like the rest of the C series.
                return _C10;
            }
            set
            {
                OnC10Changing(value);
                ReportPropertyChanging("C10");
                // Stored as given.
                _C10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C10");
                OnC10Changed();
            }
        }
        /// <summary>
        /// Backing field for C10.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C10;
        partial void OnC10Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC10Changed();
    
        /// <summary>
        /// There are no comments for C20 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C20
        {
            get
            {
                // Read alone, like the rest of the C series.
                return _C20;
            }
            set
            {
                OnC20Changing(value);
                ReportPropertyChanging("C20");
                // Stored as given.
                _C20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C20");
                OnC20Changed();
            }
        }
        /// <summary>
        /// Backing field for C20.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C20;
        partial void OnC20Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC20Changed();
    
        /// <summary>
        /// There are no comments for C30 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C30
        {
            get
            {
                // Read alone, like the rest of the C series.
                return _C30;
            }
            set
            {
                OnC30Changing(value);
                ReportPropertyChanging("C30");
                // Stored as given.
                _C30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C30");
                OnC30Changed();
            }
        }
        /// <summary>
        /// Backing field for C30.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C30;
        partial void OnC30Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC30Changed();
    
        /// <summary>
        /// There are no comments for C50 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C50
        {
            get
            {
                // Read alone, like the rest of the C series.
                return _C50;
            }
            set
            {
                OnC50Changing(value);
                ReportPropertyChanging("C50");
                // Stored as given.
                _C50 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C50");
                OnC50Changed();
            }
        }
        /// <summary>
        /// Backing field for C50.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C50;
        partial void OnC50Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC50Changed();
    
        /// <summary>
        /// There are no comments for C100 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> C100
        {
            get
            {
                // Last of the C series; setting all seven on a tracked entity produces seven
                // separate changing and changed report pairs.
                return _C100;
            }
            set
            {
                OnC100Changing(value);
                ReportPropertyChanging("C100");
                // Stored as given.
                _C100 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("C100");
                OnC100Changed();
            }
        }
        /// <summary>
        /// Backing field for C100.
        /// </summary>
        private global::System.Nullable<global::System.Double> _C100;
        partial void OnC100Changing(global::System.Nullable<global::System.Double> value);
        partial void OnC100Changed();
    
        /// <summary>
        /// There are no comments for Anzahl_Einspeisephasen in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Anzahl_Einspeisephasen
        {
            get
            {
                // The only Int32 property here, so it cannot hold a fraction; assigning a double
                // needs an explicit cast, which truncates toward zero, e.g. (int?)2.9 gives 2.
                return _Anzahl_Einspeisephasen;
            }
            set
            {
                OnAnzahl_EinspeisephasenChanging(value);
                ReportPropertyChanging("Anzahl_Einspeisephasen");
                // For a nullable Int32 SetValidValue also returns the value unchanged, so zero,
                // negative counts and null are all stored as given.
                _Anzahl_Einspeisephasen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anzahl_Einspeisephasen");
                OnAnzahl_EinspeisephasenChanged();
            }
        }
        /// <summary>
        /// Backing field for Anzahl_Einspeisephasen.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Anzahl_Einspeisephasen;
        partial void OnAnzahl_EinspeisephasenChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnAnzahl_EinspeisephasenChanged();
    
        /// <summary>
        /// There are no comments for Trafolos in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Trafolos
        {
            get
            {
                // Has three states, true, false and null; if (Trafolos == true) treats null as
                // false, and !Trafolos stays null when unset.
                return _Trafolos;
            }
            set
            {
                OnTrafolosChanging(value);
                ReportPropertyChanging("Trafolos");
                // Stored as given, null included.
                _Trafolos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Trafolos");
                OnTrafolosChanged();
            }
        }
        /// <summary>
        /// Backing field for Trafolos.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Trafolos;
        partial void OnTrafolosChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnTrafolosChanged();
    
        /// <summary>
        /// There are no comments for Aenderung_des_WR_eta_Eingangsspannung in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Aenderung_des_WR_eta_Eingangsspannung
        {
            get
            {
                // The long name must match exactly in the property, both report strings and the
                // model mapping.
                return _Aenderung_des_WR_eta_Eingangsspannung;
            }
            set
            {
                OnAenderung_des_WR_eta_EingangsspannungChanging(value);
                ReportPropertyChanging("Aenderung_des_WR_eta_Eingangsspannung");
                // Stored as given.
                _Aenderung_des_WR_eta_Eingangsspannung = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Aenderung_des_WR_eta_Eingangsspannung");
                OnAenderung_des_WR_eta_EingangsspannungChanged();
            }
        }
        /// <summary>
        /// Backing field for Aenderung_des_WR_eta_Eingangsspannung.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Aenderung_des_WR_eta_Eingangsspannung;
        partial void OnAenderung_des_WR_eta_EingangsspannungChanging(global::System.Nullable<global::System.Double> value);
        partial void OnAenderung_des_WR_eta_EingangsspannungChanged();
    
        /// <summary>
        /// There are no comments for Anzahl_DC_Eingaenge in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Anzahl_DC_Eingaenge
        {
            get
            {
                // Held as a nullable double, unlike the Int32 Anzahl_Einspeisephasen, so code
                // using it as a count must convert it, e.g. (int)Anzahl_DC_Eingaenge.Value turns
                // 2.0 into 2.
                return _Anzahl_DC_Eingaenge;
            }
            set
            {
                OnAnzahl_DC_EingaengeChanging(value);
                ReportPropertyChanging("Anzahl_DC_Eingaenge");
                // Stored as given, so a fractional value such as 2.5 is accepted.
                _Anzahl_DC_Eingaenge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anzahl_DC_Eingaenge");
                OnAnzahl_DC_EingaengeChanged();
            }
        }
        /// <summary>
        /// Backing field for Anzahl_DC_Eingaenge.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Anzahl_DC_Eingaenge;
        partial void OnAnzahl_DC_EingaengeChanging(global::System.Nullable<global::System.Double> value);
        partial void OnAnzahl_DC_EingaengeChanged();
    
        /// <summary>
        /// There are no comments for Anzahl_MPP_Tracker in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Anzahl_MPP_Tracker
        {
            get
            {
                // Also a nullable double; convert before using it as a loop bound or index.
                return _Anzahl_MPP_Tracker;
            }
            set
            {
                OnAnzahl_MPP_TrackerChanging(value);
                ReportPropertyChanging("Anzahl_MPP_Tracker");
                // Stored as given.
                _Anzahl_MPP_Tracker = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anzahl_MPP_Tracker");
                OnAnzahl_MPP_TrackerChanged();
            }
        }
        /// <summary>
        /// Backing field for Anzahl_MPP_Tracker.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Anzahl_MPP_Tracker;
        partial void OnAnzahl_MPP_TrackerChanging(global::System.Nullable<global::System.Double> value);
        partial void OnAnzahl_MPP_TrackerChanged();
    
        /// <summary>
        /// There are no comments for Multistring_maximaler_Strom_eingang in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Multistring_maximaler_Strom_eingang
        {
            get
            {
                // Returns the stored value with no conversion.
                return _Multistring_maximaler_Strom_eingang;
            }
            set
            {
                OnMultistring_maximaler_Strom_eingangChanging(value);
                ReportPropertyChanging("Multistring_maximaler_Strom_eingang");
                // Stored as given.
                _Multistring_maximaler_Strom_eingang = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Multistring_maximaler_Strom_eingang");
                OnMultistring_maximaler_Strom_eingangChanged();
            }
        }
        /// <summary>
        /// Backing field for Multistring_maximaler_Strom_eingang.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Multistring_maximaler_Strom_eingang;
        partial void OnMultistring_maximaler_Strom_eingangChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMultistring_maximaler_Strom_eingangChanged();
    
        /// <summary>
        /// There are no comments for Multistring_maximale_Leistung_pro_Eingang in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Multistring_maximale_Leistung_pro_Eingang
        {
            get
            {
                // Kept apart from Max_DC_Eingangsleistung; no total across inputs is computed
                // here.
                return _Multistring_maximale_Leistung_pro_Eingang;
            }
            set
            {
                OnMultistring_maximale_Leistung_pro_EingangChanging(value);
                ReportPropertyChanging("Multistring_maximale_Leistung_pro_Eingang");
                // Stored as given.
                _Multistring_maximale_Leistung_pro_Eingang = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Multistring_maximale_Leistung_pro_Eingang");
                OnMultistring_maximale_Leistung_pro_EingangChanged();
            }
        }
        /// <summary>
        /// Backing field for Multistring_maximale_Leistung_pro_Eingang.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Multistring_maximale_Leistung_pro_Eingang;
        partial void OnMultistring_maximale_Leistung_pro_EingangChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMultistring_maximale_Leistung_pro_EingangChanged();
    
        /// <summary>
        /// There are no comments for Max_DC_Eingangsleistung in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Max_DC_Eingangsleistung
        {
            get
            {
                // Returns the stored value with no conversion.
                return _Max_DC_Eingangsleistung;
            }
            set
            {
                OnMax_DC_EingangsleistungChanging(value);
                ReportPropertyChanging("Max_DC_Eingangsleistung");
                // Stored as given; nothing compares it with
                // Multistring_maximale_Leistung_pro_Eingang.
                _Max_DC_Eingangsleistung = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Max_DC_Eingangsleistung");
                OnMax_DC_EingangsleistungChanged();
            }
        }
        /// <summary>
        /// Backing field for Max_DC_Eingangsleistung.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Max_DC_Eingangsleistung;
        partial void OnMax_DC_EingangsleistungChanging(global::System.Nullable<global::System.Double> value);
        partial void OnMax_DC_EingangsleistungChanged();
    
        /// <summary>
        /// There are no comments for IstBeschaedigt in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IstBeschaedigt
        {
            get
            {
                // Nullable Boolean like Trafolos, so unset reads as null, and a filter on == false
                // leaves out entities whose value is null.
                return _IstBeschaedigt;
            }
            set
            {
                OnIstBeschaedigtChanging(value);
                ReportPropertyChanging("IstBeschaedigt");
                // Stored as given, null included.
                _IstBeschaedigt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IstBeschaedigt");
                OnIstBeschaedigtChanged();
            }
        }
        /// <summary>
        /// Backing field for IstBeschaedigt, the last property in the class.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _IstBeschaedigt;
        partial void OnIstBeschaedigtChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnIstBeschaedigtChanged();

        #endregion
    
    }

}

#pragma warning restore 1591
