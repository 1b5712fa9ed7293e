// Stand-in for the WF3 engine: a terminated workflow and why it was terminated.
namespace System.Workflow.Runtime
{
    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception) : base(instance)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
