/*
 * Defines one constant, UserFilter, numbered 0, which is also the default.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum EventLogFilterImageVersion
    {
        UserFilter
    }
}
