/*
 * Three styles for unsupported commands, Disable, Hide and HideGroup, valued 0 to 2.
 */
namespace Dratara.Domain.Security.Enumerations
{
    public enum UnsupportedCommandDisableStyle
    {
        Disable,
        Hide,
        HideGroup,
    }
}
