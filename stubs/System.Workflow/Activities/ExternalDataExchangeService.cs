// Stand-in for the WF3 engine: hands the events of local services to the workflows that wait for them.
using System.Reflection;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        public void AddService(object service)
        {
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    // Resumes the workflow on the raiser's thread; WF3 instead queues the event
                    // for the workflow's scheduler.
                    EventHandler<ExternalDataEventArgs> handler = (sender, e) => Runtime.GetWorkflow(e.InstanceId).Deliver(interfaceType, eventInfo.Name, e);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, handler.Target, handler.Method));
                }
            }
        }
    }
}
