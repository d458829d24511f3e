/*
 * Generic EF Core repository over a shared CoreContext; each write calls SaveChanges at once, and
 * reads load whole tables into lists.
 */
using CORE.Domain.Interfaces.Repositories;
using CORE.Infra.Data.Context;
using System.Collections.Generic;
using System.Linq;

namespace CORE.Infra.Data.Repositories
{
    public class RepositoryBase<T> : IRepositoryBase<T> where T : class
    {
        protected readonly CoreContext _context;

        public RepositoryBase(CoreContext context)
        {
            _context = context;
        }

        public T GetById(int id)
        {
            return _context.Set<T>().Find(id);
        }

        public List<T> Get()
        {
            return _context.Set<T>().ToList();
        }

        public int Create(T entity)
        {
            _context.Set<T>().Add(entity);
            _context.SaveChanges();
            // Id is read after SaveChanges, once SQLite has assigned it.
            return _context.Entry(entity).Property<int>("Id").CurrentValue;
        }

        public void Edit(T entity)
        {
            // Finds the tracked row by the passed entity's Id and copies its values over, so the
            // passed object need not be the tracked one.
            var stored = GetById(_context.Entry(entity).Property<int>("Id").CurrentValue);
            _context.Entry(stored).CurrentValues.SetValues(entity);
            _context.SaveChanges();
        }

        public void Delete(int id)
        {
            var stored = GetById(id);
            // An unknown id is ignored.
            if (stored != null)
            {
                _context.Set<T>().Remove(stored);
                _context.SaveChanges();
            }
        }
    }
}
