using System;
using log4net;

namespace QuareTix.Simulation
{
    /// <summary>
    /// Logs the message at Error level when constructed, even when it is never thrown.
    /// </summary>
    class SimulationWarning : Exception
    {
        static readonly ILog logger = LogManager.GetLogger(typeof(SimulationWarning));

        internal SimulationWarning(String message) : base(message)
        {
            logger.Error(message);
        }
        
        //if you need another logger for one exception type you can define a class and add the logger there
        internal SimulationWarning(ILog otherLogger, String message) : base(message)
        {
            otherLogger.Error(message);
        }
    }
}
