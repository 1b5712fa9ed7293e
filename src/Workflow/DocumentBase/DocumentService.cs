/*
 * Raises the approve or reject event for a document, for delivery to that document's workflow.
 */
using System;

namespace MIBERA.Workflow.DocumentBase
{
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void ApproveDocument(IDocument document)
        {
            // Throws while nothing subscribes, so add the service to the exchange service first.
            RaiseApproveDocumentWorkflowEvent(this, new DocumentEventArgs(document));
        }

        public void RejectDocument(IDocument document)
        {
            RaiseRejectDocumentWorkflowEvent(this, new DocumentEventArgs(document));
        }
    }
}
