/*
 * Kind of a Parameter; TextBox is its only member.
 */
namespace MIBERA.Workflow.Activities
{
    public enum ParameterType
    {
        TextBox
    }
}
