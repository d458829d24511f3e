/*
 * ComputerXProduct service whose three extra lookups forward to the ServiceBase members, so they
 * behave exactly like GetById, Get() and Get(T).
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Domain.Services
{
    public class ComputerXProductService : ServiceBase<ComputerXProduct>, IComputerXProductService
    {
        public ComputerXProductService(IRepositoryBase<ComputerXProduct> repository) : base(repository)
        {
        }

        public ComputerXProduct GetComputerProductById(int idComputerProduct)
        {
            return GetById(idComputerProduct);
        }

        public List<ComputerXProduct> GetComputerProduct()
        {
            return Get();
        }

        /// <summary>
        /// Zero Ids are skipped as unset, so an example with only IdComputer set returns every link
        /// of that computer.
        /// </summary>
        public List<ComputerXProduct> GetComputerProduct(ComputerXProduct computerProduct)
        {
            return Get(computerProduct);
        }
    }
}
