// Stand-in for Imaging.SQL.EmployeeList, the names of the practice's employees that a login ID
// stands for. The employees are kept in the host's own tables, which none of the program's SQL
// names, so the stand-in finds no one and its list stays empty.
using System.Collections.Generic;

namespace Imaging.SQL
{
    public class EmployeeList
    {
        private readonly List<string> _employees = new List<string>();

        public EmployeeList(string loginID)
        {
        }

        public List<string> Employees
        {
            get { return _employees; }
        }
    }
}
