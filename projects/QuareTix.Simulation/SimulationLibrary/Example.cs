/*
 * Demonstrates how a component declares parameters, a state variable and ports in its constructor
 * and then drives them in SimulateTimeStep. The step alternates between two passes using loop. The
 * first pass reads inputs and asks to continue. The second writes the state and the output port,
 * reports convergence and resets loop, so the next time step starts again at the first pass.
 */
using System;

using System.Runtime.CompilerServices;
using log4net;
using QuareTix.Simulation;

namespace QuareTix.SimulationLibrary
{
    class Example : Component
    {
        public Example(String name, SimulationInfo info) : base(name, info)
        {
            boolParameter = new Parameter<bool>(this, "bool");
            arrayOfDoubles = new ParameterArray<double>(this, "arrayOfDoubles");
            timeArrayOfDoubles = new ParameterArray<double>(this, "timeArrayOfDoubles");
            intState = new StateVariable<int>(this, "intState", info);
            doublePort = new Port<double>(this, "doublePort", info);
            flowPort = new Port<double>(this, "flowPort", info);
            // The average port takes ExampleContext, while the other members use the unspecific
            // default context.
            averagePort = new AveragePort(this, "averagePort", info, ExampleContext.Instance);
        }

        protected internal override void Initialise()
        {
            base.Initialise();
        }

        protected internal override SimulationStatus SimulateTimeStep(ref Double? requestedStepSize, ref Double? requestedNextStepSize)
        {
            // Status starts at zero and is set only by the two switch cases.
            SimulationStatus status = 0;

            switch (loop)
            {
                case 0:
                    if (flowPort.NewValueAvailable)
                    {
                        double current = -flowPort.NewValue;
                    }
                    double dt = info.StepSize;
                    bool b = boolParameter.Value;
                    status = SimulationStatus.CONTINUE;
                    loop++;
                    break;
                case 1:
                    intState.Value = 10;
                    doublePort.NewValue = 10.7;
                    status = SimulationStatus.CONVERGED;
                    loop = 0;
                    break;
            }
            
            double d = Interpolation.LinearInterpolation(arrayOfDoubles.Value, arrayOfDoubles.Value, info.SimulationTime, info.StepSize, info.StopTime);
            // The comparer is built with a tolerance of 0.001, and the empty branch marks where a
            // comparison result of zero is handled.
            DoubleComparer dc = new DoubleComparer(0.001);
            if (dc.Compare(0.00014, 0) == 0)
            {
            }

            return status;
        }

        private Parameter<bool> boolParameter;
        private ParameterArray<double> arrayOfDoubles;
        private ParameterArray<double> timeArrayOfDoubles;
        private StateVariable<int> intState;

        private Port<double> doublePort;
        private Port<double> flowPort;
        private AveragePort averagePort;
    }
}
