/*
 * Kinds of custom field: Boolean is 0, Values is 1 and Text is 2.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum CustomFieldType
    {
        Boolean,
        Values,
        Text,
    }
}
