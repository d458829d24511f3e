/*
 * Computer row: Id is the generated key and Name is free text.
 */
namespace CORE.Domain.Entities
{
    public class Computer
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
