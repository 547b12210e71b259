namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the directory service virtual terminal container select view that its presenter sets.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerSelectViewLocalizableElements
    {
    }
}
