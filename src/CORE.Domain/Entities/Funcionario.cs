/*
 * Funcionario row; DataAdmissao plus 90 days is the date FuncionarioService compares with today.
 */
using System;

namespace CORE.Domain.Entities
{
    public class Funcionario
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdCompany { get; set; }
        public DateTime DataAdmissao { get; set; }
    }
}
