// Stand-in for the WF3 engine: a workflow that runs its activities in order.
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : CompositeActivity
    {
    }
}
