/*
 * Declares operations on ComputerXProduct records: lookup by id, listing all or by an example
 * record, creation returning an int, editing, and deletion by id.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IComputerXProductApplication 
    {
        ComputerXProduct GetComputerProductById(int idComputerProduct);

        List<ComputerXProduct> GetComputerProduct();

        List<ComputerXProduct> GetComputerProduct(ComputerXProduct ComputerProduct);

        int Create(ComputerXProduct ComputerProduct);

        void Edit(ComputerXProduct ComputerProduct);

        void Delete(int id);
    }
}
