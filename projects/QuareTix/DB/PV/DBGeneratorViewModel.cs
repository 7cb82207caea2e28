/*
 * Holds the editable data of one generator record for binding. It covers AC ratings, the phase
 * count, the chosen fuel as a Guid, lookup tables of fuels and phases, and two tables of double
 * pairs for fuel consumption values and their spline. The members are plain get/set pairs over
 * private fields, and ReadOnly and ActivePage also call RaisePropertyChanged. The constructor
 * fills the collections and lookup dictionaries, while NumericEditViewModels and the recalculation
 * command stay null until the owner assigns them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using QuareTix.Common;

namespace QuareTix.DB.PV
{
    public class DBGeneratorViewModel : ObservableObject
    {
        #region Klassenvariablen

        /// <summary>
        /// These two fields back the notifying ReadOnly and ActivePage properties at the end of the
        /// class. Every other field has no notification behind it.
        /// </summary>
        int activePage = 0;
        private bool readOnly = false;

        private Guid _Id;
        /// <summary>
        /// The phase count is Int32, so unlike the AC ratings it holds whole numbers only;
        /// AvailablePhases also uses int keys.
        /// </summary>
        private Int32 _NumerOfPhases = 0;
        private Double _AC_MaxPower = 0;
        private Double _AC_RatedCurrent = 0;
        private Double _AC_RatedPower = 0;
        private Double _AC_RatedVoltage = 0;
        private ObservableCollection<TupelViewModel<double, double>> _OGeneratorFuelConsumptionValues;
        private ObservableCollection<TupelViewModel<double, double>> _OGeneratorFuelConsumptionsSpline;
        /// <summary>
        /// Fuels are keyed by Guid and phases by int. Reading an absent key through the indexer
        /// throws KeyNotFoundException, and Add with an existing key throws as well.
        /// </summary>
        private Dictionary<Guid, string> _OAvailableFuels;
        private Dictionary<int, string> _OAvailablePhases;

        /// <summary>
        /// The constructor never creates this dictionary, so on a fresh instance it is null, and
        /// indexing it throws NullReferenceException until the owner assigns one.
        /// </summary>
        private Dictionary<string, NumericEditViewModel> _ONumericEditViewModels;
        private ICommand _ORecalculateGeneratorFuelConsumptionsSpline;
        /// <summary>
        /// new Guid() calls the parameterless struct constructor and gives the same value the field
        /// would get by default.
        /// </summary>
        private Guid _SelectedFuelID = new Guid();
        #endregion Klassenvariablen

        #region Konstructor

        /// <summary>
        /// Creates the two consumption collections and both lookup dictionaries empty, so items can
        /// be added straight away. ID, the ratings and the selected fuel keep their defaults.
        /// </summary>
        public DBGeneratorViewModel()
        {
            GeneratorFuelConsumptionValues = new ObservableCollection<TupelViewModel<double, double>>();
            GeneratorFuelConsumptionsSpline = new ObservableCollection<TupelViewModel<double, double>>();
            AvailableFuels = new Dictionary<Guid, string>();
            AvailablePhases = new Dictionary<int, string>();
        }

        #endregion Konstructor

        #region Properties

        public Guid ID
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public Int32 NumberOfPhases
        {
            get { return _NumerOfPhases; }
            set { _NumerOfPhases = value; }
        }

        public Double AC_MaxPower
        {
            get { return _AC_MaxPower; }
            set { _AC_MaxPower = value; }
        }

        public Double AC_RatedCurrent
        {
            get { return _AC_RatedCurrent; }
            set { _AC_RatedCurrent = value; }
        }

        public Double AC_RatedPower
        {
            get { return _AC_RatedPower; }
            set { _AC_RatedPower = value; }
        }

        public Double AC_RatedVoltage
        {
            get { return _AC_RatedVoltage; }
            set { _AC_RatedVoltage = value; }
        }

        public Guid SelectedFuelID
        {
            get { return _SelectedFuelID; }
            set { _SelectedFuelID = value; }
        }

        public ObservableCollection<TupelViewModel<double, double>> GeneratorFuelConsumptionValues
        {
            get { return this._OGeneratorFuelConsumptionValues; }
            set { this._OGeneratorFuelConsumptionValues = value; }
        }

        public ObservableCollection<TupelViewModel<double, double>> GeneratorFuelConsumptionsSpline
        {
            get { return this._OGeneratorFuelConsumptionsSpline; }
            set { this._OGeneratorFuelConsumptionsSpline = value; }
        }

        public Dictionary<Guid, string> AvailableFuels
        {
            get { return this._OAvailableFuels; }
            set { this._OAvailableFuels = value; }
        }

        public Dictionary<int, string> AvailablePhases
        {
            get { return this._OAvailablePhases; }
            set { this._OAvailablePhases = value; }
        }

        public Dictionary<string, NumericEditViewModel> NumericEditViewModels
        {
            get { return _ONumericEditViewModels; }
            set { _ONumericEditViewModels = value; }
        }

        public ICommand RecalculateGeneratorFuelConsumptionsSpline
        {
            get { return _ORecalculateGeneratorFuelConsumptionsSpline; }
            set { _ORecalculateGeneratorFuelConsumptionsSpline = value; }
        }
        /// <summary>
        /// Unlike the battery view model's ReadOnly, this setter raises a change notification, so a
        /// bound view can react when the flag changes.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value;
            this.RaisePropertyChanged("ReadOnly"); }
        }

        /// <summary>
        /// The name is passed as a string literal, so renaming the property also requires changing
        /// the string, or bound views stop receiving updates.
        /// </summary>
        public int ActivePage
        {
            get { return activePage; }
            set { activePage = value; RaisePropertyChanged("ActivePage"); }
        }

        #endregion Properties
    }
}
