/*
 * Implements IFuncionarioApplication by forwarding each call to the injected IFuncionarioService.
 * This covers the generic create, read, edit and delete members from IBaseApplication, plus a
 * query by company id and creation of a dependent. No member adds logic of its own.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;
namespace CORE.Application.Services
{
    public class FuncionarioApplication : IFuncionarioApplication
    {
        /// <summary>
        /// Set once in the constructor and used by every method; it is not checked for null.
        /// </summary>
        IFuncionarioService _funcionarioService;

        public FuncionarioApplication(IFuncionarioService funcionarioService)
        {
            _funcionarioService = funcionarioService;
        }
        public int Create(Funcionario funcionario)
        {
            return _funcionarioService.Create(funcionario);
        }

        public void Edit(Funcionario funcionario)
        {
            _funcionarioService.Edit(funcionario);
        }

        public List<Funcionario> Get(Funcionario funcionario)
        {
            return _funcionarioService.Get(funcionario);
        }

        public List<Funcionario> Get()
        {
            return _funcionarioService.Get();
        }

        public Funcionario GetById(int idFuncionario)
        {
            return _funcionarioService.GetById(idFuncionario);
        }

        public void Delete(int Id)
        {
            _funcionarioService.Delete(Id);
        }

        /// <summary>
        /// Passes only idCompany, so the service alone decides which Funcionario records match.
        /// </summary>
        public List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany)
        {
            return _funcionarioService.PrazoDeExperienciaProximoDoVencimento(idCompany);
        }

        /// <summary>
        /// Creates a Dependente through the Funcionario service rather than through a Dependente
        /// service. The returned int comes from that service's CreateDependent.
        /// </summary>
        public int CreateDependent(Dependente dependent)
        {
            return _funcionarioService.CreateDependent(dependent);
        }
    }
}
