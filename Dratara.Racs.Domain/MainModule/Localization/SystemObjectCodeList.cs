/*
 * Enumerates two system object codes, whose values come from their order starting at zero.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public enum SystemObjectCodeList
    {
        /// <summary>
        /// This is 0 and the next is 1, so reordering or inserting members shifts them.
        /// </summary>
        AccessController,
        AccessCredential,
    }
}
