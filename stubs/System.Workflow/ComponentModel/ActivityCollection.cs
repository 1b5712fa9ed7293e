// Stand-in for the WF3 engine: the children of a composite activity.
using System.Collections.ObjectModel;

namespace System.Workflow.ComponentModel
{
    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }
}
