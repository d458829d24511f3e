/*
 * Domain service contract: the repository operations plus Get(T), which searches by the fields an
 * example sets.
 */
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IServiceBase<T> where T : class
    {
        T GetById(int id);
        List<T> Get();
        List<T> Get(T entity);
        int Create(T entity);
        void Edit(T entity);
        void Delete(int id);
    }
}
