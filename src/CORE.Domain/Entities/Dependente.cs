/*
 * Dependente row carrying IdFuncionario as a plain integer beside its generated Id.
 */
namespace CORE.Domain.Entities
{
    public class Dependente
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdFuncionario { get; set; }
    }
}
