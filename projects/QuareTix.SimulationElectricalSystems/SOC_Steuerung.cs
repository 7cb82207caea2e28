/*
 * Computes a latching true/false decision from a state of charge (SOC). The thresholds come from
 * one of two pairs, picked by whether the simulated time of day falls inside a window.
 */
using QuareTix.Simulation;

namespace QuareTix.SimulationElectricalSystems
{
    public class SOC_Steuerung
    {

        private double[] Zeit;
        private double[] SOC_schwellen;
        private SimulationInfo info;
        /// <summary>
        /// Holds the result of the last Check call, which the next call reads back so a true result
        /// can persist.
        /// </summary>
        private bool abwurf;

        public SOC_Steuerung(double Zeit1, double Zeit2, double SOC1, double SOC2, double SOC3, double SOC4, SimulationInfo SimInfo)
        {
            info = SimInfo;

            Zeit = new double[2];
            Zeit[0] = Zeit1;
            Zeit[1] = Zeit2;

            SOC_schwellen = new double[4];
            SOC_schwellen[0] = SOC1;
            SOC_schwellen[1] = SOC2;
            SOC_schwellen[2] = SOC3;
            SOC_schwellen[3] = SOC4;

            abwurf = false;
        }

        public bool Check(double SOC)
        {
            // Seconds since midnight, from hour and minute only. For example, 19:30 gives 70200.
            // The strict comparisons leave both window boundaries outside the window.
            int sim_sekunde = this.info.HourOfDay(info.SimulationTime) * 3600 + this.info.MinuteOfHour(info.SimulationTime) * 60;
            if ((sim_sekunde > Zeit[0]) && (sim_sekunde < Zeit[1]))
            {
                if (SOC < this.SOC_schwellen[1])
                {
                    abwurf = true;
                }
                else
                {
                    // While already true, the result stays true below SOC_schwellen[0]. For
                    // example, with thresholds 40 and 30: SOC 25 sets true, SOC 35 keeps it true,
                    // and SOC 40 clears it.
                    if ((abwurf == true) && (SOC < SOC_schwellen[0]))
                    {
                        abwurf = true;
                    }
                    else
                    {
                        abwurf = false;
                    }
                }

            }
            else
            {
                // Outside the window, the same rule applies with SOC_schwellen[3] to set the
                // result and SOC_schwellen[2] to hold it.
                if (SOC < SOC_schwellen[3])
                {
                    abwurf = true;
                }
                else
                {
                    if ((abwurf == true) && (SOC < SOC_schwellen[2]))
                    {
                        abwurf = true;
                    }
                    else
                    {
                        abwurf = false;
                    }
                }
            }
            return abwurf;
        }
    }
}
