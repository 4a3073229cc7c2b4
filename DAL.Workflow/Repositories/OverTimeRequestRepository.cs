/*
 * Runs an already-built grid query twice on the context's connection through Dapper. One call
 * wraps it in a count for the total, and the other adds ordering and an offset window for one
 * page. The builder's filter parameters carry into both calls, joined by the two paging values.
 */
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using DAL.Workflow._IRepositories;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Models.BasicData.Utilities;
using Models.Workflow.AdministrativeRequests.Dto;
using SST.ExtensionMethods.Paging;

namespace DAL.Workflow.Repositories
{
    public class OverTimeRequestRepository : IOverTimeRequestRepository
    {
        private WorkflowContext _context;
        public OverTimeRequestRepository(WorkflowContext context)
        {
            _context = context;
        }

        // the total count of the query's rows, and the page that input asks for
        public async Task<PagingResult<OverTimeRequestGridDto>> GetOverTimeRequestGridDataAsync(CommandDefinition query, GridPaginationParamsDto input)
        {
            var connection = _context.Database.GetDbConnection();
            var parameters = new DynamicParameters(query.Parameters);
            // Pages count from 1, so page 2 of size 2 gives offset (2 - 1) * 2 = 2; page 0 would
            // give -2.
            parameters.Add("Offset", (input.PageNumber - 1) * input.PageSize);
            parameters.Add("PageSize", input.PageSize);
            // The text is wrapped as a derived table so the count sees the same filters; the
            // builder adds no ORDER BY that the wrap would have to allow.
            var totalCount = await connection.ExecuteScalarAsync<int>($"SELECT COUNT(*) FROM ({query.CommandText}) q", parameters);
            // Ordering by Id keeps pages stable from one call to the next; OFFSET and FETCH NEXT
            // are standard SQL, which both SQL Server and PostgreSQL accept.
            var rows = await connection.QueryAsync<OverTimeRequestGridDto>($"{query.CommandText} ORDER BY Id OFFSET @Offset ROWS FETCH NEXT @PageSize ROWS ONLY", parameters);
            return new PagingResult<OverTimeRequestGridDto> { Items = rows.ToList(), TotalCount = totalCount };
        }
    }
}
