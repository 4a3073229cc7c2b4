/*
 * Builds the test database once per run and hands out a new context on it for each caller.
 */
using System;
using System.IO;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace Workflow.Tests
{
    // a fresh database beside the one WORKFLOW_CONNECTION names: EF's tables, then the schema script
    public static class TestDatabase
    {
        /// <summary>
        /// Lazy runs Create once, on first use, even when tests start in parallel; later calls
        /// reuse its connection string.
        /// </summary>
        private static readonly Lazy<string> _connection = new Lazy<string>(Create);

        public static WorkflowContext NewContext()
        {
            return NewContext(_connection.Value);
        }

        private static WorkflowContext NewContext(string connection)
        {
            return new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>()
                .UseNpgsql(connection, o => o.MigrationsAssembly("Migrations.Workflow")).Options);
        }

        private static string Create()
        {
            var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("WORKFLOW_CONNECTION"));
            // Appends _tests to the database name, so a database named workflow becomes
            // workflow_tests.
            builder.Database += "_tests";
            using var context = NewContext(builder.ConnectionString);
            // Drops any database left from an earlier run, so each run starts with empty tables.
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
            context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
            return builder.ConnectionString;
        }
    }
}
