/*
 * ProductType service with no rules of its own; every call passes through ServiceBase to the
 * repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Services
{
    public class ProductTypeService : ServiceBase<ProductType>, IProductTypeService
    {
        public ProductTypeService(IRepositoryBase<ProductType> repository) : base(repository)
        {
        }
    }
}
