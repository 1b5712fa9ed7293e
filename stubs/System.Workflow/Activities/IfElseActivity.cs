// Stand-in for the WF3 engine: runs the first branch whose condition is absent or true.
using System.Linq;
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public sealed class IfElseActivity : CompositeActivity
    {
        internal override void Run(ActivityExecutionContext executionContext, Action next)
        {
            Activity branch = Activities.Cast<IfElseBranchActivity>().FirstOrDefault(b => b.Condition == null || b.Condition.Evaluate(b));
            if (branch == null)
            {
                next();
                return;
            }
            branch.Run(executionContext, next);
        }
    }
}
