namespace QuareTix.Simulation {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// This class acts as an interface between the simulation component etc. and the time
    /// controling object.
    /// Access to fields in TimeControler is only possible thorugh this class.
    /// This object exists for all simulations and is automatically initialise for all
    /// simulations.
    /// </summary>
    public class SimulationInfo {
        
        /// <summary>
        /// Contains all informations about the timing of a simulation (startime, stoptime
        /// steptime etc. Only simulationControler should be able to modify this field.
        /// It is internal.
        /// </summary>
        internal TimeControler timeInfos;
        
        /// <summary>
        /// dual to LogSimulationData.
        /// </summary>
        private bool logAllFields;
        
        /// <summary>
        /// dual to LogAllTimeData.
        /// </summary>
        private bool logAllTimes;
        
        /// <summary>
        /// Wird eine Simulation mit dem Progress Window gestartet kann sie angehalten
        /// werden. Das geschieht durch diese Variable.
        /// </summary>
        private bool pause;
        
        /// <summary>
        /// Wird eine Simulation mit dem ProgressWindow gestartet kann sie abgebrochen 
        /// werden. Diese Variable steuert das.
        /// </summary>
        private bool stop;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SimulationInfo(bool logAllFields, bool logAllTimes) {
            this.logAllFields = logAllFields;
            this.logAllTimes = logAllTimes;
            // Starts from a placeholder controller with zero start and stop times, so the time
            // getters work before SetTimeControler supplies the real parameters.
            timeInfos = new TimeControler(0.0, 0.0, 1);
        }
        
        /// <summary>
        /// An dieser Stelle koennen neue timeParameter eingesetzt werden.
        /// Dies geht aber nur nachdem die alten Parameter vollstaendig ausgelesen wurden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void SetTimeControler(TimeControler timeInfos) {
            // Replaces the whole controller, so every value read through this object, including
            // the logging history, comes from the new instance from here on.
            this.timeInfos = timeInfos;
        }
        
        /// <summary>
        /// value that steuers if the simulation can be continued. If not it stops.
        /// </summary>
        public bool Pause {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.pause;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Setting this only makes the controller wait; it polls every second and resumes
                // when the flag is cleared or Stop is set.
                this.pause = value;
            }
        }
        
        /// <summary>
        /// value that steuers if the simulation can be stopped. If true it ends.
        /// </summary>
        public bool Stop {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.stop;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Read after each completed step, so a stop takes effect at the next step
                // boundary, not within a step.
                this.stop = value;
            }
        }
        
        /// <summary>
        /// Variable holds the startime of the simulation in static seconds.
        /// </summary>
        public double StartTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // These getters read through the current controller, so their values change after
                // SetTimeControler.
                return this.timeInfos.StartTime;
            }
        }
        
        /// <summary>
        /// Variable holds the stoptime of the simulation in static seconds.
        /// </summary>
        public double StopTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.StopTime;
            }
        }
        
        /// <summary>
        /// Defines the time differences between two logging times.
        /// </summary>
        public double LogInterval {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.LogInterval;
            }
        }
        
        /// <summary>
        /// Variable holds the minimal steptime for the simulation.
        /// </summary>
        public double MinStepSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.MinStepSize;
            }
        }
        
        /// <summary>
        /// returns the current step size of the simulation.
        /// </summary>
        public double StepSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.StepSize;
            }
        }
        
        /// <summary>
        /// returns actual simualtion time.
        /// </summary>
        public double SimulationTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.Time;
            }
        }
        
        /// <summary>
        /// Can be used to calculate the month of the year the simulation uses the parameter
        /// moment to make the calculation, so that every time step that occurs can be
        /// refered to a specific month.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int MonthOfYear(double moment) {
            // Each calendar query takes an explicit moment rather than the current time, so
            // components can ask about any simulated time, not only SimulationTime.
            return this.timeInfos.Month(moment);
        }
        
        /// <summary>
        /// Can be used to calculate the day of the year the simulation uses the parameter
        /// moment to make the calculation, so that every time step that occurs can be
        /// refered to a specific weekday.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int DayOfYear(double moment) {
            return this.timeInfos.DayOfTheYear(moment);
        }
        
        /// <summary>
        /// Can be used to calculate the day of the month the simulation uses the parameter
        /// moment to make the calculation, so that every time step that occurs can be
        /// refered to a specific day of month.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int DayOfMonth(double moment) {
            return this.timeInfos.DayOfTheMonth(moment);
        }
        
        /// <summary>
        /// Can be used to calculate the hour of a day the simulation uses the parameter
        /// moment to make the calculation, so that every time step that occurs can be
        /// refered to a specific hour of a day.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int HourOfDay(double moment) {
            return this.timeInfos.Hour(moment);
        }
        
        /// <summary>
        /// Can be used to calculate the minute of a hour the simulation uses the parameter
        /// moment to make the calculation, so that every time step that occurs can be
        /// refered to a specific minute of a hour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int MinuteOfHour(double moment) {
            return this.timeInfos.Minute(moment);
        }
        
        /// <summary>
        /// Can be used to calculate the second of a hour the simulation uses the parameter
        /// moment to make the calculation, so that every time step that occurs can be
        /// refered to a specific second of a hour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int SecondOfHour(double moment) {
            return this.timeInfos.Second(moment);
        }
        
        /// <summary>
        /// value to steuer if all fields of an object should be logged.
        /// </summary>
        public bool LogAllFields {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.logAllFields;
            }
        }
        
        /// <summary>
        /// value to steuer if all logging times of an object should be logged.
        /// </summary>
        public bool LogAllTimes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.logAllTimes;
            }
        }
        
        /// <summary>
        /// input LogSimulationData and LogAllTimeData to the SimInfoObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void SetLoggingState(bool logAllFields, bool logAllTimes) {
            // Changes apply to the next logging decision; the controller reads LogAllTimes afresh
            // on every step.
            this.logAllFields = logAllFields;
            this.logAllTimes = logAllTimes;
        }
        
        /// <summary>
        /// returns a list that contains all times of already made loggings.
        /// </summary>
        public System.Collections.Generic.List<double> timesTillLastLogging {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Hands out the controller's own list, not a copy, so callers see later loggings
                // as they are added.
                return this.timeInfos.TimesTillLastLogging;
            }
        }
        
        /// <summary>
        /// returns the number that the next logging process should have.
        /// </summary>
        public int AggregationIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // One less than the number of logged times, so the index of the most recent
                // logging; an empty list gives -1, and checked makes underflow throw instead of
                // wrapping.
                return checked(this.timeInfos.TimesTillLastLogging.Count - 1);
            }
        }
        
        /// <summary>
        /// returns the number of times a logging should happen if the simulation 
        /// goes for his whole time.
        /// </summary>
        public int NumberOfLogintervals {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.NumberOfLogintervals;
            }
        }
        
        /// <summary>
        /// returns the number of steps between two logging times.
        /// </summary>
        public int NumberOfStepsBetweenLogs {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.NumberOfStepsBetweenLogs;
            }
        }
        
        /// <summary>
        /// returns Informations of the calculation process of the simulation controler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal string ReturnTimeDataAsString() {
            return this.timeInfos.ReturnDataAsString();
        }
        
        /// <summary>
        /// returns Informations of the calculation process of the simulation controler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal double[] ReturnTimeDataAsDoubleArray() {
            return this.timeInfos.ReturnDataAsDoubleArray();
        }
        
        /// <summary>
        /// returns Informations of the calculation process of the simulation controler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal System.Collections.Generic.List<object[]> ReturnTimeDataAsArray() {
            return this.timeInfos.ReturnDataAsArray();
        }
        
        internal string Von {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.Von;
            }
        }
        
        internal string Bis {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.timeInfos.Bis;
            }
        }
    }
}
