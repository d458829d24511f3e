/*
 * Application contract for Profile; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IProfileApplication : IBaseApplication<Profile>
    {
    }
}
