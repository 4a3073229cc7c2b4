/*
 * Returns one page of overtime-request grid rows: a filter query is built from the given keys and
 * ids, then passed with the paging parameters to a second call that produces the paged result, all
 * inside one unit of work.
 */
using System;
using System.Threading.Tasks;
using BLL.Workflow._IAppServices;
using BLL.Workflow._IAppServices.AdministrativeRequests;
using BLL.Workflow.AppServices.Common;
using DAL.Workflow._IRepositories;
using System.Data.SqlClient;
using Models.Workflow.AdministrativeRequests.Dto;
using SST.ExtensionMethods.Paging;
using SST.ArchitectureBase.Uow;
using Humanizer;
using Models.BasicData.Utilities;

namespace BLL.Workflow.AppServices.AdministrativeRequests
{
    public partial class OverTimeRequestAppService : WFCommonRequestFunctions, IOverTimeRequestAppService, ILogData, ISendMailData
    {
        public async Task<PagingResult<OverTimeRequestGridDto>> GetOverTimeRequestGridDataAsync(long itemId, long employeeId, long lookupKey, long fkReferenceColumnKey, string itemIds, long permissionRoleColumnKey, GridPaginationParamsDto input)
        {
            // The using declaration keeps the unit of work open until after the awaited paging
            // call finishes.
            using var db = UowProvider.CreateUnitOfWork();
            var query = WFCommonRequestRepository.GetOverTimeRequestGridDataQuery(itemId, employeeId, lookupKey, fkReferenceColumnKey, itemIds, permissionRoleColumnKey);

            // Only this call receives input, so paging is applied here and not when the query is
            // built.
            return await Repository.GetOverTimeRequestGridDataAsync(query, input);
        }
    }
}
