/*
 * Reads commands until input ends or a line reads quit: submit creates a Document and starts a
 * MyWorkflow for it, approve and reject raise the document service's events, and edit changes
 * values while the holder may edit. After each successful command the document's state is printed;
 * any exception is printed as its message and the loop goes on. Documents are numbered from 1 by
 * their place in the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Runtime
{
    // The MIBERA runtime: users' commands from the input, documents and workflows' ends to the output.
    public class Program
    {
        public static void Main()
        {
            Run(Console.In, Console.Out);
        }

        public static void Run(TextReader input, TextWriter output)
        {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            runtime.AddService(exchangeService);
            DocumentService documentService = new DocumentService();
            // Subscribes the exchange service to documentService's events; without it, raising
            // them throws, because the events have no handler.
            exchangeService.AddService(documentService);
            // ManagerActivity and InitiatorActivity fetch this directory as a runtime service.
            runtime.AddService(new EmployeeDirectory(Path.Combine(AppContext.BaseDirectory, "Employees.xml")));
            List<Document> documents = new List<Document>();
            // Finds a workflow's 1-based document number by WFInstanceID, or 0 when FindIndex
            // returns -1.
            Func<WorkflowInstance, int> number = instance => documents.FindIndex(d => d.WFInstanceID == instance.InstanceId) + 1;
            runtime.WorkflowCompleted += (sender, e) => output.WriteLine("Document {0}: workflow completed", number(e.WorkflowInstance));
            runtime.WorkflowTerminated += (sender, e) => output.WriteLine("Document {0}: workflow terminated: {1}", number(e.WorkflowInstance), e.Exception.Message);
            string line;
            while ((line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    Document document;
                    if (words[0] == "submit")
                    {
                        // btnSubmit pressed on informationtechnologyform.aspx.
                        document = new Document(Guid.NewGuid());
                        // E.g. "submit u1 Amount=500 Note" stores Amount=500 and Note with an
                        // empty value.
                        SetValues(document, words);
                        documents.Add(document);
                        Dictionary<string, object> parameters = new Dictionary<string, object>();
                        // Each key must name a public property of MyWorkflow, which CreateWorkflow
                        // sets before Start.
                        parameters.Add("Initiator", words[1]);
                        parameters.Add("Document", document);
                        parameters.Add("WFInstanceID", document.WFInstanceID);
                        // Start runs the workflow on this thread until it first waits or ends, so
                        // the print below shows its effects.
                        runtime.CreateWorkflow(typeof(MyWorkflow), parameters, document.WFInstanceID).Start();
                    }
                    else
                    {
                        int n;
                        // Valid numbers run from 1 to documents.Count.
                        if (words.Length < 2 || !int.TryParse(words[1], out n) || n < 1 || n > documents.Count)
                        {
                            throw new ArgumentException("No such document: " + line);
                        }
                        document = documents[n - 1];
                        if (words[0] == "approve")
                        {
                            // A workflow not waiting for this event makes the call throw, and the
                            // message is printed instead of the document.
                            documentService.ApproveDocument(document);
                        }
                        else if (words[0] == "reject")
                        {
                            documentService.RejectDocument(document);
                        }
                        else if (words[0] == "edit" && !document.HolderMayEdit)
                        {
                            throw new InvalidOperationException(document.Holder + " may not edit document " + n);
                        }
                        else if (words[0] == "edit")
                        {
                            SetValues(document, words);
                        }
                        else
                        {
                            throw new ArgumentException("Unknown command: " + words[0]);
                        }
                    }
                    Print(output, documents.IndexOf(document) + 1, document);
                }
                catch (Exception exception)
                {
                    output.WriteLine(exception.Message);
                }
            }
        }

        // The control=value words after the command's first argument.
        private static void SetValues(Document document, string[] words)
        {
            // Skips the command and its first argument: the initiator for submit, the document
            // number for edit.
            foreach (string word in words.Skip(2))
            {
                // A count of 2 keeps later '=' signs in the value, so a=b=c stores "b=c" under a.
                string[] pair = word.Split('=', 2);
                document.Values[pair[0]] = pair.Length > 1 ? pair[1] : "";
            }
        }

        private static void Print(TextWriter output, int number, Document document)
        {
            output.WriteLine("Document {0}: {1}, held by {2}{3}", number, document.Status, document.Holder ?? "nobody", document.HolderMayEdit ? " (may edit)" : " (may not edit)");
            output.WriteLine("  values: " + string.Join(", ", document.Values.Select(v => v.Key + "=" + v.Value)));
            output.WriteLine("  history: " + string.Join("; ", document.History));
        }
    }
}
