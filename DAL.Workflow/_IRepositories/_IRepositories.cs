/*
 * Splits grid loading into two contracts: one builds the filtered command, the other runs a given
 * command for one page and its total. The query text passes between them as a Dapper
 * CommandDefinition.
 */
using System.Threading.Tasks;
using Dapper;
using Models.BasicData.Utilities;
using Models.Workflow.AdministrativeRequests.Dto;
using SST.ExtensionMethods.Paging;

namespace DAL.Workflow._IRepositories
{
    public interface IWFCommonRequestRepository
    {
        CommandDefinition GetOverTimeRequestGridDataQuery(long itemId, long employeeId, long lookupKey, long fkReferenceColumnKey, string itemIds, long permissionRoleColumnKey);
    }

    public interface IOverTimeRequestRepository
    {
        Task<PagingResult<OverTimeRequestGridDto>> GetOverTimeRequestGridDataAsync(CommandDefinition query, GridPaginationParamsDto input);
    }
}
