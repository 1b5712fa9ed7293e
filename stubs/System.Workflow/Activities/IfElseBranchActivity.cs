// Stand-in for the WF3 engine: a branch of an IfElseActivity.
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public sealed class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }
}
