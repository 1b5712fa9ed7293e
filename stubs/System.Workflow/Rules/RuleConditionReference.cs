// Stand-in for the WF3 engine: a condition of the workflow's embedded .rules file,
// of the one form this.Property == "text" (a ValueEquality of a property and a string).
using System.Linq;
using System.Workflow.ComponentModel;
using System.Xml.Linq;

namespace System.Workflow.Activities.Rules
{
    public class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        public override bool Evaluate(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            Type workflowType = activity.GetType();
            XDocument rules = XDocument.Load(workflowType.Assembly.GetManifestResourceStream(workflowType.FullName + ".rules"));
            XElement condition = rules.Descendants().First(e => e.Name.LocalName == "RuleExpressionCondition" && (string)e.Attribute("Name") == ConditionName);
            XElement expression = condition.Descendants().First(e => e.Name.LocalName == "CodeBinaryOperatorExpression");
            // Any other operator throws NotSupportedException in this stub, while WF3 evaluates
            // the condition's whole CodeDom expression.
            if ((string)expression.Attribute("Operator") != "ValueEquality")
            {
                throw new NotSupportedException("Rule " + ConditionName + ": only ValueEquality is supported");
            }
            string propertyName = (string)expression.Descendants().First(e => e.Name.LocalName == "CodePropertyReferenceExpression").Attribute("PropertyName");
            string value = expression.Descendants().First(e => e.Name.LocalName == "CodePrimitiveExpression").Value;
            return object.Equals(activity.GetValue(DependencyProperty.FromName(propertyName, workflowType)), value);
        }
    }
}
