/*
 * Scales battery-module quantities to the pack in two phases of one time step, tracked by the
 * inherited loop counter. Phase 0 waits for the module voltage, multiplies it by the series count
 * and publishes the pack voltage, then asks for another iteration. Phase 1 waits for the pack
 * current, divides it by the parallel count and publishes the module current, then ends the step.
 * While an awaited input has no new value, the method returns status 0 and stays in its phase.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.Simulation.MathHelpers;
    using QuareTix.SimulationLibrary;

    public class Batterienpack : Component
    {
        private Parameter<double> BattReihe;

        private Parameter<double> BattParal;

        private Port<double> OutU; //Spannungsport Pack

        private Port<double> InUbatt; //Spannungsport Batterien

        private Port<double> InI;//Stromport Pack

        private Port<double> OutIbatt;//Stromport Batteriemodul

        private Port<double> InSOC; //Startwert des SOC

        private Port<double> OutSOC;//Endwert SOC

        private double Upack;

        private double Ubatt;

        private double Ipack;

        private double Ibatt;

        private double Cpack;

        private double Cbatt;

        public Batterienpack(string name, SimulationInfo info)
            : base(name, info)
        {
            BattReihe = new Parameter<double>(this, "BattReihe");
            BattParal = new Parameter<double>(this, "BattParal");
            OutU = new Port<double>(this, "OutU", info, VoltageContext.Instance);
            InUbatt = new Port<double>(this, "InUbatt", info, VoltageContext.Instance);
            InI = new Port<double>(this, "InI", info, CurrentContext.Instance);
            OutIbatt = new Port<double>(this, "OutIbatt", info, CurrentContext.Instance);
            OutSOC = new Port<double>(this, "OutSOC", info);
            InSOC = new Port<double>(this, "InSOC", info);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize,
                                         ref double? requestedNextStepSize)
        {
            SimulationStatus status = 0;
            switch (loop)
            {
                case 0:
                    if (InUbatt.NewValueAvailable)
                    {
                        Ubatt = InUbatt.NewValue;
                        // Example: 3.6 V per module with BattReihe 4 gives 14.4 V at OutU.
                        Upack = Ubatt * BattReihe.Value;
                        Cpack = Cbatt * BattParal.Value;
                        OutU.NewValue = Upack;
                        loop++;
                        // IterateStep keeps the step open so that phase 1 can read InI within the
                        // same step.
                        status = SimulationStatus.IterateStep;
                    }
                    break;

                case 1:
                    if (InI.NewValueAvailable)
                    {
                        Ipack = InI.NewValue;
                        // Example: 10 A with BattParal 2 gives 5 A per module; a BattParal of 0
                        // gives an infinite or NaN double rather than an exception.
                        Ibatt = Ipack / BattParal.Value;
                        OutIbatt.NewValue = Ibatt;
                        loop = 0;
                        status = SimulationStatus.StepOK;
                    }
                    break;
            }
            return status;
        }
    }
}
