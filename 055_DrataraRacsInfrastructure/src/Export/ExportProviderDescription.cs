namespace Dratara.Racs.Infrastructure.Export
{
    /// <summary>
    /// An export provider offered for selection: the kind the factory creates it by, and the name and description
    /// shown to the operator.
    /// </summary>
    public class ExportProviderDescription
    {
        public ExportProviderDescription(ExportProviderType providerType, string name, string description)
        {
            ProviderType = providerType;
            Name = name;
            Description = description;
        }

        public ExportProviderType ProviderType { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
