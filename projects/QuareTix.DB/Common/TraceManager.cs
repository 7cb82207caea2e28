/*
 * Sends start, stop and leveled messages to one TraceSource named "QuareTix", held in a static
 * field so every TraceManager instance shares it. Start and stop events are paired with the
 * logical operation stack of Trace.CorrelationManager. Call TraceStartLogicalOperation and
 * TraceStopLogicalOperation in pairs; the stop method checks the stack first, so an extra stop
 * still writes its Stop event without throwing.
 */
using System.Diagnostics;

namespace QuareTix.Common
{
    /// <summary>
    /// Writes the trace of the repositories through a TraceSource named "QuareTix"; the logical
    /// operations go onto the CorrelationManager's stack.
    /// </summary>
    public class TraceManager : ITraceManager
    {
        private static readonly TraceSource source = new TraceSource("QuareTix");

        public void TraceStartLogicalOperation(string operationName)
        {
            // The operation is pushed before the Start event, so listeners that show the logical
            // operation stack include it on that event.
            Trace.CorrelationManager.StartLogicalOperation(operationName);
            TraceStart();
        }

        public void TraceStopLogicalOperation()
        {
            TraceStop();
            if (Trace.CorrelationManager.LogicalOperationStack.Count > 0)
                Trace.CorrelationManager.StopLogicalOperation();
        }

        public void TraceStart()
        {
            source.TraceEvent(TraceEventType.Start, 0);
        }

        public void TraceStop()
        {
            source.TraceEvent(TraceEventType.Stop, 0);
        }

        public void TraceInfo(string message)
        {
            source.TraceEvent(TraceEventType.Information, 0, message);
        }

        public void TraceWarning(string message)
        {
            source.TraceEvent(TraceEventType.Warning, 0, message);
        }

        public void TraceError(string message)
        {
            source.TraceEvent(TraceEventType.Error, 0, message);
        }

        public void TraceCritical(string message)
        {
            source.TraceEvent(TraceEventType.Critical, 0, message);
        }
    }
}
