/*
 * Climbs the directory's Manager links from EmployeeUserName, stores the user name and email of
 * the first entry above it whose Position matches, and hands the document to that entry without
 * edit rights; a missing employee, or a chain that ends without a match, makes Execute throw.
 */
using System;
using System.Workflow.ComponentModel;
using System.Xml.Linq;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Sends the document to the first manager above the employee whose position is Position.
    public class ManagerActivity : Activity
    {
        /// <summary>
        /// Registered as a dependency property so the value can come from a binding that is
        /// resolved when it is read.
        /// </summary>
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(ManagerActivity));

        public string EmployeeUserName
        {
            get
            {
                return ((string)(base.GetValue(EmployeeUserNameProperty)));
            }
            set
            {
                base.SetValue(EmployeeUserNameProperty, value);
            }
        }

        public string Position { get; set; }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            EmployeeDirectory directory = executionContext.GetService<EmployeeDirectory>();
            XElement manager = directory.Find(EmployeeUserName);
            if (manager == null)
            {
                throw new InvalidOperationException(EmployeeUserName + " is not in the employee directory");
            }
            // E.g. for Position Director, with a's Manager b (Lead) and b's Manager c (Director),
            // the first pass reaches b, the test fails, and the second reaches c and stops; a
            // itself is never tested.
            do
            {
                manager = directory.Find((string)manager.Attribute("Manager"));
            }
            while (manager != null && (string)manager.Attribute("Position") != Position);
            if (manager == null)
            {
                throw new InvalidOperationException("No " + Position + " above " + EmployeeUserName);
            }
            ManagerUserName = (string)manager.Attribute("UserName");
            ManagerEmail = (string)manager.Attribute("Email");
            ((IDocument)SquentialWF.WorkflowOf(this)["Document"]).SendTo(ManagerUserName, ManagerEmail, false);
            return ActivityExecutionStatus.Closed;
        }
    }
}
