// Stand-in for the WF3 engine: an event for the workflow instance it names.
namespace System.Workflow.Activities
{
    /// <summary>
    /// Only InstanceId here; WF3 also has Identity, WaitForIdle, WorkItem and WorkHandler.
    /// </summary>
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }
}
