/*
 * Application contract for Documento; it declares nothing beyond the inherited IBaseApplication
 * members.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IDocumentoApplication : IBaseApplication<Documento>
    {
    }
}
