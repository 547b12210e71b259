namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessUserCustomFieldValueData
    {
        public string CustomFieldDefinitionName { get; set; }

        public int DefinitionID { get; set; }

        public string Value { get; set; }
    }
}
