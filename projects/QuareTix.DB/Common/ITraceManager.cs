/*
 * Contract for tracing: paired start and stop calls, an optional named logical operation, and
 * messages at four severity levels.
 */
namespace QuareTix.Common
{
    public interface ITraceManager{
        void TraceStartLogicalOperation(string operationName);
        void TraceStopLogicalOperation();
        void TraceStart();
        void TraceStop();
        void TraceInfo(string message);
        void TraceWarning(string message);
        void TraceError(string message);
        void TraceCritical(string message);
    }
}
