/*
 * Exercises the services through their application wrappers on a fresh database. Cycle runs one
 * create, find, list, search, edit and optional delete pass per entity type, using a second
 * instance that differs from the first in a searched field. The other tests cover the IdMap
 * filter, the single configuration row, the search-by-example rules and reading back through a new
 * context. All writes share the base class context, so finds return the very instances that were
 * created.
 */
using CORE.Application.Interfaces;
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Services;
using CORE.Infra.Data.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CORE.Tests
{
    public class EntityTests : DatabaseTest
    {
        [Fact]
        public void CreateFindListSearchEditDelete()
        {
            // Each Cycle works on its own table, so Assert.Single inside it holds although one
            // context serves them all.
            Cycle(new CargoApplication(new CargoService(Repository<Cargo>())), new Cargo { Nome = "Gerente" }, new Cargo { Nome = "Diretor" });
            Cycle(new ComputerApplication(new ComputerService(Repository<Computer>())), new Computer { Name = "PC-01" }, new Computer { Name = "PC-02" });
            // Both carry Nome Lia; only IdFuncionario differs, so the search before the edit finds
            // nothing.
            Cycle(new DependenteApplication(new DependenteService(Repository<Dependente>())), new Dependente { Nome = "Lia", IdFuncionario = 1 }, new Dependente { Nome = "Lia", IdFuncionario = 2 });
            Cycle(new DocumentoApplication(new DocumentoService(Repository<Documento>())), new Documento { Nome = "RG" }, new Documento { Nome = "CPF" });
            Cycle(new FormApplication(new FormService(Repository<Form>())), new Form { Name = "Users" }, new Form { Name = "Pages" });
            Cycle(new FuncionarioApplication(new FuncionarioService(Repository<Funcionario>(), Repository<Dependente>())), new Funcionario { Nome = "Ana", IdCompany = 1 }, new Funcionario { Nome = "Ana", IdCompany = 2 });
            Cycle(new LojaApplication(new LojaService(Repository<Loja>())), new Loja { Nome = "Centro" }, new Loja { Nome = "Norte" });
            Cycle(new ProductApplication(new ProductService(Repository<Product>()), new ComputerXProductService(Repository<ComputerXProduct>())), new Product { Name = "Office" }, new Product { Name = "Antivirus" });
            Cycle(new ProductTypeApplication(new ProductTypeService(Repository<ProductType>())), new ProductType { Name = "Software" }, new ProductType { Name = "Hardware" });
            Cycle(new ProfileApplication(new ProfileService(Repository<Profile>())), new Profile { Name = "Admin" }, new Profile { Name = "Guest" });
            Cycle(new UserApplication(new UserService(Repository<User>(), new ConfigurationService(Repository<ConfigurationSystem>()))), new User { Name = "Ana", Email = "ana@core.local" }, new User { Name = "Ana", Email = "ana@mail.local" });
        }

        [Fact]
        public void CreateFindListSearchEditDeleteUnderOtherNames()
        {
            IComputerXProductApplication computerXProduct = new ComputerXProductApplication(new ComputerXProductService(Repository<ComputerXProduct>()));
            Cycle(new ComputerXProduct { IdComputer = 1, IdProduct = 2 }, new ComputerXProduct { IdComputer = 1, IdProduct = 3 }, computerXProduct.Create, computerXProduct.GetComputerProductById, computerXProduct.GetComputerProduct, computerXProduct.GetComputerProduct, computerXProduct.Edit, computerXProduct.Delete);
            ICustomerXProductApplication customerXProduct = new CustomerXProductApplication(new CustomerXProductService(Repository<CustomerXProduct>()));
            Cycle(new CustomerXProduct { IdCustomer = 1, IdProduct = 2 }, new CustomerXProduct { IdCustomer = 3, IdProduct = 2 }, customerXProduct.Create, customerXProduct.GetCustomerProductById, customerXProduct.GetCustomerProduct, customerXProduct.GetCustomerProduct, customerXProduct.Edit, customerXProduct.Delete);
            IProfileXFormApplication profileXForm = new ComputerProductApplication(new ProfileXFormService(Repository<ProfileXForm>()));
            Cycle(new ProfileXForm { IdProfile = 1, IdForm = 2 }, new ProfileXForm { IdProfile = 1, IdForm = 3 }, profileXForm.Create, profileXForm.GetProfileFormById, profileXForm.GetProfileForm, profileXForm.GetProfileForm, profileXForm.Edit, profileXForm.Delete);
            IMapApplication map = new MapApplication(new MapService(Repository<MAP>()));
            // No delete is passed for MAP and PAGE, so their cycles stop after the edit.
            Cycle(new MAP { Name = "Main" }, new MAP { Name = "Other" }, map.Create, map.GetMapById, map.GetMap, map.GetMap, map.Edit);
            IPageApplication page = new PageApplication(new PageService(Repository<PAGE>()));
            Cycle(new PAGE { Name = "Home", IdMap = 1 }, new PAGE { Name = "About", IdMap = 1 }, page.Create, page.GetPageById, page.GetPage, page.GetPage, page.Edit);
        }

        [Fact]
        public void PagesOfAMap()
        {
            IPageApplication application = new PageApplication(new PageService(Repository<PAGE>()));
            application.Create(new PAGE { Name = "Home", IdMap = 1 });
            application.Create(new PAGE { Name = "About", IdMap = 2 });
            application.Create(new PAGE { Name = "Contact", IdMap = 1 });

            // About, under IdMap 2, is left out; Home and Contact come back.
            Assert.Equal(new[] { "Home", "Contact" }, application.GetPageByIdMap(1).Select(page => page.Name));
        }

        [Fact]
        public void ConfigurationIsStoredOnFirstCallAndEdited()
        {
            IConfigurationApplication application = new ConfigurationApplication(new ConfigurationService(Repository<ConfigurationSystem>()));
            var configuration = application.GetConfiguration();
            // The first call stored a blank row, so SmtpHost is still null.
            Assert.Null(configuration.SmtpHost);
            configuration.SmtpHost = "smtp.core.local";
            application.Edit(configuration);

            // A fresh context has no tracked objects, so the same Id and host show
            // GetConfiguration read the stored row rather than making a second.
            IConfigurationApplication reopened = new ConfigurationApplication(new ConfigurationService(new RepositoryBase<ConfigurationSystem>(NewContext())));
            var stored = reopened.GetConfiguration();
            Assert.Equal(configuration.Id, stored.Id);
            Assert.Equal("smtp.core.local", stored.SmtpHost);
        }

        [Fact]
        public void SearchByExampleMatchesOnlyTheFieldsItSets()
        {
            var application = new FuncionarioApplication(new FuncionarioService(Repository<Funcionario>(), Repository<Dependente>()));
            application.Create(new Funcionario { Nome = "Mariana", IdCompany = 1, DataAdmissao = new DateTime(2026, 1, 5) });
            application.Create(new Funcionario { Nome = "Ana", IdCompany = 2, DataAdmissao = new DateTime(2026, 1, 5) });
            application.Create(new Funcionario { Nome = "Bruno", IdCompany = 1, DataAdmissao = new DateTime(2026, 3, 1) });

            // ANA matches Mariana as a case-insensitive substring in company 1; Ana is in company
            // 2, and the zero Id and default DataAdmissao are not compared.
            Assert.Equal(new[] { "Mariana" }, application.Get(new Funcionario { Nome = "ANA", IdCompany = 1 }).Select(funcionario => funcionario.Nome));
            // Nome is null and IdCompany zero here, so only DataAdmissao filters.
            Assert.Equal(new[] { "Bruno" }, application.Get(new Funcionario { DataAdmissao = new DateTime(2026, 3, 1) }).Select(funcionario => funcionario.Nome));
            // An empty example has nothing to compare, so all three rows match.
            Assert.Equal(3, application.Get(new Funcionario()).Count);
        }

        [Fact]
        public void DataIsReadBackThroughANewContext()
        {
            var application = new CargoApplication(new CargoService(Repository<Cargo>()));
            var id = application.Create(new Cargo { Nome = "Gerente" });
            var otherId = application.Create(new Cargo { Nome = "Analista" });
            // A new object with the same Id; Edit copies its values onto the tracked row.
            application.Edit(new Cargo { Id = id, Nome = "Diretor" });
            application.Delete(otherId);
            // Deleting an Id with no row does nothing and must not throw.
            application.Delete(otherId + 100);

            // Reading through NewContext checks the file itself, not the first context's tracked
            // objects.
            var stored = Assert.Single(new CargoApplication(new CargoService(new RepositoryBase<Cargo>(NewContext()))).Get());
            Assert.Equal(id, stored.Id);
            Assert.Equal("Diretor", stored.Nome);
        }

        /// <summary>
        /// Adapts an IBaseApplication to the delegate form of Cycle, passing Delete as well.
        /// </summary>
        private static void Cycle<T>(IBaseApplication<T> application, T entity, T edited) where T : class
        {
            Cycle(entity, edited, application.Create, application.GetById, application.Get, application.Get, application.Edit, application.Delete);
        }

        private static void Cycle<T>(T entity, T edited, Func<T, int> create, Func<int, T> find, Func<List<T>> list, Func<T, List<T>> search, Action<T> edit, Action<int> delete = null) where T : class
        {
            var id = create(entity);
            // Find and list give back the created object itself because the context still tracks
            // it.
            Assert.Same(entity, find(id));
            Assert.Same(entity, Assert.Single(list()));
            // edited differs in a set field and its Id is still zero, so it must not match yet.
            Assert.Empty(search(edited));
            // Copying the Id makes Edit target the stored row and makes the next search key on it.
            typeof(T).GetProperty("Id").SetValue(edited, id);
            edit(edited);
            // Edit copied edited's values onto the tracked entity, so that same instance now
            // matches.
            Assert.Same(entity, Assert.Single(search(edited)));
            if (delete != null)
            {
                delete(id);
                // After the delete, find gives null and the table is empty again.
                Assert.Null(find(id));
                Assert.Empty(list());
            }
        }
    }
}
