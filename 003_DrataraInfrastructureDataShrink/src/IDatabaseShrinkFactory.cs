/*
 * Chooses an IDatabaseShrink for a provider name given as a string.
 */
namespace Dratara.Infrastructure.Data.Shrink
{
    public interface IDatabaseShrinkFactory
    {
        IDatabaseShrink Create(string providerName);
    }
}
