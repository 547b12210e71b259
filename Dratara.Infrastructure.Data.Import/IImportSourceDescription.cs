namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// How an import source is offered: its name, description, position among the sources, and
    /// which wizard pages it needs.
    /// </summary>
    public interface IImportSourceDescription
    {
        string Name { get; }

        string Description { get; }

        int Index { get; }

        bool ShouldSkipSettingsPages { get; }

        bool ShowLoadingDataImportSourceParameters { get; }
    }
}
