/*
 * Hands the workflow's document to a user and closes at once, without waiting for that user to
 * act.
 */
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Sends the document to the employee, who may edit it when AllowEditOnForm.
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        /// <summary>
        /// The document comes from the root workflow's Document property; a root that is not a
        /// SquentialWF makes the cast in WorkflowOf throw.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            ((IDocument)SquentialWF.WorkflowOf(this)["Document"]).SendTo(UserName, UserEmail, AllowEditOnForm);
            return ActivityExecutionStatus.Closed;
        }
    }
}
