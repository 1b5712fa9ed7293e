// Stand-in for the WF3 engine: ends the workflow as terminated.
namespace System.Workflow.ComponentModel
{
    public sealed class TerminateActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            throw new InvalidOperationException(Name + " terminated the workflow");
        }
    }
}
