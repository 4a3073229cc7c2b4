/*
 * Tests two protected employee checks through a small subclass that exposes them. Each test seeds
 * employees with raw SQL: an employee row, its division unless that division already exists, and a
 * security group row. It then asserts which employees a filter clause, or a track's rule filter,
 * matches.
 */
using Dapper;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.Repositories;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Workflow.Tests
{
    public class WfCommonFunctionTests
    {
        // reaches the protected checks, as a repository deriving from WfCommonFunction does
        private class EmployeeFilters : WfCommonFunction
        {
            public EmployeeFilters(WorkflowContext context)
                : base(context)
            {
            }
            public bool FilterIsExist(string employeeFilter, int employeeId)
            {
                return EmployeeFilterIsExist(employeeFilter, employeeId);
            }
            public bool RuleFilterIsExist(int trackId, int employeeId)
            {
                return EmployeeRuleFilterIsExist(trackId, employeeId);
            }
        }

        /// <summary>
        /// ON CONFLICT DO NOTHING lets two employees share a division without a duplicate-key
        /// error.
        /// </summary>
        private static void AddEmployee(WorkflowContext context, int employeeCode, int divisionCode, int sectionCode, string securityGroupCode)
        {
            context.Database.GetDbConnection().Execute(
                "INSERT INTO Employees (EmployeeCode, DivisionCode, SectionCode) VALUES (@employeeCode, @divisionCode, @sectionCode);" +
                " INSERT INTO Divisions (DivisionCode) VALUES (@divisionCode) ON CONFLICT DO NOTHING;" +
                " INSERT INTO SecurityUser (EmployeeCode, SecurityGroupCode) VALUES (@employeeCode, @securityGroupCode);",
                new { employeeCode, divisionCode, sectionCode, securityGroupCode });
        }

        [Fact]
        public void EmployeeFilterIsExistMatchesTheEmployeeAgainstTheClause()
        {
            using var context = TestDatabase.NewContext();
            AddEmployee(context, 1001, 5, 3, "1");
            AddEmployee(context, 1002, 6, 4, "1");
            var filters = new EmployeeFilters(context);

            // a clause naming emp. joins the division, department, position and section tables
            Assert.True(filters.FilterIsExist(" AND emp.DivisionCode = 5 AND divisions.DivisionCode IS NOT NULL", 1001));
            // The same clause fails for employee 1002, which is in division 6.
            Assert.False(filters.FilterIsExist(" AND emp.DivisionCode = 5 AND divisions.DivisionCode IS NOT NULL", 1002));
            // A clause without the emp. prefix still matches on SectionCode 4 for employee 1002.
            Assert.True(filters.FilterIsExist(" AND SectionCode = 4", 1002));
            // Employee 1001 is in section 3, so the same clause gives false.
            Assert.False(filters.FilterIsExist(" AND SectionCode = 4", 1001));
        }

        [Fact]
        public void EmployeeRuleFilterIsExistChecksTheTracksRuleFilter()
        {
            using var context = TestDatabase.NewContext();
            AddEmployee(context, 2001, 7, 3, "2");
            AddEmployee(context, 2002, 7, 3, "9");
            // The detail and its rule filter are saved together, with the filter added through the
            // navigation.
            context.EmployeeRuleFilterDetails.Add(new EmployeeRuleFilterDetail
            {
                ReferenceId = 500,
                TypeCode = 1,
                EmployeeRuleFilter = new EmployeeRuleFilter { EmployeeFilter = " AND e.DivisionCode = 7", SecurityGroupCodes = "1,2" }
            });
            context.SaveChanges();
            var filters = new EmployeeFilters(context);

            // No detail has ReferenceId 501, so track 501 gives false.
            Assert.False(filters.RuleFilterIsExist(501, 2001));
            // Employee 2001 is in division 7 and in security group 2, which is in the list 1,2.
            Assert.True(filters.RuleFilterIsExist(500, 2001));
            // Employee 2002 is also in division 7, but group 9 is not in the list, so the group
            // codes narrow the clause further.
            Assert.False(filters.RuleFilterIsExist(500, 2002));
        }
    }
}
