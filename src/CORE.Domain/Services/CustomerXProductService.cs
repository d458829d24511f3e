/*
 * CustomerXProduct service whose three extra lookups forward to the ServiceBase members, so they
 * behave exactly like GetById, Get() and Get(T).
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Domain.Services
{
    public class CustomerXProductService : ServiceBase<CustomerXProduct>, ICustomerXProductService
    {
        public CustomerXProductService(IRepositoryBase<CustomerXProduct> repository) : base(repository)
        {
        }

        public CustomerXProduct GetCustomerProductById(int idCustomerProduct)
        {
            return GetById(idCustomerProduct);
        }

        public List<CustomerXProduct> GetCustomerProduct()
        {
            return Get();
        }

        /// <summary>
        /// Zero Ids are skipped as unset, so an example with only IdProduct set returns every
        /// customer link for that product.
        /// </summary>
        public List<CustomerXProduct> GetCustomerProduct(CustomerXProduct customerProduct)
        {
            return Get(customerProduct);
        }
    }
}
