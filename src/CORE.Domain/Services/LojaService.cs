/*
 * Loja service with no rules of its own; calls pass through ServiceBase.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Services
{
    public class LojaService : ServiceBase<Loja>, ILojaService
    {
        public LojaService(IRepositoryBase<Loja> repository) : base(repository)
        {
        }
    }
}
