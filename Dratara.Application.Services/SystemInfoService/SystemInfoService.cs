/*
 * Implements the empty system information interface with no members of its own.
 */
namespace Dratara.Application.Services.SystemInfoService
{
    public class SystemInfoService : ISystemInfoService
    {
    }
}
