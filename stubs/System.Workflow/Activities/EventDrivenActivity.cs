// Stand-in for the WF3 engine: a branch of a ListenActivity, led by the event it waits for.
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public sealed class EventDrivenActivity : CompositeActivity
    {
    }
}
