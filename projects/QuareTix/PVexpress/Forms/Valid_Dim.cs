/*
 * Gives the values for checking an inverter's sizing factor, all as percentages. These are the
 * factor of the given WRObj and the absolute and recommended limits from the shared inverter
 * constraint settings, each multiplied by 100. The Diff methods give a value as its distance from
 * the absolute minimum, or give the width of a range.
 */
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.Forms
{
    public class Valid_Dim
    {
        readonly WRObj InputData;
        readonly VerschaltungsGrenzen m_Randbeding;

        public Valid_Dim(WRObj anObj)
        {
            InputData = anObj;

            m_Randbeding = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
        }

        public double GetDiffDim()
        {
            // Example: AbsMinDimFaktor 0.8 and AbsMaxDimFaktor 1.2 give 80 and 120, so the
            // absolute range is 40 wide.
            double diff = this.GetAbsMax() - this.GetAbsMin();
            return diff;
        }

        public double GetDiffRelMin()
        {
            double diff = this.GetRelMin() - this.GetAbsMin();
            return diff;
        }

        public double GetDiffRel()
        {
            double diff = this.GetRelMax() - this.GetRelMin();
            return diff;
        }

        public double GetAbsMin()
        {
            double val = m_Randbeding.AbsMinDimFaktor.Value * 100.0;
            return val;
        }

        public double GetAbsMax()
        {
            double val = m_Randbeding.AbsMaxDimFaktor.Value * 100.0;            
            return val;
        }

        public double GetRelMin()
        {
            double val = m_Randbeding.RelMinDimFaktor.Value * 100.0;
            return val;
        }


        public double GetRealWert()
        {
            double val = InputData.Dimensionierungsfaktor * 100.0;
            return val;
        }

        public double GetDiffRealWert()
        {
            // Example: a sizing factor of 1.05 with an absolute minimum of 0.8 gives 105 - 80 =
            // 25.
            double val = this.GetRealWert() - this.GetAbsMin();
            return val;
        }

        public double GetRelMax()
        {
            double val = m_Randbeding.RelMaxDimFaktor.Value * 100.0;
            return val;

        }

        public double GetNennleistung()
        {
            // Unlike the other values, this one is not scaled to percent; it comes straight from a
            // new ValidationWR built for the same WRObj.
            double val = new ValidationWR(this.InputData).GeneratorleistungWR;
            return val;
        }
    }
};
