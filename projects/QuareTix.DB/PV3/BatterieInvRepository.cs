/*
 * Lists bidirectional inverters matching a specification, with their efficiency points loaded
 * along with each inverter.
 */
namespace QuareTix.DB.PV3
{
    using System.Collections.Generic;
    using QuareTix.Common;

    /// <summary>
    /// Repository of the bidirectional (battery) inverters, loaded with their efficiency points.
    /// </summary>
    public class BatterieInvRepository : ProductRepository3
    {
        public BatterieInvRepository(IMainModuleContext context, ITraceManager traceManager)
            : base(context, traceManager)
        {
            // Registers the efficiency points navigation in the base class's IncludesDictionary
            // when the repository is built, before any query runs.
            IncludesDictionary.Add(RefName<Products_PVInvBidirectional>(x => x.InvBiDirectEfficiencyPoints));
        }

        public IEnumerable<Products_PVInvBidirectional> FindBatterieInvBySpecification(BatterieInvSpecification specification)
        {
            return GetBySpec(specification);
        }
    }
}
