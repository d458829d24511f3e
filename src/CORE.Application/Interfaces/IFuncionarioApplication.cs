/*
 * Extends the generic contract for Funcionario with a query that takes idCompany and with creation
 * of a Dependente.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IFuncionarioApplication:IBaseApplication<Funcionario>
    {
        List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
        int CreateDependent(Dependente dependent);
    }
}
