/*
 * Two generic repository contracts with the same members: query, lookup by int key, add, edit and
 * delete, each disposable. The tests call SaveChanges on the context after each change.
 */
using System;
using System.Linq;

namespace DAL.Workflow.IRepositories
{
    public interface IUserTypeRepository<T> : IDisposable
    {
        IQueryable<T> GetAllQueryable();
        T GetById(int id);
        void Add(T entity);
        void Edit(int id, T entity);
        void Delete(T entity);
    }

    public interface IUsersTrackNotificationRepo<T> : IDisposable
    {
        IQueryable<T> GetAllQueryable();
        T GetById(int id);
        void Add(T entity);
        void Edit(int id, T entity);
        void Delete(T entity);
    }
}
