/*
 * Application contract for Cargo; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface ICargoApplication : IBaseApplication<Cargo>
    {
    }
}
