/*
 * Profile row: Id is the generated key and Name is free text.
 */
namespace CORE.Domain.Entities
{
    public class Profile
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
