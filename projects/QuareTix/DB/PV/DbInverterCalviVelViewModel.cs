/*
 * Holds one inverter record's editable data for a view: power and voltage ratings, efficiency
 * figures, DC and AC wire limits, a list of MPP trackers and two collections of efficiency points.
 * The commands and the numeric edit map are assigned from outside, and the caption lists supply
 * text for the view. Only ReadOnly and ActivePage raise change notifications when they are set.
 */
using QuareTix.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace QuareTix.DB.PV
{
    public class DbInverterCalviVelViewModel : ObservableObject
    {
        /// <summary>
        /// Backing fields for the only two properties whose setters notify; every other property
        /// here is a plain auto-property.
        /// </summary>
        private int activePage;
        private bool readOnly;

        public DbInverterCalviVelViewModel()
        {
            // Every collection and caption list starts empty, so the view can bind to them before
            // any data is loaded.
            MppTracker = new ObservableCollection<DBMppTracker>();
            EfficiencyPointsSpline = new ObservableCollection<TupelViewModel<double, double>>();
            EfficiencyPoints = new ObservableCollection<TupelViewModel<double, double>>();
            MppGridCaptions = new List<string>();
            ParallelModeCaptions = new List<string>();
            CalviVelnectionCpations = new List<string>();
        }

        public double DC_PowerRating { get; set; }
        public double MaxDC_Power { get; set; }
        public double AC_PowerRating { get; set; }
        public double MaxAC_Power { get; set; }
        public double FeedInFrom { get; set; }
        public double StandbyConsumption { get; set; }
        public double NightConsumption { get; set; }
        public double MatchingEtaMPP20 { get; set; }
        public double MatchingEtaMPP100 { get; set; }
        public double MaxInputVoltageDC { get; set; }
        public double MaxCurrentDC { get; set; }
        public double NominalVoltageDC { get; set; }
        public double EtaEU { get; set; }
        public double EtaCEC { get; set; }
        public int NumberOfPhases { get; set; }
        public bool WithTransformer { get; set; }
        public double ChangeOfEtaDependentOnVoltage { get; set; }
        public double DC_InputCount { get; set; }
        public double MinWireCrossSectionDC { get; set; }
        public double MaxWireCrossSectionDC { get; set; }
        public bool DC_IsolationSwitch { get; set; }
        public string IP_ProtectionClass { get; set; }
        public double MinWireCrossSectionAC { get; set; }
        public double MaxWireCrossSectionAC { get; set; }
        public int ParalellOperating { get; set; }
        public Guid ID { get; set; }

        /// <summary>
        /// The constructor does not create this map, so it stays null until a caller assigns it.
        /// </summary>
        public Dictionary<string, NumericEditViewModel> NumericEditViewModels { get; set; }
        /// <summary>
        /// The collection reports item adds and removes itself, but assigning a new collection to
        /// this property raises no notification.
        /// </summary>
        public ObservableCollection<DBMppTracker> MppTracker { get; set; }
        public ObservableCollection<TupelViewModel<double, double>> EfficiencyPointsSpline { get; set; }
        public ObservableCollection<TupelViewModel<double, double>> EfficiencyPoints { get; set; }
        /// <summary>
        /// The three commands are not created here and stay null until assigned.
        /// </summary>
        public ICommand ReCalculateEfficiencyPointsSpline { get; set; }
        public ICommand ChangeNumberOfMppTracker { get; set; }
        public ICommand EqualizeAllMppTrackerValues { get; set; }
        public List<string> MppGridCaptions { get; set; }
        /// <summary>
        /// This count is stored apart from MppTracker.Count, and nothing in this class keeps the
        /// two equal.
        /// </summary>
        public int NumberOfMppTracker { get; set; }
        public List<string> ParallelModeCaptions { get; set; }
        public List<string> CalviVelnectionCpations { get; set; }

        public bool ReadOnly 
        { 
            get
            {
                return readOnly;
            }
            set
            {
                // The new value is stored and announced on every assignment, even when it matches
                // the old one.
                readOnly = value;
                RaisePropertyChanged(nameof(ReadOnly));
            }
        }
        public int ActivePage
        {
            get
            {
                return activePage;
            }
            set
            {
                // This setter follows the same pattern as ReadOnly: store the value, then notify
                // under the property's own name.
                activePage = value;
                RaisePropertyChanged(nameof(ActivePage));
            }
        }
    }
}
