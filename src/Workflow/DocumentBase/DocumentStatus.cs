/*
 * A new Document's Status is Pending, the zero value, until Act sets another.
 */
namespace MIBERA.Workflow.DocumentBase
{
    public enum DocumentStatus
    {
        Pending,
        Approved,
        Rejected
    }
}
