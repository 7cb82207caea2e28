/*
 * Repository for Products_PVInvCalviVeln that adds InvMPP and InvEfficiencyPoints to
 * IncludesDictionary when built and answers searches by passing a specification to GetBySpec.
 */
using QuareTix.Common;
using System.Collections.Generic;


namespace QuareTix.DB.PV3
{
  public class InverterCalviVelRepository : ProductRepository3
  {
    public InverterCalviVelRepository(
      IMainModuleContext context,
      ITraceManager traceManager)
      : base(context, traceManager)
    {
      IncludesDictionary.Add(RefName<Products_PVInvCalviVeln>(x => x.InvMPP));
      IncludesDictionary.Add(RefName<Products_PVInvCalviVeln>(x => x.InvEfficiencyPoints));
    }

    public IEnumerable<Products_PVInvCalviVeln> FindInverterCalviVelBySpecification(InverterCalviVelSpecification specification)
    {
      IEnumerable<Products_PVInvCalviVeln> result = GetBySpec(specification);
      return result;
    }  
  }
}
