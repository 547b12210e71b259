namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CustomFieldDefinitionValue
    {
        public string Value { get; set; }
    }
}
