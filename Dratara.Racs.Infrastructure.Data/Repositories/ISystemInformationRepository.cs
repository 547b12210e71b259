namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The figures about the system; the system information service counts the stored objects
    /// itself, so nothing is asked of this repository yet.
    /// </summary>
    public interface ISystemInformationRepository
    {
    }
}
