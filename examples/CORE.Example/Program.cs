/*
 * Runs a demo against a fresh SQLite file, wiring application, service and repository objects by
 * hand over one shared CoreContext. It stores two Funcionario rows and prints those whose 90-day
 * window ends within ten days, then creates a user and signs in with the right and a wrong
 * password.
 */
using CORE.Application.Interfaces;
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Services;
using CORE.Infra.Data.Context;
using CORE.Infra.Data.Repositories;
using System;
using System.IO;

namespace CORE.Example
{
    public class Program
    {
        public static void Main()
        {
            // Removing the old file lets EnsureCreated build an empty schema, so each run starts
            // with no rows.
            File.Delete("core.db");
            var context = new CoreContext("Data Source=core.db");
            IFuncionarioApplication funcionarios = new FuncionarioApplication(new FuncionarioService(new RepositoryBase<Funcionario>(context), new RepositoryBase<Dependente>(context)));
            IUserApplication users = new UserApplication(new UserService(new RepositoryBase<User>(context), new ConfigurationService(new RepositoryBase<ConfigurationSystem>(context))));

            // Ana's 90 days end 5 days from today, inside the window, so she prints; Bruno's end
            // in 60 days, so he does not.
            funcionarios.Create(new Funcionario { Nome = "Ana", IdCompany = 1, DataAdmissao = DateTime.Today.AddDays(-85) });
            funcionarios.Create(new Funcionario { Nome = "Bruno", IdCompany = 1, DataAdmissao = DateTime.Today.AddDays(-30) });
            Console.WriteLine("Experience period ending soon in company 1:");
            foreach (var funcionario in funcionarios.PrazoDeExperienciaProximoDoVencimento(1))
            {
                Console.WriteLine("  " + funcionario.Nome + ", ends " + funcionario.DataAdmissao.AddDays(90).ToShortDateString());
            }

            users.Create(new User { Name = "Admin", Email = "admin@core.local", Password = "secret" });
            var signedIn = users.SignIn(new User { Email = "admin@core.local", Password = "secret" });
            Console.WriteLine("Sign in with the right password: " + (signedIn == null ? "refused" : signedIn.Name));
            signedIn = users.SignIn(new User { Email = "admin@core.local", Password = "wrong" });
            Console.WriteLine("Sign in with a wrong password: " + (signedIn == null ? "refused" : signedIn.Name));
        }
    }
}
