namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the synchronization master details view that its presenter sets.
    /// </summary>
    public interface ISynchronizationMasterDetailsViewLocalizableElements
    {
    }
}
