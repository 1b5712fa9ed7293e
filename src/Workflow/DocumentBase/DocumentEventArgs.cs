/*
 * Event data carrying a document and addressed to the workflow instance whose ID is the document's
 * WFInstanceID.
 */
using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(IDocument document) : base(document.WFInstanceID)
        {
            Document = document;
        }

        public IDocument Document { get; private set; }
    }
}
