namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Prepares the part of the configuration a partial synchronization sends, limited to the objects
    /// the operator's organization may see.
    /// </summary>
    public class OrganizationFilteredPartialConfigurationDataPreparer : IPartialConfigurationDataPreparer
    {
    }
}
