/*
 * Service contract whose GetConfiguration returns the one stored settings row.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IConfigurationService : IServiceBase<ConfigurationSystem>
    {
        ConfigurationSystem GetConfiguration();
    }
}
