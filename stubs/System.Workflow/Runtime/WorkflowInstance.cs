// Stand-in for the WF3 engine: a running workflow. It runs on the caller's thread
// until it waits for an event, and goes on on the thread that raises the event.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;

        private readonly Activity workflow;

        private readonly Dictionary<HandleExternalEventActivity, Action<EventArgs>> waits = new Dictionary<HandleExternalEventActivity, Action<EventArgs>>();

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow, Guid instanceId)
        {
            this.runtime = runtime;
            this.workflow = workflow;
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }

        public void Start()
        {
            Run(() => workflow.Run(new ActivityExecutionContext(runtime, this), () => runtime.OnCompleted(this)));
        }

        internal void Wait(HandleExternalEventActivity activity, Action<EventArgs> resume)
        {
            waits.Add(activity, resume);
        }

        // A sequential workflow waits in one place at a time, so the event that comes ends all of its waits.
        internal void Deliver(Type interfaceType, string eventName, EventArgs e)
        {
            HandleExternalEventActivity activity = waits.Keys.FirstOrDefault(a => a.InterfaceType == interfaceType && a.EventName == eventName);
            if (activity == null)
            {
                throw new InvalidOperationException("Workflow " + InstanceId + " is not waiting for " + eventName);
            }
            Action<EventArgs> resume = waits[activity];
            waits.Clear();
            Run(() => resume(e));
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                runtime.OnTerminated(this, exception);
            }
        }
    }
}
