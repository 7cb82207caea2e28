/*
 * Declares three modes; EinWegenSOC is value zero and the default, not Aus.
 */
namespace QuareTix.SimulationElectricalSystems
{
    enum Generatorbetrieb { EinWegenSOC, EinWegenLast, Aus};
}
