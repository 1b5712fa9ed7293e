/*
 * Keeps a document's submitted values, status, current holder and the holder's edit right in
 * memory, with a text history to which each SendTo and each Act add one line.
 */
using System;
using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase
{
    public class Document : IDocument
    {
        public Document(Guid wfInstanceID)
        {
            WFInstanceID = wfInstanceID;
            Values = new Dictionary<string, string>();
            History = new List<string>();
        }

        public Guid WFInstanceID { get; private set; }

        public Dictionary<string, string> Values { get; private set; }

        public DocumentStatus Status { get; set; }

        public string Holder { get; private set; }

        public bool HolderMayEdit { get; private set; }

        public List<string> History { get; private set; }

        public void SendTo(string userName, string email, bool mayEdit)
        {
            Holder = userName;
            HolderMayEdit = mayEdit;
            // The email only reaches the history; Holder keeps the user name alone.
            History.Add("sent to " + userName + " <" + email + ">" + (mayEdit ? " (may edit)" : ""));
        }

        // The holder's decision, such as Approve, recorded with who made it.
        public void Act(DocumentStatus status, string actionTitle)
        {
            Status = status;
            // Holder is whoever SendTo named last; before any SendTo it is null and the line ends
            // in " by ".
            History.Add(actionTitle + " by " + Holder);
        }
    }
}
