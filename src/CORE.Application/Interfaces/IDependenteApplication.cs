/*
 * Application contract for Dependente; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IDependenteApplication : IBaseApplication<Dependente>
    {
    }
}
