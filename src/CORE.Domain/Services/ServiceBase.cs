/*
 * Forwards reads, creates, edits and deletes to an IRepositoryBase and adds search by example over
 * the whole loaded table; Create is virtual so UserService can hash before storing.
 */
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CORE.Domain.Services
{
    public class ServiceBase<T> : IServiceBase<T> where T : class
    {
        protected readonly IRepositoryBase<T> _repository;

        public ServiceBase(IRepositoryBase<T> repository)
        {
            _repository = repository;
        }

        public T GetById(int id)
        {
            return _repository.GetById(id);
        }

        public List<T> Get()
        {
            return _repository.Get();
        }

        public List<T> Get(T entity)
        {
            // A property counts as set when it is a string or a non-null value unlike its type's
            // default, so null, 0 and the default DateTime are left out.
            var setProperties = typeof(T).GetProperties()
                .Select(property => new { property, value = property.GetValue(entity) })
                .Where(p => p.value is string || (p.value != null && !p.value.Equals(Activator.CreateInstance(p.value.GetType()))))
                .ToList();

            // Strings match as case-insensitive substrings and other values by Equals; with
            // nothing set, All is true and every row returns, while Nome "ANA" plus IdCompany 1
            // matches a stored Mariana in company 1.
            return _repository.Get().Where(stored => setProperties.All(p => p.value is string text
                ? p.property.GetValue(stored) is string storedText && storedText.Contains(text, StringComparison.OrdinalIgnoreCase)
                : p.value.Equals(p.property.GetValue(stored)))).ToList();
        }

        public virtual int Create(T entity)
        {
            return _repository.Create(entity);
        }

        public void Edit(T entity)
        {
            _repository.Edit(entity);
        }

        public void Delete(int id)
        {
            _repository.Delete(id);
        }
    }
}
