/*
 * MAP row: Id is the generated key and Name is free text.
 */
namespace CORE.Domain.Entities
{
    public class MAP
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
