namespace QuareTix.DB.PV3
{
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using QuareTix.Common;

    /// <summary>
    /// Deals with Batteries from the database.
    /// </summary>
    public class BatterieRepository : ProductRepository3
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BatterieRepository"/> class.
        /// </summary>
        /// <param name="context">The context to work with.</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public BatterieRepository(IMainModuleContext context, ITraceManager traceManager)
            : base(context, traceManager)
        {
            // select production type 
            IncludesDictionary.Add(this.RefName<Products_PVBattery>(b => b.BatteryApplications));

            //selescted norm
            IncludesDictionary.Add(this.RefName<Products_PVBattery>(b => b.BatteryNorms));

            // selectedConstruction
            IncludesDictionary.Add(this.RefName<Products_PVBattery>(b => b.BatteryConstructions));

            // select type
            IncludesDictionary.Add(this.RefName<Products_PVBattery>(b => b.BatteryTypes));

            // select BatteryFenceConstructions
            IncludesDictionary.Add(this.RefName<Products_PVBattery>(b => b.BatteryFenceConstructions));

            // Battery capacity points.
            IncludesDictionary.Add(this.RefName<Products_PVBattery>(b => b.BatterieCapacityCurrentPoints));
        }
    }
}
