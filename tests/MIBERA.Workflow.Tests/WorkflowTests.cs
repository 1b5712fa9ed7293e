/*
 * Drives the runtime end to end: commands are joined with newlines into one reader, run in order
 * through Program.Run, and the tests assert on the printed text. Document numbers follow
 * submission order from 1, and a submission that terminates at once still uses up its number.
 */
using System.IO;
using MIBERA.Workflow.Runtime;
using Xunit;

namespace MIBERA.Workflow.Tests
{
    // Each test types commands into the MIBERA runtime, as a user does, and reads what it prints.
    public class WorkflowTests
    {
        private static string Run(params string[] commands)
        {
            StringWriter output = new StringWriter();
            // A fresh reader and writer per call keeps each test's output separate; the result is
            // everything printed during the whole run.
            Program.Run(new StringReader(string.Join("\n", commands)), output);
            return output.ToString();
        }

        [Fact]
        public void ApprovedDocumentGoesBackToTheInitiator()
        {
            string output = Run("submit JSMITH ctrlBranchValue=1 ctrlname=Laptop", "edit 1 ctrlname=Desktop", "approve 1");
            Assert.Contains("Document 1: Pending, held by APPROVER1 (may edit)", output);
            Assert.Contains("history: sent to MLEE <mary.lee@company.example>; sent to APPROVER1", output);
            Assert.Contains("ctrlname=Desktop", output);
            Assert.Contains("Document 1: workflow completed", output);
            Assert.Contains("Document 1: Approved, held by JSMITH (may not edit)", output);
            // EndsWith checks that the send back to the submitter is the last thing printed after
            // approval.
            Assert.EndsWith("Approve by APPROVER1; sent to JSMITH <john.smith@company.example>", output.Trim());
        }

        [Fact]
        public void RejectedDocumentIsTerminated()
        {
            string output = Run("submit RPATEL ctrlBranchValue=2", "reject 1");
            Assert.Contains("Document 1: Pending, held by APPROVER2 (may edit)", output);
            Assert.Contains("Document 1: workflow terminated: terminateActivity2", output);
            Assert.Contains("Document 1: Rejected", output);
            Assert.EndsWith("Reject by APPROVER2", output.Trim());
            // Rejection ends the workflow without sending the document back to its submitter.
            Assert.DoesNotContain("sent to RPATEL", output);
        }

        [Fact]
        public void MistakesAreRefusedAndTheLoopGoesOn()
        {
            // Three submits make documents 1 to 3, so "reject 4" names no document. The second
            // "approve 3" is refused because the workflow no longer waits for approval, and the
            // edit after approval is refused too.
            string output = Run("submit NOBODY", "submit AJONES", "submit JSMITH ctrlBranchValue=1", "approve 3", "approve 3", "edit 3 ctrlname=X", "reject 4");
            Assert.Contains("Document 1: workflow terminated: NOBODY is not in the employee directory", output);
            Assert.Contains("Document 2: workflow terminated: No 241-Department Manager above AJONES", output);
            Assert.Contains("is not waiting for RaiseApproveDocumentWorkflowEvent", output);
            Assert.Contains("JSMITH may not edit document 3", output);
            Assert.DoesNotContain("ctrlname=X", output);
            Assert.EndsWith("No such document: reject 4", output.Trim());
        }
    }
}
