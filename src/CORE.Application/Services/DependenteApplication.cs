/*
 * Forwards Dependente operations to the injected IDependenteService through public methods that
 * add no logic of their own, so every result and exception comes from the service.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class DependenteApplication : IDependenteApplication
    {
        /// <summary>
        /// Set once in the constructor; it is not checked for null.
        /// </summary>
        IDependenteService _DependenteService;

        public DependenteApplication(IDependenteService DependenteService)
        {
            _DependenteService = DependenteService;
        }
        public int Create(Dependente Dependente)
        {
            return _DependenteService.Create(Dependente);
        }

        public void Edit(Dependente Dependente)
        {
            _DependenteService.Edit(Dependente);
        }

        /// <summary>
        /// Returns exactly what Get() returns, because both call the service's parameterless Get.
        /// </summary>
        public List<Dependente> GetDependente()
        {
            return _DependenteService.Get();
        }

        public List<Dependente> Get()
        {
            return _DependenteService.Get();
        }

        public List<Dependente> Get(Dependente Dependente)
        {
            return _DependenteService.Get(Dependente);
        }

        /// <summary>
        /// Whether a missing id yields null or an exception is decided by the service.
        /// </summary>
        public Dependente GetById(int idDependente)
        {
            return _DependenteService.GetById(idDependente);
        }

        public void Delete(int Id)
        {
            _DependenteService.Delete(Id);
        }
    }
}
