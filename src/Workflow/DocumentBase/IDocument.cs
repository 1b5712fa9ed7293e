/*
 * Document contract the activities use: SendTo changes who holds it and whether they may edit, and
 * Act records a status decision.
 */
using System;
using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase
{
    public interface IDocument
    {
        Guid WFInstanceID { get; }

        Dictionary<string, string> Values { get; }

        DocumentStatus Status { get; set; }

        string Holder { get; }

        bool HolderMayEdit { get; }

        List<string> History { get; }

        void SendTo(string userName, string email, bool mayEdit);

        void Act(DocumentStatus status, string actionTitle);
    }
}
