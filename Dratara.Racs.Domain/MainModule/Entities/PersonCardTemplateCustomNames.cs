namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The screen labels of the person card template's custom fields ("Field1" to "Field128"),
    /// filled from the custom field definitions when an operator logs in; an unused slot is null.
    /// </summary>
    public static class PersonCardTemplateCustomNames
    {
        public static readonly PersonCardTemplateCustomLocalizationName[] FieldsLocale = new PersonCardTemplateCustomLocalizationName[128];
    }
}
