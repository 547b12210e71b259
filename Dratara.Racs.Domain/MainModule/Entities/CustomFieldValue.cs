namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The value of a custom field, as text, for the definition it belongs to.
    /// </summary>
    public class CustomFieldValue
    {
        public int DefinitionID { get; set; }

        public string Value { get; set; }
    }
}
