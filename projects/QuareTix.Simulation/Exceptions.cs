/*
 * Defines three exception types that log their message through log4net as soon as they are
 * constructed, even if never thrown. The warning logs at Error level, and the two exception types
 * log at Fatal.
 */
using log4net;
using System;

namespace QuareTix.Simulation
{
	class SimulationFrameworkWarning : Exception
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SimulationFrameworkWarning));

		internal SimulationFrameworkWarning(string message) : base(message)
		{
			logger.Error(message);
		}

		/// <summary>
		/// Writes the message to the caller's logger instead of the class's own logger, so the
		/// entry appears under the caller's log category.
		/// </summary>
		internal SimulationFrameworkWarning(ILog otherLogger, string message) : base(message)
		{
			otherLogger.Error(message);
		}
	}

	class SimulationException : Exception
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SimulationException));

		internal SimulationException(string message) : base(message)
		{
			logger.Fatal(message);
		}

		internal SimulationException(ILog otherLogger, string message) : base(message)
		{
			otherLogger.Fatal(message);
		}

	}

	class SimulationFrameworkException : Exception
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SimulationFrameworkException));

		internal SimulationFrameworkException(string message) : base(message)
		{
			logger.Fatal(message);
		}

		internal SimulationFrameworkException(ILog otherLogger, string message) : base(message)
		{
			otherLogger.Fatal(message);
		}

	}

	
}
