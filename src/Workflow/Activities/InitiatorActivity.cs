/*
 * Returns the document to the workflow's initiator, taking that user's email from the
 * EmployeeDirectory runtime service.
 */
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Sends the document back to the workflow's initiator, who may not edit it.
    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.WorkflowOf(this);
            // Initiator holds the user name given to the submit command when the workflow was
            // created.
            string initiator = (string)workflow["Initiator"];
            string email = (string)executionContext.GetService<EmployeeDirectory>().Find(initiator).Attribute("Email");
            ((IDocument)workflow["Document"]).SendTo(initiator, email, false);
            return ActivityExecutionStatus.Closed;
        }
    }
}
