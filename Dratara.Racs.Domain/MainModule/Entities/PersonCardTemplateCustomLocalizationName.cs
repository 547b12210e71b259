/*
 * One entry of PersonCardTemplateCustomNames.FieldsLocale, pairing a key with its label text.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PersonCardTemplateCustomLocalizationName
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
