/*
 * Fills workflow properties from the document's submitted values, falling back to each parameter's
 * own Value, then closes at once.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Copies the controls submitted on the form's page into the workflow's properties of the same names.
    public class ImportPageActivity : Activity
    {
        public string FilePath { get; set; }

        public string ActionButton { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.WorkflowOf(this);
            IDocument document = (IDocument)workflow["Document"];
            foreach (Parameter parameter in DynamicProperties)
            {
                string value;
                // E.g. a parameter Amount with Value 0 sets the workflow's Amount to "500" when
                // the document holds Amount=500, and to "0" when it holds no Amount; the workflow
                // needs a dependency property of each name.
                workflow[parameter.Name] = document.Values.TryGetValue(parameter.Name, out value) ? value : parameter.Value;
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
