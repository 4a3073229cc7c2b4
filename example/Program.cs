/*
 * Command-line runner that wires the overtime grid by hand. One context feeds both the
 * unit-of-work provider and the overtime repository, while the query builder needs none. It parses
 * eight positional arguments, asks for one page, and prints the total and then one tab-separated
 * line per row.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using BLL.Workflow._IAppServices.AdministrativeRequests;
using BLL.Workflow.AppServices.AdministrativeRequests;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Repositories;
using Microsoft.EntityFrameworkCore;
using Models.BasicData.Utilities;
using SST.ArchitectureBase.Uow;

namespace Workflow.Example
{
    // Prints one page of the overtime grid, on the database that WORKFLOW_CONNECTION names:
    // itemId employeeId lookupKey fkReferenceColumnKey itemIds permissionRoleColumnKey pageNumber pageSize
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            using var context = new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>()
                .UseNpgsql(Environment.GetEnvironmentVariable("WORKFLOW_CONNECTION")).Options);
            // a new database gets EF's tables, then the schema script
            if (context.Database.EnsureCreated())
            {
                // Runs only when EnsureCreated has just made the database, so a rerun against an
                // existing database skips the script.
                context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
            }

            IOverTimeRequestAppService service = new OverTimeRequestAppService(new UowProvider(context), new WFCommonRequestRepository(), new OverTimeRequestRepository(context));
            // Arguments map by position, and a missing or non-numeric one throws before any query;
            // args[4] passes through unparsed, so an empty string turns the id list off.
            var result = await service.GetOverTimeRequestGridDataAsync(long.Parse(args[0]), long.Parse(args[1]), long.Parse(args[2]), long.Parse(args[3]), args[4], long.Parse(args[5]),
                new GridPaginationParamsDto { PageNumber = int.Parse(args[6]), PageSize = int.Parse(args[7]) });

            Console.WriteLine($"Total: {result.TotalCount}");
            foreach (var row in result.Items)
            {
                // Dates print as year-month-day, without the time.
                Console.WriteLine($"{row.Id}\t{row.EmployeeId}\t{row.OverTimeDate:yyyy-MM-dd}\t{row.Hours}");
            }
        }
    }
}
