/*
 * Holds the editable data of one battery record for a view to bind to. It covers physical ratings
 * and dimensions as doubles, the chosen type, application, norm, construction and fence
 * construction as int IDs, the lookup dictionaries those IDs are picked from, and two tables of
 * capacity and current values. Every member is a plain get/set pair over a private field, so the
 * class keeps no logic of its own. An ICommand slot lets the owner attach the spline
 * recalculation. Only ActivePage calls RaisePropertyChanged; setting any other property gives no
 * change notification.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using QuareTix.Common;

namespace QuareTix.DB.PV
{
    public class DBBatterieViewModel : ObservableObject
    {
        #region Klassenvariablen

        /// <summary>
        /// ID is never assigned here, so a new instance carries the default Guid until the owner
        /// sets it.
        /// </summary>
        private Guid _Id;
        /// <summary>
        /// The explicit 0 initialisers match the CLR default for double, so a record that is never
        /// filled in reports 0 for every rating.
        /// </summary>
        private Double _RatedCapacity = 0;
        private Double _ChargeEfficiency = 0;
        private Double _DischargeEfficiency = 0;
        private Double _Selfdischarge = 0;
        private Double _RatedVoltage = 0;
        private Double _InternalResistance = 0;
        private Double _Length = 0;
        private Double _Width = 0;
        private Double _Height = 0;
        private Double _Weight = 0;
        private Double _HeatCapacity = 0;
        private Double _LifeCycles = 0;
        /// <summary>
        /// The cell counts are typed Double, so fractional values are accepted as they stand;
        /// nothing in this class rounds or checks them.
        /// </summary>
        private Double _NumberOfCellsSerie = 0;
        private Double _NumberOfCellsParallel = 0;
        /// <summary>
        /// ReadOnly is only stored here; none of the setters in this class look at it, so values
        /// can still be written while it is true.
        /// </summary>
        private bool _ReadOnly = false;
        

        /// <summary>
        /// Every selection starts at 0, and nothing here checks that a value set later exists as a
        /// key in the matching Available dictionary.
        /// </summary>
        private int _SelBatterieTypeID = 0;
        private int _SelApplicationID = 0;
        private int _SelNormID = 0;
        private int _SelConstructionID = 0;
        private int _SelFenceConstructionID = 0;
        /// <summary>
        /// _ActivePage is read and written only through the private activePage property, which the
        /// public ActivePage wraps.
        /// </summary>
        private int _ActivePage = 0;
/// <summary>
/// Each lookup maps an int ID to display text. Dictionary keeps one entry per key, so Add with an
/// existing ID throws, while the indexer overwrites the old text.
/// </summary>
private Dictionary<int, string> _OAvailableApplications;
        private Dictionary<int, string> _OAvailableNorms;
        private Dictionary<int, string> _OAvailableConstructions;
        private Dictionary<int, string> _OAvailablTypes;
        private Dictionary<int, string> _OAvailablFenceConstruction;

        /// <summary>
        /// Reading a key that is absent through the indexer throws KeyNotFoundException;
        /// TryGetValue avoids that.
        /// </summary>
        private Dictionary<string, NumericEditViewModel> _ONumericEditViewModels;

        /// <summary>
        /// ObservableCollection raises CollectionChanged when items are added or removed, so a
        /// bound list follows changes made in place. Replacing the whole collection through the
        /// property raises nothing.
        /// </summary>
        private ObservableCollection<TupelViewModel<double, double>> _OCapactiyCurrentSpline;
        private ObservableCollection<TupelViewModel<string, double>> _OCapactiyCurrent;
        /// <summary>
        /// The constructor never assigns this, so it stays null until the owner sets it; a view
        /// that invokes it before then has no command to run.
        /// </summary>
        private ICommand _OReCalculateCapactiyCurrentSpline;

        #endregion Klassenvariablen

        #region Konstructor

        /// <summary>
        /// Creates empty dictionaries and collections so callers and bindings can add entries
        /// without null checks; ID and the command are left unset.
        /// </summary>
        public DBBatterieViewModel()
        {
AvailableApplications = new Dictionary<int, string>();
            AvailableNorms = new Dictionary<int, string>();
            AvailableConstructions = new Dictionary<int, string>();
            AvailableTypes = new Dictionary<int, string>();
            AvailableFenceConstruction = new Dictionary<int, string>();
            NumericEditViewModels = new Dictionary<string, NumericEditViewModel>();
            CapactiyCurrentSpline = new ObservableCollection<TupelViewModel<double, double>>();
            CapactiyCurrent = new ObservableCollection<TupelViewModel<string, double>>();
        }

        #endregion Konstructor

        #region Properties

        public Guid ID
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public double RatedCapacity
        {
            get { return _RatedCapacity; }
            set { _RatedCapacity = value; }
        }

        public double ChargeEfficiency
        {
            get { return _ChargeEfficiency; }
            set { _ChargeEfficiency = value; }
        }

        public double DischargeEfficiency
        {
            get { return _DischargeEfficiency; }
            set { _DischargeEfficiency = value; }
        }

        public double Selfdischarge
        {
            get { return _Selfdischarge; }
            set { _Selfdischarge = value; }
        }

        public double RatedVoltage
        {
            get { return _RatedVoltage; }
            set { _RatedVoltage = value; }
        }

        public double InternalResistance
        {
            get { return _InternalResistance; }
            set { _InternalResistance = value; }
        }

        public double Length
        {
            get { return _Length; }
            set { _Length = value; }
        }

        public double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public double Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        public double HeatCapacity
        {
            get { return _HeatCapacity; }
            set { _HeatCapacity = value; }
        }

        public double LifeCycles
        {
            get { return _LifeCycles; }
            set { _LifeCycles = value; }
        }

        public double NumberOfCellsSerie
        {
            get { return _NumberOfCellsSerie; }
            set { _NumberOfCellsSerie = value; }
        }

        public double NumberOfCellsParallel
        {
            get { return _NumberOfCellsParallel; }
            set { _NumberOfCellsParallel = value; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        public int SelBatterieTypeID
        {
            get { return _SelBatterieTypeID; }
            set { _SelBatterieTypeID = value; }
        }

        public int SelApplicationID
        {
            get { return _SelApplicationID; }
            set { _SelApplicationID = value; }
        }

        public int SelNormID
        {
            get { return _SelNormID; }
            set { _SelNormID = value; }
        }

        public int SelConstructionID
        {
            get { return _SelConstructionID; }
            set { _SelConstructionID = value; }
        }

        public int SelFenceConstructionID
        {
            get { return _SelFenceConstructionID; }
            set { _SelFenceConstructionID = value; }
        }

        /// <summary>
        /// Private pass-through to _ActivePage. ActivePage below goes through it and adds the
        /// notification, so writes made via activePage inside the class stay silent.
        /// </summary>
        private int activePage
        {
            get { return _ActivePage; }
            set { _ActivePage = value; }
        }

        /// <summary>
        /// The setter stores the given reference as is, including null, and replaces the empty
        /// instance made in the constructor; a view bound to the old dictionary is not told.
        /// </summary>
        public Dictionary<int, string> AvailableApplications
        {
            get { return this._OAvailableApplications; }
            set { this._OAvailableApplications = value; }
        }

        public Dictionary<int, string> AvailableNorms
        {
            get { return this._OAvailableNorms; }
            set { this._OAvailableNorms = value; }
        }

        public Dictionary<int, string> AvailableConstructions
        {
            get { return this._OAvailableConstructions; }
            set { this._OAvailableConstructions = value; }
        }

        public Dictionary<int, string> AvailableTypes
        {
            get { return this._OAvailablTypes; }
            set { this._OAvailablTypes = value; }
        }

        public Dictionary<int, string> AvailableFenceConstruction
        {
            get { return _OAvailablFenceConstruction; }
            set { _OAvailablFenceConstruction = value; }
        }

        public Dictionary<string, NumericEditViewModel> NumericEditViewModels
        {
            get { return _ONumericEditViewModels; }
            set { _ONumericEditViewModels = value; }
        }

        public ObservableCollection<TupelViewModel<double, double>> CapactiyCurrentSpline
        {
            get { return _OCapactiyCurrentSpline; }
            set { _OCapactiyCurrentSpline = value; }
        }

        public ObservableCollection<TupelViewModel<string, double>> CapactiyCurrent
        {
            get { return _OCapactiyCurrent; }
            set { _OCapactiyCurrent = value; }
        }

        public ICommand ReCalculateCapactiyCurrentSpline
        {
            get { return _OReCalculateCapactiyCurrentSpline; }
            set { _OReCalculateCapactiyCurrentSpline = value; }
        }

        /// <summary>
        /// This property alone raises a change notification, passing its name as a string literal.
        /// If the property is renamed without updating that string, the view stops seeing page
        /// changes.
        /// </summary>
        public int ActivePage
        {
            get { return activePage; }
            set { activePage = value; RaisePropertyChanged("ActivePage"); }
        }

        #endregion Properties
    }
}
