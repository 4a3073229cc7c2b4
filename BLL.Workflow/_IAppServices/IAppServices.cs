/*
 * Declares two empty marker interfaces and the overtime request service contract. Its one method
 * takes the grid filters and a page request, and returns that page together with the total row
 * count.
 */
using System.Threading.Tasks;
using Models.BasicData.Utilities;
using Models.Workflow.AdministrativeRequests.Dto;
using SST.ExtensionMethods.Paging;

namespace BLL.Workflow._IAppServices
{
    public interface ILogData
    {
    }

    public interface ISendMailData
    {
    }
}

namespace BLL.Workflow._IAppServices.AdministrativeRequests
{
    public interface IOverTimeRequestAppService
    {
        Task<PagingResult<OverTimeRequestGridDto>> GetOverTimeRequestGridDataAsync(long itemId, long employeeId, long lookupKey, long fkReferenceColumnKey, string itemIds, long permissionRoleColumnKey, GridPaginationParamsDto input);
    }
}
