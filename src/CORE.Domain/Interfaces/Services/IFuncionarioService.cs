/*
 * Service contract for Funcionario adding a query for 90-day windows ending soon and storage of
 * Dependente rows.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IFuncionarioService : IServiceBase<Funcionario>
    {
        List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
        int CreateDependent(Dependente dependent);
    }
}
