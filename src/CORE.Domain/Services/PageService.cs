/*
 * PAGE service whose alias lookups forward to the ServiceBase reads, plus an IdMap filter of its
 * own.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;
using System.Linq;

namespace CORE.Domain.Services
{
    public class PageService : ServiceBase<PAGE>, IPageService
    {
        public PageService(IRepositoryBase<PAGE> repository) : base(repository)
        {
        }

        public PAGE GetPageById(int idPage)
        {
            return GetById(idPage);
        }

        public List<PAGE> GetPage()
        {
            return Get();
        }

        public List<PAGE> GetPage(PAGE page)
        {
            return Get(page);
        }

        public List<PAGE> GetPageByIdMap(int idMap)
        {
            // Loads every page and keeps exact IdMap matches; unlike Get(T), an IdMap of zero is
            // compared, not skipped.
            return _repository.Get().Where(page => page.IdMap == idMap).ToList();
        }
    }
}
