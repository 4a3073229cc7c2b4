/*
 * Entity Framework context over three workflow tables, with a Dapper helper that runs raw SQL on
 * the context's own connection.
 */
using Dapper;
using DAL.Workflow.Entities;
using Microsoft.EntityFrameworkCore;

namespace DAL.Workflow.ApplicationContext
{
    public class WorkflowContext : DbContext
    {
        public WorkflowContext(DbContextOptions<WorkflowContext> options)
            : base(options)
        {
        }

        public DbSet<UserType> UserTypes { get; set; }
        public DbSet<EmployeeRuleFilterDetail> EmployeeRuleFilterDetails { get; set; }
        public DbSet<WfUserTrackNotification> WfUserTrackNotifications { get; set; }

        // first column of the first row, null where there is no row
        public object GetSqlQueryScalar(string query)
        {
            // Dapper opens a closed connection for the call and closes it again, so this also
            // works outside a unit of work; the text runs as given, with no parameters.
            return Database.GetDbConnection().ExecuteScalar(query);
        }
    }
}
