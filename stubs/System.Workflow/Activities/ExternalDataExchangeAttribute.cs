// Stand-in for the WF3 engine: marks an interface whose events go to workflows.
namespace System.Workflow.Activities
{
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }
}
