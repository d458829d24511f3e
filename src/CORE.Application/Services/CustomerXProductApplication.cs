/*
 * Forwards CustomerXProduct operations to the injected ICustomerXProductService. All members are
 * explicit interface implementations, so they can be called only through an
 * ICustomerXProductApplication reference. Each one passes its argument on and returns the
 * service's result unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class CustomerXProductApplication : ICustomerXProductApplication
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method. A null value is not rejected
        /// here and would fail on first use.
        /// </summary>
        ICustomerXProductService _CustomerXProductService;

        public CustomerXProductApplication(ICustomerXProductService CustomerXProductService)
        {
            _CustomerXProductService = CustomerXProductService;
        }

        int ICustomerXProductApplication.Create(CustomerXProduct CustomerProduct)
        {
            return _CustomerXProductService.Create(CustomerProduct);
        }

        void ICustomerXProductApplication.Edit(CustomerXProduct CustomerProduct)
        {
            _CustomerXProductService.Edit(CustomerProduct);
        }

        List<CustomerXProduct> ICustomerXProductApplication.GetCustomerProduct()
        {
            return _CustomerXProductService.GetCustomerProduct();
        }

        /// <summary>
        /// Filtering by the example record is done by the service; this layer passes the record
        /// through untouched.
        /// </summary>
        List<CustomerXProduct> ICustomerXProductApplication.GetCustomerProduct(CustomerXProduct CustomerProduct)
        {
            return _CustomerXProductService.GetCustomerProduct(CustomerProduct);
        }

        CustomerXProduct ICustomerXProductApplication.GetCustomerProductById(int idCustomerProduct)
        {
            return _CustomerXProductService.GetCustomerProductById(idCustomerProduct);
        }

        /// <summary>
        /// Deletion by id goes straight to the service, and nothing here checks that the record
        /// exists.
        /// </summary>
        void ICustomerXProductApplication.Delete(int id)
        {
            _CustomerXProductService.Delete(id);
        }
    }
}
