using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kinds of a custom field's editor, as the numbers <see cref="CustomFieldDefinition.FieldType"/> holds:
    /// a choice of the definition's values, a flag, or a free text.
    /// </summary>
    public static class CustomFieldTypeEnum
    {
        public const int Combo = (int)CustomFieldType.Values;
        public const int Flag = (int)CustomFieldType.Boolean;
        public const int Text = (int)CustomFieldType.Text;
    }
}
