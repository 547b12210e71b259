/*
 * Declares a modification state enum with a single value, Deleted.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ModificationState
    {
        /// <summary>
        /// Deleted is 0, so an unset ModificationState reads as Deleted.
        /// </summary>
        Deleted,
    }
}
