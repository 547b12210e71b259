/*
 * Defines Positive as 0 and Negative as 1; default(AccessRuleImageVersion) is Positive.
 */
namespace Dratara.Racs.Application.Services.Images
{
    public enum AccessRuleImageVersion
    {
        Positive,
        Negative
    }
}
