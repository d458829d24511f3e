/*
 * Forwards ComputerXProduct operations to the injected IComputerXProductService. All members are
 * explicit interface implementations, so they can be called only through an
 * IComputerXProductApplication reference. Each one passes its argument on and returns the
 * service's result unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class ComputerXProductApplication : IComputerXProductApplication
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method. A null value is not rejected
        /// here and would fail on first use.
        /// </summary>
        IComputerXProductService _ComputerXProductService;

        public ComputerXProductApplication(IComputerXProductService ComputerXProductService)
        {
            _ComputerXProductService = ComputerXProductService;
        }

        int IComputerXProductApplication.Create(ComputerXProduct ComputerProduct)
        {
            return _ComputerXProductService.Create(ComputerProduct);
        }

        void IComputerXProductApplication.Edit(ComputerXProduct ComputerProduct)
        {
            _ComputerXProductService.Edit(ComputerProduct);
        }

        List<ComputerXProduct> IComputerXProductApplication.GetComputerProduct()
        {
            return _ComputerXProductService.GetComputerProduct();
        }

        /// <summary>
        /// Filtering by the example record is done by the service; this layer passes the record
        /// through untouched.
        /// </summary>
        List<ComputerXProduct> IComputerXProductApplication.GetComputerProduct(ComputerXProduct ComputerProduct)
        {
            return _ComputerXProductService.GetComputerProduct(ComputerProduct);
        }

        ComputerXProduct IComputerXProductApplication.GetComputerProductById(int idComputerProduct)
        {
            return _ComputerXProductService.GetComputerProductById(idComputerProduct);
        }

        /// <summary>
        /// Deletion by id goes straight to the service, and nothing here checks that the record
        /// exists.
        /// </summary>
        void IComputerXProductApplication.Delete(int id)
        {
            _ComputerXProductService.Delete(id);
        }
    }
}
