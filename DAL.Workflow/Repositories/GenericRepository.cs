/*
 * Generic EF repository over one context. Reads return the set or an entity found by key, and
 * writes only stage changes in the context's tracker until the caller saves.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;

namespace DAL.Workflow.Repositories
{
    public class GenericRepository<TEntity, TKey> where TEntity : class
    {
        private WorkflowContext _context;
        public GenericRepository(WorkflowContext context)
        {
            _context = context;
        }
        public IQueryable<TEntity> GetAllQueryable()
        {
            return _context.Set<TEntity>().AsQueryable();
        }
        public TEntity GetById(TKey id)
        {
            return _context.Set<TEntity>().Find(id);
        }
        public void Add(TEntity entity)
        {
            _context.Set<TEntity>().Add(entity);
        }
        public void Edit(TKey id, TEntity entity)
        {
            var dbVersion = GetById(id);
            // Copies the incoming values onto the tracked row, so only changed properties get
            // written; Find gives null for a missing key, and Entry then throws.
            _context.Entry(dbVersion).CurrentValues.SetValues(entity);
        }
        public void Delete(TEntity entity)
        {
            _context.Set<TEntity>().Remove(entity);
        }
    }
}
