// Stand-in for the WF3 engine: an activity that runs its child activities in order.
namespace System.Workflow.ComponentModel
{
    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; private set; }

        /// <summary>
        /// Ignored in this stub; WF3 throws on changing Activities while it is false.
        /// </summary>
        public bool CanModifyActivities { get; set; }

        internal override void Run(ActivityExecutionContext executionContext, Action next)
        {
            RunFrom(0, executionContext, next);
        }

        internal void RunFrom(int index, ActivityExecutionContext executionContext, Action next)
        {
            if (index == Activities.Count)
            {
                next();
                return;
            }
            Activities[index].Run(executionContext, () => RunFrom(index + 1, executionContext, next));
        }
    }
}
