/*
 * Defines an Entity Framework object-context entity, mapped to model type PV_Module in namespace
 * QuareTix.DB.PV, that extends Product and implements IProduct. Each scalar property keeps a
 * nullable double, Boolean or Int32 in a private backing field. Every setter runs the same fixed
 * sequence: a partial Changing hook, a change-tracking announcement, the store, a changed
 * notification and a partial Changed hook. The static factory fills six required values and leaves
 * every scalar property declared here null. Two navigation properties share one EntityReference to
 * a related PV_CellTyp, which they look up through the relationship manager by relationship name
 * and role name.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using QuareTix.Interfaces;
using System.ComponentModel;

namespace QuareTix.DB.PV
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::QuareTix.Interfaces.Ves_ProductAttribute("441CCD2F-407E-4508-829E-5C88B57C7685")]
	[EdmEntityTypeAttribute(NamespaceName="QuareTix.DB.PV", Name="PV_Module")]
	[DataContract(IsReference=true)]
	public partial class PV_Module : Product, IProduct
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new PV_Module object.
		/// </summary>
		/// <param name="id">Initial value of ID.</param>
		/// <param name="version">Initial value of Version.</param>
		/// <param name="name">Initial value of Name.</param>
		/// <param name="createdBy">Initial value of CreatedBy.</param>
		/// <param name="createdAt">Initial value of CreatedAt.</param>
		/// <param name="updatedAt">Initial value of UpdatedAt.</param>
		public static PV_Module CreatePV_Module(global::System.Guid id, global::System.Int32 version, global::System.String name, global::System.String createdBy, global::System.DateTime createdAt, global::System.DateTime updatedAt)
		{
			// The new object belongs to no context, so nothing about it is tracked or saved until
			// a caller adds it to one.
			PV_Module pV_Module = new PV_Module();
			// Each value is assigned through its property, so any notification logic those
			// properties have runs once per value, in this order; this method itself checks none
			// of its arguments.
			pV_Module.ID = id;
			pV_Module.Version = version;
			pV_Module.Name = name;
			pV_Module.CreatedBy = createdBy;
			pV_Module.CreatedAt = createdAt;
			pV_Module.UpdatedAt = updatedAt;
			// The result has every nullable property declared in this class still null and has no
			// related PV_CellTyp, so callers must set any of these they need before saving.
			return pV_Module;
		}
		#endregion
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Nennleistung
		{
			// Reads the backing field directly, with no loading or calculation, so the value is
			// null until something assigns it.
			get
			{
				return this._Nennleistung;
			}
			// The setter does not compare the new value with the current one, so assigning an
			// equal value still runs all five steps below.
			set
			{
				// The Changing hook runs first, while the field still holds the old value, so an
				// implementation can compare old and new or throw to stop the assignment before
				// change tracking is told anything; without an implementation the call does
				// nothing.
				this.OnNennleistungChanging(value);
				// Announces the coming change to Entity Framework change tracking before the field
				// is written; the string must match the property name in the entity model and the
				// name used in ReportPropertyChanged below, or tracking of this column fails.
				this.ReportPropertyChanging("Nennleistung");
				// SetValidValue is the Entity Framework helper for scalar values; for a nullable
				// double it accepts null, in line with IsNullable=true in the mapping attribute,
				// so null and any double are stored.
				this._Nennleistung = StructuralObject.SetValidValue(value);
				// Runs only after the field holds the new value, so the tracker records the column
				// as modified and PropertyChanged listeners read the new value rather than the old
				// one.
				this.ReportPropertyChanged("Nennleistung");
				// The Changed hook runs last, so an implementation sees the stored value after all
				// notifications have completed.
				this.OnNennleistungChanged();
			}
		}
		/// <summary>
		/// Backing field, null by default; only the setter above writes it in this code.
		/// </summary>
		private global::System.Nullable<global::System.Double> _Nennleistung;
		/// <summary>
		/// Implementing either hook in another part of this partial class adds checks or reactions
		/// without editing the setter; an implementation must keep this exact signature, including
		/// the nullable parameter type.
		/// </summary>
		partial void OnNennleistungChanging(global::System.Nullable<global::System.Double> value);
		partial void OnNennleistungChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Modulwirkungsgrad
		{
			// Same read pattern as Nennleistung: no lazy work, only the stored field.
			get
			{
				return this._Modulwirkungsgrad;
			}
			set
			{
				this.OnModulwirkungsgradChanging(value);
				this.ReportPropertyChanging("Modulwirkungsgrad");
				// Each property reports its own name string in both notifications, so a copy of
				// this block for a new column must change all the names together, the hook names
				// included.
				this._Modulwirkungsgrad = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Modulwirkungsgrad");
				this.OnModulwirkungsgradChanged();
			}
		}
		/// <summary>
		/// No relation to Nennleistung or any other value is enforced in this class; each column is
		/// stored on its own.
		/// </summary>
		private global::System.Nullable<global::System.Double> _Modulwirkungsgrad;
		partial void OnModulwirkungsgradChanging(global::System.Nullable<global::System.Double> value);
		partial void OnModulwirkungsgradChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Hoehe
		{
			// Like every double property here, this one has no unit, range or sign check in this
			// code, so zero, negative values and null are all stored as given.
			get
			{
				return this._Hoehe;
			}
			set
			{
				this.OnHoeheChanging(value);
				this.ReportPropertyChanging("Hoehe");
				// Hoehe, Breite and Tiefe are separate columns; nothing here derives one from the
				// others or keeps them in proportion.
				this._Hoehe = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Hoehe");
				this.OnHoeheChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Hoehe;
		partial void OnHoeheChanging(global::System.Nullable<global::System.Double> value);
		partial void OnHoeheChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Breite
		{
			get
			{
				return this._Breite;
			}
			set
			{
				this.OnBreiteChanging(value);
				this.ReportPropertyChanging("Breite");
				// Assigning through this setter is what marks Breite as modified on an attached
				// entity; writing the backing field directly would skip change tracking and the
				// hooks.
				this._Breite = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Breite");
				this.OnBreiteChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Breite;
		partial void OnBreiteChanging(global::System.Nullable<global::System.Double> value);
		partial void OnBreiteChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Tiefe
		{
			get
			{
				return this._Tiefe;
			}
			set
			{
				this.OnTiefeChanging(value);
				this.ReportPropertyChanging("Tiefe");
				// The store happens between the two reports; moving it outside that pair would let
				// listeners read a stale value.
				this._Tiefe = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Tiefe");
				this.OnTiefeChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Tiefe;
		partial void OnTiefeChanging(global::System.Nullable<global::System.Double> value);
		partial void OnTiefeChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Rahmenbreite
		{
			get
			{
				return this._Rahmenbreite;
			}
			set
			{
				this.OnRahmenbreiteChanging(value);
				this.ReportPropertyChanging("Rahmenbreite");
				// Rahmenbreite is not checked against Breite or Hoehe anywhere in this class.
				this._Rahmenbreite = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Rahmenbreite");
				this.OnRahmenbreiteChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Rahmenbreite;
		partial void OnRahmenbreiteChanging(global::System.Nullable<global::System.Double> value);
		partial void OnRahmenbreiteChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Kurzschlussstrom
		{
			get
			{
				return this._Kurzschlussstrom;
			}
			set
			{
				this.OnKurzschlussstromChanging(value);
				this.ReportPropertyChanging("Kurzschlussstrom");
				// The announcement and the changed notification must stay paired for every
				// assignment; an exception thrown by the Changing hook above occurs before both of
				// them, so neither is sent.
				this._Kurzschlussstrom = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Kurzschlussstrom");
				this.OnKurzschlussstromChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Kurzschlussstrom;
		partial void OnKurzschlussstromChanging(global::System.Nullable<global::System.Double> value);
		partial void OnKurzschlussstromChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Leerlaufspannung
		{
			get
			{
				return this._Leerlaufspannung;
			}
			set
			{
				this.OnLeerlaufspannungChanging(value);
				this.ReportPropertyChanging("Leerlaufspannung");
				// Leerlaufspannung is stored independently of Kurzschlussstrom and the other
				// electrical values; any consistency between them is left to other code.
				this._Leerlaufspannung = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Leerlaufspannung");
				this.OnLeerlaufspannungChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Leerlaufspannung;
		partial void OnLeerlaufspannungChanging(global::System.Nullable<global::System.Double> value);
		partial void OnLeerlaufspannungChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Spannungskoeffizient
		{
			get
			{
				return this._Spannungskoeffizient;
			}
			set
			{
				this.OnSpannungskoeffizientChanging(value);
				this.ReportPropertyChanging("Spannungskoeffizient");
				// Coefficient values are stored as plain doubles with no check on sign, so
				// negative values pass through unchanged.
				this._Spannungskoeffizient = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Spannungskoeffizient");
				this.OnSpannungskoeffizientChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Spannungskoeffizient;
		partial void OnSpannungskoeffizientChanging(global::System.Nullable<global::System.Double> value);
		partial void OnSpannungskoeffizientChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Stromkoeffizient
		{
			get
			{
				return this._Stromkoeffizient;
			}
			set
			{
				this.OnStromkoeffizientChanging(value);
				this.ReportPropertyChanging("Stromkoeffizient");
				this._Stromkoeffizient = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Stromkoeffizient");
				this.OnStromkoeffizientChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Stromkoeffizient;
		partial void OnStromkoeffizientChanging(global::System.Nullable<global::System.Double> value);
		partial void OnStromkoeffizientChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Spannung_im_MPP
		{
			get
			{
				return this._Spannung_im_MPP;
			}
			set
			{
				this.OnSpannung_im_MPPChanging(value);
				this.ReportPropertyChanging("Spannung_im_MPP");
				// Spannung_im_MPP and Strom_im_MPP are independent columns; no product or ratio of
				// them is computed or stored here.
				this._Spannung_im_MPP = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Spannung_im_MPP");
				this.OnSpannung_im_MPPChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Spannung_im_MPP;
		partial void OnSpannung_im_MPPChanging(global::System.Nullable<global::System.Double> value);
		partial void OnSpannung_im_MPPChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Strom_im_MPP
		{
			get
			{
				return this._Strom_im_MPP;
			}
			set
			{
				this.OnStrom_im_MPPChanging(value);
				this.ReportPropertyChanging("Strom_im_MPP");
				this._Strom_im_MPP = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Strom_im_MPP");
				this.OnStrom_im_MPPChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Strom_im_MPP;
		partial void OnStrom_im_MPPChanging(global::System.Nullable<global::System.Double> value);
		partial void OnStrom_im_MPPChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Max_Systemspannung
		{
			get
			{
				return this._Max_Systemspannung;
			}
			set
			{
				this.OnMax_SystemspannungChanging(value);
				this.ReportPropertyChanging("Max_Systemspannung");
				// No comparison with the other voltage values is made before storing.
				this._Max_Systemspannung = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Max_Systemspannung");
				this.OnMax_SystemspannungChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Max_Systemspannung;
		partial void OnMax_SystemspannungChanging(global::System.Nullable<global::System.Double> value);
		partial void OnMax_SystemspannungChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Alpha
		{
			get
			{
				return this._Alpha;
			}
			set
			{
				this.OnAlphaChanging(value);
				this.ReportPropertyChanging("Alpha");
				// Alpha and Epsilon follow the same pattern as every double here, with no range
				// check.
				this._Alpha = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Alpha");
				this.OnAlphaChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Alpha;
		partial void OnAlphaChanging(global::System.Nullable<global::System.Double> value);
		partial void OnAlphaChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Epsilon
		{
			get
			{
				return this._Epsilon;
			}
			set
			{
				this.OnEpsilonChanging(value);
				this.ReportPropertyChanging("Epsilon");
				this._Epsilon = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Epsilon");
				this.OnEpsilonChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Epsilon;
		partial void OnEpsilonChanging(global::System.Nullable<global::System.Double> value);
		partial void OnEpsilonChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Gewicht
		{
			get
			{
				return this._Gewicht;
			}
			set
			{
				this.OnGewichtChanging(value);
				this.ReportPropertyChanging("Gewicht");
				// Gewicht takes any double or null, including zero.
				this._Gewicht = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Gewicht");
				this.OnGewichtChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Gewicht;
		partial void OnGewichtChanging(global::System.Nullable<global::System.Double> value);
		partial void OnGewichtChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> ModKap
		{
			get
			{
				return this._ModKap;
			}
			set
			{
				this.OnModKapChanging(value);
				this.ReportPropertyChanging("ModKap");
				// ModKap is stored as given; the name is used verbatim in both notifications and
				// must match the model.
				this._ModKap = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ModKap");
				this.OnModKapChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _ModKap;
		partial void OnModKapChanging(global::System.Nullable<global::System.Double> value);
		partial void OnModKapChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Winkelk
		{
			get
			{
				return this._Winkelk;
			}
			set
			{
				this.OnWinkelkChanging(value);
				this.ReportPropertyChanging("Winkelk");
				// Winkelk, like the others, reaches the field only through SetValidValue between
				// the two reports.
				this._Winkelk = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Winkelk");
				this.OnWinkelkChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Winkelk;
		partial void OnWinkelkChanging(global::System.Nullable<global::System.Double> value);
		partial void OnWinkelkChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Leistungskoeffizient
		{
			get
			{
				return this._Leistungskoeffizient;
			}
			set
			{
				this.OnLeistungskoeffizientChanging(value);
				this.ReportPropertyChanging("Leistungskoeffizient");
				this._Leistungskoeffizient = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Leistungskoeffizient");
				this.OnLeistungskoeffizientChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Leistungskoeffizient;
		partial void OnLeistungskoeffizientChanging(global::System.Nullable<global::System.Double> value);
		partial void OnLeistungskoeffizientChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Toleranz_proz
		{
			get
			{
				return this._Toleranz_proz;
			}
			set
			{
				this.OnToleranz_prozChanging(value);
				this.ReportPropertyChanging("Toleranz_proz");
				// Toleranz_proz is not limited to any range in this class.
				this._Toleranz_proz = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Toleranz_proz");
				this.OnToleranz_prozChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _Toleranz_proz;
		partial void OnToleranz_prozChanging(global::System.Nullable<global::System.Double> value);
		partial void OnToleranz_prozChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Uoc2
		{
			// Uoc2, Isc2, Umpp2, Impp2, G2 and T2 are six separate nullable columns; nothing here
			// keeps them consistent with each other or with the values above.
			get
			{
				return this._Uoc2;
			}
			set
			{
				this.OnUoc2Changing(value);
				this.ReportPropertyChanging("Uoc2");
				this._Uoc2 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Uoc2");
				this.OnUoc2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Uoc2;
		partial void OnUoc2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnUoc2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Isc2
		{
			get
			{
				return this._Isc2;
			}
			set
			{
				this.OnIsc2Changing(value);
				this.ReportPropertyChanging("Isc2");
				this._Isc2 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Isc2");
				this.OnIsc2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Isc2;
		partial void OnIsc2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnIsc2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Umpp2
		{
			get
			{
				return this._Umpp2;
			}
			set
			{
				this.OnUmpp2Changing(value);
				this.ReportPropertyChanging("Umpp2");
				// Each of these second-set values is tracked on its own, so changing one marks
				// only that column as modified.
				this._Umpp2 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Umpp2");
				this.OnUmpp2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Umpp2;
		partial void OnUmpp2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnUmpp2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Impp2
		{
			get
			{
				return this._Impp2;
			}
			set
			{
				this.OnImpp2Changing(value);
				this.ReportPropertyChanging("Impp2");
				this._Impp2 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Impp2");
				this.OnImpp2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Impp2;
		partial void OnImpp2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnImpp2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> G2
		{
			get
			{
				return this._G2;
			}
			set
			{
				this.OnG2Changing(value);
				this.ReportPropertyChanging("G2");
				// G2 has the same store-and-notify sequence as every other scalar property here.
				this._G2 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("G2");
				this.OnG2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _G2;
		partial void OnG2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnG2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> T2
		{
			get
			{
				return this._T2;
			}
			set
			{
				this.OnT2Changing(value);
				this.ReportPropertyChanging("T2");
				// T2 is stored as given, null included.
				this._T2 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("T2");
				this.OnT2Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _T2;
		partial void OnT2Changing(global::System.Nullable<global::System.Double> value);
		partial void OnT2Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> MitStandardteillastverhalten
		{
			// A nullable Boolean holds three states, true, false and null, and this class never
			// treats null as false, so readers must decide how to handle a missing value.
			get
			{
				return this._MitStandardteillastverhalten;
			}
			set
			{
				this.OnMitStandardteillastverhaltenChanging(value);
				this.ReportPropertyChanging("MitStandardteillastverhalten");
				// For a nullable Boolean, SetValidValue also accepts null, which matches
				// IsNullable=true in the mapping.
				this._MitStandardteillastverhalten = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("MitStandardteillastverhalten");
				this.OnMitStandardteillastverhaltenChanged();
			}
		}
		private global::System.Nullable<global::System.Boolean> _MitStandardteillastverhalten;
		partial void OnMitStandardteillastverhaltenChanging(global::System.Nullable<global::System.Boolean> value);
		partial void OnMitStandardteillastverhaltenChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> IstBeschaedigt
		{
			get
			{
				return this._IstBeschaedigt;
			}
			set
			{
				this.OnIstBeschaedigtChanging(value);
				this.ReportPropertyChanging("IstBeschaedigt");
				// IstBeschaedigt is a tri-state flag like the other nullable Booleans; no other
				// property here changes when it is set.
				this._IstBeschaedigt = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IstBeschaedigt");
				this.OnIstBeschaedigtChanged();
			}
		}
		private global::System.Nullable<global::System.Boolean> _IstBeschaedigt;
		partial void OnIstBeschaedigtChanging(global::System.Nullable<global::System.Boolean> value);
		partial void OnIstBeschaedigtChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> NegProz
		{
			get
			{
				return this._NegProz;
			}
			set
			{
				this.OnNegProzChanging(value);
				this.ReportPropertyChanging("NegProz");
				// NegProz and PosProz are stored separately, with no check that relates one to the
				// other or limits either to a range.
				this._NegProz = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("NegProz");
				this.OnNegProzChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _NegProz;
		partial void OnNegProzChanging(global::System.Nullable<global::System.Double> value);
		partial void OnNegProzChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> PosProz
		{
			get
			{
				return this._PosProz;
			}
			set
			{
				this.OnPosProzChanging(value);
				this.ReportPropertyChanging("PosProz");
				this._PosProz = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PosProz");
				this.OnPosProzChanged();
			}
		}
		private global::System.Nullable<global::System.Double> _PosProz;
		partial void OnPosProzChanging(global::System.Nullable<global::System.Double> value);
		partial void OnPosProzChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> NurTrafoWR
		{
			get
			{
				return this._NurTrafoWR;
			}
			set
			{
				this.OnNurTrafoWRChanging(value);
				this.ReportPropertyChanging("NurTrafoWR");
				// NurTrafoWR is a nullable flag; null, true and false are all stored distinctly.
				this._NurTrafoWR = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("NurTrafoWR");
				this.OnNurTrafoWRChanged();
			}
		}
		private global::System.Nullable<global::System.Boolean> _NurTrafoWR;
		partial void OnNurTrafoWRChanging(global::System.Nullable<global::System.Boolean> value);
		partial void OnNurTrafoWRChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Double> Erhoehung_U0
		{
			get
			{
				return this._Erhoehung_U0;
			}
			set
			{
				this.OnErhoehung_U0Changing(value);
				this.ReportPropertyChanging("Erhoehung_U0");
				// Erhoehung_U0 is stored as given, with no link to any of the voltage properties.
				this._Erhoehung_U0 = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Erhoehung_U0");
				this.OnErhoehung_U0Changed();
			}
		}
		private global::System.Nullable<global::System.Double> _Erhoehung_U0;
		partial void OnErhoehung_U0Changing(global::System.Nullable<global::System.Double> value);
		partial void OnErhoehung_U0Changed();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> AnzahlZellen
		{
			// A nullable Int32, so a missing count stays null instead of becoming zero; zero and
			// negative counts are not rejected here.
			get
			{
				return this._AnzahlZellen;
			}
			set
			{
				this.OnAnzahlZellenChanging(value);
				this.ReportPropertyChanging("AnzahlZellen");
				this._AnzahlZellen = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("AnzahlZellen");
				this.OnAnzahlZellenChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _AnzahlZellen;
		partial void OnAnzahlZellenChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnAnzahlZellenChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> AnzahlDioden
		{
			get
			{
				return this._AnzahlDioden;
			}
			set
			{
				this.OnAnzahlDiodenChanging(value);
				this.ReportPropertyChanging("AnzahlDioden");
				// AnzahlDioden is not checked against AnzahlZellen or anything else in this class.
				this._AnzahlDioden = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("AnzahlDioden");
				this.OnAnzahlDiodenChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _AnzahlDioden;
		partial void OnAnzahlDiodenChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnAnzahlDiodenChanged();
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> IstStandardZellverschaltung
		{
			get
			{
				return this._IstStandardZellverschaltung;
			}
			set
			{
				this.OnIstStandardZellverschaltungChanging(value);
				this.ReportPropertyChanging("IstStandardZellverschaltung");
				// As the last scalar property, it follows the same sequence; adding a new column
				// means copying this whole block, field and both hook declarations included.
				this._IstStandardZellverschaltung = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IstStandardZellverschaltung");
				this.OnIstStandardZellverschaltungChanged();
			}
		}
		private global::System.Nullable<global::System.Boolean> _IstStandardZellverschaltung;
		partial void OnIstStandardZellverschaltungChanging(global::System.Nullable<global::System.Boolean> value);
		partial void OnIstStandardZellverschaltungChanged();
		
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[SoapIgnore()]
		[XmlIgnore()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("QuareTix.DB.PV", "FK_PV_Modules_CellType", "PV_CellTypes")]
		public PV_CellTyp PV_CellTyp
		{
			// Fetches the EntityReference for the namespace-qualified relationship
			// FK_PV_Modules_CellType and target role PV_CellTypes, then reads its Value, which is
			// null when no related PV_CellTyp is loaded or none exists. XmlIgnore and SoapIgnore
			// keep XML and SOAP serializers from following into the related entity, while
			// DataMember keeps it in DataContract serialization, where IsReference=true preserves
			// shared references.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PV_CellTyp>("QuareTix.DB.PV.FK_PV_Modules_CellType", "PV_CellTypes").Value;
			}
			// Setting Value changes which PV_CellTyp this module is related to, and null clears
			// the relationship; both accessors use the same relationship and role strings, so they
			// always work on the same reference object.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PV_CellTyp>("QuareTix.DB.PV.FK_PV_Modules_CellType", "PV_CellTypes").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PV_CellTyp> PV_CellTypReference
		{
			// Exposes that same EntityReference, which offers Load and IsLoaded for explicit
			// loading; BrowsableAttribute(false) hides it from property grids.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PV_CellTyp>("QuareTix.DB.PV.FK_PV_Modules_CellType", "PV_CellTypes");
			}
			set
			{
				// A null value is ignored, so the current reference stays; a non-null one is
				// handed to InitializeRelatedReference with the same relationship and role names
				// as the getter.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PV_CellTyp>("QuareTix.DB.PV.FK_PV_Modules_CellType", "PV_CellTypes", value);
				}
			}
		}
		#endregion
	}
}
