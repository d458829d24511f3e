/*
 * Forwards MAP operations to the injected IMapService through explicit IMapApplication members, so
 * they can be reached only through that interface. No delete operation exists here.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class MapApplication : IMapApplication
    {
        /// <summary>
        /// Set once in the constructor; it is not checked for null.
        /// </summary>
        IMapService _mapService;

        public MapApplication(IMapService mapService)
        {
            _mapService = mapService;
        }
        int IMapApplication.Create(MAP map)
        {
            return _mapService.Create(map);
        }

        void IMapApplication.Edit(MAP map)
        {
            _mapService.Edit(map);
        }

        List<MAP> IMapApplication.GetMap()
        {
            return _mapService.GetMap();
        }

        List<MAP> IMapApplication.GetMap(MAP map)
        {
            // Matching against the example MAP is done by the service.
            return _mapService.GetMap(map);
        }

        MAP IMapApplication.GetMapById(int idMap)
        {
            return _mapService.GetMapById(idMap);
        }
    }
}
