// Stand-in for the WF3 engine: waits for the first event of any of its branches,
// then runs the rest of that branch only (the workflow instance drops the other branches' waits).
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public sealed class ListenActivity : CompositeActivity
    {
        internal override void Run(ActivityExecutionContext executionContext, Action next)
        {
            foreach (EventDrivenActivity branch in Activities)
            {
                branch.Activities[0].Run(executionContext, () => branch.RunFrom(1, executionContext, next));
            }
        }
    }
}
