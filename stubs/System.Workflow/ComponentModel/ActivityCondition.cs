// Stand-in for the WF3 engine: a condition that decides a branch.
namespace System.Workflow.ComponentModel
{
    public abstract class ActivityCondition
    {
        public abstract bool Evaluate(Activity activity);
    }
}
