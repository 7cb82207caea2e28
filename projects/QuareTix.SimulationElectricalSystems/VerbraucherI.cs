/*
 * Drives a load current from a tabulated time profile. Each step waits for a voltage on InUv,
 * samples the profile and publishes the negated current on OutIv. It then limits step sizes with
 * the profile's NextX value, floored at 1. Initialise builds the profile and has to run before the
 * first step.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.Simulation.MathHelpers;
    using QuareTix.SimulationLibrary;
    using System;

    public class VerbraucherI : Component
    {
        private ParameterArray<double> time;

        private ParameterArray<double> strom;

        private Parameter<double> ZeitEinheit;

        private double Iver;

        private double Uver;

        private Vektor VerbrauchI;

        private double NextX;

        private double maxStepSize;

        private double ZeitAnforderung = -1;

        private Port<double> InUv;

        private Port<double> OutIv;

        public VerbraucherI(string name, SimulationInfo info)
            : base(name, info)
        {
            time = new ParameterArray<double>(this, "time");
            strom = new ParameterArray<double>(this, "strom");
            ZeitEinheit = new Parameter<double>(this, "ZeitEinheit");
            InUv = new Port<double>(this, "InUv", info);
            OutIv = new Port<double>(this, "OutIv", info);
        }

        private void CalculateIv()
        {
            Iver = VerbrauchI.CalculateY(info.SimulationTime, info.StepSize);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize,
                                          ref double? requestedNextStepSize)
        {
            SimulationStatus status = 0;

            if (InUv.NewValueAvailable)
            {
                Uver = InUv.NewValue;
                this.CalculateIv();
                OutIv.NewValue = -Iver;

                NextX = VerbrauchI.NextX(info.SimulationTime, 0);
                maxStepSize = Math.Max(NextX, 1);
                // Example: a step of 60 with NextX 15 restarts the step with 15. ZeitAnforderung
                // starts at -1 so that time 0 can qualify, and it allows one restart request per
                // simulation time; a rerun at the same time ends with StepOK.
                if (info.StepSize > maxStepSize && (maxStepSize != 0) && ZeitAnforderung != info.SimulationTime)
                {
                    ZeitAnforderung = info.SimulationTime;
                    requestedStepSize = maxStepSize;

                    status = SimulationStatus.RestartStep;
                }
                else
                {
                    // The next step size comes from NextX at the end of this step, again at least
                    // 1.
                    requestedNextStepSize = Math.Max(VerbrauchI.NextX(info.SimulationTime + info.StepSize, 0), 1);
                    status = SimulationStatus.StepOK;
                }
            }
            return status;
        }

        protected override void Initialise()
        {
            base.Initialise();

            VerbrauchI = new Vektor(time.Value, strom.Value, ZeitEinheit.Value, info.StepSize);
        }
    }
}
