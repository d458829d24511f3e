/*
 * Service contract for ProfileXForm links whose extra lookups mirror GetById, Get() and the
 * search-by-example Get under other names.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IProfileXFormService : IServiceBase<ProfileXForm>
    {
        ProfileXForm GetProfileFormById(int idProfileForm);
        List<ProfileXForm> GetProfileForm();
        List<ProfileXForm> GetProfileForm(ProfileXForm profileForm);
    }
}
