/*
 * Checks whether one employee matches a stored filter by building SQL text, running it through
 * GetSqlQueryScalar and converting the scalar to bool. EmployeeFilterIsExist takes the filter text
 * from its caller. EmployeeRuleFilterIsExist reads the filter from the first rule filter detail
 * linked to a track.
 */
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Text;

namespace DAL.Workflow.Repositories
{
    public class WfCommonFunction
    {
        private WorkflowContext _context;
        public WfCommonFunction(WorkflowContext context)
        {
            _context = context;
        }
        protected bool EmployeeFilterIsExist(string employeeFilter, int employeeId)
        {
            var query = new StringBuilder();
            // The joined query is built only when the filter refers to the emp alias. A null
            // filter throws here.
            if (employeeFilter.Contains("emp."))
            {
                query.AppendLine(" SELECT emp.EmployeeCode  FROM Employees emp ");
                query.AppendLine(" LEFT JOIN Divisions divisions ON emp.DivisionCode =divisions.DivisionCode ");
                query.AppendLine(" LEFT JOIN Departments departments ON emp.DepartmentCode = departments.DepartmentCode ");
                query.AppendLine(" LEFT JOIN Positions Positions  ON emp.PositionCode = Positions.PositionCode  ");
                query.AppendLine(" LEFT JOIN Sections Sections  ON emp.SectionCode = Sections.SectionCode ");
            }
            else
            {
                query.AppendLine(" SELECT EmployeeCode  FROM Employees  ");
            }
            query.AppendLine($" where EmployeeCode ={employeeId}  ");
            // The filter text is appended as is after the WHERE clause, so it must begin with its
            // own connector, such as AND.
            query.AppendLine(employeeFilter);

            // A numeric scalar converts to true when it is nonzero.
            return System.Convert.ToBoolean(_context.GetSqlQueryScalar(query.ToString()));
        }
        protected bool EmployeeRuleFilterIsExist(int trackId, int employeeId)
        {
            var ruleFilter = _context.EmployeeRuleFilterDetails.Include(x => x.EmployeeRuleFilter)
                .Where(x => trackId == x.ReferenceId && x.TypeCode == 1).FirstOrDefault();
            if (ruleFilter == null) return false;
            var query = new StringBuilder();
            query.AppendLine("SELECT e.EmployeeCode FROM Employees  e");
            if (ruleFilter.EmployeeRuleFilter.SecurityGroupCodes != null)
            {
                query.AppendLine(" LEFT JOIN SecurityUser sug  ON e.EmployeeCode = sug.EmployeeCode ");
            }

            // These joins only make the Sections and Positions aliases available to the stored
            // EmployeeFilter text.
            if (ruleFilter.EmployeeRuleFilter.SectionGroupCodes != null)
            {
                query.AppendLine(" LEFT JOIN Sections Sections  ON e.SectionCode = Sections.SectionCode ");
            }
            
            if (ruleFilter.EmployeeRuleFilter.PositionGroupCodes != null)
            {
                query.AppendLine(" LEFT JOIN Positions Positions  ON e.PositionCode = Positions.PositionCode ");
            }

            query.AppendLine($"WHERE e.EmployeeCode = {employeeId}");

            query.AppendLine(ruleFilter.EmployeeRuleFilter.EmployeeFilter);

            if (ruleFilter.EmployeeRuleFilter.SecurityGroupCodes != null)
            {
                // Single quotes are doubled so the codes stay inside the quoted literal. For
                // example, codes 3,7 give f_split('3,7', ',').
                query.AppendLine($" AND sug.SecurityGroupCode IN ( SELECT val FROM dbo.f_split('{ruleFilter.EmployeeRuleFilter.SecurityGroupCodes.Replace("'", "''")}', ','))");
            }
            

            return System.Convert.ToBoolean(_context.GetSqlQueryScalar(query.ToString()));
        }

    }
}
