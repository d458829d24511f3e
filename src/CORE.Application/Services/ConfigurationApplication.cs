/*
 * Passes configuration reads and edits straight to the injected IConfigurationService. Both
 * members are explicit implementations, reachable only through IConfigurationApplication.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class ConfigurationApplication : IConfigurationApplication
    {
        IConfigurationService _configurationService;

        public ConfigurationApplication(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        void IConfigurationApplication.Edit(ConfigurationSystem configuration)
        {
            _configurationService.Edit(configuration);
        }

        /// <summary>
        /// Takes no key, so the service alone decides which ConfigurationSystem is returned.
        /// </summary>
        ConfigurationSystem IConfigurationApplication.GetConfiguration()
        {
            return _configurationService.GetConfiguration();
        }
    }
}
