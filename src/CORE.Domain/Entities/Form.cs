/*
 * Form row: Id is the generated key and Name is free text.
 */
namespace CORE.Domain.Entities
{
    public class Form
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
