// Stand-in for the WF3 engine: waits for an event of a local service's interface.
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected virtual void OnInvoked(EventArgs e)
        {
        }

        internal override void Run(ActivityExecutionContext executionContext, Action next)
        {
            executionContext.Instance.Wait(this, e =>
            {
                OnInvoked(e);
                next();
            });
        }
    }
}
