// Stand-in for the WF3 engine: a property that activities store by owner type and name.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace System.Workflow.ComponentModel
{
    public sealed class DependencyProperty
    {
        private static readonly Dictionary<string, DependencyProperty> properties = new Dictionary<string, DependencyProperty>();

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            DependencyProperty property = new DependencyProperty();
            properties.Add(ownerType.FullName + "." + name, property);
            return property;
        }

        public static DependencyProperty FromName(string propertyName, Type ownerType)
        {
            RuntimeHelpers.RunClassConstructor(ownerType.TypeHandle);
            // Unknown names throw KeyNotFoundException in this stub; WF3's FromName returns null.
            return properties[ownerType.FullName + "." + propertyName];
        }
    }
}
