/*
 * Declares the contract for reading and saving PAGE entities, with lookups keyed by a page id or a
 * map id.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IPageApplication
    {         
        PAGE GetPageById(int idPage);
        List<PAGE> GetPage();
        List<PAGE> GetPage(PAGE page);
        int Create(PAGE page);
        void Edit(PAGE page);
        List<PAGE> GetPageByIdMap(int idMap);
    }
}
