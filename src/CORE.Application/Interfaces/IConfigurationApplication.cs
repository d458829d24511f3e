/*
 * Declares reading and editing a single ConfigurationSystem object, with no id parameter.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IConfigurationApplication
    {
        ConfigurationSystem GetConfiguration();

        void Edit(ConfigurationSystem configuration);
    }
}
