/*
 * Gives the EF command-line tools a context when they run outside the app, reading the connection
 * string from an environment variable.
 */
using System;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Migrations.Workflow.Migrations
{
    // design-time factory for the dotnet-ef tool, on the product's SQL Server
    public class WorkflowContextFactory : IDesignTimeDbContextFactory<WorkflowContext>
    {
        public WorkflowContext CreateDbContext(string[] args)
        {
            var options = new DbContextOptionsBuilder<WorkflowContext>()
                .UseSqlServer(Environment.GetEnvironmentVariable("WORKFLOW_CONNECTION"), o => o.MigrationsAssembly(typeof(WorkflowContextFactory).Assembly.GetName().Name))
                .Options;
            return new WorkflowContext(options);
        }
    }
}
