/*
 * Domain service contract for Cargo, adding nothing to IServiceBase.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface ICargoService : IServiceBase<Cargo>
    {
    }
}
