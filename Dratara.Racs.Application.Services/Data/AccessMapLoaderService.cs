/*
 * Declares a class that implements IAccessMapLoaderService with no members of its own.
 */
namespace Dratara.Racs.Application.Services.Data
{
    public class AccessMapLoaderService : IAccessMapLoaderService
    {
    }
}
