// Stand-in for the WF3 engine: what a running activity is given.
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
    public sealed class ActivityExecutionContext
    {
        private readonly WorkflowRuntime runtime;

        internal ActivityExecutionContext(WorkflowRuntime runtime, WorkflowInstance instance)
        {
            this.runtime = runtime;
            Instance = instance;
        }

        internal WorkflowInstance Instance { get; private set; }

        public T GetService<T>()
        {
            return runtime.GetService<T>();
        }
    }
}
