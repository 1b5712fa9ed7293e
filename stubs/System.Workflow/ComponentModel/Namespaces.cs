// Stand-in for the WF3 engine, which no registry serves: the namespaces
// that MyWorkflow imports and that hold nothing it calls.
namespace System.Workflow.ComponentModel.Compiler
{
}

namespace System.Workflow.ComponentModel.Serialization
{
}

namespace System.Workflow.ComponentModel.Design
{
}
