/*
 * Drives simulated time for a run: it keeps the current time, an adaptive step size bounded below
 * by minStepSize, and the next time at which data must be logged. Initialise must run before
 * stepping or logging, since it validates the times and creates the loggers and the list of step
 * times. The step-size methods grow, shrink or set the step and then cut or stretch it so that
 * time lands exactly on the next log time rather than stopping just short of it.
 * TimePlusOneTimeStep advances time and the from/to stamps, and Logging records them at log
 * points. Times are seconds, shown as day.month.hour:minute:second text based on a fixed-length
 * year.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using QuareTix.Simulation.ObjectInterface;

using log4net;

namespace QuareTix.Simulation {
	class TimeControler {
		private static readonly ILog logger = LogManager.GetLogger(typeof(TimeControler));

		/// <summary>
		/// Calendar constants in seconds; as Month and DayOfTheMonth use it, secondsUntilMonth[m]
		/// is the offset at which month m+1 begins.
		/// </summary>
		private static int secondsPerYear = 31536000;
		private static int[] secondsUntilMonth = new int[] { 0, 2678400, 5097600, 7776000, 10368000, 13046400, 15638400, 18316800, 20995200, 23587200, 26265600, 28857600 };
		private static int secondsPerDay = 86400;
		private static int secondsPerHour = 3600;
		private static int secondsPerMinute = 60;

		/// <summary>
		/// Times of all steps since the last log point, starting with that log point's own time;
		/// Logging and ClearLoggings reset it.
		/// </summary>
		private List<double> timesTillLastLogging;
		private DataLogger<double> dataLogger;
		/// <summary>
		/// Date-time text of the start (von) and end (bis) of the latest step.
		/// </summary>
		private string von;
		private string bis;
		private DataLogger<string> vonLogger;
		private DataLogger<string> bisLogger;
		private double startTime;
		private double stopTime;
		private double logInterval;
		private double minStepSize;
		/// <summary>
		/// Computed on first use and cached afterwards.
		/// </summary>
		private int? numberOfLogintervals;
		private int? numberOfStepsBetweenLogs;

		public List<double> TimesTillLastLogging {
			get { return timesTillLastLogging; }
		}
		internal string Von {
			get { return von; }
		}
		internal string Bis {
			get { return bis; }
		}
		public double StartTime {
			get { return startTime; }
		}
		public double StopTime {
			get { return stopTime; }
		}
		public double LogInterval {
			get { return logInterval; }
		}
		public double MinStepSize {
			get { return minStepSize; }
		}
		public int NumberOfLogintervals {
			get {
				if(!numberOfLogintervals.HasValue) {
					// Example: start 0, stop 10, interval 3 gives 3.33, rounded up to 4, plus one
					// for the log point at startTime, so 5.
					double n = (StopTime - StartTime) / LogInterval;
					int ni = (int)Math.Ceiling(n);
					numberOfLogintervals = ni + 1;
				}
				return numberOfLogintervals.Value;
			}
		}
		public int NumberOfStepsBetweenLogs {
			get {
				if(!numberOfStepsBetweenLogs.HasValue) {
					// Example: interval 1 and minStepSize 0.25 give 4, plus one, so 5.
					double n = LogInterval / minStepSize;
					int ni = (int)Math.Ceiling(n);
					numberOfStepsBetweenLogs = ni + 1;
				}
				return numberOfStepsBetweenLogs.Value;
			}
		}
		/// <summary>
		/// Without a given minimum step size, 1e-16 is used.
		/// </summary>
		protected internal TimeControler(double startTime, double stopTime, double logInterval) : this(startTime, stopTime, logInterval, 1e-16) {
		}
		protected internal TimeControler(double startTime, double stopTime, double logInterval, double minStepSize) {
			this.startTime = startTime;
			this.stopTime = stopTime;
			this.logInterval = logInterval;
			this.minStepSize = minStepSize;
		}

		private double time;
		public double Time {
			get { return time; }
		}

		private double stepsize = 1.0;
		public double StepSize {
			get {
				return stepsize;
			}
		}
		/// <summary>
		/// Tells whether ReduceStepSize() would still change the step size.
		/// </summary>
		public bool CanReduceStepSize {
			get {
				if(stepsize > minStepSize)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Muss nach Simulations-Beginn aufgerufen werden!
		/// </summary>
		public void Initialise() {
			//Test, ob alle Parameter Sinnvoll sind
			if(stopTime <= startTime || logInterval > stopTime - startTime || minStepSize > logInterval) {
				// Rejects a stop that is not after the start, a log interval longer than the whole
				// span, and a minimum step longer than the log interval.
				throw new SimulationException(
						"Wrong Times: Start " + startTime +
						", Stop " + stopTime +
						", Intervall " + logInterval +
						", MinStepSize " + minStepSize
				);
			}

			// Starting one log interval before startTime, with stepsize equal to logInterval,
			// makes the first TimePlusOneTimeStep land exactly on startTime, the first log time.
			time = startTime - logInterval;
			nextLogTime = startTime;
			stepsize = logInterval;
			dataLogger = new DataLogger<double>(NumberOfLogintervals);
			vonLogger = new DataLogger<string>(NumberOfLogintervals);
			bisLogger = new DataLogger<string>(NumberOfLogintervals);
			bis = SecondsToDateTime(time);
			timesTillLastLogging = new List<double>();
			timesTillLastLogging.Add(time);
			logger.Info("Initial-Time: " + time);
		}

		private double nextLogTime;
		internal void TimePlusOneTimeStep() {
			//Alte Timestamps
			von = bis;
			// The previous end stamp becomes the start stamp before time moves, so von and bis
			// bracket the step just taken.
			time += stepsize;
			// nextLogTime advances by at most one interval per step, and only once time has
			// reached or passed it.
			if(nextLogTime <= time)
				nextLogTime += logInterval;
			timesTillLastLogging.Add(time);

			//neuer Timestamp
			bis = SecondsToDateTime(time);
		}

		/// <param name="nextStepSize">das StepSize, das nach diesem Schritt gleich wieder muss</param>
		internal void RaiseStepSize(out double? nextStepSize) {
			// Doubles the step toward logInterval and caps it there. If the step would pass
			// nextLogTime, it is cut to end exactly there and the uncut size is handed back in
			// nextStepSize for later use. Example: time 5, nextLogTime 10, logInterval 10 and
			// stepsize 8 give 16, capped to 10; 15 passes 10, so nextStepSize is 10 and stepsize
			// becomes 5.
			nextStepSize = null;

			if(stepsize < logInterval) {
				stepsize *= 2.0;
				logger.Info("Stepsize now " + stepsize);
			}
			if(stepsize > logInterval) {
				stepsize = logInterval;
				logger.Info("Stepsize now " + stepsize);
			}
			if(time + stepsize > nextLogTime) {
				nextStepSize = stepsize;
				stepsize = nextLogTime - time;
				logger.Info("Stepsize now " + stepsize);
			} else {
				//Lücke nach nextLogTime kleiner als minStepSize
				double a = nextLogTime - (time + stepsize);
				// A gap left before nextLogTime that is smaller than minStepSize is absorbed into
				// this step. Example: time 0, nextLogTime 10, stepsize 9.9 and minStepSize 0.5
				// leave a gap of 0.1, so the step grows to 10.
				if((a > 0.0) && (a < minStepSize)) {
					stepsize += nextLogTime - (time + stepsize);
					logger.Info("Stepsize now " + stepsize);
				}
			}
		}
		internal void RaiseStepSize(double nStepsize) {
			// Uses the requested size, raised to minStepSize if smaller, then snaps to nextLogTime
			// as the other overload does, but without reporting the cut size.
			if(nStepsize > minStepSize)
				stepsize = nStepsize;
			else {
				stepsize = minStepSize;
				logger.Warn("Requested Stepsize (" + nStepsize + ") is smaller than minStepSize (" + minStepSize + ")");
			}
			if(time + stepsize > nextLogTime) {
				//die aktuelle (letzte) Stepsize wird reduziert sodass nextLogTime und time gleich sind
				stepsize = nextLogTime - time;
				logger.Info("Stepsize now " + stepsize);
			} else {
				//Lücke nach nextLogTime kleiner als minStepSize
				double a = nextLogTime - (time + stepsize);
				if((a > 0.0) && (a < minStepSize)) {
					stepsize += nextLogTime - (time + stepsize);
					logger.Info("Stepsize now " + stepsize);
				}
			}
		}
		internal void ReduceStepSize() {
			// Halves the step but never goes below minStepSize, and does nothing once the minimum
			// is reached. Example: stepsize 3e-16 with minimum 1e-16 gives 1.5e-16, then 1e-16.
			if(stepsize > minStepSize) {
				stepsize /= 2.0;
				logger.Info("Stepsize now " + stepsize);
				if(stepsize < minStepSize) {
					//new stepsize is smaller than minstepsize, so recalculation is almost finished
					stepsize = minStepSize;
					logger.Info("Stepsize now " + minStepSize);
				}
			}
		}
		internal void ReduceStepSize(double requestedStepSize) {
			if(requestedStepSize > minStepSize) {
				stepsize = requestedStepSize;
				logger.Info("Stepsize now " + stepsize);
				// A negative gap also counts here, so a requested step that would pass nextLogTime
				// is pulled back to end on it. Example: time 0, nextLogTime 10 and requested 12
				// give a gap of -2, so the step becomes 10.
				if(nextLogTime - (time + stepsize) < minStepSize) {
					stepsize += nextLogTime - (time + stepsize);
					logger.Info("Stepsize now " + stepsize);
				}
			} else {
				// Below the minimum, the step is set to minStepSize without snapping to
				// nextLogTime.
				stepsize = minStepSize;
				logger.Warn("Requested Stepsize (" + requestedStepSize + ") is smaller than minStepSize (" + minStepSize + ")");
			}
		}
		internal void ClearLoggings() {
			// Drops the steps since the last log point without logging, keeping the current time
			// as the new first entry.
			timesTillLastLogging.Clear();
			timesTillLastLogging.Add(time);
		}
		internal void Logging() {
			// log some inofs
			dataLogger.Log(time);
			vonLogger.Log(von);
			bisLogger.Log(bis);
			// cleanup the list
			timesTillLastLogging.Clear();
			timesTillLastLogging.Add(time);
		}
		protected internal string ReturnDataAsString() {
			// Before Initialise there is no logger, so empty text is returned.
			if(dataLogger == null)
				return "";
			StringBuilder sb = new StringBuilder();
			foreach(double d in dataLogger.Data) {
				// The invariant culture always writes '.' as the decimal separator, so 0 and 1.5
				// give the text 0, 1.5.
				sb.Append(Convert.ToString(d, CultureInfo.InvariantCulture) + ", ");
			}
			// Removes the trailing ", ". With no data there is nothing to remove.
			if(sb.Length >= 2)
				sb.Remove(sb.Length - 2, 2);
			return sb.ToString();
		}
		protected internal double[] ReturnDataAsDoubleArray() {
			if(dataLogger == null)
				return new double[0];
			double[] output = new double[dataLogger.Data.Count];
			int i = 0;
			foreach(double d in dataLogger.Data) {
				output[i] = d;
				i++;
			}
			return output;
		}
		protected internal List<object[]> ReturnDataAsArray() {
			List<object[]> output = new List<object[]>();
			// Builds three rows labelled Von, Bis and Zeit in slot 0, each followed by one value
			// per log point; row lengths come from the time logger. Needs Initialise to have run.
			object[] von = new object[dataLogger.Data.Count + 1];
			von[0] = "Von";
			int i = 1;
			foreach(string s in vonLogger.Data) {
				von[i] = s;
				i++;
			}
			output.Add(von);
			object[] bis = new object[dataLogger.Data.Count + 1];
			bis[0] = "Bis";
			i = 1;
			foreach(string s in bisLogger.Data) {
				bis[i] = s;
				i++;
			}
			output.Add(bis);
			object[] time = new object[dataLogger.Data.Count + 1];
			time[0] = "Zeit";
			i = 1;
			foreach(double d in dataLogger.Data) {
				time[i] = d;
				i++;
			}
			output.Add(time);
			return output;
		}

		internal int Year(double t, out double rest) {
			// Works on whole seconds, and negative times are moved forward by whole years until
			// non-negative, which gives year 0. Example: t 31536090 gives year 1 and rest 90; t
			// -10 gives year 0 and rest 31535990.
			t = Math.Truncate(t);
			while(t < 0) {
				t += secondsPerYear;
			}
			int year = 0;
			while(t < 0) {
				t += secondsPerYear;
				year++;
			}
			int year2 = (int)(t / secondsPerYear) - year;
			rest = t - (year2 + year) * secondsPerYear;
			return year2;
		}
		internal int Month(double moment) {
			double rest;
			Year(moment, out rest);
			int month = 1;
			// Counts the month starts at or before rest. Example: rest 3000000 passes 2678400 but
			// not 5097600, so month 2.
			while(month <= 11 && rest >= secondsUntilMonth[month])
				month++;
			return month;
		}
		internal int DayOfTheYear(double moment) {
			double rest;
			Year(moment, out rest);
			// One-based, so rest 0 is day 1.
			return (int)(rest / secondsPerDay) + 1;
		}
		internal int DayOfTheMonth(double moment) {
			double rest;
			Year(moment, out rest);
			// rest already lies within the year, so Month finds the same month for it. Example:
			// rest 3000000 is month 2 and 321600 seconds into it, so day 4.
			int month = Month(rest);
			rest = rest - secondsUntilMonth[month - 1];
			return (int)(rest / secondsPerDay) + 1;
		}
		internal int Hour(double moment) {
			double rest;
			Year(moment, out rest);
			int remainder;
			// Seconds into the day divided by an hour; 3000000 leaves 62400, so hour 17.
			Math.DivRem((int)Math.Round(rest, 0), secondsPerDay, out remainder);
			return (int)Math.Floor(remainder / (double)secondsPerHour);
		}
		internal int Minute(double moment) {
			double rest;
			Year(moment, out rest);
			int remainder;
			// Seconds into the hour divided by a minute; 3000000 leaves 1200, so minute 20.
			Math.DivRem((int)Math.Round(rest, 0), secondsPerHour, out remainder);
			return (int)Math.Floor(remainder / (double)secondsPerMinute);
		}
		internal int Second(double moment) {
			double rest;
			Year(moment, out rest);
			int remainder;
			// Seconds left within the minute; 3000000 gives 0.
			Math.DivRem((int)Math.Round(rest, 0), secondsPerMinute, out remainder);
			return remainder;
		}

		private string SecondsToDateTime(double seconds) {
			int month, day, hour, minute, second;
			double trunc = Math.Truncate(seconds);
			month = Month(trunc);
			day = DayOfTheMonth(trunc);
			hour = Hour(trunc);
			minute = Minute(trunc);
			second = Second(trunc);
			// The text has no year field; for example, 3000000 gives 04.02.17:20:00.
			return Int2Str2(day) + "." + Int2Str2(month) + "." + Int2Str2(hour) + ":" + Int2Str2(minute) + ":" + Int2Str2(second);
		}

		private string Int2Str2(int i) {
			// Pads values below 10 with one leading zero, so 4 becomes 04.
			if(i < 10)
				return "0" + i;
			else
				return i.ToString();
		}
	}
}
