/*
 * Row shape of the overtime grid, which Dapper fills by matching column names, and the page
 * request, whose page number counts from one.
 */
using System;

namespace Models.Workflow.AdministrativeRequests.Dto
{
    public class OverTimeRequestGridDto
    {
        public long Id { get; set; }
        public long EmployeeId { get; set; }
        public DateTime OverTimeDate { get; set; }
        public decimal Hours { get; set; }
    }
}

namespace Models.BasicData.Utilities
{
    public class GridPaginationParamsDto
    {
        // from 1
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
}
