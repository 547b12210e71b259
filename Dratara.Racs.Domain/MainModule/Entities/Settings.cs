namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The settings of the program's outside connections, as the TCP settings edit view's alias names them; that view
    /// uses none of their members.
    /// </summary>
    public class Settings
    {
    }
}
