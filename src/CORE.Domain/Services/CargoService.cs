/*
 * Cargo service with no rules of its own; every call passes through ServiceBase to the repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Services
{
    public class CargoService : ServiceBase<Cargo>, ICargoService
    {
        public CargoService(IRepositoryBase<Cargo> repository) : base(repository)
        {
        }
    }
}
