namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A function a display line can show.
    /// </summary>
    public class DisplayFunction
    {
    }
}
