using System;
using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Waits for the holder's reject event; then the document it carries is Rejected.
    public class RejectDocumentActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            // Document is replaced by the one the event carries; args of another type throw
            // InvalidCastException.
            Document = ((DocumentEventArgs)e).Document;
            Document.Act(DocumentStatus.Rejected, ActionTitle);
        }
    }
}
