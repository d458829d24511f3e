/*
 * Forwards Computer operations one-to-one to the injected IComputerService, and each method
 * returns the service's result unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class ComputerApplication:IComputerApplication
    {
        /// <summary>
        /// Set once in the constructor with no null check, so a null service surfaces as an
        /// exception on the first call.
        /// </summary>
        IComputerService _ComputerService;

        public ComputerApplication(IComputerService ComputerService)
        {
            _ComputerService = ComputerService;
        }
        public void Delete(int id)
        {
            _ComputerService.Delete(id);
        }

        public int Create(Computer Computer)
        {
            return _ComputerService.Create(Computer);
        }

        public void Edit(Computer Computer)
        {
            _ComputerService.Edit(Computer);
        }

        public List<Computer> Get()
        {
            return _ComputerService.Get();
        }

        public List<Computer> Get(Computer Computer)
        {
            return _ComputerService.Get(Computer);
        }

        public Computer GetById(int Id)
        {
            return _ComputerService.GetById(Id);
        }
    }
}
