/*
 * Runs the overtime grid end to end on the shared test database. Each test seeds its own four rows
 * with distinct ids and employees, and filters on them so that rows from the other test don't
 * count.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BLL.Workflow.AppServices.AdministrativeRequests;
using Dapper;
using DAL.Workflow.Repositories;
using Microsoft.EntityFrameworkCore;
using Models.BasicData.Utilities;
using SST.ArchitectureBase.Uow;
using Xunit;

namespace Workflow.Tests
{
    public class OverTimeRequestTests
    {
        private static OverTimeRequestAppService CreateService(long firstId, long employeeId)
        {
            var context = TestDatabase.NewContext();
            context.Database.GetDbConnection().Execute(
                "INSERT INTO OverTimeRequests (Id, EmployeeId, OverTimeDate, Hours, LookupKey) VALUES (@Id, @EmployeeId, @OverTimeDate, @Hours, @LookupKey)",
                Enumerable.Range(0, 4).Select(i => new { Id = firstId + i, EmployeeId = employeeId + i / 3, OverTimeDate = new DateTime(2024, 1, 1 + i), Hours = 1.5m + i, LookupKey = 3 }));
            return new OverTimeRequestAppService(new UowProvider(context), new WFCommonRequestRepository(), new OverTimeRequestRepository(context));
        }

        [Fact]
        public async Task GridReturnsTheAskedPageAndTheTotal()
        {
            var service = CreateService(101, 70);

            // Employee 70 matches three rows, 101 to 103; page 2 of size 2 skips two of them and
            // leaves only 103.
            var result = await service.GetOverTimeRequestGridDataAsync(0, 70, 0, 0, "", 0, new GridPaginationParamsDto { PageNumber = 2, PageSize = 2 });

            Assert.Equal(3, result.TotalCount);
            var row = Assert.Single(result.Items);
            Assert.Equal((103L, 70L, new DateTime(2024, 1, 3), 3.5m), (row.Id, row.EmployeeId, row.OverTimeDate, row.Hours));
        }

        [Fact]
        public async Task GridFiltersNarrowOnlyWhenSet()
        {
            var service = CreateService(201, 80);
            var page = new GridPaginationParamsDto { PageNumber = 1, PageSize = 10 };

            // LookupKey 3 and the id list pick out 201 and 204; 204 belongs to employee 81, which
            // passes because the employee filter is 0.
            var listed = await service.GetOverTimeRequestGridDataAsync(0, 0, 3, 0, "201, 204", 0, page);
            Assert.Equal(new[] { 201L, 204L }, listed.Items.Select(p => p.Id));
            // Id 202 exists but has LookupKey 3, not 4, so the filters combine with AND and
            // nothing matches.
            var none = await service.GetOverTimeRequestGridDataAsync(202, 0, 4, 0, "", 0, page);
            Assert.Equal(0, none.TotalCount);
            // A null id list acts like an empty one, leaving id, employee and lookup key to pick
            // 202.
            var one = await service.GetOverTimeRequestGridDataAsync(202, 80, 3, 0, null, 0, page);
            Assert.Equal(202L, Assert.Single(one.Items).Id);
        }
    }
}
