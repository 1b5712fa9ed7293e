// Stand-in for the WF3 engine: a step of a workflow and its property values.
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            object value;
            // Unset gives null here even for value types; WF3 gives the default value.
            values.TryGetValue(dependencyProperty, out value);
            ActivityBind bind = value as ActivityBind;
            return bind == null ? value : bind.GetRuntimeValue(this);
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            values[dependencyProperty] = bind;
        }

        protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        // Runs the activity, then next, unless it waits for an event: then next runs once the event has come.
        internal virtual void Run(ActivityExecutionContext executionContext, Action next)
        {
            Execute(executionContext);
            next();
        }
    }
}
