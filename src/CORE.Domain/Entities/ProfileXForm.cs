/*
 * Link row pairing an IdProfile with an IdForm under its own generated Id.
 */
namespace CORE.Domain.Entities
{
    public class ProfileXForm
    {
        public int Id { get; set; }
        public int IdProfile { get; set; }
        public int IdForm { get; set; }
    }
}
