/*
 * Holds the unit-of-work provider and the common request repository as read-only properties for
 * derived request services; the constructor stores both as given, with no null checks.
 */
using DAL.Workflow._IRepositories;
using SST.ArchitectureBase.Uow;

namespace BLL.Workflow.AppServices.Common
{
    // base of the request services
    public class WFCommonRequestFunctions
    {
        protected UowProvider UowProvider { get; }
        protected IWFCommonRequestRepository WFCommonRequestRepository { get; }

        public WFCommonRequestFunctions(UowProvider uowProvider, IWFCommonRequestRepository wfCommonRequestRepository)
        {
            UowProvider = uowProvider;
            WFCommonRequestRepository = wfCommonRequestRepository;
        }
    }
}
