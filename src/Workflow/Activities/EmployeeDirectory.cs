using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MIBERA.Workflow.Activities
{
    // The employees of Employees.xml: UserName, Name, Email, Position and the user name of their Manager.
    public class EmployeeDirectory
    {
        private readonly List<XElement> employees;

        public EmployeeDirectory(string path)
        {
            // Loaded once, so later changes to the file are not seen.
            employees = XDocument.Load(path).Root.Elements("Employee").ToList();
        }

        public XElement Find(string userName)
        {
            // Null when none matches; among duplicate UserNames the first wins.
            return employees.FirstOrDefault(e => (string)e.Attribute("UserName") == userName);
        }
    }
}
