/*
 * Gives the DC voltage values for checking an inverter. The constructor groups the open-circuit
 * string voltages of all MPP trackers, and the methods compare the lowest of them with the
 * inverter's and the module's maximum system voltage. The lower end of the scale is 80% of the
 * lowest open-circuit voltage, and the Diff methods give values as distances from it. GetMinMax
 * and GetMax pick the smaller and the larger of the two maxima, and the text methods name which
 * one was picked. The module voltage comes only from the field that responds to the first MPP
 * tracker.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    public class Valid_U
    {
        readonly WRObj InputData;
        readonly VerschaltungsGrenzen m_Randbeding;
        readonly string SystemM;
        readonly string SystemWR;
        /// <summary>
        /// These lists run in parallel: ULeerList holds each distinct open-circuit voltage, and
        /// UTextList at the same index holds the "#" reference texts of all trackers with that
        /// voltage.
        /// </summary>
        public List<double> ULeerList;
        public List<string> UTextList;

        public Valid_U(WRObj anObj)
        {
            SystemM = Resources.RS_SystemspannungModul;
            SystemWR = Resources.RS_SystemspannungWechselrichter;
            InputData = anObj;

            ULeerList = new List<double>();
            UTextList = new List<string>();

            m_Randbeding = ModelClass.Instance.InverterData.Verschaltungsgrenzen;

            SetLeerlaufspannung();
        }

        void SetLeerlaufspannung()
        {
            for (int i = 0; i < InputData.MPPListe.Count; i++)
            {
                // The open-circuit voltage of one module, taken from the tracker's limits, is
                // multiplied by the modules in series. Example: trackers A and B with 40 V modules
                // and 20 in series both give 800 V, so ULeerList gets one 800 and UTextList gets
                // "#A #B".
                double aULeer = GrenzenFactory.CreateGrenzenMPP(InputData.MPPListe[i]).getULeer() * InputData.MPPListe[i].NumberInSeries;
                // Only values that are exactly equal as doubles are merged.
                int index = ULeerList.IndexOf(aULeer);
                if (index == -1)
                {
                    ULeerList.Add(aULeer);
                    UTextList.Add("#" + InputData.MPPListe[i].BezugsText);
                }
                else 
                {
                    UTextList[index] = UTextList[index] + " #" + InputData.MPPListe[i].BezugsText; 
                }
            }
        }

        public double GetDiffMax()
        {
            double diff = this.GetMax() - this.GetCalcMin();
            return diff;
        }

        public double GetDiffMinMax()
        {
            double diff = this.GetMinMax() - this.GetCalcMin();
            return diff;
        }

        public double DiffSpannung()
        {
            double diff = this.GetCalcMinMax() - this.GetCalcMin();
            return diff;
        }

        public string GetPruefstellen()
        {
            string Text = Resources.RS_PruefstellenBei + " " + m_Randbeding.TLeerU.ValueAndUnit + "/" + m_Randbeding.GLeerU.ValueAndUnit;
            return Text;
        }

        public double GetMinMax()
        {
            // Example: 1000 V for the inverter and 1100 V for the module give 1000 here, 1100 in
            // GetMax and 1200 in GetCalcMinMax. With a lowest open-circuit voltage of 800 V,
            // GetCalcMin is 640, so GetDiffMax is 460, GetDiffMinMax is 360 and DiffSpannung is
            // 560.
            double val = Math.Min(InputData.Inverter.MaxInputVoltageDC, new ValidationMPPTracker(InputData.MPPListe[0]).RespondingModulfeld.Modul.MaxSystemspannung());
            return val;
        }

        public double GetCalcMinMax()
        {
            double val = GetMinMax() * 1.2;
            return val;
        }

        public string GetMaxText()
        {
            string Text;
            // When both maxima are equal, this returns the inverter text, while GetMinMaxText
            // returns the module text.
            if (InputData.Inverter.MaxInputVoltageDC >= new ValidationMPPTracker(InputData.MPPListe[0]).RespondingModulfeld.Modul.MaxSystemspannung())
            {
                Text = SystemWR;
            }
            else
            {
                Text = SystemM;
            }
            return Text;
        }

        public string GetMinMaxText()
        {
            string Text;
            if (InputData.Inverter.MaxInputVoltageDC < new ValidationMPPTracker(InputData.MPPListe[0]).RespondingModulfeld.Modul.MaxSystemspannung())
            {
                Text = SystemWR;
            }
            else
            {
                Text = SystemM;
            }
            return Text;
        }

        public double GetMin()
        {
            // Enumerable.Min throws on an empty list, so at least one MPP tracker is needed;
            // MPPListe[0] in the other methods needs the same.
            double val = ULeerList.Min();
            return val;
        }

        public double GetCalcMin()
        {
            double val = GetMin() * 0.8;
            return val;
        }

        public double GetMax()
        {
            double val = Math.Max(InputData.Inverter.MaxInputVoltageDC, new ValidationMPPTracker(InputData.MPPListe[0]).RespondingModulfeld.Modul.MaxSystemspannung());
            return val;
        }
     }
};
