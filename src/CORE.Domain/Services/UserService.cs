/*
 * Keeps passwords as salted PBKDF2 hashes: Create, ChangePassword and ResetPassword hash with a
 * fresh 16-byte salt, and SignIn re-derives the hash with the salt saved in the stored string.
 * ResetPassword mails the new password using IConfigurationService settings.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;

namespace CORE.Domain.Services
{
    public class UserService : ServiceBase<User>, IUserService
    {
        private const int SaltSize = 16;
        private readonly IConfigurationService _configurationService;

        public UserService(IRepositoryBase<User> repository, IConfigurationService configurationService) : base(repository)
        {
            _configurationService = configurationService;
        }

        public override int Create(User user)
        {
            // The passed object's Password is overwritten with its hash; a null Password is stored
            // as null.
            if (user.Password != null)
            {
                user.Password = Hash(user.Password, RandomNumberGenerator.GetBytes(SaltSize));
            }
            return base.Create(user);
        }

        public User SignIn(User user)
        {
            // Loads all users and returns the first with an exactly equal Email whose password
            // verifies, or null, so a wrong e-mail and a wrong password look alike.
            return _repository.Get().FirstOrDefault(stored => stored.Email == user.Email && Verify(user.Password, stored.Password));
        }

        public void ChangePassword(User user, string newPassword)
        {
            var stored = SignIn(user);
            if (stored == null)
            {
                throw new UnauthorizedAccessException("E-mail or password is wrong.");
            }
            stored.Password = Hash(newPassword, RandomNumberGenerator.GetBytes(SaltSize));
            _repository.Edit(stored);
        }

        public void ResetPassword(string email)
        {
            var user = _repository.Get().FirstOrDefault(stored => stored.Email == email);
            if (user == null)
            {
                throw new ArgumentException("No user has this e-mail.", nameof(email));
            }
            // Eight characters from the 62 letters and digits; the mail goes out before the hash
            // is saved, so a failed Send leaves the old password in place.
            var password = RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", 8);
            var configuration = _configurationService.GetConfiguration();
            using (var smtp = new SmtpClient(configuration.SmtpHost, configuration.SmtpPort))
            {
                smtp.Send(configuration.Email, email, "New password", "Your new password is " + password);
            }
            user.Password = Hash(password, RandomNumberGenerator.GetBytes(SaltSize));
            _repository.Edit(user);
        }

        private static string Hash(string password, byte[] salt)
        {
            // Base64 salt, a colon, then Base64 of a 32-byte PBKDF2-SHA512 key from 100000
            // iterations: 16 salt bytes give 24 characters and 32 key bytes give 44, 69 in all.
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(password, salt, 100000, HashAlgorithmName.SHA512, 32));
        }

        private static bool Verify(string password, string stored)
        {
            var salt = new byte[SaltSize];
            // False for a null password or a salt part that does not decode into 16 bytes;
            // otherwise the recomputed string is compared with the stored one in constant time.
            return password != null && Convert.TryFromBase64String(stored?.Split(':')[0] ?? "", salt, out _)
                && CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(Hash(password, salt)), Encoding.ASCII.GetBytes(stored));
        }
    }
}
