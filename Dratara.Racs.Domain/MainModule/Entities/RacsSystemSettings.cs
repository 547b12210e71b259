namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The system settings of the access-control program, as its settings editor shows them.
    /// </summary>
    public class RacsSystemSettings
    {
    }
}
