/*
 * Forwards ProfileXForm operations to the injected IProfileXFormService without adding logic.
 * Every member is an explicit implementation of IProfileXFormApplication, so callers can reach
 * these members only through a reference typed as that interface, not through
 * ComputerProductApplication itself.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;
using CORE.Domain.Entities;

namespace CORE.Application.Services
{
    public class ComputerProductApplication : IProfileXFormApplication
    {
        IProfileXFormService _profileXFormService;

        public ComputerProductApplication(IProfileXFormService profileXFormService)
        {
            _profileXFormService = profileXFormService;
        }

        /// <summary>
        /// Returns the int produced by the service's Create unchanged.
        /// </summary>
        int IProfileXFormApplication.Create(ProfileXForm profileForm)
        {
            return _profileXFormService.Create(profileForm);
        }

        void IProfileXFormApplication.Edit(ProfileXForm profileForm)
        {
           _profileXFormService.Edit(profileForm);
        }

        List<ProfileXForm> IProfileXFormApplication.GetProfileForm()
        {
            return _profileXFormService.GetProfileForm();
        }

        List<ProfileXForm> IProfileXFormApplication.GetProfileForm(ProfileXForm profileForm)
        {
            return _profileXFormService.GetProfileForm(profileForm);
        }

        ProfileXForm IProfileXFormApplication.GetProfileFormById(int idProfileForm)
        {
            return _profileXFormService.GetProfileFormById(idProfileForm);
        }

        /// <summary>
        /// Deletion is left entirely to the service, and nothing here checks that the id exists.
        /// </summary>
        void IProfileXFormApplication.Delete(int id)
        {
            _profileXFormService.Delete(id);
        }
    }
}
