/*
 * Link row pairing an IdCustomer with an IdProduct under its own generated Id.
 */
namespace CORE.Domain.Entities
{
    public class CustomerXProduct
    {
        public int Id { get; set; }
        public int IdCustomer { get; set; }
        public int IdProduct { get; set; }
    }
}
