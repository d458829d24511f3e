/*
 * Forwards Form operations to the injected IFormService through public methods, and each returns
 * the service's result unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class FormApplication : IFormApplication
    {
        /// <summary>
        /// Set once in the constructor; it is not checked for null.
        /// </summary>
        IFormService _formService;

        public FormApplication(IFormService formService)
        {
            _formService = formService;
        }
        public int Create(Form form)
        {
            return _formService.Create(form);
        }

        public void Edit(Form form)
        {
            _formService.Edit(form);
        }

        /// <summary>
        /// Returns exactly what Get() returns, because both call the service's parameterless Get.
        /// </summary>
        public List<Form> GetForm()
        {
            return _formService.Get();
        }

        public List<Form> Get()
        {
            return _formService.Get();
        }

        public List<Form> Get(Form form)
        {
            return _formService.Get(form);
        }

        public Form GetById(int idForm)
        {
            return _formService.GetById(idForm);
        }

        public void Delete(int Id)
        {
            _formService.Delete(Id);
        }
    }
}
