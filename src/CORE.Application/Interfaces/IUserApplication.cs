/*
 * Extends the generic base contract for User with sign-in, a password reset keyed by email, and
 * password change.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IUserApplication : IBaseApplication<User>
    {
        User SignIn(User user);
        void ResetPassword(string email);
        void ChangePassword(User user, string newPassword);
    }
}
