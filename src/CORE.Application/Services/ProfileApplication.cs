/*
 * Forwards Profile create, read, edit and delete calls to the injected IProfileService and returns
 * its results unchanged.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;
using Profile = CORE.Domain.Entities.Profile;

namespace CORE.Application.Services
{
    public class ProfileApplication : IProfileApplication
    {
        /// <summary>
        /// Readonly, so the service given at construction is the one used for the object's whole
        /// lifetime.
        /// </summary>
        private readonly IProfileService _profileService;

        public ProfileApplication(IProfileService profileService)
        {
            _profileService=profileService;
        }
        public void Delete(int id)
        {
            _profileService.Delete(id);
        }

        public int Create(Profile profile)
        {
            return _profileService.Create(profile);
        }

        public void Edit(Profile profile)
        {
            _profileService.Edit(profile);
        }

        public List<Profile> Get()
        {
            return _profileService.Get();
        }

        public List<Profile> Get(Profile profile)
        {
            return _profileService.Get(profile);
        }

        public Profile GetById(int idProfile)
        {
            return _profileService.GetById(idProfile);
        }
    }
}
