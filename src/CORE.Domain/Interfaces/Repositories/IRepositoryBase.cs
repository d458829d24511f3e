/*
 * Storage contract the services call: Create returns the new row's Id, while GetById and Delete
 * take one.
 */
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IRepositoryBase<T> where T : class
    {
        T GetById(int id);
        List<T> Get();
        int Create(T entity);
        void Edit(T entity);
        void Delete(int id);
    }
}
