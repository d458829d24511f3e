/*
 * Application contract for Computer; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IComputerApplication : IBaseApplication<Computer>
    {
    }
}
