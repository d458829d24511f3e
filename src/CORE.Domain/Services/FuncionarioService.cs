/*
 * Funcionario service adding a query for 90-day windows that end soon, and storing Dependente rows
 * through a second repository it holds.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CORE.Domain.Services
{
    public class FuncionarioService : ServiceBase<Funcionario>, IFuncionarioService
    {
        private readonly IRepositoryBase<Dependente> _dependenteRepository;

        public FuncionarioService(IRepositoryBase<Funcionario> repository, IRepositoryBase<Dependente> dependenteRepository) : base(repository)
        {
            _dependenteRepository = dependenteRepository;
        }

        public List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany)
        {
            // Loads all rows and filters in memory, with the time of day dropped; the end date
            // must fall between today and ten days ahead, both included, so an admission 85 days
            // ago matches and one 95 days ago does not.
            return _repository.Get().Where(funcionario => funcionario.IdCompany == idCompany
                && funcionario.DataAdmissao.Date.AddDays(90) >= DateTime.Today
                && funcionario.DataAdmissao.Date.AddDays(90) <= DateTime.Today.AddDays(10)).ToList();
        }

        public int CreateDependent(Dependente dependent)
        {
            return _dependenteRepository.Create(dependent);
        }
    }
}
