/*
 * Defines a workflow for a form page: an import-page step holds eleven text-box parameters and the
 * btnSubmit action, then a manager step gets its employee user name from the Initiator property,
 * then an if-else picks one of two approvers. Each approver is followed by a listen that waits for
 * an approve or reject event raised through the IDocumentService interface. A reject event is
 * followed by termination of the workflow, while an approve event lets it go on to the initiator
 * step. Form values, initiator, instance ID and document are kept in dependency properties on the
 * workflow, which the bindings and parameters refer to by name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using MIBERA.Workflow.Activities;

namespace MIBERA
{
    public class MyWorkflow : SquentialWF
    {
        public MyWorkflow()
        {
            // InitializeComponent builds the activity tree from the bottom up. Leaf activities are
            // created and configured first, then added to their event-driven, listen and branch
            // containers. Last, the four top-level children are added in this order: import page,
            // manager, if-else, initiator. CanModifyActivities is set to true before any
            // Activities.Add call and back to false at the end, because Windows Workflow refuses
            // changes to a child collection while it is false. Adding activities after this call
            // returns would therefore fail.
            InitializeComponent();
        }

        #region Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.managerActivity1 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.AllowEditOnForm = true;
            this.employeeActivity2.EmployeeName = "Second Approver";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "approver.two@company.example";
            this.employeeActivity2.UserName = "APPROVER2";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.AllowEditOnForm = true;
            this.employeeActivity1.EmployeeName = "First Approver";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "approver.one@company.example";
            this.employeeActivity1.UserName = "APPROVER1";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.employeeActivity2);
            this.ifElseBranchActivity2.Activities.Add(this.listenActivity2);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity1);
            this.ifElseBranchActivity1.Activities.Add(this.listenActivity1);
            ruleconditionreference1.ConditionName = "branch";
            this.ifElseBranchActivity1.Condition = ruleconditionreference1;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // MyWorkflow
            // 
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind1.Name = "MyWorkflow";
            activitybind1.Path = "Initiator";
            // 
            // managerActivity1
            // 
            this.managerActivity1.ManagerEmail = null;
            this.managerActivity1.ManagerUserName = null;
            this.managerActivity1.Name = "managerActivity1";
            this.managerActivity1.Position = "241-Department Manager";
            this.managerActivity1.SetBinding(MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            parameter1.Name = "ctrlname";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter1.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            parameter2.Name = "wfTextBoxOnly12714";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter2.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            parameter3.Name = "wfTextBoxOnly12706";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter3.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            parameter4.Name = "wfTextBoxOnly12715";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter4.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            parameter5.Name = "wfTextBoxOnly12718";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter5.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            parameter6.Name = "chkDelete";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter6.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            parameter7.Name = "ctrlItemType";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter7.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            parameter8.Name = "ctrlBranchText";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter8.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
            parameter9.Name = "ctrlBranchValue";
            parameter9.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter9.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter10 = new MIBERA.Workflow.Activities.Parameter();
            parameter10.Name = "ctrlNeededforText";
            parameter10.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter10.Value = "";
            MIBERA.Workflow.Activities.Parameter parameter11 = new MIBERA.Workflow.Activities.Parameter();
            parameter11.Name = "ctrlNeededforValue";
            parameter11.Type = MIBERA.Workflow.Activities.ParameterType.TextBox;
            parameter11.Value = "";
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> parameters = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            parameters.Add(parameter1);
            parameters.Add(parameter2);
            parameters.Add(parameter3);
            parameters.Add(parameter4);
            parameters.Add(parameter5);
            parameters.Add(parameter6);
            parameters.Add(parameter7);
            parameters.Add(parameter8);
            parameters.Add(parameter9);
            parameters.Add(parameter10);
            parameters.Add(parameter11);
            this.importPageActivity1.DynamicProperties = parameters;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\informationtechnologyform.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.managerActivity1);
            this.Activities.Add(this.ifElseActivity1);
            this.Activities.Add(this.initiatorActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.None;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
        /// <summary>
        /// Its DynamicProperties list holds eleven TextBox parameters with empty values. Each
        /// parameter name matches one of the string dependency properties declared below, so
        /// renaming either side breaks the pairing.
        /// </summary>
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        #endregion

        /// <summary>
        /// The reject paths run a terminate activity after the reject activity. The approve paths
        /// have none, so an approval leaves the if-else and execution reaches initiatorActivity1.
        /// </summary>
        private TerminateActivity terminateActivity2;

        private RejectDocumentActivity rejectDocumentActivity2;

        private ApproveDocumentActivity approveDocumentActivity2;

        private TerminateActivity terminateActivity1;

        private RejectDocumentActivity rejectDocumentActivity1;

        private ApproveDocumentActivity approveDocumentActivity1;

        private EventDrivenActivity eventDrivenActivity4;

        private EventDrivenActivity eventDrivenActivity3;

        private EventDrivenActivity eventDrivenActivity2;

        private EventDrivenActivity eventDrivenActivity1;

        /// <summary>
        /// As a ListenActivity it runs only the first of its event-driven children whose event
        /// arrives, either approve or reject, and cancels the other.
        /// </summary>
        private ListenActivity listenActivity2;

        private EmployeeActivity employeeActivity2;

        private ListenActivity listenActivity1;

        private EmployeeActivity employeeActivity1;

        /// <summary>
        /// This branch has no condition, so the if-else takes it whenever the "branch" rule on the
        /// first branch evaluates to false.
        /// </summary>
        private IfElseBranchActivity ifElseBranchActivity2;

        /// <summary>
        /// Its condition is a rule reference looked up by the name "branch" in the workflow's rule
        /// definitions. Renaming that rule without updating this name breaks the reference.
        /// </summary>
        private IfElseBranchActivity ifElseBranchActivity1;

        private InitiatorActivity initiatorActivity1;

        private IfElseActivity ifElseActivity1;

        /// <summary>
        /// EmployeeUserName is bound through an ActivityBind to the workflow's Initiator path, so
        /// the value is read from Initiator at run time rather than fixed here. ManagerEmail and
        /// ManagerUserName start as null.
        /// </summary>
        private ManagerActivity managerActivity1;

        /// <summary>
        /// The name passed to Register must equal the CLR property name and the import-page
        /// parameter name; GetValue and SetValue go through this static key.
        /// </summary>
        public static DependencyProperty ctrlNeededforValueProperty = DependencyProperty.Register("ctrlNeededforValue", typeof(string), typeof(MyWorkflow));

        public string ctrlNeededforValue
        {
            get
            {
                return ((string)(base.GetValue(ctrlNeededforValueProperty)));
            }
            set
            {
                base.SetValue(ctrlNeededforValueProperty, value);
            }
        }

        public static DependencyProperty ctrlNeededforTextProperty = DependencyProperty.Register("ctrlNeededforText", typeof(string), typeof(MyWorkflow));

        public string ctrlNeededforText
        {
            get
            {
                return ((string)(base.GetValue(ctrlNeededforTextProperty)));
            }
            set
            {
                base.SetValue(ctrlNeededforTextProperty, value);
            }
        }

        public static DependencyProperty ctrlBranchValueProperty = DependencyProperty.Register("ctrlBranchValue", typeof(string), typeof(MyWorkflow));

        public string ctrlBranchValue
        {
            get
            {
                return ((string)(base.GetValue(ctrlBranchValueProperty)));
            }
            set
            {
                base.SetValue(ctrlBranchValueProperty, value);
            }
        }

        public static DependencyProperty ctrlBranchTextProperty = DependencyProperty.Register("ctrlBranchText", typeof(string), typeof(MyWorkflow));

        public string ctrlBranchText
        {
            get
            {
                return ((string)(base.GetValue(ctrlBranchTextProperty)));
            }
            set
            {
                base.SetValue(ctrlBranchTextProperty, value);
            }
        }

        public static DependencyProperty ctrlItemTypeProperty = DependencyProperty.Register("ctrlItemType", typeof(string), typeof(MyWorkflow));

        public string ctrlItemType
        {
            get
            {
                return ((string)(base.GetValue(ctrlItemTypeProperty)));
            }
            set
            {
                base.SetValue(ctrlItemTypeProperty, value);
            }
        }

        public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));

        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(chkDeleteProperty)));
            }
            set
            {
                base.SetValue(chkDeleteProperty, value);
            }
        }

        public static DependencyProperty wfTextBoxOnly12718Property = DependencyProperty.Register("wfTextBoxOnly12718", typeof(string), typeof(MyWorkflow));

        public string wfTextBoxOnly12718
        {
            get
            {
                return ((string)(base.GetValue(wfTextBoxOnly12718Property)));
            }
            set
            {
                base.SetValue(wfTextBoxOnly12718Property, value);
            }
        }

        public static DependencyProperty wfTextBoxOnly12715Property = DependencyProperty.Register("wfTextBoxOnly12715", typeof(string), typeof(MyWorkflow));

        public string wfTextBoxOnly12715
        {
            get
            {
                return ((string)(base.GetValue(wfTextBoxOnly12715Property)));
            }
            set
            {
                base.SetValue(wfTextBoxOnly12715Property, value);
            }
        }

        public static DependencyProperty wfTextBoxOnly12706Property = DependencyProperty.Register("wfTextBoxOnly12706", typeof(string), typeof(MyWorkflow));

        public string wfTextBoxOnly12706
        {
            get
            {
                return ((string)(base.GetValue(wfTextBoxOnly12706Property)));
            }
            set
            {
                base.SetValue(wfTextBoxOnly12706Property, value);
            }
        }

        public static DependencyProperty wfTextBoxOnly12714Property = DependencyProperty.Register("wfTextBoxOnly12714", typeof(string), typeof(MyWorkflow));

        public string wfTextBoxOnly12714
        {
            get
            {
                return ((string)(base.GetValue(wfTextBoxOnly12714Property)));
            }
            set
            {
                base.SetValue(wfTextBoxOnly12714Property, value);
            }
        }

        public static DependencyProperty ctrlnameProperty = DependencyProperty.Register("ctrlname", typeof(string), typeof(MyWorkflow));

        public string ctrlname
        {
            get
            {
                return ((string)(base.GetValue(ctrlnameProperty)));
            }
            set
            {
                base.SetValue(ctrlnameProperty, value);
            }
        }

        public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MyWorkflow));

        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(WFInstanceIDProperty, value);
            }
        }

        /// <summary>
        /// Source of managerActivity1's EmployeeUserName binding, so it must hold the initiator's
        /// user name before the manager step executes.
        /// </summary>
        public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));

        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(InitiatorProperty)));
            }
            set
            {
                base.SetValue(InitiatorProperty, value);
            }
        }

        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));

        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(DocumentProperty)));
            }
            set
            {
                base.SetValue(DocumentProperty, value);
            }
        }
    }
}
