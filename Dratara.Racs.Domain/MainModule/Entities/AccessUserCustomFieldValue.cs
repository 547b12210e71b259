namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserCustomFieldValue
    {
        public int DefinitionID { get; set; }

        public int PersonID { get; set; }
    }
}
