/*
 * Holds fixed English message texts for failures while loading a system, converting it to XML,
 * returning simulation results, or simulating.
 */
using System;

namespace QuareTix.Simulation {
	class GeneralExceptionTexts {
		public const string SystemLoadError = "The system can not be loaded for simulation!";
		public const string SystemXMLOutErrorReplace = "The system can not be converted to an XML structure!";
		public const string SystemResultsOutErrorReplace = "The simulation Results could not be returned!";
		public const string SimulationErrorReplace = "An Exception occured during Simulation!";
	}
}
