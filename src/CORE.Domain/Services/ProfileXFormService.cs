/*
 * ProfileXForm service whose three extra lookups forward to the ServiceBase members, so they
 * behave exactly like GetById, Get() and Get(T).
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Domain.Services
{
    public class ProfileXFormService : ServiceBase<ProfileXForm>, IProfileXFormService
    {
        public ProfileXFormService(IRepositoryBase<ProfileXForm> repository) : base(repository)
        {
        }

        public ProfileXForm GetProfileFormById(int idProfileForm)
        {
            return GetById(idProfileForm);
        }

        public List<ProfileXForm> GetProfileForm()
        {
            return Get();
        }

        /// <summary>
        /// Zero Ids are skipped as unset, so an example with only IdProfile set returns every form
        /// link of that profile.
        /// </summary>
        public List<ProfileXForm> GetProfileForm(ProfileXForm profileForm)
        {
            return Get(profileForm);
        }
    }
}
