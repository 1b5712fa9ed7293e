// Stand-in for the WF3 engine: what Execute returns when an activity is done.
namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Only Closed exists here; WF3 also has Initialized, Executing, Canceling, Closing and
    /// Faulting.
    /// </summary>
    public enum ActivityExecutionStatus
    {
        Closed
    }
}
