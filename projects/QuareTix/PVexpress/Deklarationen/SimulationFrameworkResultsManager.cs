using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Basisklasse für die Benutzungsoberfläche in der Ergebnisanzeige.
    /// Greift auf Simulationsergebnisse zu, berechnet daraus abgeleitete Ergebnisse.
    /// Exportiert Ergebnisse in eine CSV-Datei.
    /// </summary>
    public abstract class SimulationFrameworkResultsManager
    {

        #region public Members

        /// <summary>
        /// Liste mit Logginginformationem 
        /// </summary>
        public class Logging
        {
            /// <summary>
            /// Name des Component, welches Resultate liefert
            /// </summary>
            public string ComponentName;

            /// <summary>
            /// Anzeigename des results Logging
            /// </summary>
            public string LoggingName;

            /// <summary>
            /// Name des logging Signals im simulationFramework, aus dem die Ergebnisse entnommen werden
            /// </summary>
            public string SignalName;

            /// <summary>
            /// Die Einheit der Resultate
            /// </summary>
            public string UnitName;

            /// <summary>
            /// Resultatwerte des Loggings. 
            /// Diese Arrays müssen gleich lang sein für numerische Ergebnisse, da gemeinsame Diagramme der Resultate erzeugt werden können.
            /// </summary>
            public double[] Values;

            /// <summary>
            /// ID der Resultat, bei Messkurven 
            /// </summary>
            public Guid id;

            /// <summary>
            /// Legt neuen Eintrag in der Resultatenliste fest, anhand der Signalname und Logingname
            /// </summary>
            /// <param name="name">Name der Messgröße</param>
            /// <param name="logging">Name der Log-Gruppe</param>
            /// <param name="signalName">Name des Signals</param>
            public Logging(string name, string logging, string signalName)
            {
                ComponentName = name;
                LoggingName = logging;
                SignalName = signalName;
            }

            /// <summary>
            /// Legt neuen Eintrag in der Resultatenliste fest, anhand des Namens der Messgröße und des Loggingnamens.
            /// </summary>
            /// <param name="name">Name der Messgröße</param>
            /// <param name="logging">Name des Signals</param>
            public Logging(string name, string logging)
            {
                // This constructor leaves SignalName null. Such a logging used in ExportCSV would
                // produce a column with a null name.
                ComponentName = name;
                LoggingName = logging;
            }
        }

        /// <summary>
        /// Ergebnisliste mit Inhalt
        /// </summary>
        public class SimulationResult
        {
            /// <summary>
            /// Liste von ResultsDelegates 
            /// </summary>
            private Dictionary<SimulationResults.ResultsType, ResultsDelegate> adminResult;

            /// <summary>
            /// Ergebnisliste der Ausgabegrößen
            /// </summary>
            private List<Logging> loggings;

            /// <summary>
            /// Referenz zu Funktion, derer Jahres und Monatsergebnisse errechnet.
            /// </summary>
            public Dictionary<SimulationResults.ResultsType, ResultsDelegate> DirectResultsList
                {
                // Maps each result type to the delegate that computes its yearly and monthly
                // values.
                get { return adminResult; }
                set { adminResult = value; }
            }

        
            /// <summary>
            /// Liste mit Ergebnisbeschreibungen  
            /// </summary>
            public List<Logging> Loggings
            {
                get { return loggings; }
                set { loggings = value; }
            }

            /// <summary>
            /// Constructor zur Erzeugen einer neuen Ergebnisliste (Ergebnisgruppe) 
            /// </summary>
            public SimulationResult()
            {
                // Both collections start empty rather than null, so callers can add entries right
                // away.
                adminResult = new Dictionary<SimulationResults.ResultsType, ResultsDelegate>();
                loggings = new List<Logging>();
            }
        }

        /// <summary>
        /// Die Ergebnisse gespeichert in eine Liste.
        /// </summary>
        public delegate void ResultsDelegate(List<Logging> values, double[] time, SimulationResults.ResultsType result);

        #region members


        #endregion

        #endregion

        #region internal members

        /// <summary>
        /// Greift auf die Results Funktion im simulationFramework zu.
        /// </summary>
        protected List<SimulationFrameworkResultsManager.SimulationResult> resultGroups;

        /// <summary>
        /// Berechnet die abgeleitete Ergebnisse 
        /// </summary>
        public abstract void CalculateDerivedResults();

        /// <summary>
        /// Liste aller Meldungen, die bei der Auswertung der Ergebnisse gesammelt wird.
        /// </summary>
        protected List<string> meldungen;

        /// <summary>
        /// subset der Meldungen zur Anzeige als popup
        /// </summary>
        public List<string> Meldungen
        {
            get 
            {
                return meldungen;
            }
            set
            {
                meldungen = value;
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// Array, welches die Zeiten enthält, bei welchen das Jahr zu Ende ist bzw. der Monat endet.
        /// </summary>
        /// <seealso cref="GetResultAverage"/>
        /// <seealso cref="GetResultSum"/>
        /// <seealso cref="GetResultLast"/>
        private double[] monthEndTimes;
        /// <summary>
        /// DataTable welches die Daten im CSV-Format speichert
        /// </summary>
        /// <seealso cref="ExportCSV"/>
        private DataTable ResultsCSV;

        /// <summary>
        /// Spaltenköpfe der Zeitspalten im CSV-Export.
        /// </summary>
        private static readonly ValueClass<string> ErgebnisseTag = new ValueClass<string>("Tag");
        private static readonly ValueClass<string> ErgebnisseStunde = new ValueClass<string>("Stunde");

        #endregion

        #region constructor

        /// <summary>
        /// Legt die Monatsenden (in Sekunden seit Jahresbeginn) fest.
        /// </summary>
        protected SimulationFrameworkResultsManager()
        {
            // There are 13 month-end boundaries in seconds since the start of the year, for a
            // 365-day year with no leap day. For example, 2678400 = 31 * 86400 and 31536000 = 365
            // * 86400. Index k to k+1 bounds month k, and the averaging, last-value, max and sum
            // methods all rely on exactly 13 entries.
            monthEndTimes = new double[] { 0.0, 2678400.0, 5097600.0, 7776000.0, 10368000.0, 13046400.0, 15638400.0,
                18316800.0, 20995200.0, 23587200.0, 26265600.0, 28857600.0, 31536000.0 };
        }

        #endregion

        #region public properties
        /// <summary>
        /// Accessor zu resultGroups-Member, der Ergebnisliste mit Logging-Klassen
        /// </summary>
        public List<SimulationFrameworkResultsManager.SimulationResult> ResultGroups
        {
            get { return resultGroups; }
        }
        /// <summary>
        /// Accessor zu monthEndTimes-Member, die Zeiten bei denen entweder der Monat oder das Jahr endet. 
        /// </summary>
        public double[] MonthEndTimes
        {
            get
            {
                return monthEndTimes;
            }
        }
        #endregion
        #region public methods

        /// <summary>
        /// Exportiert die aktuelle Ergebnisauswahl in eine CSV-Datei
        /// </summary>
        /// <param name="fileName">Absoluter Pfad mit Dateiname der CSV-Datei.</param>
        /// <param name="time">Zeitstempel.</param>
        /// <seealso cref="ResultsCSV"/>
        public void ExportCSV(double[] time, string fileName)
        {
            // A new table is built on every export, so a later export never carries columns or
            // rows from an earlier one.
            ResultsCSV = new DataTable();
            ResultsCSV.Columns.Add(ErgebnisseTag.Value, typeof(Double));
            ResultsCSV.Columns.Add(ErgebnisseStunde.Value, typeof(Double));

            // Spalten für Resultate anlegen
            foreach (SimulationFrameworkResultsManager.SimulationResult r in resultGroups)
                foreach (SimulationFrameworkResultsManager.Logging l in r.Loggings)
                    ResultsCSV.Columns.Add(l.SignalName, typeof(Double));

            // Resultate pro Zeile speichern
            int nSteps = resultGroups[0].Loggings[0].Values.Length;
            for (int i = 0; i < nSteps; ++i)
            {
                object[] values = new object[ResultsCSV.Columns.Count];
                // Integer division: (int)time[i] is divided by 86400 before adding 1, so day is
                // 1-based. Example: t = 90000 s gives day 2 and hour (90000 - 86400) / 3600 = 1.
                int day = 1 + (int)time[i] / (24 * 3600);
                int hour = (int)((time[i] - (day - 1) * 24 * 3600) / 3600);
                values[0] = day;
                values[1] = hour;

                // Columns 0 and 1 hold day and hour, so result values start at index 2. This order
                // must match the order in which columns were added above.
                int j = 2;
                foreach (SimulationFrameworkResultsManager.SimulationResult r in resultGroups)
                {
                    foreach (SimulationFrameworkResultsManager.Logging l in r.Loggings)
                    {
                        values[j] = l.Values[i];
                        ++j;
                    }
                }

                ResultsCSV.Rows.Add(values);
            }

            // Column-Separator aus den aktuellen Local-Settings holen
            string listSeperator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

            // Spaltenköpfe
            StringBuilder csv = new StringBuilder();
            foreach (DataColumn column in ResultsCSV.Columns)
                csv.Append(column.ColumnName + listSeperator);
            // Drops the trailing separator. This removes exactly one character, so it matches the
            // line only when ListSeparator is one character long.
            csv.Remove(csv.Length - 1, 1);
            csv.AppendLine();

            // Resultate
            foreach (DataRow row in ResultsCSV.Rows)
            {
                for (int i = 0; i < ResultsCSV.Columns.Count; ++i)
                    //Exception bei FormatException kann wegen http://support.microsoft.com/kb/907413 sein
                     /*Bitte installieren sie .Net Framework 2.0 SP2 + KB 937437 oder neuer, dann sollte der Fehler weg sein.*/
                    csv.Append(Convert.ToString(row[i],CultureInfo.CurrentCulture) + listSeperator);
                csv.Remove(csv.Length - 1, 1);
                csv.AppendLine();
            }

            try
            {
                // Encoding.Default is the system ANSI code page, which locale-configured
                // spreadsheet programs expect. The value false overwrites any existing file.
                using (StreamWriter swriter = new StreamWriter(fileName, false, Encoding.Default))
                    swriter.Write(csv.ToString());
            }
            catch (Exception)
            {
                // Any write failure, such as a locked file or a missing folder, is reported only
                // through a message box. No exception reaches the caller.
                MessageBox.Show(string.Format(Resources.RS_KonnteDateiNichtSpeichern, fileName));
            }
        }

        /// <summary>
        /// Setzt Meldungen des Ergebnismanagers für die Ausgabe im Interface.
        /// </summary>
        public virtual void SetMeldungen()
        {
        }


        #endregion


        #region function for abstract results delegate

        /// <summary>
        /// Mittelwert der Zeitverlaufsgröße über ein Jahr
        /// Bei y = [1, 2] und t= [1, 2] gilt: (1+2)/2 = 1.5 
        /// 
        /// Dividiert durch die Gesamtzeit. Bildet die Werte pro Monat auf Grundlage der Monatsenden.
        /// Teilt diese entsprechend durch die Zeitspanne des jeweiligen Monats. 
        /// Monatsmittelwert wird berechnet als => (y * dt) pro Monat wird auf das ganze Jahr bezogen, 
        /// dann zum Jahresmittelwert addiert. (1+2)/2 = 1.5 
        /// </summary>
        /// <param name="values">Liste der Werte.</param>
        /// <param name="time">Zeitvektor für die Integration.</param>
        /// <param name="yearlyValue">Jahresmittelwert.</param>
        /// <param name="monthlyValues">Monatsmittelwerte.</param>
        protected void GetResultAverage(double[] values, double[] time, out double yearlyValue, out double[] monthlyValues)
        {
            yearlyValue = 0.0;
            // The initial value of dt is never read, because it is overwritten before first use.
            double dt = 1.0;
            double[] monthResults = new double[12];
            monthlyValues = monthResults;

            // Starts at 1 because each step needs the previous time. With zero or one time points
            // every result stays 0.
            for (int i = 1; i < time.Length; ++i)
            {
                dt = time[i] - time[i - 1];

                // Rectangle rule using the value at the end of each step: values[i] * (time[i] -
                // time[i-1]). values[0] never enters the sum, and values must be at least as long
                // as time.
                yearlyValue += values[i] * dt;

                // Month intervals are open at the start and closed at the end, (end[k], end[k+1]].
                // A sample exactly on a month end counts for the earlier month, and a sample at t
                // = 0 falls in no month.
                if (time[i] > monthEndTimes[0] && time[i] <= monthEndTimes[1])
                    monthlyValues[0] += values[i] * dt;

                if (time[i] > monthEndTimes[1] && time[i] <= monthEndTimes[2])
                    monthlyValues[1] += values[i] * dt;

                if (time[i] > monthEndTimes[2] && time[i] <= monthEndTimes[3])
                    monthlyValues[2] += values[i] * dt;

                if (time[i] > monthEndTimes[3] && time[i] <= monthEndTimes[4])
                    monthlyValues[3] += values[i] * dt;

                if (time[i] > monthEndTimes[4] && time[i] <= monthEndTimes[5])
                    monthlyValues[4] += values[i] * dt;

                if (time[i] > monthEndTimes[5] && time[i] <= monthEndTimes[6])
                    monthlyValues[5] += values[i] * dt;

                if (time[i] > monthEndTimes[6] && time[i] <= monthEndTimes[7])
                    monthlyValues[6] += values[i] * dt;

                if (time[i] > monthEndTimes[7] && time[i] <= monthEndTimes[8])
                    monthlyValues[7] += values[i] * dt;

                if (time[i] > monthEndTimes[8] && time[i] <= monthEndTimes[9])
                    monthlyValues[8] += values[i] * dt;

                if (time[i] > monthEndTimes[9] && time[i] <= monthEndTimes[10])
                    monthlyValues[9] += values[i] * dt;

                if (time[i] > monthEndTimes[10] && time[i] <= monthEndTimes[11])
                    monthlyValues[10] += values[i] * dt;

                if (time[i] > monthEndTimes[11] && time[i] <= monthEndTimes[12])
                    monthlyValues[11] += values[i] * dt;
            }

            // The divisor is the span from the first to the last month end, 31536000 s (365 days),
            // not the span covered by time. Samples outside the year still add to the integral but
            // are divided by the full year.
            yearlyValue /= (monthEndTimes[monthEndTimes.Length - 1] - monthEndTimes[0]);
            for (int i = 0; i < 12; ++i)
            {
                // Each month is divided by its own length. Example: January spans 2678400 s (31
                // days), so a constant y = 2 over January gives 2 * 2678400 / 2678400 = 2.
                monthlyValues[i] /= (monthEndTimes[i + 1] - monthEndTimes[i]);
            }
        }

        /// <summary>
        /// Letzter Wert der Zeitverlaufsgröße im Jahr und im Monat
        /// </summary>
        /// <param name="values">Zeitverlauf der Werte.</param>
        /// <param name="time">Zeitvektor für die Integration.</param>
        /// <param name="yearlyValue">Letzter Wert des Jahres.</param>
        /// <param name="monthlyValues">12 letzte Werte der Monate.</param>
        protected void GetResultLast(double[] values, double[] time, out double yearlyValue, out double[] monthlyValues)
        {
            yearlyValue = 0.0;
            double[] monthResults = new double[12];
            monthlyValues = monthResults;

			// Later samples overwrite earlier ones, so each month keeps the value of its last time
			// in the month. This relies on time being ascending. Months with no sample stay 0.
			for (int i = 0; i < time.Length; ++i)
			{
				if (time[i] > monthEndTimes[0] && time[i] <= monthEndTimes[1])
					monthlyValues[0] = values[i];
				if (time[i] > monthEndTimes[1] && time[i] <= monthEndTimes[2])
					monthlyValues[1] = values[i];
				if (time[i] > monthEndTimes[2] && time[i] <= monthEndTimes[3])
					monthlyValues[2] = values[i];
				if (time[i] > monthEndTimes[3] && time[i] <= monthEndTimes[4])
					monthlyValues[3] = values[i];
				if (time[i] > monthEndTimes[4] && time[i] <= monthEndTimes[5])
					monthlyValues[4] = values[i];
				if (time[i] > monthEndTimes[5] && time[i] <= monthEndTimes[6])
					monthlyValues[5] = values[i];
				if (time[i] > monthEndTimes[6] && time[i] <= monthEndTimes[7])
					monthlyValues[6] = values[i];
				if (time[i] > monthEndTimes[7] && time[i] <= monthEndTimes[8])
					monthlyValues[7] = values[i];
				if (time[i] > monthEndTimes[8] && time[i] <= monthEndTimes[9])
					monthlyValues[8] = values[i];
				if (time[i] > monthEndTimes[9] && time[i] <= monthEndTimes[10])
					monthlyValues[9] = values[i];
				if (time[i] > monthEndTimes[10] && time[i] <= monthEndTimes[11])
					monthlyValues[10] = values[i];
				if (time[i] > monthEndTimes[11] && time[i] <= monthEndTimes[12])
					monthlyValues[11] = values[i];
			}

			// Jahreswert
			yearlyValue = monthlyValues[11];
   
        }

        /// <summary>
        /// Maximaler Wert der Zeitverlaufsgröße im Jahr und im Monat
        /// </summary>
        /// <param name="values">Zeitverlauf der Werte.</param>
        /// <param name="time">Zeitvektor für die Integration.</param>
        /// <param name="yearlyValue">Maximalwert im Jahr.</param>
        /// <param name="monthlyValues">12 Maximalwerte der Monate.</param>
        protected void GetResultMax(double[] values, double[] time, out double yearlyValue, out double[] monthlyValues)
        {
            yearlyValue = 0.0;
            double[] monthResults = new double[12];
            monthlyValues = monthResults;

            for (int i = 0; i < time.Length; ++i)
            {
                // The month maxima start at 0, not at the first value. A month with only negative
                // values, or with no samples, reports 0.
                if (time[i] > monthEndTimes[0] && time[i] <= monthEndTimes[1])
                    monthlyValues[0] = Math.Max(monthlyValues[0], values[i]);
                if (time[i] > monthEndTimes[1] && time[i] <= monthEndTimes[2])
                    monthlyValues[1] = Math.Max(monthlyValues[1], values[i]);
                if (time[i] > monthEndTimes[2] && time[i] <= monthEndTimes[3])
                    monthlyValues[2] = Math.Max(monthlyValues[2], values[i]);
                if (time[i] > monthEndTimes[3] && time[i] <= monthEndTimes[4])
                    monthlyValues[3] = Math.Max(monthlyValues[3], values[i]);
                if (time[i] > monthEndTimes[4] && time[i] <= monthEndTimes[5])
                    monthlyValues[4] = Math.Max(monthlyValues[4], values[i]);
                if (time[i] > monthEndTimes[5] && time[i] <= monthEndTimes[6])
                    monthlyValues[5] = Math.Max(monthlyValues[5], values[i]);
                if (time[i] > monthEndTimes[6] && time[i] <= monthEndTimes[7])
                    monthlyValues[6] = Math.Max(monthlyValues[6], values[i]);
                if (time[i] > monthEndTimes[7] && time[i] <= monthEndTimes[8])
                    monthlyValues[7] = Math.Max(monthlyValues[7], values[i]);
                if (time[i] > monthEndTimes[8] && time[i] <= monthEndTimes[9])
                    monthlyValues[8] = Math.Max(monthlyValues[8], values[i]);
                if (time[i] > monthEndTimes[9] && time[i] <= monthEndTimes[10])
                    monthlyValues[9] = Math.Max(monthlyValues[9], values[i]);
                if (time[i] > monthEndTimes[10] && time[i] <= monthEndTimes[11])
                    monthlyValues[10] = Math.Max(monthlyValues[10], values[i]);
                if (time[i] > monthEndTimes[11] && time[i] <= monthEndTimes[12])
                    monthlyValues[11] = Math.Max(monthlyValues[11], values[i]);
            }

            // The yearly maximum is taken over the month maxima, so it is never below 0 and
            // ignores samples outside (0, 31536000].
            for (int i = 0; i < 12; ++i)
                yearlyValue = Math.Max(yearlyValue, monthlyValues[i]);
        }

        /// <summary>
        /// Summe über ein Jahr und pro Monat
        /// </summary>
        /// <param name="values">Zeitverlauf der Werte.</param>
        /// <param name="time">Zeitvektor für die Integration.</param>
        /// <param name="yearlyValue">Jahressumme.</param>
        /// <param name="monthlyValues">12 Monatssummen.</param>
        protected void GetResultSum(double[] values, double[] time, out double yearlyValue, out double[] monthlyValues)
        {
            yearlyValue = 0.0;
            double[] monthResults = new double[12];
            monthlyValues = monthResults;

            for (int i = 0; i < time.Length; ++i)
            {
                // This is a plain sum of the samples with no time weighting. Values at t <= 0 or
                // beyond the year end are left out.
                if (time[i] > monthEndTimes[0] && time[i] <= monthEndTimes[1])
                    monthlyValues[0] += values[i];
                if (time[i] > monthEndTimes[1] && time[i] <= monthEndTimes[2])
                    monthlyValues[1] += values[i];
                if (time[i] > monthEndTimes[2] && time[i] <= monthEndTimes[3])
                    monthlyValues[2] += values[i];
                if (time[i] > monthEndTimes[3] && time[i] <= monthEndTimes[4])
                    monthlyValues[3] += values[i];
                if (time[i] > monthEndTimes[4] && time[i] <= monthEndTimes[5])
                    monthlyValues[4] += values[i];
                if (time[i] > monthEndTimes[5] && time[i] <= monthEndTimes[6])
                    monthlyValues[5] += values[i];
                if (time[i] > monthEndTimes[6] && time[i] <= monthEndTimes[7])
                    monthlyValues[6] += values[i];
                if (time[i] > monthEndTimes[7] && time[i] <= monthEndTimes[8])
                    monthlyValues[7] += values[i];
                if (time[i] > monthEndTimes[8] && time[i] <= monthEndTimes[9])
                    monthlyValues[8] += values[i];
                if (time[i] > monthEndTimes[9] && time[i] <= monthEndTimes[10])
                    monthlyValues[9] += values[i];
                if (time[i] > monthEndTimes[10] && time[i] <= monthEndTimes[11])
                    monthlyValues[10] += values[i];
                if (time[i] > monthEndTimes[11] && time[i] <= monthEndTimes[12])
                    monthlyValues[11] += values[i];
            }

            // The yearly sum is built from the months, so it covers only samples inside the year.
            yearlyValue = 0.0;
            for (int i = 0; i < 12; ++i)
                yearlyValue += monthlyValues[i];
        }
        #endregion
    }
}
