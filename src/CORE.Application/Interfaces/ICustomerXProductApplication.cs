/*
 * Declares operations on CustomerXProduct records: lookup by id, listing all or by an example
 * record, creation returning an int, editing, and deletion by id.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface ICustomerXProductApplication 
    {
        CustomerXProduct GetCustomerProductById(int idCustomerProduct);

        List<CustomerXProduct> GetCustomerProduct();

        List<CustomerXProduct> GetCustomerProduct(CustomerXProduct CustomerProduct);

        int Create(CustomerXProduct CustomerProduct);

        void Edit(CustomerXProduct CustomerProduct);

        void Delete(int id);
    }
}
