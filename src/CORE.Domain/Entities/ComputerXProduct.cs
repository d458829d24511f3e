/*
 * Link row pairing an IdComputer with an IdProduct under its own generated Id.
 */
namespace CORE.Domain.Entities
{
    public class ComputerXProduct
    {
        public int Id { get; set; }
        public int IdComputer { get; set; }
        public int IdProduct { get; set; }
    }
}
