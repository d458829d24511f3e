/*
 * Service contract for CustomerXProduct links whose extra lookups mirror GetById, Get() and the
 * search-by-example Get under other names.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface ICustomerXProductService : IServiceBase<CustomerXProduct>
    {
        CustomerXProduct GetCustomerProductById(int idCustomerProduct);
        List<CustomerXProduct> GetCustomerProduct();
        List<CustomerXProduct> GetCustomerProduct(CustomerXProduct customerProduct);
    }
}
