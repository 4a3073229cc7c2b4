/*
 * Builds the overtime request service from a unit-of-work provider and the common request
 * repository, which go to the base constructor, plus its own overtime repository.
 */
using DAL.Workflow._IRepositories;
using SST.ArchitectureBase.Uow;

namespace BLL.Workflow.AppServices.AdministrativeRequests
{
    public partial class OverTimeRequestAppService
    {
        protected IOverTimeRequestRepository Repository { get; }

        public OverTimeRequestAppService(UowProvider uowProvider, IWFCommonRequestRepository wfCommonRequestRepository, IOverTimeRequestRepository repository)
            : base(uowProvider, wfCommonRequestRepository)
        {
            Repository = repository;
        }
    }
}
