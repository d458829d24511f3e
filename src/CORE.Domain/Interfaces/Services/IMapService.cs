/*
 * Service contract for MAP with alias lookups for by-Id, all and by-example reads.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IMapService : IServiceBase<MAP>
    {
        MAP GetMapById(int idMap);
        List<MAP> GetMap();
        List<MAP> GetMap(MAP map);
    }
}
