/*
 * Application-layer wrapper for Cargo that forwards every call unchanged to the ICargoService
 * passed to its constructor, adding no validation or mapping. Return values and exceptions come
 * straight from that service.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class CargoApplication : ICargoApplication
    {
        /// <summary>
        /// Assigned only in the constructor and not checked for null, so a null service fails on
        /// the first forwarded call.
        /// </summary>
        ICargoService _CargoService;

        public CargoApplication(ICargoService CargoService)
        {
            _CargoService = CargoService;
        }
        public int Create(Cargo Cargo)
        {
            return _CargoService.Create(Cargo);
        }

        public void Edit(Cargo Cargo)
        {
            _CargoService.Edit(Cargo);
        }

        /// <summary>
        /// Returns the same result as Get(), because both call the service's parameterless Get.
        /// </summary>
        public List<Cargo> GetCargo()
        {
            return _CargoService.Get();
        }

        public List<Cargo> Get()
        {
            return _CargoService.Get();
        }

        public List<Cargo> Get(Cargo Cargo)
        {
            return _CargoService.Get(Cargo);
        }

        public Cargo GetById(int idCargo)
        {
            return _CargoService.GetById(idCargo);
        }

        public void Delete(int Id)
        {
            _CargoService.Delete(Id);
        }
    }
}
