/*
 * Names a workflow property and the fallback Value that ImportPageActivity gives it.
 */
namespace MIBERA.Workflow.Activities
{
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }
}
