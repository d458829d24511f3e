/*
 * Application contract for Form; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IFormApplication : IBaseApplication<Form>
    {
    }
}
