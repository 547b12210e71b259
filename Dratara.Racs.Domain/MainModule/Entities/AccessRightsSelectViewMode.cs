/*
 * Two modes for choosing access rights, numbered 0 and 1 in declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessRightsSelectViewMode
    {
        BasicOnly,
        Separated,
    }
}
