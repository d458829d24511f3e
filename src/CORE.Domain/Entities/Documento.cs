/*
 * Documento row: Id is the generated key and Nome is free text.
 */
namespace CORE.Domain.Entities
{
    public class Documento
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
