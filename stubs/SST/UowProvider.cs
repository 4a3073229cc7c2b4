// Stand-in for the maker's SST framework (not served by any registry): only the members this project calls.
using System;
using Microsoft.EntityFrameworkCore;

namespace SST.ArchitectureBase.Uow
{
    public class UowProvider
    {
        private readonly DbContext _context;
        public UowProvider(DbContext context)
        {
            _context = context;
        }

        // opens the context's connection until the unit of work is disposed
        public IDisposable CreateUnitOfWork()
        {
            return new UnitOfWork(_context);
        }

        private class UnitOfWork : IDisposable
        {
            private readonly DbContext _context;
            public UnitOfWork(DbContext context)
            {
                _context = context;
                _context.Database.OpenConnection();
            }

            public void Dispose()
            {
                _context.Database.CloseConnection();
            }
        }
    }
}
