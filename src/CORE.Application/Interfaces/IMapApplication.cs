/*
 * Declares MAP lookup, listing, create and edit operations; unlike the sibling contracts, it
 * declares no delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IMapApplication
    {
        MAP GetMapById(int idMap);

        List<MAP> GetMap();

        List<MAP> GetMap(MAP map);

        int Create(MAP map);

        void Edit(MAP map);
    }
}
