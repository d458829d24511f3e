/*
 * Service contract for User adding sign-in, password change and a password reset sent by e-mail.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IUserService : IServiceBase<User>
    {
        User SignIn(User user);
        void ChangePassword(User user, string newPassword);
        void ResetPassword(string email);
    }
}
