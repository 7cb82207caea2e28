/*
 * Declares four modes, with Aus as value zero and so the default.
 */
namespace QuareTix.SimulationElectricalSystems
{
    enum Batterieschonbetrieb { Aus, Stufe1, Stufe2, Stufe3};
}
