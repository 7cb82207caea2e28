/*
 * Scores a list of calculated wirings by writing a point total into each entry's Punkte and an
 * upper bound into MaxPoints. The base class rates the overall dimensioning factor and the
 * efficiency loss, and the derived class adds inverter count, partial dimensioning spread, number
 * of inverter types and entry count. Each scaled criterion splits its value range into weight
 * times three steps, so an ideal value earns weight times three points and the maximum grows by
 * the same amount. A criterion whose step width is zero is left out of both the points and the
 * maximum. Fill must be called after construction to apply the scores.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
    public class AnlagenWRPunkteObj
    {
        #region Constructor

        /// <summary>
        /// Reads the absolute dimensioning limits from the model and derives the step widths. With
        /// the fixed efficiency band 0 to 0.1 and weight 4, AbstandWirkungsgrad is 0.1 / 12 ≈
        /// 0.00833, and a dimensioning range of 0.96 gives AbstandDim 0.96 / 48 = 0.02.
        /// </summary>
        public AnlagenWRPunkteObj()
        {
            MaxDimFak = ModelClass.Instance.InverterData.Verschaltungsgrenzen.AbsMaxDimFaktor.Value;
            MinDimFak = ModelClass.Instance.InverterData.Verschaltungsgrenzen.AbsMinDimFaktor.Value;

            MaxWirkungsgrad = 0.1;
            MinWirkungsgrad = 0;
            AbstandDim = 0;
            
            AbstandDim = (MaxDimFak - MinDimFak) / (_WichtungGesamtDim * 3);

            AbstandWirkungsgrad = 0;
            
			AbstandWirkungsgrad = (MaxWirkungsgrad - MinWirkungsgrad) / (_WichtungWirkungsgrad * 3);
            
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but also keeps the list that Fill scores.
        /// </summary>
        public AnlagenWRPunkteObj(List<AutomaticPVSystemObj> aVSListe)
        {
            VSListe = aVSListe;
            MaxDimFak = ModelClass.Instance.InverterData.Verschaltungsgrenzen.AbsMaxDimFaktor.Value;
            MinDimFak = ModelClass.Instance.InverterData.Verschaltungsgrenzen.AbsMinDimFaktor.Value;

            MaxWirkungsgrad = 0.1;
            MinWirkungsgrad = 0;
            AbstandDim = 0;

            AbstandDim = (MaxDimFak - MinDimFak) / (_WichtungGesamtDim * 3);

            AbstandWirkungsgrad = 0;

            AbstandWirkungsgrad = (MaxWirkungsgrad - MinWirkungsgrad) / (_WichtungWirkungsgrad * 3);
        }

        #endregion

        #region Constants
        /// <summary>
        /// Weights are multiplied by _MaxPoint (3), so weight 16 yields up to 48 points and weight
        /// 4 up to 12.
        /// </summary>
        public const int _WichtungGesamtDim = 16;
        public const int _WichtungWirkungsgrad = 4;
        protected List<AutomaticPVSystemObj> VSListe;

        private const int _MaxPoint = 3;
        private const int _MidPoint = 2;
        private const int _MinPoint = 1;
        #endregion
        #region Klassenvariablen

        #endregion
        #region Properties
        public double AbstandWirkungsgrad { get; set; }

        public double MaxWirkungsgrad { get; set; }

        public double MinWirkungsgrad { get; set; }

        public double AbstandDim { get; set; }

        public double MinDimFak { get; set; }

        public double MaxDimFak { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// Returns the share of the efficiency band left unused, or -1 when the band has no width.
        /// For example, a loss of 0.02 gives (0.1 - 0.02) / 0.1 = 0.8.
        /// </summary>
        public double ProzentWirkungsgradverlust(double Wirkungsgrad)
        {
            if(AbstandWirkungsgrad == 0)
            {
                return -1;
            }
            return (MaxWirkungsgrad - Wirkungsgrad) * 1 / MaxWirkungsgrad;
        }

        /// <summary>
        /// Füllt die Attribute MaxPoints und Punkte in AutomaticPVSystemObj
        /// </summary>
        public virtual void Fill()
        {
            // Overwrites Punkte on every entry in place, then adds the maximum for the active
            // criteria.
            VSListe.ForEach(anVS => anVS.Punkte = GetPoints(anVS));
            SetMaxPoints();
        }

        /// <summary>
        /// Position of a factor within the dimensioning range, 0 at MinDimFak and 1 at MaxDimFak,
        /// or -1 if the range is zero.
        /// </summary>
        public double ProzentDimFak(double DimFak)
        {
            if(AbstandDim == 0)
            {
                return -1;
            }
            return (DimFak - MinDimFak) * 1 / (MaxDimFak - MinDimFak);
        }

        /// <summary>
        /// Berechnet die Punktzahl aus den Attributen ausgewert (nahe MaxDimFak besser; nahe Mindim Fak schlechter)
        /// </summary>
        private int GetPoints(AutomaticPVSystemObj anSyst)
        {
            int Punktzahl = 0;
            if(AbstandDim != 0)
            {
                // A factor at MaxDimFak gives 48 steps, the top score; with step 0.02, a factor
                // 0.3 above the minimum gives ceiling(15) = 15. Values outside the range are not
                // clamped, so they fall below 0 or above 48.
                Punktzahl += Convert.ToInt32(Math.Ceiling((anSyst.GesDimensionierungsfaktor - MinDimFak)/AbstandDim));
            }
            if (AbstandWirkungsgrad != 0)
            {
                // Zero loss gives 12 points, and a loss of 0.05 gives ceiling(6) = 6.
                Punktzahl += Convert.ToInt32(Math.Ceiling((MaxWirkungsgrad - anSyst.Wirkungsgradverlust)/AbstandWirkungsgrad));
            }
            return Punktzahl;
        }
        public int MaxPoints { get; set; }

        /// <summary>
        /// Setzt die maximalen Punkte für die entsprechende Ausgabe
        /// </summary>
        private void SetMaxPoints()
        {
            if(AbstandDim != 0)
            {
                // Adds weight times three per active criterion, matching what GetPoints can award
                // for an ideal value: 48 for dimensioning and 12 for efficiency.
                MaxPoints += _WichtungGesamtDim * _MaxPoint;
            }
            if (AbstandWirkungsgrad != 0)
            {
                MaxPoints += _WichtungWirkungsgrad * _MaxPoint;
            }
        }

        #endregion
    }

    public class PunkteObj : AnlagenWRPunkteObj
    {
        #region Constructor

        /// <summary>
        /// The implicit base constructor runs first and sets the dimensioning limits and step
        /// widths that this constructor reuses.
        /// </summary>
        public PunkteObj(List<AutomaticPVSystemObj> aVSListe)
        {
            VSListe = aVSListe;
            MinAnzahlWR = 1;
            // The inverter-count scale runs from 1 to at least 10, and Enumerable.Max throws on an
            // empty list. With a largest total of 10, AbstandWR is 9 / 96 = 0.09375.
            MaxAnzahlWR = Math.Max(10, VSListe.Max(aWR => aWR.GesAnzahlAutomatic));
            // The partial dimensioning spread is measured against the whole dimensioning range,
            // with 0 as the ideal.
            MaxTeilDim = MaxDimFak - MinDimFak;
            MinTeilDim = 0;
            AbstandWR = 0;
            AbstandWR = ((double)MaxAnzahlWR - MinAnzahlWR) / ((double)_WichtungAnzahlWR * 3);

            AbstandTeilDim = 0;
            
            AbstandTeilDim = (MaxTeilDim - MinTeilDim) / (_WichtungTeilDim * 3);
            
        }

        #endregion
        #region Constants
        private const int _WichtungAnzahlWR = 32;
        private const int _WichtungAnzahlVS = 16;
        private const int _WichtungTeilDim = 16;
        private const int _WichtungWRTyp = 16;
        private const int _MaxPoint = 3;
        private const int _MidPoint = 2;
        private const int _MinPoint = 1;
        /// <summary>
        /// Serves as the ceiling for both the type count and the entry count in the Prozent
        /// methods.
        /// </summary>
        public const int _MaxAnzahlWR = 3;
        #endregion

        #region Klassenvariablen

        #endregion
        #region Properties
        public int MaxPunkte { get; set; }

        public int MinPunkte { get; set; }

        public int MaxAnzahlWR { get; set; }

        public int MinAnzahlWR { get; set; }

        public double MaxTeilDim { get; set; }

        public double MinTeilDim { get; set; }

        public double AbstandWR { get; set; }

        public double AbstandTeilDim { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// With MaxAnzahlWR 10, 4 inverters give 6 / 9 ≈ 0.67; the result is -1 when AbstandWR is
        /// zero.
        /// </summary>
        public double ProzentAnzahlWR(int AnzahlWR)
        {
            if(AbstandWR == 0)
            {
                return -1;
            }
            return (MaxAnzahlWR - AnzahlWR) * 1.0 / (MaxAnzahlWR - MinAnzahlWR);
        }

        /// <summary>
        /// Gives 1 for no spread and 0 for a spread equal to the full range.
        /// </summary>
        public double ProzentTeilDim(double TeilDim)
        {
            if(AbstandTeilDim == 0)
            {
                return - 1;
            }
            return (MaxTeilDim - TeilDim) * 1 / (MaxTeilDim - MinTeilDim);
        }

        /// <summary>
        /// One type gives 1.0, two give 0.5 and three give 0; larger counts go negative.
        /// </summary>
        public double ProzentAnzahlWRTyp(int AnzahlWRTyp)
        {
            return (_MaxAnzahlWR - AnzahlWRTyp) * 1.0 / _MidPoint;
        }

        public double ProzentAnzahlVerschaltungen(int AnzahlVS)
        {
            return (_MaxAnzahlWR - AnzahlVS) * 1.0 / _MidPoint;
        }

        /// <summary>
        /// Maps counts 1 and 2 to 3 and 2 points; every other value, including 0, gets 1.
        /// </summary>
        private int Mirror(int Anzahl)
        {
            if(Anzahl == 1)
            {
                return _MaxPoint;
            }
            else if(Anzahl == 2)
            {
                return _MidPoint;
            }
            else
            {
                return _MinPoint;
            }
        }

        /// <summary>
        /// Füllt die Attribute MaxPoints und Punkte in AutomaticPVSystemObj
        /// </summary>
        public override void Fill()
        {
            // These calls bind to this class's private GetPoints and SetMaxPoints, not the base
            // ones, so all six criteria apply.
            VSListe.ForEach(anVS => anVS.Punkte = GetPoints(anVS));
            SetMaxPoints();
        }

        /// <summary>
        /// Berechnet die Punktzahl aus den Attributen AnzahlWRTypen, GesamtAnzahl, GesDimensionierungsfaktor und DiffTeilDim
        /// </summary>
        private int GetPoints(AutomaticPVSystemObj anSyst)
        {
            int Punktzahl = 0;

			// Type count and entry count are always scored, each weighted 16: one type and two
			// entries give 3*16 + 2*16 = 80.
			Punktzahl = Mirror(anSyst.AnzahlWRTypen) * _WichtungWRTyp + Mirror(anSyst.Count) * _WichtungAnzahlVS;

			         
            if(AbstandWR != 0)
            {                
                // One inverter on the 1-to-10 scale gives ceiling(9 / 0.09375) = 96, and ten give
                // 0.
                Punktzahl += Convert.ToInt32(Math.Ceiling((MaxAnzahlWR - anSyst.GesAnzahlAutomatic)/AbstandWR));
            }
            if(AbstandDim != 0)
            {                
                Punktzahl += Convert.ToInt32(Math.Ceiling((anSyst.GesDimensionierungsfaktor - MinDimFak)/AbstandDim));
            }
            if (AbstandTeilDim != 0)
            {
                // A spread of 0 gives 48 points.
                Punktzahl += Convert.ToInt32(Math.Ceiling((MaxTeilDim - anSyst.DiffTeilDim) / AbstandTeilDim));
            }
            if(AbstandWirkungsgrad != 0)
            {
                Punktzahl += Convert.ToInt32(Math.Ceiling((MaxWirkungsgrad - anSyst.Wirkungsgradverlust) / AbstandWirkungsgrad));
            }
            return Punktzahl;
        }

        /// <summary>
        /// Setzt die maximalen Punkte für die entsprechende Ausgabe
        /// </summary>
        private void SetMaxPoints()
        {

            // Assigns rather than adds, so the two always-scored criteria give a base of 96; with
            // every scale active the total is 96 + 96 + 48 + 48 + 12 = 300.
            MaxPoints = _WichtungAnzahlVS * _MaxPoint
                         + _WichtungWRTyp * _MaxPoint;

            if(AbstandWR != 0)
                MaxPoints += _WichtungAnzahlWR * _MaxPoint;
            if(AbstandDim != 0)
                MaxPoints += _WichtungGesamtDim * _MaxPoint;
            if(AbstandTeilDim != 0)
                MaxPoints += _WichtungTeilDim * _MaxPoint;
            if(AbstandWirkungsgrad != 0)
                MaxPoints += _WichtungWirkungsgrad * _MaxPoint;
        }
        #endregion
    }
}
