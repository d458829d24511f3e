/*
 * MAP service whose alias lookups forward to GetById, Get() and search-by-example Get.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Domain.Services
{
    public class MapService : ServiceBase<MAP>, IMapService
    {
        public MapService(IRepositoryBase<MAP> repository) : base(repository)
        {
        }

        public MAP GetMapById(int idMap)
        {
            return GetById(idMap);
        }

        public List<MAP> GetMap()
        {
            return Get();
        }

        /// <summary>
        /// Matches as ServiceBase.Get(T) does: Name as a case-insensitive substring, a zero Id
        /// ignored.
        /// </summary>
        public List<MAP> GetMap(MAP map)
        {
            return Get(map);
        }
    }
}
