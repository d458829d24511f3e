/*
 * Tests for the employee application service, each running against repositories supplied by the
 * DatabaseTest base. One test creates employees and checks which ones the experience-period query
 * reports. The other stores a dependent through the employee application and reads it back through
 * a separate dependent application.
 */
using CORE.Application.Interfaces;
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Services;
using System;
using System.Linq;
using Xunit;

namespace CORE.Tests
{
    public class FuncionarioTests : DatabaseTest
    {
        private readonly IFuncionarioApplication _application;

        public FuncionarioTests()
        {
            _application = new FuncionarioApplication(new FuncionarioService(Repository<Funcionario>(), Repository<Dependente>()));
        }

        [Fact]
        public void ExperiencePeriodEndingWithinTenDays()
        {
            // Admission 90 days ago means the period ends today, so the period is 90 days. At 80
            // days it has 10 days left and at 79 it has 11; only the first of those two should be
            // reported.
            _application.Create(new Funcionario { Nome = "Ends today", IdCompany = 1, DataAdmissao = DateTime.Today.AddDays(-90) });
            _application.Create(new Funcionario { Nome = "Ended yesterday", IdCompany = 1, DataAdmissao = DateTime.Today.AddDays(-91) });
            _application.Create(new Funcionario { Nome = "Ends in 10 days", IdCompany = 1, DataAdmissao = DateTime.Today.AddDays(-80) });
            _application.Create(new Funcionario { Nome = "Ends in 11 days", IdCompany = 1, DataAdmissao = DateTime.Today.AddDays(-79) });
            // This employee would qualify by date, but belongs to company 2, so it must be
            // filtered out of the query for company 1.
            _application.Create(new Funcionario { Nome = "Other company", IdCompany = 2, DataAdmissao = DateTime.Today.AddDays(-85) });

            // Assert.Equal compares the sequences in order, so the query must return the employee
            // whose period ends today before the one with 10 days left.
            Assert.Equal(new[] { "Ends today", "Ends in 10 days" }, _application.PrazoDeExperienciaProximoDoVencimento(1).Select(funcionario => funcionario.Nome));
        }

        [Fact]
        public void CreateDependentStoresIt()
        {
            var idFuncionario = _application.Create(new Funcionario { Nome = "Ana", IdCompany = 1, DataAdmissao = DateTime.Today });
            var id = _application.CreateDependent(new Dependente { Nome = "Lia", IdFuncionario = idFuncionario });

            // A separate DependenteApplication over its own Dependente repository reads the record
            // back, confirming that CreateDependent persisted it with the returned id and the
            // owning employee.
            var stored = new DependenteApplication(new DependenteService(Repository<Dependente>())).GetById(id);
            Assert.Equal("Lia", stored.Nome);
            Assert.Equal(idFuncionario, stored.IdFuncionario);
        }
    }
}
