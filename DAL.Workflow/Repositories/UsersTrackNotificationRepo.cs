/*
 * Exposes WfUserTrackNotification rows through the int-keyed GenericRepository and keeps its own
 * reference to the same context so that it can dispose it.
 */
using System;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.IRepositories;
 

namespace DAL.Workflow.Repositories
{
    public class UsersTrackNotificationRepo : GenericRepository<WfUserTrackNotification, int>, IUsersTrackNotificationRepo<WfUserTrackNotification>
    {
        private WorkflowContext _context;
        public UsersTrackNotificationRepo(WorkflowContext context)
           : base(context)
        {
            _context = context;
        }

        //dispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        //dispose
        protected virtual void Dispose(bool disposing)
        {
            // A second call finds _context null and returns, so this method disposes the context
            // at most once.
            if (!disposing) return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }
    }
}
