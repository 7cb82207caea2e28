/*
 * Finds the current through three sources in series so that their voltages add up to a given
 * total. The inherited loop counter drives three phases: phase 0 takes the target voltage from U_,
 * and phase 1 sends the start current out on the iteration port OutI. Phase 2 reads the three
 * returned voltages, then either accepts the current or corrects it and sends it out again.
 * Initialise has to register OutI and reset the iterate before the first step.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;
    using System;

    public class Reihenschaltung3 : Component
    {
        private double I_start = 0;

        private double tol = 0.00025;

        private Port<double> InU1;

        private Port<double> InU2;

        private Port<double> InU3;

        private Port<double> I_;

        private Port<double> U_;

        private IterationPort OutI;

        private double I;

        private double U;

        private double U1;

        private double U2;

        private double U3;

        private double U_iter;

        private double I_iter;

        private double U_diff;

        public Reihenschaltung3(string name, SimulationInfo info)
            : base(name, info)
        {
            InU1 = new Port<double>(this, "InU1", info);
            InU2 = new Port<double>(this, "InU2", info);
            InU3 = new Port<double>(this, "InU3", info);
            I_ = new Port<double>(this, "I_", info);
            U_ = new Port<double>(this, "U_", info);
            OutI = new IterationPort(this, "OutI", info);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize,
                                         ref double? requestedNextStepSize)
        {
            SimulationStatus status = 0;
            switch (loop)
            {
                case 0:
                    // Status 0 is returned until the target voltage has arrived; IterateInner then
                    // opens the inner iteration.
                    if (U_.NewValueAvailable)
                    {
                        U = U_.NewValue;
                        loop++;
                        status = SimulationStatus.IterateInner;
                    }
                    break;

                case 1:
                    OutI.NewValue = I_start;
                    I_iter = I_start;
                    loop++;
                    status = SimulationStatus.IterateStep;
                    break;

                case 2:
                    if (InU1.NewValueAvailable && InU2.NewValueAvailable && InU3.NewValueAvailable)
                    {
                        U1 = InU1.NewValue;
                        U2 = InU2.NewValue;
                        U3 = InU3.NewValue;

                        U_iter = U1 + U2 + U3;
                        // Relative error; for U = 0 the absolute error is used instead.
                        U_diff = U == 0 ? Math.Abs(U - U_iter) : Math.Abs((U - U_iter) / U);

                        // Example: with U = 10, tol accepts a sum between 9.9975 and 10.0025.
                        if (U_diff < tol)
                        {
                            I = I_iter;

                            I_.NewValue = I;
                            OutI.NewValue = I;

                            loop = 0;
                            status = SimulationStatus.InnerOK;
                        }
                        else
                        {
                            // The current is scaled by the relative error: U = 10 and a sum of 12
                            // give U_diff 0.2, so a current of 5 becomes 6, while a sum of 8 turns
                            // 5 into 4. A current of exactly 0 is reseeded at 0.001 times the same
                            // factor, e.g. 0.0012 or 0.0008.
                            if (U_iter > U)
                            {
                                if (I_iter == 0)
                                {
                                    I_iter = 0.001 * (1 + U_diff);
                                }
                                else
                                {
                                    I_iter = I_iter * (1 + U_diff);
                                }
                            }
                            else
                            {
                                // When U_diff is 1 or more, the factor 1 − U_diff is zero or
                                // negative, so the current drops to zero or flips sign; a zero is
                                // reseeded in the next round.
                                if (I_iter == 0)
                                {
                                    I_iter = 0.001 * (1 - U_diff);
                                }
                                else
                                {
                                    I_iter = I_iter * (1 - U_diff);
                                }
                            }
                            OutI.NewValue = I_iter;

                            // Staying in phase 2 with IterateStep resends the corrected current
                            // and waits for three new voltages.
                            loop = 2;
                            status = SimulationStatus.IterateStep;
                        }
                    }
                    break;
            }

            return status;
        }

        protected override void Initialise()
        {
            base.Initialise();
            IterationPorts.Add(OutI);
            I_iter = I_start;
        }
    }
}
