using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;

namespace CORE.Domain.Services
{
    public class UserService : ServiceBase<User>, IUserService
    {
        private readonly IConfigurationService _configurationService;

        public UserService(IRepositoryBase<User> repository, IConfigurationService configurationService) : base(repository)
        {
            _configurationService = configurationService;
        }

        public User SignIn(User user)
        {
            return _repository.Get().FirstOrDefault(stored => stored.Email == user.Email && stored.Password == user.Password);
        }

        public void ChangePassword(User user, string newPassword)
        {
            var stored = SignIn(user);
            if (stored == null)
            {
                throw new UnauthorizedAccessException("E-mail or password is wrong.");
            }
            stored.Password = newPassword;
            _repository.Edit(stored);
        }

        public void ResetPassword(string email)
        {
            var user = _repository.Get().FirstOrDefault(stored => stored.Email == email);
            if (user == null)
            {
                throw new ArgumentException("No user has this e-mail.", nameof(email));
            }
            var password = RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", 8);
            var configuration = _configurationService.GetConfiguration();
            using (var smtp = new SmtpClient(configuration.SmtpHost, configuration.SmtpPort))
            {
                smtp.Send(configuration.Email, email, "New password", "Your new password is " + password);
            }
            user.Password = password;
            _repository.Edit(user);
        }
    }
}
