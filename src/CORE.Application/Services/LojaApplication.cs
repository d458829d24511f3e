/*
 * Forwards Loja operations to the injected ILojaService through public methods, and each returns
 * the service's result unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class LojaApplication : ILojaApplication
    {
        /// <summary>
        /// Set once in the constructor; it is not checked for null.
        /// </summary>
        ILojaService _LojaService;

        public LojaApplication(ILojaService LojaService)
        {
            _LojaService = LojaService;
        }
        public int Create(Loja Loja)
        {
            return _LojaService.Create(Loja);
        }

        public void Edit(Loja Loja)
        {
            _LojaService.Edit(Loja);
        }

        /// <summary>
        /// Returns exactly what Get() returns, because both call the service's parameterless Get.
        /// </summary>
        public List<Loja> GetLoja()
        {
            return _LojaService.Get();
        }

        public List<Loja> Get()
        {
            return _LojaService.Get();
        }

        public List<Loja> Get(Loja Loja)
        {
            return _LojaService.Get(Loja);
        }


        public Loja GetById(int idLoja)
        {
            return _LojaService.GetById(idLoja);
        }

        public void Delete(int Id)
        {
            _LojaService.Delete(Id);
        }
    }
}
