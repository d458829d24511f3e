/*
 * Application contract for Loja; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface ILojaApplication : IBaseApplication<Loja>
    {
    }
}
