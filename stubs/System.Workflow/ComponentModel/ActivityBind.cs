// Stand-in for the WF3 engine: binds a property to a property of the named enclosing activity.
namespace System.Workflow.ComponentModel
{
    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public object GetRuntimeValue(Activity activity)
        {
            // Only enclosing activities are searched; WF3 also binds to other activities of the
            // workflow.
            while (activity.Name != Name)
            {
                activity = activity.Parent;
            }
            return activity.GetValue(DependencyProperty.FromName(Path, activity.GetType()));
        }
    }
}
