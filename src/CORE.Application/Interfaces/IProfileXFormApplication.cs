/*
 * Declares the contract for reading, creating, changing and removing ProfileXForm records; unlike
 * the page contract, it also offers deletion by id.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IProfileXFormApplication
    {
        ProfileXForm GetProfileFormById(int idProfileForm);
        List<ProfileXForm> GetProfileForm();
        List<ProfileXForm> GetProfileForm(ProfileXForm profileForm);
        int Create(ProfileXForm profileForm);
        void Edit(ProfileXForm profileForm);
        void Delete(int id);
    }
}
