/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public class AccessPointSelectorDto
    {
    }
}
