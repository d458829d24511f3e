/*
 * Forwards User account operations, including sign-in and password handling, to the injected
 * IUserService without adding logic.
 */
using System.Collections.Generic;
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class UserApplication : IUserApplication
    {
        /// <summary>
        /// Readonly and assigned once in the constructor; it is not checked for null.
        /// </summary>
        private readonly IUserService _userService;

        public UserApplication(IUserService iUserService)
        {
            _userService = iUserService;
        }

        public int Create(User user)
        {
            return _userService.Create(user);
        }

        public void Edit(User user)
        {
            _userService.Edit(user);
        }

        public List<User> Get(User user)
        {
            return _userService.Get(user);
        }

        public List<User> Get()
        {
            return _userService.Get();
        }

        public User GetById(int idUser)
        {
            return _userService.GetById(idUser);
        }

        /// <summary>
        /// Returns whatever User the service's SignIn produces for the given object, and any
        /// credential check happens in the service.
        /// </summary>
        public User SignIn(User user)
        {
            return _userService.SignIn(user);
        }

        public void Delete(int id)
        {
            _userService.Delete(id);
        }

        /// <summary>
        /// The user and the new password both go to the service unchanged.
        /// </summary>
        public void ChangePassword(User user, string newPassword)
        {
            _userService.ChangePassword(user, newPassword);
        }

        /// <summary>
        /// Only the email is passed on, and the service defines what a reset does.
        /// </summary>
        public void ResetPassword(string email)
        {
            _userService.ResetPassword(email);
        }
    }
}
