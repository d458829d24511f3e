/*
 * Forwards Product create, read, edit and delete calls to the injected IProductService and returns
 * its results unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class ProductApplication : IProductApplication
    {
        IProductService _ProductService;
        IComputerXProductService _ComputerXProduct;

        /// <summary>
        /// Both services are stored as given; neither is checked for null here.
        /// </summary>
        public ProductApplication(IProductService ProductService, IComputerXProductService ComputerXProduct)
        {
            _ProductService = ProductService;
            _ComputerXProduct = ComputerXProduct;
        }

        /// <summary>
        /// Deletion by id is left to the product service, and nothing here checks that the record
        /// exists.
        /// </summary>
        public void Delete(int id)
        {
            _ProductService.Delete(id);
        }

        public int Create(Product Product)
        {
            return _ProductService.Create(Product);
        }

        public void Edit(Product Product)
        {
            _ProductService.Edit(Product);
        }

        public List<Product> Get()
        {
            return _ProductService.Get();
        }

        /// <summary>
        /// Matching against the example Product is done by the service.
        /// </summary>
        public List<Product> Get(Product Product)
        {
            return _ProductService.Get(Product);
        }

        public Product GetById(int Id)
        {
            return _ProductService.GetById(Id);
        }
    }
}
