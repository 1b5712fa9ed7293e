// Stand-in for the WF3 engine: creates workflows, holds the services they use and
// says when they end. No persistence, threads, timers or tracking.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private readonly List<object> services = new List<object>();

        private readonly Dictionary<Guid, WorkflowInstance> workflows = new Dictionary<Guid, WorkflowInstance>();

        /// <summary>
        /// Raised with plain WorkflowEventArgs here; WF3 passes WorkflowCompletedEventArgs carrying
        /// output parameters.
        /// </summary>
        public event EventHandler<WorkflowEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            services.Add(service);
            ExternalDataExchangeService exchangeService = service as ExternalDataExchangeService;
            if (exchangeService != null)
            {
                exchangeService.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(this, workflow, instanceId);
            workflows.Add(instanceId, instance);
            return instance;
        }

        internal T GetService<T>()
        {
            // First match wins here; WF3's GetService throws when several services of that type
            // are added.
            return services.OfType<T>().FirstOrDefault();
        }

        internal WorkflowInstance GetWorkflow(Guid instanceId)
        {
            return workflows[instanceId];
        }

        internal void OnCompleted(WorkflowInstance instance)
        {
            WorkflowCompleted?.Invoke(this, new WorkflowEventArgs(instance));
        }

        internal void OnTerminated(WorkflowInstance instance, Exception exception)
        {
            WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs(instance, exception));
        }
    }
}
