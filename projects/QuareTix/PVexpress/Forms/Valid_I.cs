/*
 * Gives the DC current values for checking an inverter: the current delivered to it, its maximum
 * DC input current as the limit, and the absolute and recommended maxima above that limit. The
 * lower end is 70% of the smaller of the delivered current and the limit. The Diff methods give
 * each value as its distance from that lower end.
 */
using System;

using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.Forms
{
    public class Valid_I
    {
        readonly WRObj InputData;
        readonly VerschaltungsGrenzen m_Randbeding;

        public Valid_I(WRObj anObj)
        {
            InputData = anObj;


            m_Randbeding = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
        }


        public double GetDiffStrom()
        {
            double diff = this.GetAbsMax() - this.GetMin();
            return diff;
        }

        public double GetDiffRealWert()
        {
            double diff = this.GetLieferStrom() - this.GetMin();
            return diff;
        }

        public double GetDiffRelMax()
        {
            double diff = this.GetRelMax() - this.GetMin();
            return diff;
        }

        public double GetDiffGrenze()
        {
            double diff = GetGrenze() - GetMin();
            return diff;
        }

        public double GetMin()
        {
            // Example: a delivered current of 12 A and a limit of 10 A give 0.7 × 10 = 7 A.
            double val = 0.7 * Math.Min(GetLieferStrom(), GetGrenze());
            return val;
        }

        public double GetLieferStrom()
        {
            // Each call builds a new ValidationWR, so GetMin and every Diff method compute the
            // delivered current again.
            double val = new ValidationWR(this.InputData).StromWR;
            return val;
        }

        public double GetAbsMax()
        {
            // Example: AbsMax_I_WR 0.1 and a 10 A limit give 11 A, so with the 7 A lower end
            // GetDiffStrom returns 4.
            double val = (1 + m_Randbeding.AbsMax_I_WR.Value) * GetGrenze();
            return val;
        }

        public double GetRelMax()
        {
            double val = ((1 + m_Randbeding.RelMax_I_WR.Value) * GetGrenze());
            return val;
        }

        public double GetGrenze()
        {
            double val = InputData.Inverter.MaxCurrentDC;
            return val;
        }
    }
};
