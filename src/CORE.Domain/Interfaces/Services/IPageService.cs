/*
 * Service contract for PAGE with alias lookups for by-Id, all and by-example reads, plus a filter
 * on IdMap.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IPageService : IServiceBase<PAGE>
    {
        PAGE GetPageById(int idPage);
        List<PAGE> GetPage();
        List<PAGE> GetPage(PAGE page);
        List<PAGE> GetPageByIdMap(int idMap);
    }
}
