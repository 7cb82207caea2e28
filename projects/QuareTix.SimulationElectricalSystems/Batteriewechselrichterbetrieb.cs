/*
 * Declares three modes; normal is value zero, so defaults equal normal.
 */
namespace QuareTix.SimulationElectricalSystems
{
    enum Batteriewechselrichterbetrieb { normal, ueberlast, nachUeberlast};
}
