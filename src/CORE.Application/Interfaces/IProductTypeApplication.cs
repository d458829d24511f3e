/*
 * Application contract for ProductType; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IProductTypeApplication : IBaseApplication<ProductType>
    {
    }
}
