/*
 * Forwards ProductType create, read, edit and delete calls to the injected IProductTypeService and
 * returns its results unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class ProductTypeApplication:IProductTypeApplication
    {
        /// <summary>
        /// Set once in the constructor and used by every method; it is not checked for null.
        /// </summary>
        IProductTypeService _ProductTypeService;

        public ProductTypeApplication(IProductTypeService ProductTypeService)
        {
            _ProductTypeService = ProductTypeService;
        }

        public void Delete(int id)
        {
            _ProductTypeService.Delete(id);
        }

        public int Create(ProductType ProductType)
        {
            return _ProductTypeService.Create(ProductType);
        }

        public void Edit(ProductType ProductType)
        {
            _ProductTypeService.Edit(ProductType);
        }

        public List<ProductType> Get()
        {
            return _ProductTypeService.Get();
        }

        /// <summary>
        /// Matching against the example ProductType is done by the service.
        /// </summary>
        public List<ProductType> Get(ProductType ProductType)
        {
            return _ProductTypeService.Get(ProductType);
        }

        /// <summary>
        /// Whether a missing id yields null or an exception is decided by the service.
        /// </summary>
        public ProductType GetById(int idProductType)
        {
            return _ProductTypeService.GetById(idProductType);
        }
    }
}
