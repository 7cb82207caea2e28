/*
 * Serves weather inputs from tabulated profiles. Initialise builds one profile for irradiance and
 * one for temperature over the same time array and time unit. SimulateTimeStep then samples both
 * at the current simulation time and publishes them, so Initialise has to run first. The step
 * waits for no input and always ends with StepOK.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.Simulation.MathHelpers;
    using QuareTix.SimulationLibrary;
    using System;
    using System.Linq;

    public class Meteo : Component
    {
        private ParameterArray<double> time;

        private ParameterArray<double> einstrahlung;

        private ParameterArray<double> temperatur;

        private Parameter<double> ZeitEinheit;

        private Port<double> OutG;

        private Port<double> OutT;

        private Vektor G_profil;

        private Vektor T_profil;

        private double G_NextX;

        private double T_NextX;

        private double G_maxStepSize;

        private double T_maxStepSize;

        private double maxStepSize;

        private double G;

        private double T;

        public Meteo(string name, SimulationInfo info)
          : base(name, info)
        {
            OutG = new Port<double>(this, "OutG", info, RadiationContext.Instance);
            OutT = new Port<double>(this, "OutT", info, TemperatureContext.Instance);
            time = new ParameterArray<double>(this, "time");
            einstrahlung = new ParameterArray<double>(this, "einstrahlung");
            temperatur = new ParameterArray<double>(this, "temperatur");
            ZeitEinheit = new Parameter<double>(this, "ZeitEinheit");
        }

        private void CalculateG()
        {
            G = G_profil.CalculateY(info.SimulationTime);
        }

        private void CalculateT()
        {
            T = T_profil.CalculateY(info.SimulationTime);
        }

        protected override SimulationStatus SimulateTimeStep(ref double? requestedStepSize,
                                                             ref double? requestedNextStepSize)
        {
            SimulationStatus status = 0;
            G_NextX = G_profil.NextX(info.SimulationTime, 0);
            T_NextX = T_profil.NextX(info.SimulationTime, 0);
            G_maxStepSize = G_NextX;
            T_maxStepSize = T_NextX;
            maxStepSize = Math.Max(Math.Min(G_maxStepSize, T_maxStepSize), 1);

            // Both profiles are sampled at the same info.SimulationTime, so irradiance and
            // temperature refer to one instant.
            CalculateG();
            CalculateT();
            // Irradiance is multiplied by 1000 and temperature is shifted from degrees Celsius to
            // kelvin; for example, 0.8 and 20 become 800 and 293.15.
            OutG.NewValue = G * 1000;
            OutT.NewValue = T + 273.15;

            status = SimulationStatus.StepOK;

            return status;
        }

        protected override void Initialise()
        {
            base.Initialise();

            // Both profiles share the time array, ZeitEinheit and the simulation step size, and
            // differ only in their value array.
            G_profil = new Vektor(time.Value, einstrahlung.Value, ZeitEinheit.Value, info.StepSize);
            T_profil = new Vektor(time.Value, temperatur.Value, ZeitEinheit.Value, info.StepSize);

        }
    }
}
