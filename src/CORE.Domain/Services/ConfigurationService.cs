/*
 * Keeps a single ConfigurationSystem row and hands it out, creating a blank one on first use.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Linq;

namespace CORE.Domain.Services
{
    public class ConfigurationService : ServiceBase<ConfigurationSystem>, IConfigurationService
    {
        public ConfigurationService(IRepositoryBase<ConfigurationSystem> repository) : base(repository)
        {
        }

        public ConfigurationSystem GetConfiguration()
        {
            // Only the first row counts; storing a blank one when the table is empty gives later
            // edits and other contexts a row with a real Id.
            var configuration = _repository.Get().FirstOrDefault();
            if (configuration == null)
            {
                configuration = new ConfigurationSystem();
                _repository.Create(configuration);
            }
            return configuration;
        }
    }
}
