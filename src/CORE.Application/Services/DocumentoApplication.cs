/*
 * Forwards Documento operations to the injected IDocumentoService through public methods that add
 * no logic of their own, so every result and exception comes from the service.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class DocumentoApplication : IDocumentoApplication
    {
        /// <summary>
        /// Set once in the constructor; it is not checked for null.
        /// </summary>
        IDocumentoService _DocumentoService;

        public DocumentoApplication(IDocumentoService DocumentoService)
        {
            _DocumentoService = DocumentoService;
        }
        public int Create(Documento Documento)
        {
            return _DocumentoService.Create(Documento);
        }

        public void Edit(Documento Documento)
        {
            _DocumentoService.Edit(Documento);
        }

        /// <summary>
        /// Returns exactly what Get() returns, because both call the service's parameterless Get.
        /// </summary>
        public List<Documento> GetDocumento()
        {
            return _DocumentoService.Get();
        }

        public List<Documento> Get()
        {
            return _DocumentoService.Get();
        }

        public List<Documento> Get(Documento Documento)
        {
            return _DocumentoService.Get(Documento);
        }

        /// <summary>
        /// Whether a missing id yields null or an exception is decided by the service.
        /// </summary>
        public Documento GetById(int idDocumento)
        {
            return _DocumentoService.GetById(idDocumento);
        }

        public void Delete(int Id)
        {
            _DocumentoService.Delete(Id);
        }
    }
}
