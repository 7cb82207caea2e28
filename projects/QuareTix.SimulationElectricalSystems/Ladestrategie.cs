/*
 * Declares five modes numbered zero to four; BulkPhase is the default.
 */
namespace QuareTix.SimulationElectricalSystems
{
    enum Ladestrategie { BulkPhase, Boost, Full, Equalizing, Float};
}
