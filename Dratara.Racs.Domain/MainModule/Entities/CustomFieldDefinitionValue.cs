namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CustomFieldDefinitionValue
    {
        public int ID { get; set; }

        /// <summary>
        /// The definition offering the value.
        /// </summary>
        public int CustomFieldDefinitionID { get; set; }

        public string Value { get; set; }
    }
}
