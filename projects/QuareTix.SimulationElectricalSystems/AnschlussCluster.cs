/*
 * Declares a subcomponent that creates four double ports on its parent component and one nominal
 * power parameter on itself, and has no simulation step of its own.
 */
namespace QuareTix.SimulationElectricalSystems
{
    using QuareTix.Simulation;
    using QuareTix.SimulationLibrary;

    internal class AnschlussCluster : SubComponent
    {
        internal Port<double> OutIcluster_soll, InIcluster_ist, InSOC, OutUcluster;
        internal Parameter<double> Pnenn;
        internal double SOC;

        public AnschlussCluster(Component parent, string name) : base(parent, name)
        {
            // Each port name is prefixed with the subcomponent name, so several instances on one
            // parent get distinct ports; e.g. name "A" gives "A_OutIcluster_soll".
            this.OutIcluster_soll = new Port<double>(parent, name + "_OutIcluster_soll", parent.Info, CurrentContext.Instance);
            this.InIcluster_ist = new Port<double>(parent, name + "_InIcluster_ist", parent.Info, CurrentContext.Instance);
            this.InSOC = new Port<double>(parent, name + "_InSOC", parent.Info);
            this.OutUcluster = new Port<double>(parent, name + "_OutUcluster", parent.Info, VoltageContext.Instance);

            this.Pnenn = new Parameter<double>((SubComponent)this, "Pnenn", PowerContext.Instance);
        }
    }
}
