namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// A directory attribute read into a person's custom field.
    /// </summary>
    public class DirectoryServiceUserCustomField
    {
        public int CustomFieldID { get; set; }

        public string AttributeName { get; set; }

        public string AttributeValue { get; set; }
    }
}
