/*
 * Service contract for ComputerXProduct links whose extra lookups mirror GetById, Get() and the
 * search-by-example Get under other names.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IComputerXProductService : IServiceBase<ComputerXProduct>
    {
        ComputerXProduct GetComputerProductById(int idComputerProduct);
        List<ComputerXProduct> GetComputerProduct();
        List<ComputerXProduct> GetComputerProduct(ComputerXProduct computerProduct);
    }
}
