/*
 * Root workflow class whose indexer reads and writes its dependency properties by name; activities
 * reach it through WorkflowOf, which climbs Parent links to the top.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }

        // The workflow's dependency property of that name, such as "Document", "Initiator" or a form's control.
        public object this[string propertyName]
        {
            get
            {
                // The lookup uses the concrete workflow class, such as MyWorkflow, not
                // SquentialWF.
                return GetValue(DependencyProperty.FromName(propertyName, GetType()));
            }
            set
            {
                SetValue(DependencyProperty.FromName(propertyName, GetType()), value);
            }
        }

        public static SquentialWF WorkflowOf(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            // The cast throws when the top activity is not a SquentialWF.
            return (SquentialWF)activity;
        }
    }
}
