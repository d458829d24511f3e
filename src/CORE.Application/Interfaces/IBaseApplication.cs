/*
 * Generic contract: get one by id, list all or by an example entity, create returning an int,
 * edit, and delete by id.
 */
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IBaseApplication<T> where T : class
    {
        T GetById(int id);
        List<T> Get();
        List<T> Get(T entity);
        int Create(T entity);
        void Edit(T entity);
        void Delete(int Id);
    }
}
