/*
 * Application contract for Product; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IProductApplication : IBaseApplication<Product>
    {
    }
}
