/*
 * Wraps the context's UserTypes set as a repository. Reads return a queryable or one row by
 * UserTypeCode, while Add, Edit and Delete only stage changes that the caller must save on the
 * context. Disposing the repository also disposes the context it was given.
 */
using System;
using System.Linq; 
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.IRepositories;
 

namespace DAL.Workflow.Repositories
{
    public class UserTypeRepository : IUserTypeRepository<UserType>
    {
        //constructor
        private WorkflowContext _context;
        public UserTypeRepository(WorkflowContext context)           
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
            // Only the explicit Dispose path releases the context, and nulling it makes a repeated
            // Dispose return early.
            if (!disposing) return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }
        public IQueryable<UserType> GetAllQueryable()
        {
            return _context.UserTypes.AsQueryable();
        }
        public UserType GetById(int id)
        {
            // Single throws when no row, or more than one row, has this UserTypeCode.
            return _context.UserTypes.Single(p => p.UserTypeCode == id);
        }
        public void Add(UserType entity)
        {
            _context.Set<UserType>().Add(entity);
        }
        public void Edit(int id, UserType entity)
        {
            var dbVersion = GetById(id);
            // Copies the incoming values onto the tracked row, so Edit also throws when the id is
            // missing.
            _context.Entry(dbVersion).CurrentValues.SetValues(entity);
        }
        public void Delete(UserType entity)
        {
            _context.UserTypes.Remove(entity);
        }
    }
}
