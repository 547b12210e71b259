namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access map's loader, one a container: the program and the automation API register it, and
    /// nothing in them asks it for anything yet.
    /// </summary>
    public interface IAccessMapLoaderService
    {
    }
}
